/*
 * Declares the repository contract for FCellDataDto, adding list queries for default cells by a
 * long id, default cells with no key, and cells selected by a RequestDto.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Models;
using SYVILIO.Application.Dtos.ThanhToan;
using SYVILIO.Domain.Enums.ThanhToan;

namespace WF_SQLite.Interfaces.ThanhToan
{
    public interface IFCellDataService : IRepositories.IRepositoryBase<FCellDataDto>
    {
        /// <summary>
        /// The key is a long, unlike the Guid ids used by the cost and survey services.
        /// </summary>
        Task<ResultMessage<List<FCellDataDto>>> GetCellDataDefaultByFormId(long categoryId, CancellationToken cancellation);

        /// <summary>
        /// Takes no id argument, only the cancellation token.
        /// </summary>
        Task<ResultMessage<List<FCellDataDto>>> GetCellDataDefaultByGiaiDoanId(CancellationToken cancellation);

        Task<ResultMessage<List<FCellDataDto>>> GetAllCellByKey(RequestDto requestDto, CancellationToken cancellation);
    }
}
