/*
 * Sends two password requests to the "Auth" routes through CusHttpClient.InstanceBase, while every
 * other service here uses InstanceCustomer. Each method builds a route string, awaits one call
 * with the caller's cancellation token and returns the ResultMessage<bool> it gets unchanged.
 */
using QLTN.Application.Dtos;
using QLTN.Application.Models;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos;
using WF_SQLite.API.Helpers;
using WF_SQLite.Interfaces;

namespace WF_SQLite.Services
{
    public class AuthService : IAuthService
    {
        public async Task<ResultMessage<bool>> ChangePassword(ChangePasswordRequestDto rq, CancellationToken cancellationToken)
        {
            string controllerName = "Auth";
            string route = controllerName + "/ChangePassword";
            var ret = await CusHttpClient.InstanceBase.MPostAsJsonAsync<bool>(route, rq, cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> ResetPassword(string email, CancellationToken cancellationToken)
        {
            string controllerName = "Auth";
            string route = controllerName + "/ResetPassword/" + email;
            var ret = await CusHttpClient.InstanceBase.MGetAsync<bool>(route, cancellationToken: cancellationToken);
            return ret;
        }
    }
}
