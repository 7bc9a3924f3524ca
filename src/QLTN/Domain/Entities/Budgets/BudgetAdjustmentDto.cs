/*
 * Holds only a budget adjustment id, with no other fields.
 */
using System;

namespace QLTN.Domain.Entities.Budgets
{
    public class BudgetAdjustmentDto
    {
        public Guid Id { get; set; }
    }
}
