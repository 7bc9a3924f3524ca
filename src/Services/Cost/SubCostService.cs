/*
 * Sends sub-cost requests through the InstanceCustomer client. The client is reached by its
 * API.Helpers path, because WF_SQLite.API.Helpers is not imported here. One method posts an
 * AllCostsWithParent body, and the other fetches the sub-costs for a cost Guid.
 */
using QLTN.Application.Dtos.Cost;
using QLTN.Application.Dtos.Jobs;
using QLTN.Application.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.Helpers;
using WF_SQLite.Interfaces.Cost;
using WF_SQLite.IRepositories;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services.Cost
{
    public class SubCostService : RepositoryBase<SubCostDto>, ISubCostService, IRepositoryBase<SubCostDto>
    {
        public async Task<ResultMessage<bool>> ImportWithParent(AllCostsWithParent Id, CancellationToken cancellationToken)
        {
            var ret = new ResultMessage<bool>();

            // The route carries no identifier. The whole AllCostsWithParent object, despite the
            // parameter name Id, is serialized as the JSON body.
            string route = $"SubCost/ImportWithParent";

            ret = await API.Helpers.CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, Id, null,cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<List<SubCostDto>>> GetByCostId(Guid Id, CancellationToken cancellationToken)
        {
            var ret = new ResultMessage<List<SubCostDto>>();

            string route = $"SubCost/getbycostid/{Id}";

            // The Guid is the only route parameter. The ResultMessage created above is discarded
            // in favour of the helper's result.
            ret = await API.Helpers.CusHttpClient.InstanceCustomer.MGetAsync<List<SubCostDto>>(route, default, cancellationToken);
            return ret;
        }
    }
}
