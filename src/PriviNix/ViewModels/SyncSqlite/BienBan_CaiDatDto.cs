/*
 * Record with a single Guid Id property and no other data.
 */
using System;

namespace PriviNix.ViewModels.SyncSqlite
{
    public class BienBan_CaiDatDto
    {
        public Guid Id { get; set; }
    }
}
