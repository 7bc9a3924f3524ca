using System;

namespace WF_SQLite.Interfaces.Budgets
{
    /// <summary>
    /// Holds a cost id and a budget id, both set once by the constructor and read-only from
    /// outside.
    /// </summary>
    public class BudgetDetailRequestDto
    {
        public BudgetDetailRequestDto(Guid costId, Guid budgetId)
        {
            this.CostId = costId;
            this.BudgetId = budgetId;
        }

        public Guid CostId { get; private set; }
        public Guid BudgetId { get; private set; }
    }
}
