/*
 * Adds three read calls for budgets to those that come from RepositoryBase<BudgetDto>. Each builds
 * its route from the shared "Budget" prefix and sends it through MGetAsync.
 */
using QLTN.Application.Dtos.Jobs;
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using QLTN.Domain.Entities.Budgets;
using WF_SQLite.API.Helpers;
using WF_SQLite.Repositories;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.Budgets;
using WF_SQLite.Interfaces.Budgets;

namespace WF_SQLite.Services.Budgets
{
    public class BudgetService : RepositoryBase<BudgetDto>, IBudgetService
    {
        /// <summary>
        /// This instance field is shared by all three methods, unlike the sibling services, which
        /// declare the name locally.
        /// </summary>
        private string controllerName = "Budget";

        /// <summary>
        /// The Id travels in the query string. A null Id interpolates to nothing, giving
        /// "?hopDongId=" with no value.
        /// </summary>
        public async Task<ResultMessage<List<BudgetDto>>> GetAllByNotHopDongId(Guid? Id, CancellationToken cancellationToken)
        {
            var route = $"{controllerName}/GetAllByNotHopDongId?hopDongId={Id}";
            return await CusHttpClient.InstanceCustomer.MGetAsync<List<BudgetDto>>(route, cancellationToken: cancellationToken);
        }

        /// <summary>
        /// Same query-string shape as above, keyed as projectId, so a null Id also sends an empty
        /// value.
        /// </summary>
        public async Task<ResultMessage<List<BudgetDto>>> GetAllByProjectId(Guid? Id, CancellationToken cancellationToken)
        {
            var route = $"{controllerName}/GetByProjectId?projectId={Id}";
            return await CusHttpClient.InstanceCustomer.MGetAsync<List<BudgetDto>>(route, cancellationToken: cancellationToken);
        }
        public async Task<ResultMessage<List<BudgetExportDto>>> GetAllExport1A(CancellationToken cancellationToken)
        {
            var route = $"{controllerName}/GetAllExport1A";
            return await CusHttpClient.InstanceCustomer.MGetAsync<List<BudgetExportDto>>(route, cancellationToken: cancellationToken);
        }
    }
}
