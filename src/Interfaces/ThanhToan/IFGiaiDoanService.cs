/*
 * Declares the repository contract for FGiaiDoanDto, adding an import, lookups of the active,
 * default or all GiaiDoan records, and budget reads and writes.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Models;
using SYVILIO.Application.Dtos.ThanhToan;

namespace WF_SQLite.Interfaces.ThanhToan
{
    public interface IFGiaiDoanService : IRepositories.IRepositoryBase<FGiaiDoanDto>
    {
        Task<ResultMessage<bool>> ImportThanhToan(FGiaiDoanDto giaiDoanDto, CancellationToken cancellationToken);
        /// <summary>
        /// Returns a single FGiaiDoanDto for a HopDong id, while GetByHopDongId returns a list for
        /// the same key.
        /// </summary>
        Task<ResultMessage<FGiaiDoanDto>> GetGiaiDoanActiveByHopDongId(Guid hopDongId, CancellationToken cancellationToken);

        Task<ResultMessage<FGiaiDoanDto>> GetGiaiDoanDefault(CancellationToken cancellationToken);
        Task<ResultMessage<List<FGiaiDoanDto>>> GetByHopDongId(Guid hopDongId, CancellationToken cancellationToken);

        /// <summary>
        /// Budget entries come back as FGiaiDoanBudgetDto, the same type
        /// IHopDongService.GetAllBudgetByHopDongId returns; SaveBudgetMulti here takes an
        /// FGiaiDoanDto, whereas the HopDong one takes an FHopDongDto.
        /// </summary>
        Task<ResultMessage<List<FGiaiDoanBudgetDto>>> GetAllBudgetByGiaiDoanId(FGiaiDoanDto giaiDoanDto, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> SaveBudgetMulti(FGiaiDoanDto giaiDoanDto, CancellationToken cancellationToken);
    }
}
