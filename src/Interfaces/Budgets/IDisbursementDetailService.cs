/*
 * Mirrors IBudgetDetailService for DisbursementDetailDto: it extends the generic repository and
 * adds Guid-pair deletes and aggregate lookups returning AllCostsWithParent.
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
    public interface IDisbursementDetailService : IRepositoryBase<DisbursementDetailDto>
    {
        /// <summary>
        /// The parameter still names a budget id even though the type is disbursement-based.
        /// </summary>
        Task<ResultMessage<AllCostsWithParent>> GetAllByBudgetId(Guid Id, CancellationToken cancellationToken);
        Task<ResultMessage<AllCostsWithParent>> GetByDisbursementAndProject(Guid bgid, Guid prjid, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> DeleteByCostIdAndBudgetId(Guid costId, Guid budgetId, CancellationToken cancellationToken);
        /// <summary>
        /// The single-item lookup takes its keys in a DisbursementDetailRequestDto rather than as
        /// separate Guids.
        /// </summary>
        Task<ResultMessage<DisbursementDetailDto>> GetByCostIdAndBudgetId(DisbursementDetailRequestDto DisbursementDetailRequestDto , CancellationToken cancellationToken);
        Task<ResultMessage<bool>> DeleteBySubCostIdAndBudgetId(Guid subcostId, Guid budgetId, CancellationToken cancellationToken);
        /// <summary>
        /// Handles create, update and delete in one call on a list of details.
        /// </summary>
        Task<ResultMessage<bool>> CreateOrUpdateOrDeleteByDisbursementId(List<DisbursementDetailDto> dto, CancellationToken cancellationToken);
    }
}
