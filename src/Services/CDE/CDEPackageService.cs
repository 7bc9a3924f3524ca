/*
 * Lists the packages of a project from the remote CDEPackage controller. The project id becomes
 * the last path segment of getbyproject, and the call goes through
 * CusHttpClient.InstanceCustomer.MGetAsync with the caller's cancellation token.
 */
namespace WF_SQLite.Services.CDE
{
    using global::QLTN.Application.Models;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using SYVILIO.Application.Dtos.CDE;
    using WF_SQLite.API.Helpers;
    using WF_SQLite.Interfaces.CDE;
    using WF_SQLite.IRepositories;
    using WF_SQLite.Repositories;

    public class CDEPackageService : RepositoryBase<CDEPackageDto>, ICDEPackageService
    {
        public async Task<ResultMessage<List<CDEPackageDto>>> GetByProjectId(Guid Id, CancellationToken cancellationToken)
        {           
            var controllerName = "CDEPackage";
            string route = $"{controllerName}/getbyproject/{Id}";    
            // The ResultMessage is returned as received, with no handling of failure here.
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<CDEPackageDto>>(route, null, cancellationToken);
            return ret;
        }
    }
}
