/*
 * Binds PeriodDto to RepositoryBase and the budget period interface, with no members of its own.
 */
using QLTN.Application.Dtos.Budgets;
using WF_SQLite.API.Helpers;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services.Budgets
{
    public class BudgetPeriodService : RepositoryBase<PeriodDto>, WF_SQLite.Interfaces.Budgets.IBudgetPeriodService
    {
    }
}
