/*
 * Fetches the issue records of one project from the remote CDEIssue controller. It builds the
 * getbyproject route from the project id and passes it to CusHttpClient.InstanceCustomer.MGetAsync
 * with the caller's cancellation token.
 */
namespace WF_SQLite.Services.CDE
{
    using global::QLTN.Application.Dtos.CDE;
    using global::QLTN.Application.Models;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using WF_SQLite.API.Helpers;
    using WF_SQLite.Interfaces.CDE;
    using WF_SQLite.IRepositories;
    using WF_SQLite.Repositories;

    public class CDEIssueService : RepositoryBase<CDEIssueDto>, ICDEIssueService
    {
        public async Task<ResultMessage<List<CDEIssueDto>>> GetByProjectId(Guid Id, CancellationToken cancellationToken)
        {           
            var controllerName = "CDEIssue";
            // A Guid interpolates in its hyphenated 36-character form, so the route becomes
            // CDEIssue/getbyproject/ followed by that text.
            string route = $"{controllerName}/getbyproject/{Id}";    
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<CDEIssueDto>>(route, null, cancellationToken);
            return ret;
        }
    }
}
