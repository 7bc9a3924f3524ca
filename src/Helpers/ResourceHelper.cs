using DevExpress.Utils.Svg;
using QLTN.Infrastructure.Helpers;
using System.Linq;
using WF_SQLite.Properties;

namespace WF_SQLite.Helpers
{
    /// <summary>
    /// Helper class for managing application resources including icons and embedded resources.
    /// </summary>
    public static class ResourceHelper
    {
        /// <summary>
        /// Gets an SVG image based on the file extension.
        /// </summary>
        /// <param name="extension">The file extension (e.g., ".xlsx", ".docx").</param>
        /// <returns>An SvgImage representing the file type.</returns>
        public static SvgImage GetSvgImageByExtension(string extension)
        {
            // The checks run in order, so an extension found in several sets gets the first match.
            // An unmatched extension gets the attachment icon. CSV shares the Excel icon.
            if (FileHelper.FileExcelExt.Contains(extension)) return Resources.ms_excel;
            if (FileHelper.FileDocExt.Contains(extension)) return Resources.word;
            if (FileHelper.FilePdfExt.Contains(extension)) return Resources.pdf;
            if (FileHelper.FileImgExt.Contains(extension)) return (SvgImage)Resources.image;
            if (FileHelper.FileCsvExt.Contains(extension)) return Resources.ms_excel;
            return Resources.attachment;
        }

    }
}
