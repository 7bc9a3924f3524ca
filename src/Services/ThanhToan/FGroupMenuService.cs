/*
 * Fetches the menu groups of one TypeMenu kind from the remote API with a GET through
 * CusHttpClient.InstanceCustomer.
 */
using QLTN.Application.Models;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.ThanhToan;
using SYVILIO.Domain.Enums.ThanhToan;
using WF_SQLite.API.Helpers;
using WF_SQLite.Interfaces.ThanhToan;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services.ThanhToan
{
    public class FGroupMenuService : RepositoryBase<FGroupMenuDto>, IFGroupMenuService
    {
        private string controllerName = "FGroupMenu";
        public async Task<ResultMessage<List<FGroupMenuDto>>> GetAllByType(TypeMenu typeMenu, CancellationToken cancellationToken)
        {
            // The enum is interpolated by its member name, or by its number when the value matches
            // no named member, so renaming a member changes the route.
            var route = $"{controllerName}/GetAllByType/{typeMenu}";
            var data = await CusHttpClient.InstanceCustomer.MGetAsync<List<FGroupMenuDto>>(route);
            return data;
        }
    }
}
