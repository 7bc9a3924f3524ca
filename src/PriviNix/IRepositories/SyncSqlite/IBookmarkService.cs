/*
 * Extends the generic bookmark repository with a custom listing and a system-wide clone, each
 * asynchronous, cancellable and wrapped in ResultMessage.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Models;
using PriviNix.ViewModels.SyncSqlite;
using WF_SQLite.IRepositories;

namespace PriviNix.IRepositories.SyncSqlite
{
    public interface IBookmarkService : IRepositoryBase<BookmarkDto>
    {
        Task<ResultMessage<List<BookmarkDto>>> GetAllCustom(CancellationToken cancellationToken);

        Task<ResultMessage<bool>> CloneAllSystem(CancellationToken cancellationToken);
    }
}
