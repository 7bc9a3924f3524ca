/*
 * Repository contract for MauBienBanDto that adds no members beyond IRepositoryBase.
 */
using PriviNix.ViewModels.SyncSqlite;
using WF_SQLite.IRepositories;

namespace PriviNix.IRepositories.SyncSqlite
{
    public interface IMauBienBanService : IRepositoryBase<MauBienBanDto>
    {
    }
}
