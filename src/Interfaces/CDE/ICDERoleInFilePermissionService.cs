/*
 * Extends the generic IRepositoryBase over CDERoleInFilePermissionDto with a lookup returning
 * every role permission row for one file id.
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
    public interface ICDERoleInFilePermissionService : IRepositoryBase<CDERoleInFilePermissionDto>
    {
        Task<ResultMessage<List<CDERoleInFilePermissionDto>>> GetByFileId(Guid FileId, CancellationToken cancellationToken);
    }
}
