/*
 * Extends the generic IRepositoryBase over CDEPackageFileDto with a package lookup and a batch
 * write.
 */
using QLTN.Application.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.CDE;
using WF_SQLite.IRepositories;

namespace WF_SQLite.Interfaces.CDE
{
    public interface ICDEPackageFileService : IRepositoryBase<CDEPackageFileDto>
    {
        Task<ResultMessage<List<CDEPackageFileDto>>> GetByPackageId(Guid packageId, CancellationToken cancellationToken);
        /// <summary>
        /// Takes one list for both creating and deleting package-file links in a single call.
        /// </summary>
        Task<ResultMessage<bool>> CreateAndDeleteMulti(List<CDEPackageFileDto> dto, CancellationToken cancellationToken);
    }
}
