/*
 * Loads default column definitions for forms from the remote API under the FColumn prefix. The GET
 * result from CusHttpClient.InstanceCustomer is returned unchanged as a ResultMessage of column
 * lists.
 */
using QLTN.Application.Models;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.ThanhToan;
using WF_SQLite.API.Helpers;
using WF_SQLite.Interfaces.ThanhToan;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services.ThanhToan
{
    public class FColumnService : RepositoryBase<FColumnDto>, IFColumnService
    {
        private string controllerName = "FColumn";

        public async Task<ResultMessage<List<FColumnDto>>> GetColumnDefaultByGiaiDoanId(CancellationToken cancellation)
        {
            // The route takes no parameter, so every call asks the server for the same default
            // set.
            var route = $"{controllerName}/getColumnDefaultByGiaiDoanId";
            return await CusHttpClient.InstanceCustomer.MGetAsync<List<FColumnDto>>(route
              , cancellationToken: cancellation);
        }

        public async Task<ResultMessage<List<FColumnDto>>> GetColumnsDefaultByFormId(long categoryId, CancellationToken cancellation)
        {
            // The category id is added as plain digits, so 7 gives
            // FColumn/getColumnsDefaultByFormId/7.
            var route = $"{controllerName}/getColumnsDefaultByFormId/{categoryId}";
            return await CusHttpClient.InstanceCustomer.MGetAsync<List<FColumnDto>>(route
              , cancellationToken: cancellation);
        }
    }
}
