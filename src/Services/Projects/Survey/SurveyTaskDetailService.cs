/*
 * Fetches the task details under one survey assignment from the remote SurveyTaskDetail
 * controller. It builds getallbyassignmentId/{assignmentId} from ControllerName and sends it
 * through CusHttpClient.InstanceCustomer with the caller's cancellation token.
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
    public class SurveyTaskDetailService : RepositoryBase<SurveyTaskDetailDto>, ISurveyTaskDetailService
    {
        const string ControllerName = "SurveyTaskDetail";       
        public async Task<ResultMessage<List<SurveyTaskDetailDto>>> GetAllByAssignmentId(Guid assignmentId, CancellationToken cancellationToken)
        {
            var route = $"{ControllerName}/getallbyassignmentId/{assignmentId}";
            // The result is returned as received. An empty or failed lookup is left to the caller
            // to inspect in the ResultMessage.
            return await CusHttpClient.InstanceCustomer.MGetAsync<List<SurveyTaskDetailDto>>(route, null, cancellationToken);
        }
    }
}
