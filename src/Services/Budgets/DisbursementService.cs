/*
 * Adds one project lookup for disbursements to what RepositoryBase<DisbursementDto> supplies,
 * sending the project id as a path segment.
 */
using QLTN.Application.Dtos.Jobs;
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using QLTN.Domain.Entities.Budgets;
using WF_SQLite.Repositories;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.API.Helpers;
using WF_SQLite.Interfaces.Budgets;

namespace WF_SQLite.Services.Budgets
{
    public class DisbursementService : RepositoryBase<DisbursementDto>, IDisbursementService
    {
        /// <summary>
        /// Id is a non-nullable Guid placed in the path, unlike the budget lookup, which uses a
        /// query string.
        /// </summary>
        public async Task<ResultMessage<List<DisbursementDto>>> GetAllByProjectId(Guid Id, CancellationToken cancellationToken)
        {
            string controllerName = "Disbursement";
            var route = $"{controllerName}/GetByProjectId/{Id}";
            return await CusHttpClient.InstanceCustomer.MGetAsync<List<DisbursementDto>>(route, cancellationToken: cancellationToken);
        }
    }
}
