/*
 * Reads and bulk-writes the file entries of a package through the remote CDEPackageFile
 * controller. Both calls use CusHttpClient.InstanceCustomer and pass on the caller's cancellation
 * token.
 */
namespace WF_SQLite.Services.CDE
{
    using QLTN.Application.Models;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using SYVILIO.Application.Dtos.CDE;
    using WF_SQLite.API.Helpers;
    using WF_SQLite.Interfaces.CDE;
    using WF_SQLite.IRepositories;
    using WF_SQLite.Repositories;

    public class CDEPackageFileService : RepositoryBase<CDEPackageFileDto>, ICDEPackageFileService
    {
        public async Task<ResultMessage<List<CDEPackageFileDto>>> GetByPackageId(Guid packageId, CancellationToken cancellationToken)
        {           
            var controllerName = "CDEPackageFile";
            string route = $"{controllerName}/getbypackage/{packageId}";         
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<CDEPackageFileDto>>(route, null, cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> CreateAndDeleteMulti(List<CDEPackageFileDto> dto, CancellationToken cancellationToken)
        {
            var controllerName = "CDEPackageFile";
            string route = controllerName + "/createanddelete";
            // The whole list goes as one JSON body to the createanddelete route, and a single bool
            // comes back for the batch. The list is not checked for null or empty before it is
            // sent.
            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, dto, null, cancellationToken);
            return ret;
        }
    }
}
