/*
 * Fetches contract-related data for a project from a remote HTTP API. Each method builds a
 * relative route and passes it to the shared CusHttpClient.InstanceCustomer client, then returns
 * that client's ResultMessage unchanged.
 */
using QLTN.Application.Dtos;
using QLTN.Application.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.API.Helpers;
using WF_SQLite.IRepositories;
using WF_SQLite.Interfaces.Contracts;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services.Contracts
{
    public class ContractService : RepositoryBase<ContractDto>, IContractService
    {
        public async Task<ResultMessage<List<ContractDto>>> GetAllByProjectId(Guid Id, CancellationToken cancellationToken)
        {
            string controllerName = "Contract";
            // The Guid goes into the path in its default hyphenated 36-character form after
            // Contract/GetByProjectId/.
            var route = $"{controllerName}/GetByProjectId/{Id}";
            return await CusHttpClient.InstanceCustomer.MGetAsync<List<ContractDto>>(route, cancellationToken: cancellationToken);
        }
        public async Task<ResultMessage<bool>> GetDefaultByProject(Guid Id, CancellationToken cancellationToken)
        {
            // This call goes to the Job controller rather than Contract, and the reply is read as
            // a single bool.
            string controllerName = "Job";
            var route = $"{controllerName}/GetDefaultByProject/{Id}";
            return await CusHttpClient.InstanceCustomer.MGetAsync<bool>(route, cancellationToken: cancellationToken);
        }
    }
}
