/*
 * Wraps a remote "BudgetDetail" controller. Each method builds a route from a local controller
 * name plus ids or a body, then awaits one CusHttpClient.InstanceCustomer call and returns its
 * ResultMessage untouched. These sit alongside the members inherited from
 * RepositoryBase<BudgetDetailDto>, and the class keeps no fields of its own.
 */
using QLTN.Application.Dtos.Jobs;
using QLTN.Application.Models;
using QLTN.Domain.Entities.Budgets;
using WF_SQLite.API.Helpers;
using WF_SQLite.Repositories;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.Interfaces.Budgets;

namespace WF_SQLite.Services.Budgets
{
    public class BudgetDetailService : RepositoryBase<BudgetDetailDto>, IBudgetDetailService
    {
        public async Task<ResultMessage<AllCostsWithParent>> GetAllByBudgetId(Guid Id, CancellationToken cancellationToken)
        {
            string controllerName = "BudgetDetail";
            var route = $"{controllerName}/GetByBudgetId/{Id}";
            return await CusHttpClient.InstanceCustomer.MGetAsync<AllCostsWithParent>(route, cancellationToken: cancellationToken);
        }

        /// <summary>
        /// The budget id comes before the project id in the path, so swapping the arguments sends a
        /// different request.
        /// </summary>
        public async Task<ResultMessage<AllCostsWithParent>> GetByBudgetAndProject(Guid bgid, Guid prjid, CancellationToken cancellationToken)
        {
            string controllerName = "BudgetDetail";
            var route = $"{controllerName}/getbybudgetandproject/{bgid}/{prjid}";
            return await CusHttpClient.InstanceCustomer.MGetAsync<AllCostsWithParent>(route, cancellationToken: cancellationToken);
        }
        /// <summary>
        /// Both Guids share one path segment joined by a hyphen. Each Guid already prints with
        /// hyphens, so two ids make a 73-character segment (36 + 1 + 36). The call goes through
        /// MGetAsync, not a post.
        /// </summary>
        public async Task<ResultMessage<bool>> DeleteByCostIdAndBudgetId(Guid costId, Guid budgetId, CancellationToken cancellationToken)
        {
            string controllerName = "BudgetDetail";
            var route = $"{controllerName}/deletebycostIdandbudgetid/{costId}-{budgetId}";
            return await CusHttpClient.InstanceCustomer.MGetAsync<bool>(route, cancellationToken: cancellationToken);
        }

        /// <summary>
        /// The body is a value tuple of CostId and BudgetId rather than the request object itself,
        /// and the route ends with a slash. A null request throws before the call.
        /// </summary>
        public async Task<ResultMessage<BudgetDetailDto>> GetByCostIdAndBudgetId(BudgetDetailRequestDto budgetDetailRequestDto, CancellationToken cancellationToken)
        {
            string controllerName = "BudgetDetail";
            var route = $"{controllerName}/getbycostIdandbudgetid/";
            return await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<BudgetDetailDto>(route, (budgetDetailRequestDto.CostId, budgetDetailRequestDto.BudgetId), cancellationToken: cancellationToken);
        }
        public async Task<ResultMessage<bool>> DeleteBySubCostIdAndBudgetId(Guid subcostId, Guid budgetId, CancellationToken cancellationToken)
        {
            string controllerName = "BudgetDetail";
            var route = $"{controllerName}/deletebysubcostidandbudgetid/{subcostId}-{budgetId}";
            return await CusHttpClient.InstanceCustomer.MGetAsync<bool>(route, cancellationToken: cancellationToken);
        }
        /// <summary>
        /// The whole list is posted in one call; nothing here splits it into creates, updates or
        /// deletes.
        /// </summary>
        public async Task<ResultMessage<bool>> CreateOrUpdateOrDeleteByBudgetId(List<BudgetDetailDto> dto, CancellationToken cancellationToken)
        {
            string controllerName = "BudgetDetail";
            var route = $"{controllerName}/CreateOrUpdateOrDeleteByBudgetId";
            return await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, dto, cancellationToken: cancellationToken);
        }
    }
}
