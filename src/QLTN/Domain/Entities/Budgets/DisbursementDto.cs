/*
 * Holds one disbursement row with optional parent, project, period and source ids, a date range,
 * display texts and a value.
 */
using System;
using System.Collections.Generic;

namespace QLTN.Domain.Entities.Budgets
{
    public class DisbursementDto
    {
        public Guid Id { get; set; }
        public Guid? ParentId { get; set; }
        public Guid? ProjectId { get; set; }
        public Guid? PeriodId { get; set; }
        public Guid? SourceId { get; set; }
        public DateTime? StartDateByType { get; set; }
        public DateTime? FinishDateByType { get; set; }
        public string Note { get; set; }
        public string STT { get; set; }
        public string PeriodNameWithPeriod { get; set; }
        public string SourceName { get; set; }
        public decimal? Value { get; set; }
        /// <summary>
        /// Details starts empty, so detail rows can be added without a null check.
        /// </summary>
        public List<DisbursementDetailDto> Details { get; set; } = new List<DisbursementDetailDto>();
    }
}
