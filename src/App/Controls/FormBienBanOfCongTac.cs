/*
 * Loads either a list of records or one record's OpenXml document into the rich editor, lets the
 * user tag text at the caret with named bookmarks, and uploads the edited document back to the
 * record. Load either opens the given id directly and hides the list, or fills the grid; a change
 * of focused row in the grid then opens that record through OpenBienBan. OpenBienBan sets _bienBan
 * and _id, which every save and settings action checks first. Until a record is open, the editor
 * is read-only and the record buttons are disabled. One CancellationTokenSource is shared by all
 * async calls and is cancelled on Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit.API.Native;
using PriviNix.IRepositories.SyncSqlite;
using PriviNix.ViewModels.SyncSqlite;
using QLTN.Application.Dtos;
using QLTN.Application.Models;
using QLTN.Domain.Enums;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces.FileManage;
using DocFormat = DevExpress.XtraRichEdit.DocumentFormat;

namespace WF_SQLite.App.Controls
{
    /// <summary>
    /// Shows a record's document (biên bản) in a rich-text editor: its bookmarks are inserted through
    /// FormInsertBookMask, its document saved back to the record, its template settings through
    /// Frm_SaveBienBan, FormSettingSaveBienBan and XtraForm_CaiDatBienBan. Without a record it lists the
    /// records (of the project when one is given, else all of them: "Biên bản hệ thống") to open one.
    /// </summary>
    public partial class FormBienBanOfCongTac : XtraUserControl
    {
        /// <summary>
        /// Decides only whether the Save button skips its Yes/No question; the two template actions
        /// always save without asking.
        /// </summary>
        private readonly bool _isUpdate;
        private readonly Guid? _projectId;
        private readonly Guid? _congTacId;
        private readonly string _title;
        /// <summary>
        /// _id starts as the constructor's id and is replaced each time a record opens. _bienBan
        /// stays null until a GetById call succeeds, and every action that needs a record returns
        /// early while it is null.
        /// </summary>
        private Guid? _id;
        private BienBanDto _bienBan;
        /// <summary>
        /// Field initializers run before the constructor body, so both services are resolved from
        /// the container before InitializeComponent runs.
        /// </summary>
        private readonly IBienBanService _bbService = ConfigUnity.Container.Resolve<IBienBanService>();
        private readonly IFileManageService _fileManageService = ConfigUnity.Container.Resolve<IFileManageService>();
        /// <summary>
        /// Each awaited call passes this token and checks it again afterwards, so a result that
        /// arrives after disposal throws instead of updating controls.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        /// <param name="isUpdate">saving overwrites the record's document without asking first</param>
        /// <param name="projectId">limits the record list to a project</param>
        /// <param name="congTacId">limits the record list to a subcategory (công tác)</param>
        /// <param name="title">shown above the document</param>
        /// <param name="id">the record to open; without it the record list is shown</param>
        public FormBienBanOfCongTac(bool isUpdate, Guid? projectId, Guid? congTacId, string title, Guid? id = null)
        {
            _isUpdate = isUpdate;
            _projectId = projectId;
            _congTacId = congTacId;
            _title = title;
            _id = id;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The source is cancelled before it is disposed so pending awaits see the
                // cancellation. The handlers also catch ObjectDisposedException, because reading
                // Token from a disposed source throws it.
                _cts.Cancel();
                _cts.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private async void FormBienBanOfCongTac_Load(object sender, EventArgs e)
        {
            try
            {
                lb_title.Text = _title ?? "Biên bản";
                // The bookmark panel's add callback is wired before any record opens;
                // InsertBookmark ignores calls while _bienBan is null.
                insertBookMask.sendButtonAddClick = InsertBookmark;
                if (_id != null)
                {
                    // With an id, the list panel and its splitter are hidden and the record opens
                    // at once, so the grid is never filled.
                    pn_List.Visible = splitterList.Visible = false;
                    await OpenBienBan(_id.Value);
                    return;
                }
                ResultMessage<List<BienBanDto>> ret;
                // The most specific filter wins: a subcategory id first, then a project id,
                // otherwise every record.
                if (_congTacId != null)
                    ret = await _bbService.GetExtensionBySubCategoryId(_congTacId.Value, _cts.Token);
                else if (_projectId != null)
                    ret = await _bbService.GetAllByProjectId(_projectId.Value, _cts.Token);
                else
                    ret = await _bbService.GetAll(_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể tải danh sách biên bản", "Cảnh báo lỗi");
                    return;
                }
                // A null Dto becomes an empty list. Rows with an empty Guid are dropped, and the
                // rest are ordered by category, then subcategory, then SortId.
                gc_BienBan.DataSource = (ret.Dto ?? new List<BienBanDto>()).Where(x => x.Id != Guid.Empty)
                    .OrderBy(x => x.CategoryName).ThenBy(x => x.SubCategoryName).ThenBy(x => x.SortId).ToList();
                // The list view starts with the editor read-only and the record buttons disabled
                // until a row is opened.
                SetEditable(false);
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi tải biên bản: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        private void SetEditable(bool hasRecord)
        {
            richEditControl1.ReadOnly = !hasRecord;
            // The editor and the four record buttons switch together; bt_CaiDat is left enabled
            // because its handler needs no record.
            bt_Save.Enabled = bt_SaveTemplate.Enabled = bt_SettingSave.Enabled = bt_InsertBookmark.Enabled = hasRecord;
        }

        private async void gv_BienBan_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // The pattern match skips opening when no row is focused or the row is not a
                // BienBanDto.
                if (gv_BienBan.GetFocusedRow() is BienBanDto bb)
                    await OpenBienBan(bb.Id);
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi tải biên bản: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        /// <summary>
        /// Loads the record and its document (a new empty one when it has none yet).
        /// </summary>
        private async System.Threading.Tasks.Task OpenBienBan(Guid id)
        {
            // This wait form is closed in finally, including when GetById fails or the token is
            // cancelled.
            WaitFormHelper.ShowWaitForm("Đang tải biên bản", "Vui lòng chờ");
            try
            {
                var ret = await _bbService.GetById(id, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                // On failure, _bienBan and _id keep the previously opened record, and the editor
                // still holds that record's document.
                if (!ret.MESSAGE_TYPECODE || ret.Dto == null)
                {
                    MessageShower.ShowError("Không thể tải thông tin biên bản từ server", "Cảnh báo lỗi");
                    return;
                }
                _bienBan = ret.Dto;
                _id = id;
                lb_title.Text = (_title ?? "Biên bản") + ": " + _bienBan.Name;
                MemoryStream stream = null;
                // A record without a FilePath, or whose download returns null or zero bytes, gets
                // a fresh empty document instead of a load error.
                if (!string.IsNullOrEmpty(_bienBan.FilePath))
                {
                    stream = await _fileManageService.DownloadFile(_bienBan.FilePath, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                }
                if (stream == null || stream.Length == 0)
                    richEditControl1.CreateNewDocument();
                else
                    using (stream)
                        richEditControl1.LoadDocument(stream, DocFormat.OpenXml);
                // Modified is reset after loading so the loaded text does not count as an unsaved
                // change; InsertBookmark sets it and a successful save clears it.
                richEditControl1.Modified = false;
                SetEditable(true);
            }
            finally
            {
                WaitFormHelper.CloseWaitForm();
            }
        }

        /// <summary>
        /// FormInsertBookMask hands over the chosen bookmark with its placeholder filled: its display
        /// name goes in at the caret, marked by a bookmark of its name.
        /// </summary>
        private void InsertBookmark(BookmarkDto bookMask)
        {
            // Nothing is inserted before a record is open.
            if (bookMask == null || _bienBan == null) return;
            var doc = richEditControl1.Document;
            // Bookmark names must be unique in the document: a name that is already present is
            // refused with a warning rather than renamed.
            if (doc.Bookmarks[bookMask.TenBookmark] != null)
            {
                MessageShower.ShowWarning($"Đường dẫn \"{bookMask.TenBookmark}\" đã có trong biên bản", "Lưu ý");
                return;
            }
            // Example: TenHienThi "Ngày ký" with TenBookmark "NgayKy" inserts "[Ngày ký]"; an
            // empty display name inserts "[NgayKy]" instead.
            var text = "[" + (string.IsNullOrEmpty(bookMask.TenHienThi) ? bookMask.TenBookmark : bookMask.TenHienThi) + "]";
            var range = doc.InsertText(doc.CaretPosition, text);
            // The bookmark spans exactly the inserted range, brackets included.
            doc.Bookmarks.Create(range, bookMask.TenBookmark);
            // Marks the document as changed so the insertion counts as an unsaved edit.
            richEditControl1.Modified = true;
        }

        private void bt_InsertBookmark_Click(object sender, EventArgs e)
        {
            // The panel and its splitter are always shown and hidden together.
            pn_Bookmark.Visible = splitterBookmark.Visible = !pn_Bookmark.Visible;
        }

        private async void bt_Save_Click(object sender, EventArgs e)
        {
            // When isUpdate is true, the save skips the Yes/No question.
            await SaveDocument(_isUpdate);
        }

        /// <summary>
        /// Uploads the edited document as the record's file.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> SaveDocument(bool withoutAsking)
        {
            try
            {
                if (_bienBan == null)
                {
                    MessageShower.ShowWarning("Vui lòng chọn biên bản", "Lưu ý");
                    return false;
                }
                // A declined question returns false, which also stops the settings handler before
                // it touches any group.
                if (!withoutAsking && MessageShower.ShowYesNoQuestion($"Lưu thay đổi của biên bản \"{_bienBan.Name}\"?", "Lựa chọn") != DialogResult.Yes)
                    return false;
                byte[] contents;
                using (var ms = new MemoryStream())
                {
                    // The document is written as OpenXml bytes in memory, the same format
                    // OpenBienBan loads and the .docx name sent below.
                    richEditControl1.SaveDocument(ms, DocFormat.OpenXml);
                    contents = ms.ToArray();
                }
                WaitFormHelper.ShowWaitForm("Đang lưu biên bản", "Vui lòng chờ");
                // The upload is named after the record: a record named "A" is uploaded as
                // "A.docx".
                var ret = await _bbService.UpdateFile(new FileViewModel() { Id = _bienBan.Id, FileName = _bienBan.Name + ".docx" }, contents, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                WaitFormHelper.CloseWaitForm();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể lưu biên bản.\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                    return false;
                }
                // The returned path replaces FilePath only when the service sends one. FileSize
                // takes the uploaded byte count, so the held record matches the upload.
                _bienBan.FilePath = ret.Dto ?? _bienBan.FilePath;
                _bienBan.FileSize = contents.LongLength;
                // Modified is cleared only after a successful upload; a failed upload leaves the
                // edits flagged as unsaved.
                richEditControl1.Modified = false;
                MessageShower.ShowInformation("Đã lưu biên bản", "Thông báo");
                return true;
            }
            catch (ObjectDisposedException) { return false; }
            catch (OperationCanceledException) { return false; }
            catch (Exception ex)
            {
                // Closes the wait form in case the exception was thrown after it was shown.
                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowError("Lỗi lưu biên bản: " + ex.Message, "Cảnh báo lỗi");
                return false;
            }
        }

        /// <summary>
        /// "Lưu mẫu": the template's scope, groups and name are chosen in Frm_SaveBienBan; on OK the
        /// document is saved.
        /// </summary>
        private async void bt_SaveTemplate_Click(object sender, EventArgs e)
        {
            if (_bienBan == null) return;
            // Collects the distinct group ids of every setting row that links this record to a
            // group, and passes them to Frm_SaveBienBan.
            var nhomMauIds = NhomMauIdsOf(_bienBan.Id).ToList();
            using (var frm = new Frm_SaveBienBan(BienBanAction.Sửa_Lưu_Mẫu, EnumAction.Lưu_âm_Mừng, _bienBan.LoaiBienBanName, nhomMauIds,
                new BienBanWithCaiDatDto() { Id = Guid.NewGuid(), BienBanId = _bienBan.Id, Name = _bienBan.Name }, null, _bienBan.Name))
            {
                // Only OK saves, and the save asks no second question.
                if (frm.ShowDialog(this) == DialogResult.OK)
                    await SaveDocument(true);
            }
        }

        /// <summary>
        /// Passes null as the type filter, keeps only rows of this record that name a group, and
        /// uses Distinct to collapse a group that is listed twice.
        /// </summary>
        private static IEnumerable<Guid> NhomMauIdsOf(Guid bienBanId) =>
            QLTN.Infrastructure.Helpers.BienBanHelper.GetAllBienBanCaiDatByLoaiBienBan(null)
                .Where(x => x.BienBanId == bienBanId && x.NhomMauId != null).Select(x => x.NhomMauId.Value).Distinct();

        /// <summary>
        /// "Cài đặt lưu": FormSettingSaveBienBan reports the template name and the chosen groups; the
        /// document is then saved and the record joins each chosen group under that name.
        /// </summary>
        private void bt_SettingSave_Click(object sender, EventArgs e)
        {
            if (_bienBan == null) return;
            using (var frm = new FormSettingSaveBienBan(TypeActionBienBan.Modified))
            {
                // The save must succeed before any group is updated; a failed or cancelled save
                // returns from the handler with no group changes.
                frm.eventBienBanHander = async (bb, nhomMaus) =>
                {
                    if (!await SaveDocument(true)) return;
                    // The active template is looked up once; when there is none, MauBienBanId is
                    // left null.
                    var mau = QLTN.Infrastructure.Helpers.BienBanHelper.GetMauBienBanActiveToDbCongTrinh();
                    // Only groups whose NhomMau value is among the chosen ones are updated. Each
                    // gets a new setting row named after the dialog's name, or after the record's
                    // name when that is empty.
                    foreach (var nhom in QLTN.Infrastructure.Helpers.BienBanHelper.GetAllNhomMau(-1).Where(x => nhomMaus.Contains(x.NhomMau)))
                        QLTN.Infrastructure.Helpers.BienBanHelper.CapNhatBienBanChoNhom_NhomMau(nhom.Id, new List<Guid> { _bienBan.Id }, new List<BienBanWithCaiDatDto> {
                            new BienBanWithCaiDatDto() { Id = Guid.NewGuid(), NhomMauId = nhom.Id, BienBanId = _bienBan.Id, MauBienBanId = mau?.Id,
                                Name = string.IsNullOrEmpty(bb.Name) ? _bienBan.Name : bb.Name } });
                };
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// "Cài đặt biên bản": which records each template group uses.
        /// </summary>
        private void bt_CaiDat_Click(object sender, EventArgs e)
        {
            // A new empty workbook is handed to the dialog in BienBanChoNhom mode; nothing here
            // reads it afterwards.
            IWorkbook wb = new Workbook();
            using (var frm = new XtraForm_CaiDatBienBan(wb, TypeCaiDatBienBan.BienBanChoNhom))
                frm.ShowDialog(this);
        }
    }
}
