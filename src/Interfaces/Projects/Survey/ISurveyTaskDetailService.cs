/*
 * Declares the repository contract for SurveyTaskDetailDto, adding a list query over the details
 * of one assignment, keyed by that assignment's Guid.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Dtos.Projects;
using QLTN.Application.Models;

namespace WF_SQLite.Interfaces.Projects.Survey
{
    public interface ISurveyTaskDetailService : IRepositories.IRepositoryBase<SurveyTaskDetailDto>
    {
        Task<ResultMessage<List<SurveyTaskDetailDto>>> GetAllByAssignmentId(Guid assignmentId, CancellationToken cancellationToken);
    }
}
