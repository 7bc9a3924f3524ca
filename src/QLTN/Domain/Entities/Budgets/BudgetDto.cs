/*
 * Holds one budget row with optional parent, project, period and source ids, display texts, a
 * value, a sort order, a budget type and the IsTitle and IsSum row flags.
 */
using System;
using System.Collections.Generic;
using SYVILIO.Domain.Enums.Budget;

namespace QLTN.Domain.Entities.Budgets
{
    public class BudgetDto
    {
        public Guid Id { get; set; }
        public Guid? ParentId { get; set; }
        public Guid? ProjectId { get; set; }
        public Guid? PeriodId { get; set; }
        public Guid? SourceId { get; set; }
        public string Name { get; set; }
        public string Note { get; set; }
        public string STT { get; set; }
        public string PeriodNameWithPeriod { get; set; }
        public string SourceName { get; set; }
        public decimal? Value { get; set; }
        public int SortId { get; set; }
        public bool IsTitle { get; set; }
        public bool IsSum { get; set; }
        public BudgetType BudgetType { get; set; }
        /// <summary>
        /// Details starts as an empty list, so a new row has no breakdown until detail rows are
        /// added.
        /// </summary>
        public List<BudgetDetailDto> Details { get; set; } = new List<BudgetDetailDto>();
    }
}
