/*
 * Reads form cell data from the remote API through CusHttpClient.InstanceCustomer. One lookup
 * posts a RequestDto as JSON and two issue GETs. Each returns the client's ResultMessage holding a
 * list of FCellDataDto.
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
    public class FCellDataService : RepositoryBase<FCellDataDto>, IFCellDataService
    {
        /// <summary>
        /// Prefix for every route in this class; no shown code changes it after construction.
        /// </summary>
        private string controllerName = "FCellData";

        public async Task<ResultMessage<List<FCellDataDto>>> GetAllCellByKey(RequestDto requestDto, CancellationToken cancellation)
        {
            var route = controllerName + "/getAllCellByKey";
            // The filter travels in the JSON body, not the URL, so the contents of RequestDto
            // decide which cells come back.
            return await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<List<FCellDataDto>>(route, requestDto
              , cancellationToken: cancellation);
        }

        public async Task<ResultMessage<List<FCellDataDto>>> GetCellDataDefaultByFormId(long categoryId, CancellationToken cancellation)
        {
            // The long id is appended as plain digits, so 42 gives
            // FCellData/getCellDataDefaultByFormId/42.
            var route = $"{controllerName}/getCellDataDefaultByFormId/{categoryId}";
            return await CusHttpClient.InstanceCustomer.MGetAsync<List<FCellDataDto>>(route
              , cancellationToken: cancellation);
        }

        public async Task<ResultMessage<List<FCellDataDto>>> GetCellDataDefaultByGiaiDoanId(CancellationToken cancellation)
        {
            // No id is sent, so the route is fixed and the server alone picks the default cells.
            var route = controllerName + $"/getCellDataDefaultByGiaiDoanId";
            return await CusHttpClient.InstanceCustomer.MGetAsync<List<FCellDataDto>>(route
              , cancellationToken: cancellation);
        }
    }
}
