/*
 * Gets the FIRowDto rows for one giaiDoanId from the remote API with a single GET through
 * CusHttpClient.InstanceCustomer. Its ResultMessage is returned unchanged.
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
    public class FIRowService : RepositoryBase<FIRowDto>, IFIRowService
    {
        private string controllerName = "FIRow";

        public async Task<ResultMessage<List<FIRowDto>>> GetDataByGiaiDoanId(Guid giaiDoanId, CancellationToken cancellationToken)
        {
            // The Guid goes into the path in its default hyphenated 36-character form.
            var route = $"{controllerName}/GetDataByGiaiDoanId/{giaiDoanId}";
            var data = await CusHttpClient.InstanceCustomer.MGetAsync<List<FIRowDto>>(route);
            return data;
        }
    }
}
