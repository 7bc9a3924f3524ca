/*
 * Declares a single asynchronous query returning the FGroupMenuDto entries for a TypeMenu value,
 * without extending IRepositoryBase.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Models;
using SYVILIO.Application.Dtos.ThanhToan;
using SYVILIO.Domain.Enums.ThanhToan;

namespace WF_SQLite.Interfaces.ThanhToan
{
    public interface IFGroupMenuService
    {
        Task<ResultMessage<List<FGroupMenuDto>>> GetAllByType(TypeMenu typeMenu, CancellationToken cancellationToken);
    }
}
