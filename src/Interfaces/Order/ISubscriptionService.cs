/*
 * Declares asynchronous subscription queries: the current subscriptions, the subscription of one
 * owner, system info and a subscription's members, plus a sync of users from the server for a
 * given SubscriptionDto. It does not extend IRepositoryBase.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Dtos;
using QLTN.Application.Dtos.Order;
using QLTN.Application.Dtos.User;
using QLTN.Application.Models;

namespace WF_SQLite.Interfaces.Order
{
    public interface ISubscriptionService
    {
        /// <summary>
        /// Returns a list, so the current subscription can come back as several entries.
        /// </summary>
        Task<ResultMessage<List<SubscriptionDto>>> GetCurrentSubscription(CancellationToken cancellationToken);
        Task<ResultMessage<bool>> SyncUserFromServer(SubscriptionDto dto, CancellationToken cancellationToken);
        Task<ResultMessage<List<AppUserDto>>> GetAllMember(SubscriptionDto dto, CancellationToken cancellationToken);
        Task<ResultMessage<SystemInfo>> GetSystemInfo(CancellationToken cancellationToken);
        Task<ResultMessage<SubscriptionDto>> GetSubscriptionByOwner(Guid ownerId, CancellationToken cancellationToken);
    }
}
