/*
 * Declares the repository contract for FIRowDto, adding a list query keyed by a Guid GiaiDoan id,
 * unlike the long-keyed default queries of IFRowService.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Models;
using SYVILIO.Application.Dtos.ThanhToan;
using SYVILIO.Domain.Enums.ThanhToan;

namespace WF_SQLite.Interfaces.ThanhToan
{
    public interface IFIRowService : IRepositories.IRepositoryBase<FIRowDto>
    {
        Task<ResultMessage<List<FIRowDto>>> GetDataByGiaiDoanId(Guid giaiDoanId, CancellationToken cancellationToken);
    }
}
