/*
 * Talks to the remote FHopDong controller to read the FGiaiDoanBudgetDto entries of one
 * FHopDongDto, list FHopDongDto records by project, and save budgets by posting a whole
 * FHopDongDto. Every route starts from the controllerName field and goes through
 * CusHttpClient.InstanceCustomer. Each ResultMessage is returned unchanged.
 */
namespace WF_SQLite.Services.ThanhToan
{
    using QLTN.Application.Models;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using SYVILIO.Application.Dtos.ThanhToan;
    using WF_SQLite.API.Helpers;
    using WF_SQLite.Interfaces.ThanhToan;
    using WF_SQLite.IRepositories;
    using WF_SQLite.Repositories;
    public class HopDongService : RepositoryBase<FHopDongDto>, IHopDongService
    {
        private string controllerName = "FHopDong";
        public async Task<ResultMessage<List<FGiaiDoanBudgetDto>>> GetAllBudgetByHopDongId(Guid hopDongId, CancellationToken cancellationToken)
        {
            string route = $"{controllerName}/getAllBudgetByHopDongId/{hopDongId}";
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<FGiaiDoanBudgetDto>>(route, null, cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<List<FHopDongDto>>> GetByProjectId(Guid? projectId, CancellationToken cancellationToken)
        {
            // A null projectId interpolates as nothing, leaving the route as
            // FHopDong/GetByProjectId/ with an empty last segment.
            string route = $"{controllerName}/GetByProjectId/{projectId}";
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<FHopDongDto>>(route, null, null);
            return ret;
        }

        public async Task<ResultMessage<bool>> SaveBudgetMulti(FHopDongDto hopDongDto, CancellationToken cancellationToken)
        {
            string route = controllerName + "/saveBudget";
            // The entire FHopDongDto goes as the JSON body to saveBudget, and a single bool comes
            // back for the call.
            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, hopDongDto, null, cancellationToken);
            return ret;
        }
    }
}
