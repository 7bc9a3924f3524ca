/*
 * Makes two GET calls to the "CDE" routes for one project, both through
 * CusHttpClient.InstanceCustomer. The project id is formatted into the path, so no body is sent,
 * and each method returns the awaited ResultMessage as it is.
 */
using QLTN.Application.Dtos.CDE;
using QLTN.Application.Models;
using System;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.PresignedUrlDto;
using WF_SQLite.API.Helpers;
using WF_SQLite.Interfaces;

namespace WF_SQLite.Services
{
    public class CDEService : ICDEService
    {
        public async Task<ResultMessage<CDEFileAndFolderDto>> GetAllFileAndFolderByProjectId(Guid ProjectId, CancellationToken cancellationToken)
        {
            string controllerName = "CDE";
            string route = string.Format("{0}/GetAllFileAndFolderByProjectId/{1}", controllerName, ProjectId);
            // The response is read as one CDEFileAndFolderDto for the whole project, not as a
            // list.
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<CDEFileAndFolderDto>(route, cancellationToken: cancellationToken);
            return ret;
        }
        /// <summary>
        /// Though the action is CreateDefault, it is sent as a GET, and the result is read as an
        /// int rather than a bool or a DTO.
        /// </summary>
        public async Task<ResultMessage<int>> CreateDefault(Guid ProjectId, CancellationToken cancellationToken)
        {
            string controllerName = "CDE";
            string route = string.Format("{0}/CreateDefault/{1}", controllerName, ProjectId);
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<int>(route, cancellationToken: cancellationToken);
            return ret;
        }

    }
}
