/*
 * Loads default row definitions from the remote API under the FRow prefix, either for a numeric
 * category id or from a fixed default route. Both return the GET result of
 * CusHttpClient.InstanceCustomer.
 */
using QLTN.Application.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.ThanhToan;
using WF_SQLite.API.Helpers;
using WF_SQLite.Interfaces.ThanhToan;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services.ThanhToan
{
    public class FRowService : RepositoryBase<FRowDto>, IFRowService
    {
        private string controllerName = "FRow";

        public async Task<ResultMessage<List<FRowDto>>> GetRowDefaultByFormId(long categoryId, CancellationToken cancellation)
        {
            // The route segment is getRowsDefaultByFormCategoryId even though the method says
            // FormId, so 3 gives FRow/getRowsDefaultByFormCategoryId/3.
            var route = $"{controllerName}/getRowsDefaultByFormCategoryId/{categoryId}";
            return await CusHttpClient.InstanceCustomer.MGetAsync<List<FRowDto>>(route
              , cancellationToken: cancellation);
        }

        public async Task<ResultMessage<List<FRowDto>>> GetRowsDefaultByGiaiDoanId(CancellationToken cancellation)
        {
            // No key is sent, so the server chooses which default rows to return.
            var route = controllerName + $"/getRowsDefaultByGiaiDoanId";
            return await CusHttpClient.InstanceCustomer.MGetAsync<List<FRowDto>>(route
              , cancellationToken: cancellation);
        }
    }
}
