/*
 * Declares a repository for NhomLoaiBienBanDto that adds no members, so all of its behaviour comes
 * from RepositoryBase.
 */
using PriviNix.IRepositories.SyncSqlite;
using PriviNix.ViewModels.SyncSqlite;
using WF_SQLite.Repositories;

namespace PriviNix.Repositories.SyncSqlite
{
    public class NhomLoaiBienBanService : RepositoryBase<NhomLoaiBienBanDto>, INhomLoaiBienBanService
    {
        public NhomLoaiBienBanService()
        {
            
        }
    }
}
