/*
 * Declares the repository contract for UserInProcessDto, adding a query for the users attached to
 * one process id.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Dtos.User;
using QLTN.Application.Models;
using QLTN.Domain.Entities.PermissionManagement;

namespace WF_SQLite.Interfaces.PermissionManagement
{
    public interface IUserInProcessService : IRepositories.IRepositoryBase<UserInProcessDto>
    {
        /// <summary>
        /// Returns AppUserDto records rather than UserInProcessDto links.
        /// </summary>
        Task<ResultMessage<List<AppUserDto>>> GetUsersByProcessId(Guid prjId, CancellationToken cancellationToken);
    }
}
