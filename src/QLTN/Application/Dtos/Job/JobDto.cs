/*
 * Holds one job line: optional parent ids, a code, name and unit, planned, construction and
 * contract volumes, a unit price, dates, a state and a sort order.
 */
using System;
using QLTN.Domain.Enums;

namespace QLTN.Application.Dtos.Job
{
    public class JobDto
    {
        public Guid Id { get; set; }
        public Guid? BidPackageId { get; set; }
        public Guid? ContractId { get; set; }
        public Guid? ConstructionTaskId { get; set; }
        public Guid? JobDivisionOfRouteId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Unit { get; set; }
        public double PlannedVolume { get; set; }
        public double ConstructionVolume { get; set; }
        public double ContractVolume { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// These dates are not nullable, so an unset job reads DateTime.MinValue rather than null.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime FinishDate { get; set; }
        public BienBanStateEnum State { get; set; }
        public int SortId { get; set; }
    }
}
