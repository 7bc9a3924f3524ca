/*
 * Mirrors the budget detail service for disbursement details. Each method builds a route under the
 * local "DisbursementDetail" name, awaits one CusHttpClient.InstanceCustomer call and passes back
 * its ResultMessage. Route shapes match the budget detail ones except for the project lookup and
 * the bulk save, whose route names use disbursement.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Dtos.Jobs;
using QLTN.Application.Models;
using QLTN.Domain.Entities.Budgets;
using WF_SQLite.API.Helpers;
using WF_SQLite.Interfaces.Budgets;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services.Budgets
{
    public class DisbursementDetailService : RepositoryBase<DisbursementDetailDto>, IDisbursementDetailService
    {
        public async Task<ResultMessage<AllCostsWithParent>> GetAllByBudgetId(Guid Id, CancellationToken cancellationToken)
        {
            string controllerName = "DisbursementDetail";
            var route = $"{controllerName}/GetByBudgetId/{Id}";
            return await CusHttpClient.InstanceCustomer.MGetAsync<AllCostsWithParent>(route, cancellationToken: cancellationToken);
        }

        /// <summary>
        /// bgid is placed before prjid in the path, so the order of the arguments matters.
        /// </summary>
        public async Task<ResultMessage<AllCostsWithParent>> GetByDisbursementAndProject(Guid bgid, Guid prjid, CancellationToken cancellationToken)
        {
            string controllerName = "DisbursementDetail";
            var route = $"{controllerName}/getbydisbursementandproject/{bgid}/{prjid}";
            return await CusHttpClient.InstanceCustomer.MGetAsync<AllCostsWithParent>(route, cancellationToken: cancellationToken);
        }
        /// <summary>
        /// The cost and budget ids are joined by a hyphen into a single segment; for example, two
        /// 36-character Guids make 73 characters. It is sent with MGetAsync.
        /// </summary>
        public async Task<ResultMessage<bool>> DeleteByCostIdAndBudgetId(Guid costId, Guid budgetId, CancellationToken cancellationToken)
        {
            string controllerName = "DisbursementDetail";
            var route = $"{controllerName}/deletebycostIdandbudgetid/{costId}-{budgetId}";
            return await CusHttpClient.InstanceCustomer.MGetAsync<bool>(route, cancellationToken: cancellationToken);
        }

        /// <summary>
        /// Posts a value tuple of CostId and BudgetId rather than the request DTO. A null request
        /// throws before the call.
        /// </summary>
        public async Task<ResultMessage<DisbursementDetailDto>> GetByCostIdAndBudgetId(DisbursementDetailRequestDto DisbursementDetailRequestDto, CancellationToken cancellationToken)
        {
            string controllerName = "DisbursementDetail";
            var route = $"{controllerName}/getbycostIdandbudgetid/";
            return await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<DisbursementDetailDto>(route, (DisbursementDetailRequestDto.CostId, DisbursementDetailRequestDto.BudgetId), cancellationToken: cancellationToken);
        }
        /// <summary>
        /// Same hyphen-joined single segment as the cost variant, built from the sub-cost id
        /// instead.
        /// </summary>
        public async Task<ResultMessage<bool>> DeleteBySubCostIdAndBudgetId(Guid subcostId, Guid budgetId, CancellationToken cancellationToken)
        {
            string controllerName = "DisbursementDetail";
            var route = $"{controllerName}/deletebysubcostidandbudgetid/{subcostId}-{budgetId}";
            return await CusHttpClient.InstanceCustomer.MGetAsync<bool>(route, cancellationToken: cancellationToken);
        }
        /// <summary>
        /// Sends the entire list in one request, with no filtering done here.
        /// </summary>
        public async Task<ResultMessage<bool>> CreateOrUpdateOrDeleteByDisbursementId(List<DisbursementDetailDto> dto, CancellationToken cancellationToken)
        {
            string controllerName = "DisbursementDetail";
            var route = $"{controllerName}/CreateOrUpdateOrDeleteByDisbursementId";
            return await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, dto, cancellationToken: cancellationToken);
        }
    }
}
