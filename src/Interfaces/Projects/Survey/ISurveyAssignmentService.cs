/*
 * Declares the repository contract for SurveyAssignmentDto, adding a list query by project and a
 * single-item lookup.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Dtos.Projects;
using QLTN.Application.Models;
using SYVILIO.Domain.Enums.Projects;

namespace WF_SQLite.Interfaces.Projects.Survey
{
    public interface ISurveyAssignmentService : IRepositories.IRepositoryBase<SurveyAssignmentDto>
    {
        Task<ResultMessage<List<SurveyAssignmentDto>>> GetAllByProjectId(Guid projectId, CancellationToken cancellationToken);
        /// <summary>
        /// The project id plus the two enum values form the key, and the result is one
        /// SurveyAssignmentDto rather than a list.
        /// </summary>
        Task<ResultMessage<SurveyAssignmentDto>> GetByIndex(Guid projectId, SurveyClassificationEnum surveyClassification, ImplementationPhaseEnum phase, CancellationToken cancellationToken);
    }
}
