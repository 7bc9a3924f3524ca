/*
 * Declares the asynchronous contract for ConstructionTaskDto records over the generic repository
 * base. It covers lookups by process, project or sub-category, reading and updating a single file
 * through FileViewModel, and getting or setting process defaults for a project Guid.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Dtos.Job;
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using WF_SQLite.IRepositories;

namespace PriviNix.IRepositories.SyncSqlite
{
    public interface IConstructionTaskService : IRepositoryBase<ConstructionTaskDto>
    {

        Task<ResultMessage<List<ConstructionTaskDto>>> GetByProcessId(Guid Id, CancellationToken cancellationToken);

        Task<ResultMessage<List<ConstructionTaskDto>>> GetAllByProjectId(Guid Id, CancellationToken cancellationToken);

        Task<ResultMessage<List<ConstructionTaskDto>>> GetAllByProcessId(Guid Id, CancellationToken cancellationToken);

        /// <summary>
        /// The sub-category Id is nullable, unlike the other lookups here.
        /// </summary>
        Task<ResultMessage<List<ConstructionTaskDto>>> GetBySubCategoryId(Guid? Id, CancellationToken cancellationToken);

        /// <summary>
        /// Both parameters default to null, so it can be called with no arguments, and the token is
        /// nullable here, unlike every other member.
        /// </summary>
        Task<ResultMessage<FileViewModel>> GetFileConstructionTask(Guid? BBId = null, CancellationToken? cancellationToken = null);

        Task<ResultMessage<bool>> UpdateFile(FileViewModel file, CancellationToken cancellationToken);

        Task<ResultMessage<bool>> GetDefaultByProcess(Guid prjId, CancellationToken cancellationToken);

        Task<ResultMessage<bool>> SetDefaultToProcess(Guid prjId, CancellationToken cancellationToken);
    }
}
