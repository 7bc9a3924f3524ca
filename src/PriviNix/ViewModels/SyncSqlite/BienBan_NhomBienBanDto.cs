/*
 * Record with an Id, a display Name and two plain grouping strings.
 */
using System;

namespace PriviNix.ViewModels.SyncSqlite
{
    public class BienBan_NhomBienBanDto
    {
        public Guid Id { get; set; }
        public string NhomBienBan { get; set; }
        public string NhomMau { get; set; }
        public string Name { get; set; }
    }
}
