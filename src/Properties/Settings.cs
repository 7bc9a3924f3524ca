using System;
using System.Configuration;

namespace WF_SQLite.Properties
{
    /// <summary>
    /// Cài đặt của phần mềm (App.config). Các địa chỉ máy chủ là cài đặt của ứng dụng;
    /// dự án, quy trình đang chọn và chủ bản quyền là cài đặt của người dùng, lưu bằng Save().
    /// </summary>
    public sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>Địa chỉ API đăng nhập / bản quyền khi chạy độc lập (Program)</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:5080/api/")]
        public string ApiBaseUrl
        {
            get { return (string)this[nameof(ApiBaseUrl)]; }
        }

        /// <summary>Địa chỉ API đăng nhập / bản quyền khi chạy như plug-in (AppBootstrap)</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:5080/api/")]
        public string PluginApiBaseUrl
        {
            get { return (string)this[nameof(PluginApiBaseUrl)]; }
        }

        /// <summary>Nơi đọc thông tin máy chủ (QLTN.xml)</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:5080")]
        public string ServerInfoUrl
        {
            get { return (string)this[nameof(ServerInfoUrl)]; }
        }

        /// <summary>Thư mục chứa bản cập nhật và Update.xml</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:5080/staticfiles/QLDA")]
        public string UpdateBaseUrl
        {
            get { return (string)this[nameof(UpdateBaseUrl)]; }
        }

        /// <summary>Địa chỉ máy chủ khách hàng đọc được từ QLTN.xml</summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string url
        {
            get { return (string)this[nameof(url)]; }
            set { this[nameof(url)] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("00000000-0000-0000-0000-000000000000")]
        public Guid OwnerId
        {
            get { return (Guid)this[nameof(OwnerId)]; }
            set { this[nameof(OwnerId)] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("00000000-0000-0000-0000-000000000000")]
        public Guid CurrentProject
        {
            get { return (Guid)this[nameof(CurrentProject)]; }
            set { this[nameof(CurrentProject)] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("00000000-0000-0000-0000-000000000000")]
        public Guid CurrentProcess
        {
            get { return (Guid)this[nameof(CurrentProcess)]; }
            set { this[nameof(CurrentProcess)] = value; }
        }

        /// <summary>Tên dự án đang chọn</summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string DuAn
        {
            get { return (string)this[nameof(DuAn)]; }
            set { this[nameof(DuAn)] = value; }
        }
    }
}
