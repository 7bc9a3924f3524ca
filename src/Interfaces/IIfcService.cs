/*
 * Extends the generic IRepositoryBase over IfcModelDto with lookups and link maintenance keyed by
 * attachment Guids.
 */
using QLTN.Application.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.Ifc;
using WF_SQLite.IRepositories;

namespace WF_SQLite.Interfaces
{
    public interface IIfcService : IRepositoryBase<IfcModelDto>
    {
        /// <summary>
        /// Returns a list, so one attachment id may map to several models.
        /// </summary>
        Task<ResultMessage<List<IfcModelDto>>> GetByAttachmentId(Guid id, CancellationToken cancellationToken);
        Task<ResultMessage<List<IfcModelDto>>> GetByProjectId(Guid id, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> DeleteByAttachmentId(Guid id, CancellationToken cancellationToken);
        /// <summary>
        /// Batch form of DeleteByAttachmentId, taking a list of Guids.
        /// </summary>
        Task<ResultMessage<bool>> DeleteByAttachmentIds(List<Guid> ids, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> SetNullAttachmentId(Guid id, CancellationToken cancellationToken);
        /// <summary>
        /// Batch form of SetNullAttachmentId, which clears the link instead of deleting the models.
        /// </summary>
        Task<ResultMessage<bool>> SetNullAttachmentIds(List<Guid> ids, CancellationToken cancellationToken);
    }
}
