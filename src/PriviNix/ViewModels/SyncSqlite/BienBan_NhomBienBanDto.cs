using System;

namespace PriviNix.ViewModels.SyncSqlite
{
    public class BienBan_NhomBienBanDto
    {
        public Guid Id { get; set; }
    }
}
