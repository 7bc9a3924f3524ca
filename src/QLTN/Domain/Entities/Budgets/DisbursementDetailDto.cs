/*
 * Links one disbursement to an optional cost or sub-cost with an optional value.
 */
using System;

namespace QLTN.Domain.Entities.Budgets
{
    public class DisbursementDetailDto
    {
        public Guid Id { get; set; }
        public Guid DisbursementId { get; set; }
        public Guid? CostId { get; set; }
        public Guid? SubCostId { get; set; }
        public decimal? Value { get; set; }
    }
}
