/*
 * Declares the repository contract for FDailyOutputDto, adding two RequestDto-keyed queries, one
 * returning daily rows and one a list of DateTime values, and SysData, which reports a bool.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Models;
using SYVILIO.Application.Dtos.ThanhToan;

namespace WF_SQLite.Interfaces.ThanhToan
{
    public interface IFDailyOutputService : IRepositories.IRepositoryBase<FDailyOutputDto>
    {
        Task<ResultMessage<List<FDailyOutputDto>>> GetDataDailyByGiaiDoanId(RequestDto requestDto, CancellationToken cancellation);
        Task<ResultMessage<List<DateTime>>> GetAllDateDailyByGiaiDoanId(RequestDto requestDto, CancellationToken cancellation);

        /// <summary>
        /// Takes an FDailyResultDto, a different type from the FDailyOutputDto the repository base
        /// is built on.
        /// </summary>
        Task<ResultMessage<bool>> SysData(FDailyResultDto requestDto, CancellationToken cancellation);
    }
}
