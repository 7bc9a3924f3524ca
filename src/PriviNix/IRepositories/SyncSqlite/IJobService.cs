/*
 * Job repository contract extending IRepositoryBase<JobDto> with lookups by process, bid package,
 * contract or JobRequest. It also adds an import that takes jobs together with their parents, a
 * job file read and update, and process defaults. Bid package and contract lookups return
 * AllJobsWithParent, the same type that ImportWithParent accepts.
 */
using QLTN.Application.Dtos.Job;
using QLTN.Application.Dtos.Jobs;
using QLTN.Application.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.IRepositories;

namespace PriviNix.IRepositories.SyncSqlite
{
    public interface IJobService : IRepositoryBase<JobDto>
    {
        Task<ResultMessage<List<JobDto>>> GetByProcessId(Guid Id, CancellationToken cancellationToken);
        Task<ResultMessage<AllJobsWithParent>> GetAllByBidPackageId(Guid Id, CancellationToken cancellationToken);
        Task<ResultMessage<AllJobsWithParent>> GetAllByContractId(Guid Id, CancellationToken cancellationToken);


        Task<ResultMessage<List<JobDto>>> GetByRequest(JobRequest rq, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> ImportWithParent(AllJobsWithParent Id, CancellationToken cancellationToken);
        Task<ResultMessage<List<JobDto>>> GetAllByProcessId(Guid Id, CancellationToken cancellationToken);

        /// <summary>
        /// Both parameters are optional, and the token is a nullable CancellationToken, unlike
        /// every other member declared here.
        /// </summary>
        Task<ResultMessage<FileViewModel>> GetFileJob(Guid? BBId = null, CancellationToken? cancellationToken = null);
        Task<ResultMessage<bool>> UpdateFile(FileViewModel file, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> GetDefaultByProcess(Guid prjId, CancellationToken cancellationToken);

        Task<ResultMessage<bool>> SetDefaultToProcess(Guid prjId, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> UpdateStateByVolumn(Guid prjId, CancellationToken cancellationToken);
    }
}
