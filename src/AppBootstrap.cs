using System;
using System.IO;
using System.Windows.Forms;
using QLTN.Infrastructure.Helpers;
using QLTN.Application.Common; // BaseFrom
using DevExpress.Utils; // ImageCollection (nếu dùng)
using System.Net.Http;


namespace WF_SQLite
{
    /// <summary>
    /// Static entry point the host calls once per process to prepare folders, the API address and
    /// the container before any screen opens.
    /// </summary>
    public static class AppBootstrap
    {
        private static bool _inited = false;

        public static string AssemblyDir =>
            Path.GetDirectoryName(typeof(AppBootstrap).Assembly.Location);

        // Nếu muốn chạy kiểu “plugin/static”, tạo trước SvgImages ở đây.
        public static DevExpress.Utils.SvgImageCollection SvgImages { get; private set; }

        /// <summary>
        /// opt is never read here; every path is derived from the process base directory and the
        /// system temp folder.
        /// </summary>
        public static void Init(AppOptions opt)
        {
            // Guard against a second Init from another plugin load: running it again would wipe
            // TempFile while it may be in use. Not thread-safe; concurrent calls can both pass.
            if (_inited) return;
            _inited = true;

            // 1) LOG TRƯỚC KHI Init Logging
            Logging.Info("\r\n===== LOAD A AS PLUGIN =====\r\n");


            // 2) Unity đăng ký dịch vụ của A
            ConfigUnity.Register();

            // ==== Đường dẫn như bên B ====
            var exeDir = AppDomain.CurrentDomain.BaseDirectory;
            // Rooted at the host exe's directory, not AssemblyDir, so a plugin loaded from a
            // subfolder still shares QLDA with the host, e.g. C:\App\QLDA.
            var qldaRoot = Path.Combine(exeDir, "QLDA");


            // Nếu QLDA không tồn tại thì tạo mới
            if (!Directory.Exists(qldaRoot))
            {
                Directory.CreateDirectory(qldaRoot);
            }

            // Concatenated with a trailing separator, unlike the other paths, so callers can
            // append a file name directly.
            BaseFrom.m_resourceChatPath = qldaRoot + "\\Resource\\";
            BaseFrom.m_path = qldaRoot;
            BaseFrom.m_tempFilePath = Path.Combine(qldaRoot, "TempFile");
            BaseFrom.m_templatePath = Path.Combine(qldaRoot, "Template");
            BaseFrom.systemTempPath = Path.Combine(Path.GetTempPath(), "QLDA360");

            WF_SQLite.API.Helpers.CusHttpClient.InstanceBase.BaseAddress = WF_SQLite.Properties.Settings.Default.PluginApiBaseUrl;

            // TempFile is emptied on every start: anything left in it from an earlier run is
            // deleted recursively. A locked file here makes Delete throw and aborts Init after
            // _inited is already true.
            if (Directory.Exists(BaseFrom.m_tempFilePath))
            {
                Directory.Delete(BaseFrom.m_tempFilePath, true);
            }
            Directory.CreateDirectory(BaseFrom.m_tempFilePath);
        }
    }
}
