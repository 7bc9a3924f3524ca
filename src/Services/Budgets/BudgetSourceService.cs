/*
 * Binds BudgetSourceDto to RepositoryBase and IBudgetSourceService; all of its behaviour comes
 * from the base class.
 */
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using QLTN.Domain.Entities.Budgets;
using WF_SQLite.API.Helpers;
using WF_SQLite.Repositories;
using WF_SQLite.Interfaces.Budgets;

namespace WF_SQLite.Services.Budgets
{
    public class BudgetSourceService : RepositoryBase<BudgetSourceDto>, IBudgetSourceService
    { }
}
