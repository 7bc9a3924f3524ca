/*
 * Starts the desktop app: it logs a startup banner, asks Windows to enable long paths, loads SVG
 * icons and sets up WinForms. It then fills the shared paths on BaseFrom and the HTTP client base
 * address, resets the temp folder and runs FormMain. EnsureLongPathEnabled reads the FileSystem
 * registry key and launches an elevated reg.exe when LongPathsEnabled is not 1. SetDefaultFont
 * swaps the hidden WinForms default fonts through reflection.
 */
using DevExpress.Utils;
using QLTN.Application.Common;
using QLTN.Infrastructure.Helpers;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using WF_SQLite.API.Helpers;
using WF_SQLite.App;
namespace WF_SQLite.App
{
    static class Program
    {
        // Thư mục gốc ứng dụng
        public static string Root = AppDomain.CurrentDomain.BaseDirectory;

        internal static SvgImageCollection SvgImages { get; private set; }

        [STAThread]
        static void Main()
        {
            // The verbatim string spans several lines, so the banner is logged with its blank
            // lines.
            Logging.Info($@"N'

=================*******KHỞI ĐỘNG PHẦN MỀM*******==========================
");
            EnsureLongPathEnabled();
            // Icons come from embedded resources under this prefix in the assembly holding
            // FormMain, and SvgImages keeps them for later lookups.
            SvgImages = SvgImageCollection.FromResources("ChatBox.Resource.Svg", typeof(FormMain).Assembly);
            Application.EnableVisualStyles();
            // Must run before any window is created, because WinForms throws if it is called after
            // the first one exists.
            Application.SetCompatibleTextRenderingDefault(false);
            ConfigUnity.Register();
            BaseFrom.m_resourceChatPath = AppDomain.CurrentDomain.BaseDirectory + "\\Resource\\";

            CusHttpClient.InstanceBase.BaseAddress = WF_SQLite.Properties.Settings.Default.ApiBaseUrl;
            // Set giá trị mặc định
            BaseFrom.m_path = AppDomain.CurrentDomain.BaseDirectory??"";

            // The temp folder is emptied on each start: it is deleted with all its contents if
            // present, then created again, so no files from an earlier run remain.
            BaseFrom.m_tempFilePath = AppDomain.CurrentDomain.BaseDirectory + "TempFile\\";
            if (Directory.Exists(BaseFrom.m_tempFilePath))
            {
                Directory.Delete(BaseFrom.m_tempFilePath, true);
            }
            Directory.CreateDirectory(BaseFrom.m_tempFilePath);
            Application.Run(new FormMain());
        }
        private static void SetDefaultFont(Font font)
        {
            // Set default font cho WinForm controls
            var controlDefaultFont = typeof(Control).GetField("defaultFont", BindingFlags.Static | BindingFlags.NonPublic);
            // Each field is set only when reflection finds it; if a field is absent, that part is
            // skipped without error.
            if (controlDefaultFont != null)
                controlDefaultFont.SetValue(null, font);

            // Set default font cho ToolStrip (Menu, ToolBar, ContextMenu)
            var toolStripManagerAssembly = typeof(ToolStripManager).Assembly;
            var type = toolStripManagerAssembly.GetType("System.Windows.Forms.ToolStripManager");
            var field = type?.GetField("defaultFont", BindingFlags.Static | BindingFlags.NonPublic);
            if (field != null)
                field.SetValue(null, font);
        }

        /// <summary>
        /// Cần chạy Visual Studio bằng quyền Admin
        /// </summary>
        public static void EnsureLongPathEnabled()
        {
            try
            {
                using (var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
                    @"SYSTEM\CurrentControlSet\Control\FileSystem", false) ??
                    Microsoft.Win32.Registry.LocalMachine.CreateSubKey(
                    @"SYSTEM\CurrentControlSet\Control\FileSystem"))
                {
                    object currentValue = key?.GetValue("LongPathsEnabled");

                    // A missing value or any value other than 1 triggers the update, and a
                    // non-integer value fails the cast and ends in the general catch.
                    if (currentValue == null || (int)currentValue != 1)
                    {
                        var psi = new ProcessStartInfo
                        {
                            FileName = "reg.exe",
                            Arguments = "add HKLM\\SYSTEM\\CurrentControlSet\\Control\\FileSystem /v LongPathsEnabled /t REG_DWORD /d 1 /f",
                            Verb = "runas",
                            UseShellExecute = true
                        };
                        // The elevated reg.exe runs on its own, and the app neither waits for it
                        // nor checks its exit code.
                        Process.Start(psi);
                    }
                    else
                    {
                        Console.WriteLine("Giá trị LongPathsEnabled đã đúng. Không thay đổi.");
                    }
                }
            }
            catch (UnauthorizedAccessException)
            {
                Console.WriteLine("Không có quyền truy cập Registry. Hãy chạy với quyền Administrator.");
            }
            catch (Exception ex)
            {
                Console.WriteLine("Lỗi không xác định: " + ex.Message);
            }
        }
    }
}
