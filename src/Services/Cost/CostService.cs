/*
 * Reads cost data for projects and processes. Each method builds a route from the given Guid and
 * sends a GET through the InstanceCustomer client, typed to the payload it expects. The methods
 * are independent: no fields are kept between calls, and the ResultMessage from the helper is
 * returned untouched. Besides these calls, the class takes the members of RepositoryBase<CostDto>.
 */
using QLTN.Application.Dtos.Cost;
using QLTN.Application.Dtos.Jobs;
using QLTN.Application.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.API.Helpers;
using WF_SQLite.Helpers;
using WF_SQLite.Interfaces.Cost;
using WF_SQLite.IRepositories;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services.Cost
{
    public class CostService : RepositoryBase<CostDto>, ICostService, IRepositoryBase<CostDto>
    {
        public async Task<ResultMessage<AllCostsWithParent>> GetAllWithChildrenByProjectId(Guid Id, CancellationToken cancellationToken)
        {
            // A Guid interpolates in its default hyphenated form, so the route ends in 36
            // characters such as 3f2504e0-4f89-11d3-9a0c-0305e82c3301.
            string route = $"Cost/GetAllWithChildrenByProjectId/{Id}";

            ResultMessage<AllCostsWithParent> ret = await CusHttpClient.InstanceCustomer.MGetAsync<AllCostsWithParent>(route,default, cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<AllCostsWithParent>> GetAllWithChildrenByProcessId(Guid Id, CancellationToken cancellationToken)
        {
            string route = $"Cost/GetAllWithChildrenByProcessId/{Id}";

            ResultMessage<AllCostsWithParent> ret = await CusHttpClient.InstanceCustomer.MGetAsync<AllCostsWithParent>(route, default, cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<bool>> GetDefaultByProcess(Guid prjId, CancellationToken cancellationToken)
        {
            var ret = new ResultMessage<bool>();

            string route = $"Cost/GetDefaultByProcess/{prjId}";

            // The ResultMessage created above is replaced here, so the caller always receives the
            // object MGetAsync returns.
            ret = await CusHttpClient.InstanceCustomer.MGetAsync<bool>(route,default, cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<bool>> SetDefaultToProcess(Guid prjId, CancellationToken cancellationToken)
        {
            var ret = new ResultMessage<bool>();

            string route = $"Cost/SetDefaultToProcess/{prjId}";

            // This goes through MGetAsync like the read methods, and the bool in the result is
            // whatever that route reports.
            ret = await CusHttpClient.InstanceCustomer.MGetAsync<bool>(route, default, cancellationToken);
            return ret;
        }

        /// <summary>
        /// Returns the flat List&lt;CostDto&gt; for a project, while GetAllWithChildrenByProjectId
        /// returns the AllCostsWithParent shape for the same Id.
        /// </summary>
        public async Task<ResultMessage<List<CostDto>>> GetAllByProjectId(Guid Id, CancellationToken cancellationToken)
        {
            string route = $"Cost/GetByProjectId/{Id}";

            ResultMessage<List<CostDto>> ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<CostDto>>(route, default, cancellationToken);
            return ret;
        }
    }
}
