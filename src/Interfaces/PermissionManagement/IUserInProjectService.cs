/*
 * Declares the repository contract for UserInProjectDto, adding a query for the users attached to
 * one project id.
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
    public interface IUserInProjectService : IRepositories.IRepositoryBase<UserInProjectDto>
    {
        /// <summary>
        /// Returns AppUserDto records rather than UserInProjectDto links.
        /// </summary>
        Task<ResultMessage<List<AppUserDto>>> GetUsersByProjectId(Guid prjId, CancellationToken cancellationToken);
    }
}
