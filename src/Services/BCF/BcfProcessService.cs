/*
 * Forwards each BCF operation to a remote "BcfProcess" controller through the shared
 * CusHttpClient.InstanceCustomer helper. Each method builds a route string and hands over the
 * request object, a file path or raw bytes. The helper's ResultMessage is returned as it comes
 * back. The class keeps no state, since each method declares its own controller name, so calls are
 * independent and may run in any order. The caller's cancellation token is passed through on every
 * call.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Models;
using SYVILIO.Application.Dtos.BfcModels;
using WF_SQLite.API.Helpers;
using WF_SQLite.Interfaces.BCF;

namespace WF_SQLite.Services.BCF
{
    public class BcfProcessService : IBcfProcessService
    {
        /// <summary>
        /// The request object goes out as the body, and the helper's result is awaited and returned
        /// unchanged; nothing in vm is checked here.
        /// </summary>
        public async Task<ResultMessage<bool>> CreateBcfFilesEmpty(BcfRequestvm vm, CancellationToken cancellationToken)
        {
            string controllerName = "BcfProcess";
            var route = $"{controllerName}/CreateBcfFilesEmpty";
            return await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, vm, cancellationToken: cancellationToken);

        }
        public async Task<ResultMessage<bool>> DeleteZipBCF(BcfRequestvm vm, CancellationToken cancellationToken)
        {
            string controllerName = "BcfProcess";
            var route = $"{controllerName}/DeleteZipBCF";
            return await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, vm, cancellationToken: cancellationToken);

        }
        public async Task<ResultMessage<bool>> RenameFileBCF(BcfRequestvm vm, CancellationToken cancellationToken)
        {
            string controllerName = "BcfProcess";
            var route = $"{controllerName}/RenameFileBCF";
            return await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, vm, cancellationToken: cancellationToken);

        }
        /// <summary>
        /// Unlike the other posts, this goes through MDownloadByPostMethod, which also gets
        /// fullFilePath and a fixed true flag. The result carries only a bool, so whatever is
        /// fetched is left to that helper rather than returned.
        /// </summary>
        public async Task<ResultMessage<bool>> ExportBcfFiles(BcfRequestvm vm, string fullFilePath, CancellationToken cancellationToken)
        {
            string controllerName = "BcfProcess";
            var route = $"{controllerName}/ExportBcfFiles";
            return await CusHttpClient.InstanceCustomer.MDownloadByPostMethod(route, vm, fullFilePath, true, cancellationToken: cancellationToken);
        }
        /// <summary>
        /// The project id goes into the path; a Guid prints in its hyphenated 36-character form.
        /// </summary>
        public async Task<ResultMessage<BcfFileInfo[]>> GetAllBcfFiles(Guid projectId, CancellationToken cancellationToken)
        {
            string controllerName = "BcfProcess";
            var route = $"{controllerName}/GetAllBcfFiles/{projectId}";
            return await CusHttpClient.InstanceCustomer.MGetAsync<BcfFileInfo[]>(route, cancellationToken: cancellationToken);
        }

        /// <summary>
        /// Only vm.ProjectId reaches the route and nothing else in vm is sent. A null vm throws
        /// before any call is made.
        /// </summary>
        public async Task<ResultMessage<BcfExtensionsFile>> GetExtensionsBCFFile(BcfRequestvm vm, CancellationToken cancellationToken)
        {
            string controllerName = "BcfProcess";
            var route = $"{controllerName}/GetExtensionsBCFFile/{vm.ProjectId}";
            return await CusHttpClient.InstanceCustomer.MGetAsync<BcfExtensionsFile>(route, cancellationToken: cancellationToken);
        }

        /// <summary>
        /// The file bytes go to MPostFile along with vm and the project id as a string. This is the
        /// only call here that sets timeout, giving it 5.
        /// </summary>
        public async Task<ResultMessage<bool>> ImportBcfFiles(BcfRequestvm vm, byte[] contents, CancellationToken cancellationToken)
        {
            string controllerName = "BcfProcess";
            var route = $"{controllerName}/ImportBcfFiles";
            return await CusHttpClient.InstanceCustomer.MPostFile<bool>(route, vm, contents, vm.ProjectId.ToString(), cancellationToken: cancellationToken, timeout: 5);
        }
    }
}
