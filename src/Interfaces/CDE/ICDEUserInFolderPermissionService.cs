/*
 * Extends the generic IRepositoryBase over CDEUserInFolderPermissionDto with a lookup of the user
 * permission rows for one folder id.
 */
using QLTN.Application.Dtos.CDE;
using QLTN.Application.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.IRepositories;

namespace WF_SQLite.Interfaces.CDE
{
    public interface ICDEUserInFolderPermissionService : IRepositoryBase<CDEUserInFolderPermissionDto>
    {
        Task<ResultMessage<List<CDEUserInFolderPermissionDto>>> GetByFolderId(Guid FolderId, CancellationToken cancellationToken);
    }
}
