/*
 * Extends the generic IRepositoryBase over CDEFileMetadataDto with two list lookups.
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
    public interface ICDEFileMetadataService : IRepositoryBase<CDEFileMetadataDto>
    {
        /// <summary>
        /// Takes a list of Guids so metadata for several ids comes back in one call.
        /// </summary>
        Task<ResultMessage<List<CDEFileMetadataDto>>> GetMultiCDEFileMetadata(List<Guid> ids, CancellationToken cancellationToken);
        Task<ResultMessage<List<CDEFileMetadataDto>>> GetByFileId(Guid FileId, CancellationToken cancellationToken);
    }
}
