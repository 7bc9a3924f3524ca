/*
 * Declares the repository contract for FHopDongDto, adding a list query by project and budget
 * reads and multi-row saves keyed by a HopDong.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Models;
using SYVILIO.Application.Dtos.ThanhToan;

namespace WF_SQLite.Interfaces.ThanhToan
{
    public interface IHopDongService : IRepositories.IRepositoryBase<FHopDongDto>
    {
        /// <summary>
        /// projectId is a nullable Guid, the only nullable key among these services.
        /// </summary>
        Task<ResultMessage<List<FHopDongDto>>> GetByProjectId(Guid? projectId, CancellationToken cancellationToken);
        Task<ResultMessage<List<FGiaiDoanBudgetDto>>> GetAllBudgetByHopDongId(Guid hopDongId, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> SaveBudgetMulti(FHopDongDto hopDongDto, CancellationToken cancellationToken);
    }
}
