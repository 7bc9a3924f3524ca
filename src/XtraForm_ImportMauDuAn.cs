/*
 * Lets a user map sheet columns to minutes-record fields and turns a row range into a three-level
 * tree of categories, subcategories and records, or updates records that already exist. Choosing a
 * file loads it, resets the row range and tries AutoFillColumn. bt_Ok_Click checks the column
 * letters with HasColumn, builds a field-to-letter map and passes the rows from DataRows to Import
 * or Reimport. Import keeps the latest category and subcategory as parents while walking the rows,
 * then creates the three levels in three calls, parents first. Both paths fill record fields
 * through ReadFields, which finds properties by name through reflection.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using PriviNix.IRepositories.SyncSqlite;
using PriviNix.ViewModels.SyncSqlite;
using QLTN.Domain.Entities;
using QLTN.Domain.Enums;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces;

namespace WF_SQLite
{
    /// <summary>
    /// Reads the minutes tree of a project or process from an Excel sheet (the one bbi_Export writes
    /// is a valid template). The STT column gives the level: "1" a category, "1.2" a subcategory,
    /// "1.2.3" a record. Import creates them all; reimport (given the current records) updates the
    /// records found by their Id column.
    /// </summary>
    public partial class XtraForm_ImportMauDuAn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// All three services are resolved from the Unity container when the form object is built.
        /// </summary>
        private readonly IBienBanService _bbService = ConfigUnity.Container.Resolve<IBienBanService>();
        private readonly IJobCategoryService _cateService = ConfigUnity.Container.Resolve<IJobCategoryService>();
        private readonly IJobSubCategoryService _subCateService = ConfigUnity.Container.Resolve<IJobSubCategoryService>();
        private readonly JobTypeEnum _type;
        private readonly Guid _parentId;
        /// <summary>
        /// The records that can be updated. Reimport edits these objects in place and sends them
        /// back.
        /// </summary>
        private readonly List<BienBanDto> _existing;
        private readonly bool _isReimport;
        private readonly Dictionary<string, string> _dicHeader;
        /// <summary>
        /// Maps a BienBanDto property name to the box holding its column letter. It is filled in
        /// Load, so it is empty before then.
        /// </summary>
        private Dictionary<string, DevExpress.XtraEditors.TextEdit> _dicTextBox = new Dictionary<string, DevExpress.XtraEditors.TextEdit>();
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        /// <summary>
        /// Accepts one to three letters of either case, such as "B", "aa" or "XFD". Cell references
        /// such as "B2", or blank text, are rejected.
        /// </summary>
        private static readonly Regex ColumnName = new Regex("^[A-Za-z]{1,3}$");

        /// <param name="type">Project: the categories belong to the project; else to the process</param>
        /// <param name="parentId">the project or process</param>
        /// <param name="bbs">null to import; the current records to reimport (update) them</param>
        /// <param name="dic">field name → column caption of the tree, to find the columns by their headers</param>
        public XtraForm_ImportMauDuAn(JobTypeEnum type, Guid parentId, List<BienBanDto> bbs, Dictionary<string, string> dic)
        {
            _type = type;
            _parentId = parentId;
            _existing = bbs;
            _isReimport = bbs != null;
            // A null dictionary becomes empty, so captions simply never match.
            _dicHeader = dic ?? new Dictionary<string, string>();
            InitializeComponent();
            Text = _isReimport ? "Cập nhật biên bản từ file Excel" : "Nhập biên bản từ file Excel";
            // The Id column is read only when reimporting, so the box is disabled for a first
            // import.
            if (!_isReimport) txtId.Enabled = false;
        }

        /// <summary>
        /// Cancelling before disposing ends any pending service await; bt_Ok_Click swallows the
        /// OperationCanceledException or ObjectDisposedException that follows.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _cts.Cancel();
                _cts.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void XtraForm_ImportMauDuAn_Load(object sender, EventArgs e)
        {
            // NumericUpDown rejects a Value above its default Maximum of 100, so both limits are
            // raised before row numbers from large sheets are written.
            nud_TuDong.Maximum = nud_DenDong.Maximum = int.MaxValue;
            // Each key must equal a BienBanDto property name, because ReadFields finds the
            // property by that key.
            _dicTextBox = new Dictionary<string, DevExpress.XtraEditors.TextEdit>()
            {
                {nameof(BienBanDto.Id), txtId },
                {nameof(BienBanDto.STT), txt_STT },
                {nameof(BienBanDto.Name), txt_Ten },
                {nameof(BienBanDto.LoaiBienBanName), txt_LoaiBienBan },
                {nameof(BienBanDto.DocumentNumber), txt_DocumentNumber },
                {nameof(BienBanDto.IssuingAgency), txt_IssuingAgency },
                {nameof(BienBanDto.StartDate), txt_StartDate },
                {nameof(BienBanDto.EndDate), txt_EndDate },
                {nameof(BienBanDto.Assignee), txt_Assignee },
                {nameof(BienBanDto.PersonInCharge), txt_PersonInCharge },
                {nameof(BienBanDto.ImplementationMethod), txt_ImplementationMethod },
                {nameof(BienBanDto.Notes), txt_Note },
            };
            // Opens the file dialog as soon as the form loads.
            link_file_LinkClicked(null, null);
        }

        private void link_file_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            openFileDialog1.DefaultExt = "xlsx";
            openFileDialog1.Filter = @"Excel Files|*.xls;*.xlsx;*.xlsm";
            openFileDialog1.Title = "Chọn file Excel";
            // A cancelled dialog leaves the current document and mapping unchanged.
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            link_file.Text = openFileDialog1.FileName;
            spsheet_XemFile.LoadDocument(openFileDialog1.FileName);
            // A file whose header holds "STT" gets its columns filled in at once.
            try { AutoFillColumn(); } catch (InvalidOperationException) { }
        }

        private void spsheet_XemFile_DocumentLoaded(object sender, EventArgs e)
        {
            // Converts 0-based indexes to 1-based row numbers: used rows at indexes 0..25 give
            // From 1 and To 26.
            var range = spsheet_XemFile.ActiveWorksheet.GetUsedRange();
            nud_TuDong.Value = range.TopRowIndex + 1;
            nud_DenDong.Value = range.BottomRowIndex + 1;
        }

        /// <summary>
        /// Điền mã cột tự động: the row holding "STT" is the header; each header that equals a field
        /// name or its caption puts its column letter in that field's box.
        /// </summary>
        public void AutoFillColumn()
        {
            var ws = spsheet_XemFile.Document.Worksheets.ActiveWorksheet;
            var range = ws.GetUsedRange();
            int headerRow = -1;
            // Scans the used range row by row and stops at the first row that has a cell equal to
            // "STT" after trimming, ignoring case. The inner break leaves the columns, and the
            // headerRow check stops the rows.
            for (int r = range.TopRowIndex; r <= range.BottomRowIndex && headerRow < 0; r++)
                for (int c = range.LeftColumnIndex; c <= range.RightColumnIndex; c++)
                    if (string.Equals(ws.Rows[r][c].Value.ToString().Trim(), "STT", StringComparison.OrdinalIgnoreCase)) { headerRow = r; break; }
            // Callers catch this: the file link ignores it, while the button shows its message.
            if (headerRow < 0) throw new InvalidOperationException("Không tìm thấy cột STT");
            // Data starts on the row after the header: a header at index 0 (row 1) makes From 2.
            nud_TuDong.Value = headerRow + 2;
            for (int ic = range.LeftColumnIndex; ic <= range.RightColumnIndex; ic++)
            {
                var value = ws.Rows[headerRow][ic].Value.ToString().Trim().ToUpper();
                // Empty headers are skipped, so they can never match an empty caption.
                if (value.Length == 0) continue;
                // A header matches a key by the key's own name or by its caption in _dicHeader,
                // ignoring case. When several keys match, the first in _dicTextBox order wins.
                var key = _dicTextBox.Keys.FirstOrDefault(k => k.ToUpper() == value
                    || (_dicHeader.TryGetValue(k, out var cap) && cap != null && cap.ToUpper() == value));
                // The box receives the column letter, such as "D", which ReadFields later uses to
                // index the row.
                if (key != null) _dicTextBox[key].Text = ws.Columns[ic].Heading;
            }
        }

        private void bt_AutoFill_Click(object sender, EventArgs e)
        {
            try { AutoFillColumn(); }
            catch (InvalidOperationException ex) { MessageShower.ShowWarning(ex.Message, "Lưu ý"); }
        }

        /// <summary>
        /// Empty or null text fails, so a field with no letter counts as unmapped.
        /// </summary>
        private bool HasColumn(DevExpress.XtraEditors.TextEdit txt) => ColumnName.IsMatch(txt.Text ?? "");

        private async void bt_Ok_Click(object sender, EventArgs e)
        {
            try
            {
                // Name is always required. STT is needed only for import, because reimport finds
                // each record by Id and ignores the level.
                if (!HasColumn(txt_Ten) || (!_isReimport && !HasColumn(txt_STT)))
                {
                    MessageShower.ShowWarning("Nhập tên cột Excel phù hợp cho STT và Tên", "Lưu ý");
                    return;
                }
                if (_isReimport && !HasColumn(txtId))
                {
                    MessageShower.ShowWarning("Vui lòng chọn file có trường dữ liệu Id -> sau đó bấm chọn điền cột tự động", "Lưu ý");
                    return;
                }
                var ws = spsheet_XemFile.ActiveWorksheet;
                // Only boxes holding a valid letter are used. The Id and STT entries are included
                // but are skipped by ReadFields.
                var columns = _dicTextBox.Where(x => HasColumn(x.Value)).ToDictionary(x => x.Key, x => x.Value.Text);
                // Import and Reimport close the wait form on every normal return; the catch below
                // closes it after an exception.
                WaitFormHelper.ShowWaitForm("Đang đọc dữ liệu", "Vui lòng chờ");
                if (_isReimport)
                    await Reimport(ws, columns);
                else
                    await Import(ws, columns);
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        /// <summary>
        /// Yields the inclusive 1-based range as 0-based rows, lazily, with the bounds read at the
        /// start: From 2 To 4 gives indexes 1, 2 and 3. From greater than To yields nothing.
        /// </summary>
        private IEnumerable<Row> DataRows(Worksheet ws)
        {
            for (int i = (int)nud_TuDong.Value - 1; i <= (int)nud_DenDong.Value - 1; i++)
                yield return ws.Rows[i];
        }

        /// <summary>Puts the row's cells of the mapped columns into the record's fields.</summary>
        private static void ReadFields(Row row, Dictionary<string, string> columns, BienBanDto bb)
        {
            foreach (var kv in columns)
            {
                // Id identifies the record and STT only gives its level, so neither is copied into
                // a field.
                if (kv.Key == nameof(BienBanDto.Id) || kv.Key == nameof(BienBanDto.STT)) continue;
                var p = typeof(BienBanDto).GetProperty(kv.Key, BindingFlags.Public | BindingFlags.Instance);
                // Keys with no public instance property of that name are skipped.
                if (p == null) continue;
                var v = row[kv.Value].Value;
                // Date or numeric cells go through DateTimeValue with the time dropped. Text is
                // tried as day/month/year, with or without leading zeros, or as year-month-day.
                // Anything else, including a blank cell, clears the date.
                if (p.PropertyType == typeof(DateTime?))
                {
                    if (v.IsDateTime || v.IsNumeric) p.SetValue(bb, (DateTime?)v.DateTimeValue.Date);
                    else if (DateTime.TryParseExact(v.ToString().Trim(), new[] { "dd/MM/yyyy", "d/M/yyyy", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d)) p.SetValue(bb, (DateTime?)d);
                    else p.SetValue(bb, null);
                }
                else if (p.PropertyType == typeof(string))
                {
                    var s = v.ToString().Trim();
                    p.SetValue(bb, s.Length == 0 ? null : s);
                }
            }
            // Recalc runs once, after every mapped field has been written, so it sees the final
            // values.
            bb.Recalc();
        }

        /// <summary>
        /// Creates the categories, subcategories and records of the sheet under the project/process.
        /// </summary>
        private async System.Threading.Tasks.Task Import(Worksheet ws, Dictionary<string, string> columns)
        {
            var cates = new List<JobCategoryDto>();
            var subCates = new List<JobSubCategoryDto>();
            var bbs = new List<BienBanDto>();
            // The current parents while the rows are walked in order; a record always joins the
            // latest subcategory, which belongs to the latest category.
            JobCategoryDto cate = null;
            JobSubCategoryDto sub = null;
            // Counts rows dropped because no parent exists above them; it is reported in the final
            // message.
            int skipped = 0;
            foreach (var row in DataRows(ws))
            {
                // Both column letters are certain to exist here, because bt_Ok_Click requires STT
                // and Name before Import runs.
                var stt = row[columns[nameof(BienBanDto.STT)]].Value.ToString().Trim();
                var name = row[columns[nameof(BienBanDto.Name)]].Value.ToString().Trim();
                // Rows with a blank STT or name are ignored and are not counted as skipped.
                if (stt.Length == 0 || name.Length == 0) continue;
                // The level is the number of dot-separated parts after outer dots are trimmed: "1"
                // is 1, "1.2." is 2, "1.2.3" is 3. The parts themselves are never checked, and
                // anything deeper than 3 is also treated as a record.
                var level = stt.Trim('.').Split('.').Length;
                if (level == 1)
                {
                    cate = new JobCategoryDto() { Id = Guid.NewGuid(), Name = name, SortId = cates.Count + 1, IsNew = true };
                    if (_type == JobTypeEnum.Project) cate.ProjectId = _parentId; else cate.ProcessId = _parentId;
                    cates.Add(cate);
                    // A new category clears the subcategory, so the records that follow cannot
                    // attach to the previous category's subcategory.
                    sub = null;
                }
                else if (level == 2)
                {
                    if (cate == null) { skipped++; continue; }
                    // SortId counts within the category, so each category's subcategories are
                    // numbered from 1.
                    sub = new JobSubCategoryDto() { Id = Guid.NewGuid(), Name = name, CategoryId = cate.Id, CategoryName = cate.Name, SortId = subCates.Count(x => x.CategoryId == cate.Id) + 1, IsNew = true };
                    subCates.Add(sub);
                }
                else
                {
                    // sub is set only after a category, so when sub is non-null, cate is non-null
                    // too.
                    if (sub == null) { skipped++; continue; }
                    var bb = new BienBanDto()
                    {
                        Id = Guid.NewGuid(),
                        Name = name,
                        CategoryId = cate.Id,
                        CategoryName = cate.Name,
                        SubCategoryId = sub.Id,
                        SubCategoryName = sub.Name,
                        SortId = bbs.Count(x => x.SubCategoryId == sub.Id) + 1,
                        IsJob = true,
                    };
                    // Runs after the parent fields are set; ReadFields never writes Id, STT or the
                    // parent fields.
                    ReadFields(row, columns, bb);
                    bbs.Add(bb);
                }
            }
            // With no category there can be no subcategory or record, so nothing is sent.
            if (!cates.Any())
            {
                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowWarning("Không có danh mục nào trong vùng dữ liệu đã chọn (STT dạng 1, 1.1, 1.1.1)", "Lưu ý");
                return;
            }
            // Categories, subcategories and records are created in that order, parents first. A
            // failure throws into bt_Ok_Click's catch, and any levels already created stay.
            var retCate = await _cateService.CreateMulti(cates, _cts.Token);
            _cts.Token.ThrowIfCancellationRequested();
            if (!retCate.MESSAGE_TYPECODE) throw new Exception("Không thể thêm danh mục.\r\n" + retCate.MESSAGE_SHOWINGCONTENT);
            if (subCates.Any())
            {
                var retSub = await _subCateService.CreateMulti(subCates, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!retSub.MESSAGE_TYPECODE) throw new Exception("Không thể thêm phân loại.\r\n" + retSub.MESSAGE_SHOWINGCONTENT);
            }
            if (bbs.Any())
            {
                var retBb = await _bbService.CreateMulti(bbs, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!retBb.MESSAGE_TYPECODE) throw new Exception("Không thể thêm biên bản.\r\n" + retBb.MESSAGE_SHOWINGCONTENT);
            }
            WaitFormHelper.CloseWaitForm();
            MessageShower.ShowInformation($"Cập nhật hoàn tất: {cates.Count} danh mục, {subCates.Count} phân loại, {bbs.Count} biên bản"
                + (skipped > 0 ? $"\r\nBỏ qua {skipped} dòng không có cấp trên" : ""), "Thông báo");
            // DialogResult OK tells the caller that records were created.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Updates the current records found by the Id column with the sheet's values.
        /// </summary>
        private async System.Threading.Tasks.Task Reimport(Worksheet ws, Dictionary<string, string> columns)
        {
            var updates = new List<BienBanDto>();
            foreach (var row in DataRows(ws))
            {
                // Rows whose Id cell is not a Guid are skipped.
                if (!Guid.TryParse(row[columns[nameof(BienBanDto.Id)]].Value.ToString().Trim(), out var id)) continue;
                // Null entries are skipped, and only Ids among the current records are updated.
                var bb = _existing.FirstOrDefault(x => x != null && x.Id == id);
                if (bb == null) continue;
                var name = row[columns[nameof(BienBanDto.Name)]].Value.ToString().Trim();
                if (name.Length > 0) bb.Name = name;
                // Edits the record in _existing directly, so the caller's objects change even if
                // the update fails.
                ReadFields(row, columns, bb);
                updates.Add(bb);
            }
            if (!updates.Any())
            {
                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowWarning("Không có biên bản nào trong file khớp với Id của biên bản hiện tại", "Lưu ý");
                return;
            }
            // The failure message asks the user to reload the records and try again.
            var ret = await _bbService.TryUpdateMulti(updates, _cts.Token);
            _cts.Token.ThrowIfCancellationRequested();
            WaitFormHelper.CloseWaitForm();
            if (!ret.MESSAGE_TYPECODE)
            {
                MessageShower.ShowError($"Cập nhật không thành công! Đảm bảo biên bản đã được tải lại mới nhất{Environment.NewLine}{ret.MESSAGE_SHOWINGCONTENT}", "Cảnh báo lỗi");
                return;
            }
            // ret.Dto is shown as the number of records updated.
            MessageShower.ShowInformation($"Cập nhật hoàn tất: {ret.Dto} biên bản", "Thông báo");
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
