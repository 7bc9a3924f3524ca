using System.Collections.Generic;

namespace PhanMemQuanLyThoatNuoc.Model.PermissionManagement
{
    /// <summary>
    /// Quyền của người dùng đồng bộ từ máy chủ
    /// </summary>
    public class AllPermission
    {
        /// <summary>Tên các mục menu (AccordionControlElement.Name) được hiện</summary>
        public List<string> TabsUnHide { get; set; } = new List<string>();

        public bool IsFullAccess { get; set; }

        public bool IsAdmin { get; set; }

        public bool IsOwner { get; set; }
    }
}
