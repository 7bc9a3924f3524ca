/*
 * Declares the repository contract for ImplementationPhaseDto, adding GetAllSystem, a list query
 * whose only argument is the cancellation token.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Models;
using QLTN.Application.Dtos;

namespace WF_SQLite.Interfaces.Projects.Survey
{
    public interface IImplementationPhaseService : IRepositories.IRepositoryBase<ImplementationPhaseDto>
    {
        Task<ResultMessage<List<ImplementationPhaseDto>>> GetAllSystem(CancellationToken cancellationToken);
    }
}
