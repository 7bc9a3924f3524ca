/*
 * Wraps three "ProjectManagementProcess" endpoints: duplicating one process by GET, duplicating
 * several by posting their ids, and cloning one by GET with an explicit 60-second timeout. Each
 * result is returned exactly as the helper produced it.
 */
using QLTN.Application.Dtos;
using QLTN.Application.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.API.Helpers;
using WF_SQLite.Interfaces;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services
{
    public class ProjectManagementProcessService : RepositoryBase<ProjectManagementProcessDto>, IProjectManagementProcessService
    {
        public async Task<ResultMessage<ProjectManagementProcessDto>> Duplicate(Guid Id, CancellationToken cancellationToken)
        {
            string controllerName = "ProjectManagementProcess";
            // Id goes into the path in its default Guid form. The duplicated
            // ProjectManagementProcessDto comes back as the payload.
            string route = $"{controllerName}/duplicate/{Id}";


            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<ProjectManagementProcessDto>(route, cancellationToken: cancellationToken);
            return ret;
        }
        /// <summary>
        /// The Ids list is sent as the request body to a fixed route. The call therefore returns
        /// one bool for the whole batch rather than a result per id.
        /// </summary>
        public async Task<ResultMessage<bool>> DuplicateMulti(List<Guid> Ids, CancellationToken cancellationToken)
        {
            string controllerName = "ProjectManagementProcess";
            string route = controllerName + "/" + "duplicateMulti";


            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, Ids, cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> CloneProcess(Guid Id, CancellationToken cancellationToken)
        {
            string controllerName = "ProjectManagementProcess";
            string route = $"{controllerName}/CloneProcess/{Id}";


            // timeOutSec: 60 is the only explicit timeout in this class; the other two calls leave
            // that argument unset.
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<bool>(route, timeOutSec: 60, cancellationToken: cancellationToken);
            return ret;
        }
    }
}
