using QLTN.Application.Common;
using QLTN.Application.Models;
using QLTN.Infrastructure.Helpers;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.API.Helpers;

namespace WF_SQLite.Common
{
    public static class MyFunction
    {
        /// <summary>
        /// Xem trước file: tải bản sao về máy (thư mục tạm theo người dùng/dự án, hoặc localFolder)
        /// rồi mở bằng chương trình mặc định của hệ thống. Trả về false khi không tải hoặc không mở được.
        /// </summary>
        public static bool xemTruocFileCoBan(FileViewModel file, CancellationToken cancellationToken, string projectId, string email, string localFolder = null)
        {
            if (file == null || string.IsNullOrEmpty(file.FilePath)) return false;
            string fileName = FileHelper.RemoveInvalidChars(file.FileName ?? Path.GetFileName(file.FilePath));
            if (string.IsNullOrEmpty(fileName)) return false;

            string folder = localFolder;
            if (string.IsNullOrEmpty(folder))
            {
                string root = BaseFrom.m_tempFilePath ?? Path.Combine(Path.GetTempPath(), "TempFile");
                folder = Path.Combine(root, FileHelper.RemoveInvalidChars(email ?? ""), FileHelper.RemoveInvalidChars(projectId ?? ""), file.Id.ToString());
            }
            Directory.CreateDirectory(folder);
            string localPath = Path.Combine(folder, fileName);

            string route = "FileManage/DownloadFile/" + Uri.EscapeDataString(file.FilePath);
            var ret = Task.Run(() => CusHttpClient.InstanceCustomer.MDownloadByGetMethod(route, localPath, true, cancellationToken)).Result;
            cancellationToken.ThrowIfCancellationRequested();
            if (ret == null || !ret.MESSAGE_TYPECODE || !File.Exists(localPath)) return false;

            return OpenWithSystem(localPath);
        }

        /// <summary>Mở file bằng chương trình mặc định (Windows: shell; Linux/Mono: xdg-open).</summary>
        private static bool OpenWithSystem(string path)
        {
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX)
                    Process.Start(new ProcessStartInfo("xdg-open", "\"" + path + "\"") { UseShellExecute = false });
                else
                    Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
                return true;
            }
            catch (Exception ex)
            {
                Logging.Error(ex.Message, nameof(OpenWithSystem));
                return false;
            }
        }
    }
}
