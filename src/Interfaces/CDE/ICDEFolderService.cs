/*
 * Extends the generic IRepositoryBase over CDEFolderDto with copy and permission queries.
 */
using QLTN.Application.Dtos.CDE;
using QLTN.Application.Models;
using static QLTN.Domain.Enums.SYVILIOEnum;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.IRepositories;

namespace WF_SQLite.Interfaces.CDE
{
    public interface ICDEFolderService : IRepositoryBase<CDEFolderDto>
    {
        Task<ResultMessage<Guid>> Copy(Guid folderId, Guid? newParentId, CancellationToken cancellationToken);
        /// <summary>
        /// Unlike the file variant, the folder permission lookup also needs a project id.
        /// </summary>
        Task<ResultMessage<List<CommandCodeEnum>>> GetPermissionById(Guid folderId, Guid projectId, CancellationToken cancellationToken);
    }
}
