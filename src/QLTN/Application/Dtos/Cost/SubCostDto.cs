/*
 * Holds one sub-cost entry with its own money figures, notes and sort order, plus a CostId link
 * and a CostName text.
 */
using System;

namespace QLTN.Application.Dtos.Cost
{
    public class SubCostDto
    {
        /// <summary>
        /// Unlike in CostDto, even Id is nullable here, so a sub-cost entry can exist without an
        /// id.
        /// </summary>
        public Guid? Id { get; set; }
        public Guid? CostId { get; set; }
        public Guid? BudgetDetailId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string CostName { get; set; }
        public string Note { get; set; }
        public string CausesOfFluctuation { get; set; }
        public decimal? TotalInvestmentCost { get; set; }
        public decimal? BudgetEstimate { get; set; }
        public decimal? BudgetPreliminaryEstimate { get; set; }
        public decimal? ProposedSettlementValue { get; set; }
        public int SortId { get; set; }
    }
}
