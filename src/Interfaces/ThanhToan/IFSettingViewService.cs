/*
 * Declares the repository contract for FSettingViewDto, adding a query that returns one default
 * setting, not a list.
 */
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Models;
using SYVILIO.Application.Dtos.ThanhToan;

namespace WF_SQLite.Interfaces.ThanhToan
{
    public interface IFSettingViewService : IRepositories.IRepositoryBase<FSettingViewDto>
    {
        Task<ResultMessage<FSettingViewDto>> GetSettingDefault(CancellationToken cancellation);
    }
}
