/*
 * Extends the generic IRepositoryBase over JobCategoryDto with a batch insert and two list queries
 * keyed by process or project Guid.
 */
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using QLTN.Domain.Entities.Projects;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.IRepositories;

namespace WF_SQLite.Interfaces
{
    public interface IJobCategoryService : IRepositoryBase<JobCategoryDto>
    {
        /// <summary>
        /// Takes a list, and per its signature reports a single bool for the whole batch.
        /// </summary>
        Task<ResultMessage<bool>> AddIfNotExistByName(List<JobCategoryDto> subCates, CancellationToken cancellationToken);
        Task<ResultMessage<List<JobCategoryDto>>> GetAllByProcessId(Guid processId, CancellationToken cancellationToken);
        Task<ResultMessage<List<JobCategoryDto>>> GetAllByProjectId(Guid projectId, CancellationToken cancellationToken);
    }
}
