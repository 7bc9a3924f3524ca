/*
 * Declares the asynchronous contract for cost records on top of IRepositoryBase over CostDto,
 * adding lookups by project or process id. Each call takes a CancellationToken and wraps its
 * result in a ResultMessage.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Dtos.Cost;
using QLTN.Application.Dtos.Jobs;
using QLTN.Application.Models;

namespace WF_SQLite.Interfaces.Cost
{
    public interface ICostService : IRepositories.IRepositoryBase<CostDto>
    {
        Task<ResultMessage<List<CostDto>>> GetAllByProjectId(Guid Id, CancellationToken cancellationToken);
        Task<ResultMessage<AllCostsWithParent>> GetAllWithChildrenByProjectId(Guid Id, CancellationToken cancellationToken);
        Task<ResultMessage<AllCostsWithParent>> GetAllWithChildrenByProcessId(Guid Id, CancellationToken cancellationToken);
        /// <summary>
        /// Both default calls take a Guid named prjId and report only a bool outcome, not the
        /// records they touch.
        /// </summary>
        Task<ResultMessage<bool>> GetDefaultByProcess(Guid prjId, CancellationToken cancellationToken); 
        Task<ResultMessage<bool>> SetDefaultToProcess(Guid prjId, CancellationToken cancellationToken);
    }
}
