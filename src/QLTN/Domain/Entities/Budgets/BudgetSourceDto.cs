/*
 * Pairs a budget source id with its name.
 */
using System;

namespace QLTN.Domain.Entities.Budgets
{
    public class BudgetSourceDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}
