/*
 * Declares the repository contract for AppUserDto, adding a lookup by email and an update of one
 * user's admin flag.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Dtos.Order;
using QLTN.Application.Dtos.User;
using QLTN.Application.Models;

namespace WF_SQLite.Interfaces.User
{
    public interface IUserService : IRepositories.IRepositoryBase<AppUserDto>
    {
        Task<ResultMessage<AppUserDto>> GetUserByEmail(string email, CancellationToken cancellationToken);
        /// <summary>
        /// Takes the user's Guid and the new flag value, and reports only a bool outcome.
        /// </summary>
        Task<ResultMessage<bool>> UpdateIsAdminCus(Guid UserId, bool IsAdmin, CancellationToken cancellationToken);
    }
}
