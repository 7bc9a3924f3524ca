/*
 * Adds display-flag calls for CDE attributes beside the RepositoryBase<CDEAttributeDto> members.
 * Both go through MGetAsync under a locally declared "CDEAttribute" prefix.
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
    public class CDEAttributeService : RepositoryBase<CDEAttributeDto>, ICDEAttributeService, IRepositoryBase<CDEAttributeDto>
    {
        /// <summary>
        /// The flag is written into the path using bool's own text, so true yields
        /// ".../UpdateDisplay/{Id}/True". The change request travels through MGetAsync.
        /// </summary>
        public async Task<ResultMessage<bool>> UpdateDisplay(Guid Id,bool IsDisplay,CancellationToken cancellationToken)
        {
            string controllerName = "CDEAttribute";
            var route = $"{controllerName}/UpdateDisplay/{Id}/{IsDisplay}";
            return await CusHttpClient.InstanceCustomer.MGetAsync<bool>(route, cancellationToken: cancellationToken);
        }
        public async Task<ResultMessage<List<CDEAttributeDto>>> GetAllDisplay(CancellationToken cancellationToken)
        {
            string controllerName = "CDEAttribute";
            var route = $"{controllerName}/GetAllDisplay";
            return await CusHttpClient.InstanceCustomer.MGetAsync<List<CDEAttributeDto>>(route, cancellationToken: cancellationToken);
        }
    }
}
