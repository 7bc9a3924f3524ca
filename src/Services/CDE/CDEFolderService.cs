/*
 * Calls the remote CDEFolder controller to copy a folder and to fetch the CommandCodeEnum list
 * that the permission route returns for a folder within a project. Each call goes through
 * CusHttpClient.InstanceCustomer with the caller's cancellation token, and its ResultMessage is
 * returned unchanged.
 */
using global::QLTN.Application.Dtos.CDE;
using global::QLTN.Application.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.API.Helpers;
using WF_SQLite.Interfaces.CDE;
using WF_SQLite.Repositories;
using static QLTN.Domain.Enums.SYVILIOEnum;


namespace WF_SQLite.Services.CDE
{
    public class CDEFolderService : RepositoryBase<CDEFolderDto>, ICDEFolderService
    {
        public async Task<ResultMessage<Guid>> Copy(Guid folderId, Guid? newParentId, CancellationToken cancellationToken)
        {
            var controllerName = "CDEFolder";
            // A null newParentId is sent as Guid.Empty. This keeps the same two-segment route
            // shape that the file-level Copy uses.
            string route = $"{controllerName}/Copy/{folderId}/{ newParentId.GetValueOrDefault()}";
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<Guid>(route, null, cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<List<CommandCodeEnum>>> GetPermissionById(Guid folderId,Guid projectId, CancellationToken cancellationToken)
        {
            var controllerName = "CDEFolder";
            // Unlike the file version, this route also needs the project id, and folderId comes
            // before projectId in the path.
            string route = $"{controllerName}/GetPermissionById/{folderId}/{projectId}";
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<CommandCodeEnum>>(route, null, cancellationToken);
            return ret;
        }
    }
}
