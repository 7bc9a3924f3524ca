/*
 * Declares no members; all behavior comes from RepositoryBase over BienBan_NhomBienBanDto.
 */
using PriviNix.IRepositories.SyncSqlite;
using PriviNix.ViewModels.SyncSqlite;

namespace PriviNix.Repositories.SyncSqlite
{
    public class BienBan_NhomBienBanService : WF_SQLite.Repositories.RepositoryBase<BienBan_NhomBienBanDto>, IBienBan_NhomBienBanService
    {
    }
}
