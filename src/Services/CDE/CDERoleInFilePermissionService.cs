/*
 * Fetches role-based permission entries for one file from the remote CDERoleInFilePermission
 * controller. It builds GetByFileId/{FileId} and passes it to
 * CusHttpClient.InstanceCustomer.MGetAsync with the caller's cancellation token.
 */
using QLTN.Application.Dtos.CDE;
using QLTN.Application.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.API.Helpers;
using WF_SQLite.Interfaces.CDE;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services.CDE
{
    public class CDERoleInFilePermissionService : RepositoryBase<CDERoleInFilePermissionDto>, ICDERoleInFilePermissionService
    {
        public async Task<ResultMessage<List<CDERoleInFilePermissionDto>>> GetByFileId(Guid FileId, CancellationToken cancellationToken)
        {

            var controllerName = "CDERoleInFilePermission";
            string route = $"{controllerName}/GetByFileId/{FileId}";
            // Whatever ResultMessage the client yields, success or not, is handed back to the
            // caller untouched.
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<CDERoleInFilePermissionDto>>(route, null, cancellationToken);
            return ret;
        }
    }
}
