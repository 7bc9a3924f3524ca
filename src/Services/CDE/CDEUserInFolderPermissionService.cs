/*
 * Fetches user-based permission entries for one folder from the remote CDEUserInFolderPermission
 * controller. It builds GetByFolderId/{FolderId} and passes it to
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
    public class CDEUserInFolderPermissionService : RepositoryBase<CDEUserInFolderPermissionDto>, ICDEUserInFolderPermissionService
    {
        public async Task<ResultMessage<List<CDEUserInFolderPermissionDto>>> GetByFolderId(Guid FolderId, CancellationToken cancellationToken)
        {

            var controllerName = "CDEUserInFolderPermission";
            string route = $"{controllerName}/GetByFolderId/{FolderId}";
            // Whatever ResultMessage the client yields, success or not, is handed back to the
            // caller untouched.
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<CDEUserInFolderPermissionDto>>(route, null, cancellationToken);
            return ret;
        }
    }
}
