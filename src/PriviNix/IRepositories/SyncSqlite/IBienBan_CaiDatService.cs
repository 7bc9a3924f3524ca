/*
 * Repository contract for BienBan_CaiDatDto that adds no members beyond IRepositoryBase.
 */
using PriviNix.ViewModels.SyncSqlite;
using WF_SQLite.IRepositories;

namespace PriviNix.IRepositories.SyncSqlite
{
    public interface IBienBan_CaiDatService : IRepositoryBase<BienBan_CaiDatDto>
    {
    }
}
