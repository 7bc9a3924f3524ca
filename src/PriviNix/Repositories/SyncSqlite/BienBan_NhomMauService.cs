/*
 * Declares no members; all behavior comes from RepositoryBase over BienBan_NhomMauDto.
 */
using PriviNix.IRepositories.SyncSqlite;
using PriviNix.ViewModels.SyncSqlite;

namespace PriviNix.Repositories.SyncSqlite
{
    public class BienBan_NhomMauService : WF_SQLite.Repositories.RepositoryBase<BienBan_NhomMauDto>, IBienBan_NhomMauService
    {
    }
}
