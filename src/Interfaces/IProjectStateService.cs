/*
 * Declares create, read, update and delete for ProjectStateDto on its own, without extending
 * IRepositoryBase. Every member takes a required CancellationToken and returns ResultMessage.
 */
using QLTN.Application.Models;
using QLTN.Domain.Entities.Projects;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace WF_SQLite.Interfaces
{
    public interface IProjectStateService
    {
        Task<ResultMessage<List<ProjectStateDto>>> GetAllAsync(CancellationToken cancellationToken);

        Task<ResultMessage<ProjectStateDto>> GetByIdAsync(Guid id, CancellationToken cancellationToken);

        /// <summary>
        /// Create returns only a bool, not the created DTO or its id.
        /// </summary>
        Task<ResultMessage<bool>> CreateAsync(ProjectStateDto projectStateDto, CancellationToken cancellationToken);

        Task<ResultMessage<bool>> UpdateAsync(ProjectStateDto projectStateDto, CancellationToken cancellationToken);

        /// <summary>
        /// Delete takes the whole DTO rather than just its Guid.
        /// </summary>
        Task<ResultMessage<bool>> DeleteAsync(ProjectStateDto projectStateDto, CancellationToken cancellationToken);
    }
}
