/*
 * Reads survey assignments from the remote SurveyAssignment controller. It can fetch all of one
 * project's assignments, or the single one picked by project, survey classification and
 * implementation phase. Both routes are built from ControllerName and sent through
 * CusHttpClient.InstanceCustomer.
 */
namespace WF_SQLite.Services.Projects.Survey
{
    using QLTN.Application.Dtos.Projects;
    using QLTN.Application.Models;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using SYVILIO.Domain.Enums.Projects;
    using WF_SQLite.API.Helpers;
    using WF_SQLite.Interfaces.Projects.Survey;
    using WF_SQLite.Repositories;
    public class SurveyAssignmentService : RepositoryBase<SurveyAssignmentDto>, ISurveyAssignmentService
    {
        const string ControllerName = "SurveyAssignment";        
        public async Task<ResultMessage<List<SurveyAssignmentDto>>> GetAllByProjectId(Guid projectId, CancellationToken cancellationToken)
        {           
            var route = $"{ControllerName}/getallbyprojectId/{projectId}";
            return await CusHttpClient.InstanceCustomer.MGetAsync<List<SurveyAssignmentDto>>(route, null, cancellationToken);
        }
        public async Task<ResultMessage<SurveyAssignmentDto>> GetByIndex(Guid projectId, SurveyClassificationEnum surveyClassification, ImplementationPhaseEnum phase, CancellationToken cancellationToken)
        {           
            // Enum values interpolate by member name, not by number, so the route reads
            // getbyindex/{projectId}/{classification name}/{phase name}. Renaming an enum member
            // therefore changes the URL that is sent.
            var route = $"{ControllerName}/getbyindex/{projectId}/{surveyClassification}/{phase}";
            return await CusHttpClient.InstanceCustomer.MGetAsync<SurveyAssignmentDto>(route, null, cancellationToken);
        }
    }
}
