using DevExpress.Spreadsheet;
using System;

namespace QLTN.Domain.Constants
{
    public static class MyConstant
    {
        /// <summary>
        /// Thuộc tính CDE hệ thống: mã dự án, trạng thái, phiên bản
        /// </summary>
        public static readonly Guid CONST_IdMaDuAnCDE = new Guid("c0de0000-0000-4000-8000-000000000001");
        public static readonly Guid CONST_IdTrangThai = new Guid("c0de0000-0000-4000-8000-000000000002");
        public static readonly Guid CONST_IdPhienBan = new Guid("c0de0000-0000-4000-8000-000000000003");

        /// <summary>
        /// Thẻ thành viên trong tin nhắn: @[Tên](UserId) — Group(1): tên, Group(2): UserId
        /// </summary>
        public const string RegexMessage = @"@\[([^\]]+)\]\(([0-9a-fA-F]{8}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{12})\)";

        /// <summary>
        /// Tìm ô có giá trị trùng hoàn toàn với chuỗi tìm (không phân biệt hoa thường)
        /// </summary>
        public static SearchOptions MySearchOptions => new SearchOptions
        {
            SearchIn = SearchIn.Values,
            MatchEntireCellContents = true,
            MatchCase = false,
        };
    }
}
