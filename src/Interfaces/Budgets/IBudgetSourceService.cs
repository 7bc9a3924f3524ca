/*
 * Repository contract for BudgetSourceDto; declares no members of its own.
 */
using QLTN.Domain.Entities.Budgets;
using WF_SQLite.IRepositories;

namespace WF_SQLite.Interfaces.Budgets
{
    public interface IBudgetSourceService : IRepositoryBase<BudgetSourceDto>
    {
    }
}
