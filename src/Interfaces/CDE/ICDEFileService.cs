/*
 * Extends the generic IRepositoryBase over CDEFileDto with file-specific operations. These cover
 * creating a record with a physical file, copying, reading the permitted CommandCodeEnum values
 * for a file, and a per-file sharing flag.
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
    public interface ICDEFileService : IRepositoryBase<CDEFileDto>
    {
        /// <summary>
        /// Takes the DTO plus a file path and file name, and returns the resulting DTO.
        /// </summary>
        Task<ResultMessage<CDEFileDto>> CreateWithFile(CDEFileDto dto, string filePath, string fileName, CancellationToken cancellationToken);
        /// <summary>
        /// newParentId is nullable, and the result is a Guid.
        /// </summary>
        Task<ResultMessage<Guid>> Copy(Guid folderId, Guid? newParentId, CancellationToken cancellationToken);
        Task<ResultMessage<List<CommandCodeEnum>>> GetPermissionById(Guid FileId, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> GetSharingState(Guid id, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> UpdateSharingState(Guid id, bool isShare, CancellationToken cancellationToken);
    }
}
