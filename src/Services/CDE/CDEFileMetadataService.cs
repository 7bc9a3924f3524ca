/*
 * Requests file-metadata records from a remote HTTP API. Each method builds a route under the
 * CDEFileMetadata controller and passes it, with the caller's cancellation token, to
 * CusHttpClient.InstanceCustomer. The ResultMessage from that client is returned as is.
 */
using QLTN.Application.Dtos.CDE;
using QLTN.Application.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.API.Helpers;
using WF_SQLite.Interfaces.CDE;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services.CDE
{
    public class CDEFileMetadataService : RepositoryBase<CDEFileMetadataDto>, ICDEFileMetadataService
    {
        public async Task<ResultMessage<List<CDEFileMetadataDto>>> GetMultiCDEFileMetadata(List<Guid> ids, CancellationToken cancellationToken)
        {
            var controllerName = "CDEFileMetadata";
            string route = controllerName + "/GetMultiCDEFileMetadata";
            // The ids go in the JSON POST body, not in the route, so many ids fit in one request.
            // The list is sent as given, with no check here for null or empty.
            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<List<CDEFileMetadataDto>>(route, ids, null, cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<List<CDEFileMetadataDto>>> GetByFileId(Guid FileId, CancellationToken cancellationToken)
        {

            var controllerName = "CDEFileMetadata";
            string route = $"{controllerName}/GetByFileId/{FileId}";
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<CDEFileMetadataDto>>(route, null, cancellationToken);
            return ret;
        }
    }
}
