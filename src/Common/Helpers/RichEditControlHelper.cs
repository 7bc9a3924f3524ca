using System.Collections.Generic;
using System.IO;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using PriviNix.ViewModels.SyncSqlite;
using SYVILIO.Application.Dtos.BienBan;

namespace WF_SQLite.Common.Helpers
{
    /// <summary>
    /// Builds merged minutes documents.
    /// </summary>
    public static class RichEditControlHelper
    {
        /// <summary>
        /// Appends the .docx in <paramref name="stream"/> to the end of <paramref name="des"/>. With
        /// <paramref name="replaceBookmark"/> its bookmarks are filled with the record's data first, in
        /// its own copy, so that records merged into one file each keep their own values.
        /// The appended content takes the page setup of the merged document (A4 and its margins) and
        /// brings its own styles, whichever <paramref name="useDefaultFormat"/> the caller chose.
        /// </summary>
        public static void AppendDocument(Document des, Stream stream, bool replaceBookmark, List<BookmarkDto> bookmarks, BienBanExtensionDto rd, bool useDefaultFormat = false)
        {
            if (stream == null) return;
            if (stream.CanSeek) stream.Position = 0;
            using (var src = new RichEditDocumentServer())
            {
                src.LoadDocument(stream, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                if (replaceBookmark && bookmarks != null)
                    BookmarkHelper.replaceBookmark(src.Document, src.DpiX, bookmarks, rd);
                using (var ms = new MemoryStream())
                {
                    src.SaveDocument(ms, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                    ms.Position = 0;
                    des.AppendDocumentContent(ms, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                }
            }
        }
    }
}
