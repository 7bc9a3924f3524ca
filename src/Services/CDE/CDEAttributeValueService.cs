/*
 * Adds one lookup of CDE attribute values by id beside the RepositoryBase<CDEAttributeValueDto>
 * members, through MGetAsync under a local "CDEAttributeValue" prefix.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Dtos.CDE;
using QLTN.Application.Models;
using WF_SQLite.API.Helpers;
using WF_SQLite.IRepositories;
using WF_SQLite.Interfaces.CDE;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services.CDE
{
    public class CDEAttributeValueService : RepositoryBase<CDEAttributeValueDto>, ICDEAttributeValueService, IRepositoryBase<CDEAttributeValueDto>
    {
        /// <summary>
        /// The id goes in the path, and the helper's result is typed as a list of attribute value
        /// DTOs.
        /// </summary>
        public async Task<ResultMessage<List<CDEAttributeValueDto>>> GetByAttributeValue(Guid Id, CancellationToken cancellationToken)
        {
            string controllerName = "CDEAttributeValue";
            var route = $"{controllerName}/GetByAttributeValue/{Id}";
            return await CusHttpClient.InstanceCustomer.MGetAsync<List<CDEAttributeValueDto>>(route, cancellationToken: cancellationToken);
        }
    }
}
