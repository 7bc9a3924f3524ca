/*
 * Looks up the users of a process by sending its Guid in a GET through the InstanceCustomer
 * client. All other behaviour comes from RepositoryBase<UserInProcessDto>.
 */
using QLTN.Application.Dtos.User;
using QLTN.Application.Models;
using QLTN.Domain.Entities.PermissionManagement;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.API.Helpers;
using WF_SQLite.Interfaces.PermissionManagement;
using WF_SQLite.IRepositories;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services.PermissionControls
{
    public class UserInProcessService : RepositoryBase<UserInProcessDto>, IUserInProcessService, IRepositoryBase<UserInProcessDto>
    {
        public async Task<ResultMessage<List<AppUserDto>>> GetUsersByProcessId(Guid prjId, CancellationToken cancellationToken)
        {
            // Although the route name mentions ids, the response is read as a list of full
            // AppUserDto objects.
            string route = $"UserInProcess/getUserIdsInProcess/{prjId}";

            ResultMessage<List<AppUserDto>> ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<AppUserDto>>(route, default, cancellationToken);
            return ret;
        }
    }
}
