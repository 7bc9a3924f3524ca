/*
 * Fetches one user's notifications with a GET to "Notification/GetByUserId/{Id}". Id is formatted
 * as a standard hyphenated Guid, and the helper's ResultMessage is returned unchanged.
 */
using QLTN.Application.Dtos.Notifications;
using QLTN.Application.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.API.Helpers;
using WF_SQLite.Interfaces;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services
{
    public class NotificationService : RepositoryBase<NotificationDto>, INotificationService
    {
        public async Task<ResultMessage<List<NotificationDto>>> GetAllByUserId(Guid Id, CancellationToken cancellationToken)
        {
            string controllerName = "Notification";
            string route = $"{controllerName}/GetByUserId/{Id}";


            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<NotificationDto>>(route, cancellationToken: cancellationToken);
            return ret;
        }
    }
}
