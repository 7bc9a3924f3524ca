/*
 * Adds two calls to the remote Bookmark controller on top of the members inherited from
 * RepositoryBase over BookmarkDto. Both build their route by joining the controller name and the
 * action, then send a GET through the shared CusHttpClient.InstanceCustomer client. The client's
 * ResultMessage comes back unchanged: a BookmarkDto list from GetAllCustom and a bool outcome from
 * CloneAllSystem.
 */
using Microsoft.AspNetCore.SignalR.Client;
using QLTN.Application.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using PriviNix.IRepositories.SyncSqlite;
using PriviNix.ViewModels.SyncSqlite;
using WF_SQLite.API.Helpers;

namespace PriviNix.Repositories.SyncSqlite
{
    public class BookmarkService : WF_SQLite.Repositories.RepositoryBase<BookmarkDto>, IBookmarkService
    {
        public async Task<ResultMessage<List<BookmarkDto>>> GetAllCustom(CancellationToken cancellationToken)
        {
            string controllerName = "Bookmark";
            string route = controllerName + "/GetAllCustom";
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<BookmarkDto>>(route, cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> CloneAllSystem(CancellationToken cancellationToken)
        {
            string controllerName = "Bookmark";
            string route = controllerName + "/CloneAllSystem";
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<bool>(route, cancellationToken: cancellationToken);
            return ret;
        }
    }
}
