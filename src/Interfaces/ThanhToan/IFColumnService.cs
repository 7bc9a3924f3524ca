/*
 * Declares the repository contract for FColumnDto, adding two list queries for default columns:
 * one by a long id and one with no key.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Models;
using SYVILIO.Application.Dtos.ThanhToan;
using SYVILIO.Domain.Enums.ThanhToan;

namespace WF_SQLite.Interfaces.ThanhToan
{
    public interface IFColumnService : IRepositories.IRepositoryBase<FColumnDto>
    {
        Task<ResultMessage<List<FColumnDto>>> GetColumnsDefaultByFormId(long categoryId, CancellationToken cancellation);

        /// <summary>
        /// Takes no id argument, only the cancellation token.
        /// </summary>
        Task<ResultMessage<List<FColumnDto>>> GetColumnDefaultByGiaiDoanId(CancellationToken cancellation);
    }
}
