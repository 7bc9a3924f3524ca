/*
 * Bookmark record holding display, grouping, insertion and content text.
 */
using System;

namespace PriviNix.ViewModels.SyncSqlite
{
    public class BookmarkDto : ICloneable
    {
        public Guid Id { get; set; }
        public string TenBookmark { get; set; }
        public string TenHienThi { get; set; }
        public string Group { get; set; }
        public string STT { get; set; }
        public string RedirectedDisplayName { get; set; }
        public string InsertType { get; set; }
        public string Content { get; set; }
        public bool IsSystem { get; set; }

        /// <summary>
        /// Shallow copy. Every member is a string, a Guid or a bool, so the copy shares no mutable
        /// state with the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
