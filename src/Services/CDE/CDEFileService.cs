/*
 * Calls the remote CDEFile controller to upload a record together with its file, copy, look up
 * permission codes, and read or set the sharing flag. Every method composes a relative route under
 * CDEFile and sends it through the shared CusHttpClient.InstanceCustomer client with the caller's
 * cancellation token. The resulting ResultMessage is handed back unchanged. The rest of the
 * class's behaviour is inherited from RepositoryBase<CDEFileDto>.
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
    public class CDEFileService : RepositoryBase<CDEFileDto>, ICDEFileService
    {
        public async Task<ResultMessage<CDEFileDto>> CreateWithFile(CDEFileDto dto, string filePath, string fileName, CancellationToken cancellationToken)
        {
            var controllerName = "CDEFile";
            string route = controllerName + "/CreateWithFile";
            // The DTO and the local file at filePath go up together in one request under the name
            // fileName. The other arguments are handed to MPostFile as they stand.
            var ret = await CusHttpClient.InstanceCustomer.MPostFile<CDEFileDto>(route, dto, filePath, fileName, null, 5, cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<Guid>> Copy(Guid folderId, Guid? newParentId, CancellationToken cancellationToken)
        {
            var controllerName = "CDEFile";
            // GetValueOrDefault turns a null newParentId into Guid.Empty, so the route always
            // carries both segments even when no parent is given. The result is read as a Guid.
            string route = $"{controllerName}/Copy/{folderId}/{ newParentId.GetValueOrDefault()}";
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<Guid>(route, null, cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<List<CommandCodeEnum>>> GetPermissionById(Guid FileId, CancellationToken cancellationToken)
        {
            var controllerName = "CDEFile";
            string route = $"{controllerName}/GetPermissionById/{FileId}";
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<CommandCodeEnum>>(route, null, cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> GetSharingState(Guid id, CancellationToken cancellationToken)
        {
            var controllerName = "CDEFile";
            string route = $"{controllerName}/GetSharingState/{id}";
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<bool>(route, null, cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> UpdateSharingState(Guid id, bool isShare, CancellationToken cancellationToken)
        {
            var controllerName = "CDEFile";
            // The flag is a path segment of this request, not a body. A bool interpolates as True
            // or False, so sharing file X yields the route CDEFile/UpdateSharingState/X/True.
            string route = $"{controllerName}/UpdateSharingState/{id}/{isShare}";
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<bool>(route, null, cancellationToken);
            return ret;
        }
    }
}
