using DevExpress.Utils; // ImageCollection (nếu dùng)

namespace WF_SQLite
{
    /// <summary>
    /// Settings passed to AppBootstrap.Init; Init ignores all of them.
    /// </summary>
    public sealed class AppOptions
    {
        public string ResourceRoot { get; set; }
        public string TempRoot { get; set; }

        // Bạn có thể thêm biến môi trường để quyết định chạy "plugin" hay "standalone"
        public bool IsStandalone { get; set; } = false;
    }
}
