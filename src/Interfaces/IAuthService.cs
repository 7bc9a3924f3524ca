/*
 * Internal async contract to change a password from a request DTO or reset one by email, each call
 * cancellable.
 */
using QLTN.Application.Dtos;
using QLTN.Application.Models;
using System.Threading;
using System.Threading.Tasks;

namespace WF_SQLite.Interfaces
{
    internal interface IAuthService
    {
        Task<ResultMessage<bool>> ChangePassword(ChangePasswordRequestDto rq, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> ResetPassword(string email, CancellationToken cancellationToken);
    }
}
