namespace WF_SQLite.API.Login.Models
{
    /// <summary>
    /// Tên controller (Base) và action của các API đăng nhập, người dùng, phân quyền.
    /// </summary>
    public static class ApiRoutes
    {
        public static class AuthControllerRoute
        {
            public const string Base = "Auth";
        }

        public static class UserControllerRoute
        {
            public const string Base = "Users";
        }

        public static class PermissionControllerRoute
        {
            public const string Base = "Permission";
            public const string GetAllPermissionByrolename = nameof(GetAllPermissionByrolename);
            public const string GetAllPermissionByUserId = nameof(GetAllPermissionByUserId);
        }
    }
}
