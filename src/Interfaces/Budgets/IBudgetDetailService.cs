/*
 * Extends the generic IRepositoryBase over BudgetDetailDto with budget-scoped queries and deletes.
 * Lookups return an AllCostsWithParent aggregate or a single detail. Deletes are keyed by a pair
 * of Guids: a cost or sub-cost id together with the budget id.
 */
using QLTN.Application.Dtos.Jobs;
using QLTN.Application.Models;
using QLTN.Domain.Entities.Budgets;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.IRepositories;

namespace WF_SQLite.Interfaces.Budgets
{
    public interface IBudgetDetailService : IRepositoryBase<BudgetDetailDto>
    {
        Task<ResultMessage<AllCostsWithParent>> GetAllByBudgetId(Guid Id, CancellationToken cancellationToken);
        Task<ResultMessage<AllCostsWithParent>> GetByBudgetAndProject(Guid bgid, Guid prjid, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> DeleteByCostIdAndBudgetId(Guid costId, Guid budgetId, CancellationToken cancellationToken);
        /// <summary>
        /// Unlike the delete methods, this lookup takes its keys wrapped in a
        /// BudgetDetailRequestDto rather than as two Guids.
        /// </summary>
        Task<ResultMessage<BudgetDetailDto>> GetByCostIdAndBudgetId(BudgetDetailRequestDto budgetDetailRequestDto, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> DeleteBySubCostIdAndBudgetId(Guid subcostId, Guid budgetId, CancellationToken cancellationToken);
        /// <summary>
        /// Handles create, update and delete in one call on a whole list of details.
        /// </summary>
        Task<ResultMessage<bool>> CreateOrUpdateOrDeleteByBudgetId(List<BudgetDetailDto> dto, CancellationToken cancellationToken);
    }
}
