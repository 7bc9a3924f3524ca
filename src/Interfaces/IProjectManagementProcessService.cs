/*
 * Extends the generic IRepositoryBase over ProjectManagementProcessDto with duplication and
 * cloning by Guid.
 */
using QLTN.Application.Dtos;
using QLTN.Application.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.IRepositories;

namespace WF_SQLite.Interfaces
{
    public interface IProjectManagementProcessService : IRepositoryBase<ProjectManagementProcessDto>
    {
        /// <summary>
        /// The single-id form returns the new DTO, while DuplicateMulti returns only a bool.
        /// </summary>
        Task<ResultMessage<ProjectManagementProcessDto>> Duplicate(Guid Id, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> DuplicateMulti(List<Guid> Ids, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> CloneProcess(Guid Id, CancellationToken cancellationToken);
    }
}
