/*
 * Repository contract for BudgetAdjustmentDto; declares no members of its own.
 */
using QLTN.Domain.Entities.Budgets;
using WF_SQLite.IRepositories;

namespace WF_SQLite.Interfaces.Budgets
{
    public interface IBudgetAdjustmentService : IRepositoryBase<BudgetAdjustmentDto>
    {
    }
}
