/*
 * Gathers subscription, team-member and system information over two clients. Most calls go through
 * InstanceBase, while the user sync goes through InstanceCustomer. Each method builds its route,
 * sends one GET or JSON POST, and returns the helper's ResultMessage unchanged. The class keeps no
 * fields and, unlike most services beside it, does not derive from RepositoryBase.
 */
using QLTN.Application.Dtos;
using QLTN.Application.Dtos.Order;
using QLTN.Application.Dtos.User;
using QLTN.Application.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.API.Helpers;
using WF_SQLite.Helpers;
using WF_SQLite.Interfaces.Order;
using WF_SQLite.IRepositories;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services.Order
{
    public class SubscriptionService : ISubscriptionService
    {
        public async Task<ResultMessage<List<SubscriptionDto>>> GetCurrentSubscription(CancellationToken cancellationToken)
        {
            string route = "Payment/GetCurrentSubscription";

            ResultMessage<List<SubscriptionDto>> ret = await CusHttpClient.InstanceBase.MGetAsync<List<SubscriptionDto>>(route, default, cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<SubscriptionDto>> GetSubscriptionByOwner(Guid ownerId, CancellationToken cancellationToken)
        {
            // The owner Guid goes into the route and a single SubscriptionDto is expected, whereas
            // GetCurrentSubscription returns a list.
            string route = $"Payment/GetSubscriptionByOwner/{ownerId}";

            ResultMessage<SubscriptionDto> ret = await CusHttpClient.InstanceBase.MGetAsync<SubscriptionDto>(route, default, cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<bool>> SyncUserFromServer(SubscriptionDto dto, CancellationToken cancellationToken)
        {
            string route = "Users/SyncUserFromServer";

            // This is the only call here on InstanceCustomer: a SubscriptionDto, such as one read
            // through InstanceBase above, is posted to that side and a bool comes back.
            ResultMessage<bool> ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, dto, null, cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<List<AppUserDto>>> GetAllMember(SubscriptionDto dto, CancellationToken cancellationToken)
        {
            string route = "Payment/GetAllTeamMember";

            // Team members are requested with a POST carrying the whole SubscriptionDto, not with
            // an id in the route.
            ResultMessage<List<AppUserDto>> ret = await CusHttpClient.InstanceBase.MPostAsJsonAsync<List<AppUserDto>>(route, dto, null,cancellationToken);
            return ret;
        }


        public async Task<ResultMessage<SystemInfo>> GetSystemInfo(CancellationToken cancellationToken)
        {
            string route = "SystemInfo/GetAll";

            ResultMessage<SystemInfo> ret = await CusHttpClient.InstanceBase.MGetAsync<SystemInfo>(route,default, cancellationToken);

            return ret;
        }
    }
}
