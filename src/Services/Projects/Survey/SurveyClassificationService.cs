/*
 * Loads the system-wide list of survey classifications from the SurveyClassification/getallsystem
 * route.
 */
namespace WF_SQLite.Services.Projects.Survey
{
    using QLTN.Application.Dtos.Projects;
    using QLTN.Application.Models;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using WF_SQLite.API.Helpers;
    using WF_SQLite.Interfaces.Projects.Survey;
    using WF_SQLite.Repositories;

    public class SurveyClassificationService : RepositoryBase<SurveyClassificationDto>, ISurveyClassificationService
    {
        const string ControllerName = "SurveyClassification";
        public async Task<ResultMessage<List<SurveyClassificationDto>>> GetAllSystem(CancellationToken cancellationToken)
        {           
            var route = $"SurveyClassification/getallsystem";
            // This request goes through CusHttpClient.InstanceDataSystem, not the InstanceCustomer
            // client the other services here use. The route takes no id, and the caller's
            // cancellation token is passed along.
            return await CusHttpClient.InstanceDataSystem.MGetAsync<List<SurveyClassificationDto>>(route, null, cancellationToken);
        }
    }
}
