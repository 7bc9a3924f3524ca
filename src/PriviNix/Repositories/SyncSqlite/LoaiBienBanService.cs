/*
 * Declares no members of its own; all behavior comes from the WF_SQLite RepositoryBase over
 * LoaiBienBanDto.
 */
using Microsoft.AspNetCore.SignalR.Client;
using QLTN.Application.Models;
using PriviNix.IRepositories.SyncSqlite;
using PriviNix.ViewModels.SyncSqlite;

namespace PriviNix.Repositories.SyncSqlite
{
    public class LoaiBienBanService : WF_SQLite.Repositories.RepositoryBase<LoaiBienBanDto>, ILoaiBienBanService
    {
    }
}
