/*
 * Loads the system-wide list of implementation phases from the ImplementationPhase/getallsystem
 * route.
 */
namespace WF_SQLite.Services.Projects.Survey
{
    using QLTN.Application.Dtos;
    using QLTN.Application.Models;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using WF_SQLite.API.Helpers;
    using WF_SQLite.Interfaces.Projects.Survey;
    using WF_SQLite.Repositories;

    public class ImplementationPhaseService : RepositoryBase<ImplementationPhaseDto>, IImplementationPhaseService
    {
        const string ControllerName = "ImplementationPhase";

        public async Task<ResultMessage<List<ImplementationPhaseDto>>> GetAllSystem(CancellationToken cancellationToken)
        {
           
            var route = $"ImplementationPhase/getallsystem";
            // This request goes through CusHttpClient.InstanceDataSystem, not the InstanceCustomer
            // client the other services here use. The route takes no id, and the caller's
            // cancellation token is passed along.
            return await CusHttpClient.InstanceDataSystem.MGetAsync<List<ImplementationPhaseDto>>(route, null, cancellationToken);
        }
    }
}
