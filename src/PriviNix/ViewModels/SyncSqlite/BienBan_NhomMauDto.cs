/*
 * Record with a Guid Id and one NhomMau string.
 */
using System;

namespace PriviNix.ViewModels.SyncSqlite
{
    public class BienBan_NhomMauDto
    {
        public Guid Id { get; set; }
        public string NhomMau { get; set; }
    }
}
