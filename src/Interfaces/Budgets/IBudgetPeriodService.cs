/*
 * Repository contract for PeriodDto; declares no members of its own.
 */
using QLTN.Application.Dtos.Budgets;
using WF_SQLite.IRepositories;

namespace WF_SQLite.Interfaces.Budgets
{
    public interface IBudgetPeriodService : IRepositoryBase<PeriodDto>
    {
    }
}
