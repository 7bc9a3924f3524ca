/*
 * Adds two user calls to RepositoryBase<AppUserDto>: a lookup by email through InstanceBase and an
 * admin-flag update through InstanceCustomer. Each is a single GET whose ResultMessage is returned
 * as is.
 */
using QLTN.Application.Dtos.User;
using QLTN.Application.Models;
using System;
using System.Threading.Tasks;
using System.Threading;
using WF_SQLite.API.Helpers;
using WF_SQLite.Helpers;
using WF_SQLite.Interfaces.User;
using WF_SQLite.IRepositories;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services.User
{
    public class UserService : RepositoryBase<AppUserDto>, IUserService, IRepositoryBase<AppUserDto>
    {
        public async Task<ResultMessage<AppUserDto>> GetUserByEmail(string email, CancellationToken cancellationToken)
        {
            string route = $"Users/GetUserByEmail/{email}";

            ResultMessage<AppUserDto> ret = await CusHttpClient.InstanceBase.MGetAsync<AppUserDto>(route, default, cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<bool>> UpdateIsAdminCus(Guid UserId, bool IsAdmin, CancellationToken cancellationToken)
        {
            // A bool interpolates as True or False, so setting IsAdmin gives a route ending in
            // /True. The update is sent as a GET.
            string route = $"Users/UpdateIsAdmin/{UserId}/{IsAdmin}";

            ResultMessage<bool> ret = await CusHttpClient.InstanceCustomer.MGetAsync<bool>(route, default, cancellationToken);
            return ret;
        }
    }
}
