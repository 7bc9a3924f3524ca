/*
 * Extends the generic IRepositoryBase over NotificationDto with a list lookup keyed by one user
 * Guid.
 */
using QLTN.Application.Dtos.Notifications;
using QLTN.Application.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.IRepositories;

namespace WF_SQLite.Interfaces
{
    public interface INotificationService : IRepositoryBase<NotificationDto>
    {
        Task<ResultMessage<List<NotificationDto>>> GetAllByUserId(Guid Id, CancellationToken cancellationToken);
    }
}
