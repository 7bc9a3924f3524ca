/*
 * Record with a Guid Id, a Name and a Code.
 */
using System;

namespace PriviNix.ViewModels.SyncSqlite
{
    public class LoaiBienBanDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
    }
}
