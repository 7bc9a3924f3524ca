/*
 * Exports the records checked in the tl_data tree list to Word .docx files in a folder the user
 * picks, and draws grid lines over that tree list. Export checks the subscription, collects the
 * checked level-2 nodes and fetches the bookmark definitions once. For each record it downloads
 * the file, fetches its extension data and either appends it to a shared document or saves it as
 * its own file. The rg_option choice decides the layout: one merged file, one file per category,
 * one file per subcategory, or one file per record. Every server call shares the _cts token and
 * blocks until it completes. GetUniqueFilePath keeps per-record files from overwriting each other.
 */
using static QLTN.Application.Common.BaseFrom;
using QLTN.Application.Models;
using QLTN.Infrastructure.CustomHandler;
using QLTN.Infrastructure.Helpers;
using PriviNix.IRepositories.SyncSqlite;
using PriviNix.ViewModels.SyncSqlite;
using CredentialManagement;
using DevExpress.XtraGrid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Common.Helpers;
using WF_SQLite.Controls.Shared;
using WF_SQLite.Interfaces.FileManage;

namespace WF_SQLite.App.Controls
{
    using DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat;
    public partial class uc_BienBan_StepByStep : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Runs the whole export on the calling thread, waiting on each async call through
        /// Task.Run(...).Result. replaceBookmark selects between building documents with bookmark
        /// replacement and plain per-record copies. useDefaultFormat is only passed on to
        /// RichEditControlHelper.AppendDocument.
        /// </summary>
        private void Export(bool replaceBookmark = true, bool useDefaultFormat = false)
        {
            try
            {
                // Trial subscriptions stop here, before any tree or server work and before a
                // folder is chosen.
                if (!Subscription.ExportEnable)
                {
                    MessageShower.ShowWarning("Tính năng này không khả dụng với gói dùng thử! Vui lòng mua bản quyền để tiếp tục sử dụng", "Lưu ý", null, "Export");
                    return;
                }
                // The selected parent's display text is read now because it names both the
                // timestamped output folder and the merged single file.
                var slke_text = slke_parent.DisplayText;
                List<TreeListNode> checkedNodes = tl_data.GetAllCheckedNodes();
                // Only level-2 nodes are treated as records, so checking only higher-level nodes
                // shows an error and exports nothing.
                if (!checkedNodes.Any(x => x.Level == 2))
                {
                    MessageShower.ShowError("Vui lòng chọn ít nhất 1 biên bản", "Cảnh báo lỗi", null, null, "Export");
                    return;
                }
                // The bookmark definitions are loaded once and reused for every record. If this
                // load fails, the export stops before the folder dialog opens.
                var bmsResult = Task.Run(async () => await _bmService.GetAll(_cts.Token)).Result;
                if (!bmsResult.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể tải thông tin đường dẫn từ server", "Cảnh báo lỗi", null, null, "Export");
                    return;
                }
                var bookmarks = bmsResult.Dto;
                folderBrowserDialog1.ShowNewFolderButton = true;
                DialogResult result = folderBrowserDialog1.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    folderBrowserDialog1.SelectedPath = folderBrowserDialog1.SelectedPath;
                    string folderPath = folderBrowserDialog1.SelectedPath;
                    // The parent text is passed through RemoveInvalidChars, Trim and
                    // SubStringByLength(0, 100) so it can be used in both a folder name and a file
                    // name.
                    var name = slke_text.RemoveInvalidChars().Trim().SubStringByLength(0, 100);
                    var timestamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");
                    // The timestamp has the form date_time to the second, so repeated exports into
                    // the same chosen folder get separate subfolders unless they start within the
                    // same second.
                    string folderPath1 = Path.Combine(folderPath, name + "_" + timestamp);
                    // The accessible name of the selected radio item chooses the layout. "1File",
                    // "ByCategory" and "BySubCategory" are matched exactly, and any other value
                    // falls through to the per-record layout.
                    string optionSelected = rg_option.GetAccessibleName();
                    // The merged single file is saved directly in the chosen folder, so the
                    // timestamped subfolder is created only for the other layouts.
                    if (optionSelected != "1File")
                    {
                        if (!Directory.Exists(folderPath1))
                        {
                            Directory.CreateDirectory(folderPath1);
                        }
                    }
                    // Records keep the order of the checked nodes. GroupBy below keeps groups in
                    // the order of each key's first appearance in this list.
                    List<BienBanDto> records = new List<BienBanDto>();
                    foreach (var node in checkedNodes.Where(x => x.Level == 2))
                    {
                        records.Add(tl_data.GetDataRecordByNode(node) as BienBanDto);
                    }
                    if (replaceBookmark)
                    {
                        if (optionSelected == "1File")
                        {
                            // One document server gathers every checked record and writes a single
                            // .docx, then the using block disposes it.
                            using (RichEditDocumentServer des = new RichEditDocumentServer())
                            {
                                // Page size and margins are set on the first section before any
                                // content is appended.
                                Section sectionDes2 = des.Document.Sections[0];
                                sectionDes2.Page.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
                                sectionDes2.Margins.Left = 3f;
                                sectionDes2.Margins.Right = 2f;
                                sectionDes2.Margins.Top = 2f;
                                sectionDes2.Margins.Bottom = 2f;
                                int count2 = 0;
                                int totalCount = checkedNodes.Count();
                                // This loop walks checkedNodes directly instead of records, so
                                // non-record levels are skipped one by one here.
                                foreach (TreeListNode node in checkedNodes)
                                {
                                    if (node.Level != 2)
                                    {
                                        continue;
                                    }
                                    // The wait form text is refreshed for each record, and the
                                    // counter grows before it is shown.
                                    WaitFormHelper.ShowWaitForm($"Đang tổng hợp {++count2}/{totalCount} biên bản!", "Vui lòng chờ", null, "Export");
                                    var bb = tl_data.GetDataRecordByNode(node) as BienBanDto;
                                    Console.WriteLine("Xuất: " + bb.Name);
                                    // Each downloaded stream is disposed as soon as its record has
                                    // been appended.
                                    using(var stream = Task.Run(async () => await _fileManageService.DownloadFile(bb.FilePath, _cts.Token)).Result)
                                    {
                                        var bbResult = Task.Run(async () => await _bbService.GetExtensionById(bb.Id, _cts.Token)).Result;
                                        // A failed extension lookup ends the whole export. In this
                                        // layout nothing has been saved yet, and the finally block
                                        // still closes the wait form.
                                        if (!bbResult.MESSAGE_TYPECODE)
                                        {
                                            MessageShower.ShowError("Không thể tải thông tin biên bản từ server", "Cảnh báo lỗi", null, null, "Export");
                                            return;
                                        }
                                        // A null download skips the record, but only after its
                                        // extension data has already been fetched.
                                        if (stream == null) continue;
                                        var rd = bbResult.Dto;
                                        des.Unit = DevExpress.Office.DocumentUnit.Centimeter;
                                        // The downloaded content is appended to the shared
                                        // document, with its bookmarks filled from the shared
                                        // definitions and this record's extension data.
                                        RichEditControlHelper.AppendDocument(des.Document, stream, replaceBookmark, bookmarks, rd, useDefaultFormat: useDefaultFormat);
                                    }
                                }
                                // The file name takes a fresh timestamp, which can differ by a
                                // second from the one in folderPath1.
                                des.SaveDocument(Path.Combine(folderPath, name + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".docx"), DocumentFormat.OpenXml);
                            }
                        }
                        else if (optionSelected == "ByCategory")
                        {
                            int count2 = 0;
                            int totalCount = records.Count();
                            // Each category becomes one merged document saved in the timestamped
                            // folder.
                            var grouped = records.GroupBy(x => x.CategoryName);
                            foreach (var kv in grouped)
                            {
                                using (RichEditDocumentServer des = new RichEditDocumentServer())
                                {
                                    Section sectionDes2 = des.Document.Sections[0];
                                    sectionDes2.Page.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
                                    sectionDes2.Margins.Left = 3f;
                                    sectionDes2.Margins.Right = 2f;
                                    sectionDes2.Margins.Top = 2f;
                                    sectionDes2.Margins.Bottom = 2f;
                                    foreach (var bb in kv)
                                    {
                                        WaitFormHelper.ShowWaitForm($"Đang tổng hợp {++count2}/{totalCount} biên bản!", "Vui lòng chờ", null, "Export");
                                        using (var stream = Task.Run(async () => await _fileManageService.DownloadFile(bb.FilePath, _cts.Token)).Result)
                                        {
                                            // A missing file is skipped before any extension
                                            // lookup, which differs from the single-file branch.
                                            // Documents already saved for earlier categories stay
                                            // on disk if a later lookup fails.
                                            if (stream == null) continue;
                                            var bbResult = Task.Run(async () => await _bbService.GetExtensionById(bb.Id, _cts.Token)).Result;
                                            if (!bbResult.MESSAGE_TYPECODE)
                                            {
                                                MessageShower.ShowError("Không thể tải thông tin biên bản từ server", "Cảnh báo lỗi", null, null, "Export");
                                                return;
                                            }
                                            var rd = bbResult.Dto;
                                            RichEditControlHelper.AppendDocument(des.Document, stream, replaceBookmark, bookmarks, rd, useDefaultFormat:useDefaultFormat);
                                        }
                                    }
                                    // The category name is cut with a limit of 200 here, while the
                                    // other layouts use 100 or 138.
                                    var fullPath = kv.Key.RemoveInvalidChars().Trim().SubStringByLength(0, 200);
                                    var name1 = fullPath;
                                    des.SaveDocument(Path.Combine(folderPath1,$"{name1}.docx"), DocumentFormat.OpenXml);
                                }
                            }
                        }
                        else if(optionSelected == "BySubCategory")
                        {
                            int count2 = 0;
                            int totalCount = records.Count();
                            // Records are grouped by category for folders, then by subcategory
                            // inside each folder for files.
                            var grouped = records.GroupBy(x => x.CategoryName);
                            foreach (var kv in grouped)
                            {
                                // Each category gets its own folder inside the timestamped folder.
                                // CreateDirectory also creates any missing parent folders.
                                string path1 = Path.Combine(folderPath1, kv.Key.RemoveInvalidChars().Trim().SubStringByLength(0, 100));
                                if (!Directory.Exists(path1))
                                {
                                    Directory.CreateDirectory(path1);
                                }
                                var subCat = kv.GroupBy(x => x.SubCategoryName);
                                foreach (var subKv in subCat)
                                {
                                    // Each subcategory gets a fresh document server, so its
                                    // margins and content are independent of the other
                                    // subcategories.
                                    using (RichEditDocumentServer des = new RichEditDocumentServer())
                                    {
                                        Section sectionDes2 = des.Document.Sections[0];
                                        sectionDes2.Page.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
                                        sectionDes2.Margins.Left = 3f;
                                        sectionDes2.Margins.Right = 2f;
                                        sectionDes2.Margins.Top = 2f;
                                        sectionDes2.Margins.Bottom = 2f;
                                        foreach (var bb in subKv)
                                        {
                                            WaitFormHelper.ShowWaitForm($"Đang tổng hợp {++count2}/{totalCount} biên bản!", "Vui lòng chờ", null, "Export");
                                            using (var stream = Task.Run(async () => await _fileManageService.DownloadFile(bb.FilePath, _cts.Token)).Result)
                                            {
                                                if (stream == null) continue;
                                                var bbResult = Task.Run(async () => await _bbService.GetExtensionById(bb.Id, _cts.Token)).Result;
                                                if (!bbResult.MESSAGE_TYPECODE)
                                                {
                                                    MessageShower.ShowError("Không thể tải thông tin biên bản từ server", "Cảnh báo lỗi", null, null, "Export");
                                                    return;
                                                }
                                                var rd = bbResult.Dto;
                                                RichEditControlHelper.AppendDocument(des.Document, stream, replaceBookmark, bookmarks, rd, useDefaultFormat: useDefaultFormat);
                                            }
                                        }
                                        // A subcategory's file is named after its cleaned
                                        // subcategory name and placed in its category folder.
                                        var fullPath = subKv.Key.RemoveInvalidChars().Trim().SubStringByLength(0, 100);
                                        var name1 = fullPath;
                                        des.SaveDocument(Path.Combine(path1, $"{name1}.docx"), DocumentFormat.OpenXml);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // In the per-record layout each record keeps its own file, placed
                            // under category and subcategory folders whose names are cut with a
                            // limit of 138.
                            int count2 = 0;
                            int totalCount = records.Count();
                            var grouped = records.GroupBy(x => x.CategoryName);
                            foreach (var kv in grouped)
                            {
                                string fullPath = kv.Key.RemoveInvalidChars().Trim().SubStringByLength(0, 138);
                                var name1 = fullPath;
                                string path1 = Path.Combine(folderPath1, name1);
                                if (!Directory.Exists(path1))
                                {
                                    Directory.CreateDirectory(path1);
                                }
                                var subCat = kv.GroupBy(x => x.SubCategoryName);
                                foreach (var subKv in subCat)
                                {
                                    // fullPath is reused here for the subcategory name. It is not
                                    // a full path at this point.
                                    fullPath = subKv.Key.RemoveInvalidChars().Trim().SubStringByLength(0, 138);
                                    var name2 = fullPath;
                                    string path2 = Path.Combine(path1, name2);
                                    if (!Directory.Exists(path2))
                                    {
                                        Directory.CreateDirectory(path2);
                                    }

                                    foreach (var bb in subKv)
                                    {
                                        WaitFormHelper.ShowWaitForm($"Đang tổng hợp {++count2}/{totalCount} biên bản!", "Vui lòng chờ", null, "Export");
                                        using (var stream = Task.Run(async () => await _fileManageService.DownloadFile(bb.FilePath, _cts.Token)).Result)
                                        {
                                            if (stream == null) continue;
                                            var bbResult = Task.Run(async () => await _bbService.GetExtensionById(bb.Id, _cts.Token)).Result;
                                            if (!bbResult.MESSAGE_TYPECODE)
                                            {
                                                MessageShower.ShowError("Không thể tải thông tin biên bản từ server", "Cảnh báo lỗi", null, null, "Export");
                                                return;
                                            }
                                            var rd = bbResult.Dto;
                                            // The record is loaded as a standalone document rather
                                            // than appended, so the A4 margin settings used by the
                                            // merged layouts are not applied.
                                            using (RichEditDocumentServer des = new RichEditDocumentServer())
                                            {
                                                des.LoadDocument(stream);
                                                if (replaceBookmark)
                                                {
                                                    // Bookmark replacement here calls BookmarkHelper
                                                    // with the server's horizontal DPI, not
                                                    // RichEditControlHelper.AppendDocument.
                                                    BookmarkHelper.replaceBookmark(des.Document, des.DpiX, bookmarks, rd);
                                                }
                                                // Records with the same cleaned name in one
                                                // subcategory get a numbered suffix on the file name.
                                                var fileName = bb.Name.RemoveInvalidChars().Trim();
                                                var shortName = fileName.SubStringByLength(0, 100);
                                                // GetUniqueFilePath checks the disk right before
                                                // saving, so each save sees the files written by
                                                // earlier records in the same folder.
                                                des.SaveDocument(GetUniqueFilePath(path2, shortName, ".docx"), DocumentFormat.OpenXml);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without bookmark replacement the radio choice is ignored, and every
                        // record is copied as-is into category and subcategory folders. In
                        // single-file mode the timestamped folder was not created earlier, but
                        // CreateDirectory below creates it together with the category folder.
                        int count2 = 0;
                        int totalCount = records.Count();
                        var grouped = records.GroupBy(x => x.CategoryName);
                        foreach (var kv in grouped)
                        {
                            string fullPath = kv.Key.RemoveInvalidChars().Trim().SubStringByLength(0, 138);
                            var name1 = fullPath;
                            string path1 = Path.Combine(folderPath1, name1);
                            if (!Directory.Exists(path1))
                            {
                                Directory.CreateDirectory(path1);
                            }
                            var subCat = kv.GroupBy(x => x.SubCategoryName);
                            foreach (var subKv in subCat)
                            {
                                fullPath = subKv.Key.RemoveInvalidChars().Trim().SubStringByLength(0, 138);
                                var name2 = fullPath;
                                string path2 = Path.Combine(path1, name2);
                                if (!Directory.Exists(path2))
                                {
                                    Directory.CreateDirectory(path2);
                                }

                                foreach (var bb in subKv)
                                {
                                    WaitFormHelper.ShowWaitForm($"Đang tổng hợp {++count2}/{totalCount} biên bản!", "Vui lòng chờ", null, "Export");
                                    using (var stream = Task.Run(async () => await _fileManageService.DownloadFile(bb.FilePath, _cts.Token)).Result)
                                    {
                                        if (stream == null) continue;
                                        var bbResult = Task.Run(async () => await _bbService.GetExtensionById(bb.Id, _cts.Token)).Result;
                                        if (!bbResult.MESSAGE_TYPECODE)
                                        {
                                            MessageShower.ShowError("Không thể tải thông tin biên bản từ server", "Cảnh báo lỗi", null, null, "Export");
                                            return;
                                        }
                                        var rd = bbResult.Dto;
                                        using (RichEditDocumentServer des = new RichEditDocumentServer())
                                        {
                                            des.LoadDocument(stream);
                                            var fileName = bb.Name.RemoveInvalidChars().Trim();
                                            // File names in this branch are cut with a limit of
                                            // 200, while the bookmark branch uses 100.
                                            var name11 = fileName.SubStringByLength(0, 200);
                                            des.SaveDocument(GetUniqueFilePath(path2, name11, ".docx"), DocumentFormat.OpenXml);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The prompt appears only after every record has been processed, and it offers
                    // to open the folder the user picked rather than the timestamped subfolder.
                    var res = MessageShower.ShowYesNoQuestion("Xuất biên bản hoàn tất. Bạn có muốn mở thư mục đã xuất", "Lựa chọn", null, "Export");
                    if (res == DialogResult.Yes)
                    {
                        Process.Start(folderPath);
                    }
                }
            }
            catch(ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // Any other failure, including an exception from a blocked .Result call, is shown
                // with its message.
                MessageShower.ShowError("Lỗi xuất biên bản.\r\n" + ex.Message, "Cảnh báo lỗi", null, null, "Export");
            }
            finally
            {
                // This runs on every exit path, including the early returns inside the loops, so
                // the wait form never stays open.
                WaitFormHelper.CloseWaitForm("Export");
            }
        }

        /// <summary>
        /// Returns a path that does not yet exist by adding a counter in parentheses. For example,
        /// if "A.docx" and "A (1).docx" already exist in dir, the loop tries "A (1).docx" and then
        /// returns "A (2).docx". The file is not created here, so the caller must save right away
        /// to claim the name.
        /// </summary>
        private static string GetUniqueFilePath(string dir, string baseName, string ext)
        {
            var path = Path.Combine(dir, baseName + ext);
            for (int i = 1; File.Exists(path); i++)
            {
                path = Path.Combine(dir, $"{baseName} ({i}){ext}");
            }
            return path;
        }

        private void rg_option_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #region fill code
        private void tl_data_CustomDrawRow(object sender, CustomDrawRowEventArgs e)
        {

        }

        /// <summary>
        /// Draws grid lines on top of the tree list after it paints. Every visible column gets a
        /// solid vertical line at its left edge, running from the bottom of its header down to the
        /// user control's Height.
        /// </summary>
        private void tl_data_Paint(object sender, PaintEventArgs e)
        {
            TreeListViewInfo vi = tl_data.ViewInfo;
            Pen sp = new Pen(Color.Black);
            Pen mp = new Pen(Color.Black);
            sp.DashStyle = DashStyle.Solid;
            mp.DashStyle = DashStyle.Dash;
            // indent shifts each line one pixel left or up, so it sits just inside the cell
            // border.
            int indent = 1;
            foreach (ColumnInfo column in vi.ColumnsInfo.Columns)
            {
                e.Graphics.DrawLine(sp, column.Bounds.Left - indent, column.Bounds.Bottom, column.Bounds.Left - indent, Height);
            }
            foreach (RowInfo row in vi.RowsInfo.Rows)
            {
                // Every visible row gets a dashed line along its bottom. The line starts after the
                // row indicator's width and runs to the user control's Width.
                e.Graphics.DrawLine(mp, row.Bounds.Left + row.IndicatorInfo.Bounds.Width, row.Bounds.Bottom - indent, Width, row.Bounds.Bottom - indent);
            }
        }

        private void tl_data_MouseMove(object sender, MouseEventArgs e)
        {

        }
        #endregion
    }
}
