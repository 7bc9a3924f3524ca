using DevExpress.Spreadsheet;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace QLTN.Infrastructure.Helpers
{
    public static class FileHelper
    {
        // Phần mở rộng có dấu chấm (".xlsx"), không phân biệt hoa thường
        public static readonly HashSet<string> FileExcelExt = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { ".xls", ".xlsx", ".xlsm", ".xlsb" };
        public static readonly HashSet<string> FileDocExt = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { ".doc", ".docx", ".rtf", ".odt", ".txt" };
        public static readonly HashSet<string> FilePdfExt = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { ".pdf" };
        public static readonly HashSet<string> FileImgExt = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { ".png", ".jpg", ".jpeg", ".bmp", ".gif", ".tif", ".tiff", ".svg", ".webp" };
        public static readonly HashSet<string> FileCsvExt = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { ".csv" };

        /// <summary>
        /// Các loại file được phép đính kèm
        /// </summary>
        public static readonly HashSet<string> ValidExtension = new HashSet<string>(
            FileExcelExt.Concat(FileDocExt).Concat(FilePdfExt).Concat(FileImgExt).Concat(FileCsvExt)
            .Concat(new[] { ".ifc", ".dwg", ".dxf", ".rvt", ".nwd", ".bcf", ".bcfzip", ".zip", ".rar", ".7z", ".ppt", ".pptx", ".xml", ".json", ".mpp" }),
            StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Mã MD5 của file (chuỗi hex chữ thường)
        /// </summary>
        public static string CalculateFileMD5(string filePath)
        {
            using (var md5 = MD5.Create())
            using (var stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                var hash = md5.ComputeHash(stream);
                return BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
            }
        }

        /// <summary>
        /// Đọc toàn bộ file, kể cả khi file đang được mở bởi phần mềm khác
        /// </summary>
        public static byte[] GetBytes(string filePath)
        {
            using (var stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Bỏ các ký tự không được dùng trong tên file
        /// </summary>
        public static string RemoveInvalidChars(this string fileName)
        {
            if (fileName == null)
                return string.Empty;
            var invalid = Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }).ToArray();
            return new string(fileName.Where(c => !invalid.Contains(c)).ToArray());
        }

        /// <summary>
        /// Mở file bảng tính vào workbook qua bộ nhớ, không giữ khóa file
        /// </summary>
        public static void fcn_spSheetStreamDocument(IWorkbook workbook, string path)
        {
            using (var ms = new MemoryStream(GetBytes(path)))
            {
                workbook.LoadDocument(ms);
            }
        }
    }
}
