/*
 * Declares the repository contract for SurveyClassificationDto, adding GetAllSystem, a list query
 * whose only argument is the cancellation token.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Dtos.Projects;
using QLTN.Application.Models;

namespace WF_SQLite.Interfaces.Projects.Survey
{
    public interface ISurveyClassificationService : IRepositories.IRepositoryBase<SurveyClassificationDto>
    {
        Task<ResultMessage<List<SurveyClassificationDto>>> GetAllSystem(CancellationToken cancellationToken);
    }
}
