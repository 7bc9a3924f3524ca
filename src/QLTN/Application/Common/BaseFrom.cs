using PhanMemQuanLyThoatNuoc.Model.PermissionManagement;
using QLTN.Application.Dtos;
using QLTN.Application.Dtos.Order;
using QLTN.Application.Dtos.User;
using System.Collections.Generic;

namespace QLTN.Application.Common
{
    /// <summary>
    /// Trạng thái dùng chung của phần mềm: người dùng đăng nhập, bản quyền, quyền và các thư mục làm việc.
    /// </summary>
    public static class BaseFrom
    {
        /// <summary>Người dùng đang đăng nhập (null khi chưa đăng nhập)</summary>
        public static AppUserDto User { get; set; }

        /// <summary>Gói bản quyền đang dùng (null khi chưa chọn bản quyền)</summary>
        public static SubscriptionDto Subscription { get; set; }

        /// <summary>Quyền của người dùng, đồng bộ từ máy chủ</summary>
        public static AllPermission allPermission { get; set; } = new AllPermission();

        /// <summary>Số thông báo mới</summary>
        public static int count_noti { get; set; }

        /// <summary>Mã chức năng (tên FunctionCodeEnum bỏ "__EX") → tên đầy đủ</summary>
        public static Dictionary<string, string> dicFcnCode { get; set; } = new Dictionary<string, string>();

        /// <summary>Chạy như plug-in trong phần mềm chủ</summary>
        public static bool IsQLTCMode { get; set; }

        public static string m_path { get; set; }
        public static string m_tempFilePath { get; set; }
        public static string m_resourceChatPath { get; set; }
        public static string m_templatePath { get; set; }
        public static string systemTempPath { get; set; }
    }
}
