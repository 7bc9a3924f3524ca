/*
 * Asks the remote API for the default view setting with one parameterless GET under the
 * FSettingView prefix. It returns the single FSettingViewDto wrapped in the client's
 * ResultMessage.
 */
using QLTN.Application.Models;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.ThanhToan;
using WF_SQLite.API.Helpers;
using WF_SQLite.Interfaces.ThanhToan;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services.ThanhToan
{
    public class FSettingViewService : RepositoryBase<FSettingViewDto>, IFSettingViewService
    {
        private string controllerName = "FSettingView";

        public async Task<ResultMessage<FSettingViewDto>> GetSettingDefault(CancellationToken cancellation)
        {
            var route = controllerName + $"/getSettingDefault";
            return await CusHttpClient.InstanceCustomer.MGetAsync<FSettingViewDto>(route
              , cancellationToken: cancellation);
        }
    }
}
