/*
 * Record with a single Guid Id property and no other data.
 */
using System;

namespace PriviNix.ViewModels.SyncSqlite
{
    public class MauBienBanDto
    {
        public Guid Id { get; set; }
    }
}
