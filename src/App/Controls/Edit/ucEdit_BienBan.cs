/*
 * Drives one record editor. Load fills the type list, then either builds a new BienBanDto placed
 * in its subcategory's order (Add) or fetches the existing record, and binds it through
 * BienBanBindingSource. The Mode property, which Load reads, must be set before the control loads,
 * because it decides which editors can be written and what the save button does. The date,
 * previous-record and file editors change the bound record in place, and bt_update_Click checks
 * the record, reads any picked file and sends it to IBienBanService. All service calls share _cts,
 * which Dispose cancels, so the handlers swallow the cancellation and disposed-object exceptions
 * that follow closing the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PriviNix.IRepositories.SyncSqlite;
using PriviNix.ViewModels.SyncSqlite;
using QLTN.Application.Models;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces;
using WF_SQLite.Properties;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.App.Controls.Edit
{
    /// <summary>
    /// Adds, edits or shows one record (biên bản/công tác) of a subcategory: its fields, its type
    /// (loại biên bản) and, optionally, its .doc/.docx file.
    /// </summary>
    public partial class ucEdit_BienBan : DevExpress.XtraEditors.XtraUserControl
    {
        #region Fields
        /// <summary>
        /// Setting this field directly skips the editor changes that the Mode setter makes; Load
        /// only reads it.
        /// </summary>
        public ActionTypeEnum _Mode = ActionTypeEnum.View;
        private readonly Guid _subCategoryId;
        private readonly Guid? _categoryId;
        private readonly string _parentName;
        private readonly Guid? _id;
        private readonly bool _isProcess;
        /// <summary>
        /// The record bound to the editors. It is null until Load finishes, and the handlers that
        /// use it return while it is null.
        /// </summary>
        private BienBanDto _item;
        /// <summary>
        /// Path of a file picked in this session; null means the record's stored file is left as it
        /// is on save.
        /// </summary>
        private string _filePath;
        private readonly IBienBanService _bbService = ConfigUnity.Container.Resolve<IBienBanService>();
        private readonly IJobSubCategoryService _subCateService = ConfigUnity.Container.Resolve<IJobSubCategoryService>();
        private readonly ILoaiBienBanService _loaiBBService = ConfigUnity.Container.Resolve<ILoaiBienBanService>();
        /// <summary>
        /// Cancelled and disposed together with the control, so an await still running afterwards
        /// ends in OperationCanceledException, or in ObjectDisposedException once it reads Token.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        /// <summary>
        /// The records offered as the one this record follows; picking one starts this record where
        /// that one ends.
        /// </summary>
        public List<BienBanDto> PrevBienBanSource
        {
            // Null when the lookup holds anything other than a List<BienBanDto>; Load then never
            // preselects a previous record.
            get => lke_Prev.Properties.DataSource as List<BienBanDto>;
            set => lke_Prev.Properties.DataSource = value;
        }
        #endregion Fields

        #region Constructors
        /// <param name="subCategoryId">the subcategory the record belongs to</param>
        /// <param name="categoryId">its category, read from the subcategory when not given</param>
        /// <param name="parentName">shown as the parent</param>
        /// <param name="Id">Edit/View: the record; Add: the record after which the new one goes</param>
        /// <param name="isProcess">the record is a process default (no project)</param>
        public ucEdit_BienBan(Guid subCategoryId, Guid? categoryId, string parentName, Guid? Id, bool isProcess = false)
        {
            _subCategoryId = subCategoryId;
            _categoryId = categoryId;
            _parentName = parentName;
            _id = Id;
            _isProcess = isProcess;
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancel comes before Dispose so pending service calls see the request; later
                // reads of _cts.Token throw ObjectDisposedException, which every handler catches.
                _cts.Cancel();
                _cts.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Constructors

        #region Events
        private async void ucEdit_BienBan_Load(object sender, EventArgs e)
        {
            try
            {
                txtParent.EditValue = _parentName;
                lci_parent.Text = _isProcess ? "Quy trình" : "Dự án";
                // Types load first so the bound record's type can show in the lookup; a failure
                // there only shows an error and Load goes on.
                await LoadLoaiBienBan(null);
                _cts.Token.ThrowIfCancellationRequested();
                if (_Mode == ActionTypeEnum.Add)
                {
                    var ret = await _subCateService.GetById(_subCategoryId, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    // A failed subcategory read still yields a record, just without subcategory
                    // and category names, and CategoryId then comes only from the constructor.
                    var sub = ret.MESSAGE_TYPECODE ? ret.Dto : null;
                    _item = new BienBanDto()
                    {
                        Id = Guid.NewGuid(),
                        SubCategoryId = _subCategoryId,
                        SubCategoryName = sub?.Name,
                        CategoryId = _categoryId ?? sub?.CategoryId,
                        CategoryName = sub?.CategoryName,
                        IsJob = true,
                    };
                    // A new record goes after the given one, else at the end of its subcategory.
                    var retList = await _bbService.GetExtensionBySubCategoryId(_subCategoryId, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    // A failed read or a null list counts as no siblings.
                    var siblings = retList.MESSAGE_TYPECODE && retList.Dto != null ? retList.Dto : new List<BienBanDto>();
                    var prev = _id == null ? null : siblings.FirstOrDefault(x => x.Id == _id);
                    // Example: after a sibling with SortId 3 the new record gets 4; with no given
                    // record and siblings up to 7 it gets 8; in an empty subcategory it gets 1.
                    _item.SortId = prev != null ? prev.SortId + 1 : (siblings.Any() ? siblings.Max(x => x.SortId) + 1 : 1);
                    // The given record is preselected only if it is among the offered ones; _item
                    // is already set at this point, which lke_Prev_EditValueChanged needs before
                    // it copies dates.
                    if (prev != null && PrevBienBanSource?.Any(x => x.Id == prev.Id) == true)
                        lke_Prev.EditValue = prev.Id;
                }
                else
                {
                    var ret = await _bbService.GetById(_id ?? Guid.Empty, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    // When the record can't be read, the control disposes itself and closes the
                    // editor without binding anything.
                    if (!ret.MESSAGE_TYPECODE || ret.Dto == null)
                    {
                        MessageShower.ShowError("Không thể tải biên bản", "Cảnh báo lỗi");
                        Dispose();
                        return;
                    }
                    _item = ret.Dto;
                }
                txtCategory.EditValue = _item.CategoryName;
                txtSubCategory.EditValue = _item.SubCategoryName;
                BienBanBindingSource.DataSource = _item;
                // Only the file name is shown; the full stored path stays on the record.
                be_File.EditValue = string.IsNullOrEmpty(_item.FilePath) ? null : Path.GetFileName(_item.FilePath);
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        /// <summary>
        /// Fills the type list from the minutes types; the chosen name (if given) is selected.
        /// </summary>
        private async System.Threading.Tasks.Task LoadLoaiBienBan(string select)
        {
            var ret = await _loaiBBService.GetAll(_cts.Token);
            _cts.Token.ThrowIfCancellationRequested();
            if (!ret.MESSAGE_TYPECODE)
            {
                MessageShower.ShowError("Không thể tải loại biên bản", "Cảnh báo lỗi");
                return;
            }
            // A null list becomes an empty one, so the lookup still has a source.
            lke_LoaiBienBan.Properties.DataSource = ret.Dto ?? new List<LoaiBienBanDto>();
            // The type is chosen by its name, which is what the type editor's ActionSucceed passes
            // in.
            if (select != null)
                lke_LoaiBienBan.EditValue = select;
        }

        [Category("SYVILIO")]
        [Description("SYVILIOMode")]
        public ActionTypeEnum Mode
        {
            get => _Mode;
            set
            {
                _Mode = value;
                // Only Add and Edit allow changes; View and any other mode leave every editor
                // read-only.
                bool editable = _Mode == ActionTypeEnum.Add || _Mode == ActionTypeEnum.Edit;
                foreach (var c in dataLayoutControl1.Controls.OfType<DevExpress.XtraEditors.TextEdit>())
                    c.ReadOnly = !editable || c == txtParent || c == txtCategory || c == txtSubCategory || c == txtNumberOfDays;
                bt_AddLoaiBienBan.Enabled = editable;
                lci_Update.Visibility = editable ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // The previous-record picker applies only to a new record, so it is hidden in the
                // other modes.
                lci_Prev.Visibility = _Mode == ActionTypeEnum.Add ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                if (_Mode == ActionTypeEnum.Edit)
                {
                    bt_update.ImageOptions.SvgImage = Resources.actions_edit;
                    bt_update.Text = "Cập nhật";
                    lb_info.Text = "Cập nhật biên bản";
                }
                else if (_Mode == ActionTypeEnum.Add)
                {
                    bt_update.ImageOptions.SvgImage = Resources.actions_add;
                    bt_update.Text = "Đăng ký";
                    lb_info.Text = "Thêm biên bản";
                }
                else
                    lb_info.Text = "Xem biên bản";
            }
        }

        /// <summary>
        /// Opens the type editor; a type added there is loaded and chosen.
        /// </summary>
        private void bt_AddLoaiBienBan_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the type editor closes. The ActionSucceed handler reloads
            // the list and swallows the exceptions that a disposed control raises.
            var uc = new ucEdit_LoaiBienBan() { Mode = ActionTypeEnum.Create };
            uc.ActionSucceed += async (model) =>
            {
                try
                {
                    await LoadLoaiBienBan(model?.Name);
                }
                catch (ObjectDisposedException) { }
                catch (OperationCanceledException) { }
            };
            var frm = CustomControlHelper.CreateFormToShowControl(uc, "Thêm loại biên bản");
            frm.ShowDialog();
        }

        /// <summary>
        /// The record this one follows: it starts where that one ends.
        /// </summary>
        private async void lke_Prev_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens before Load has built the record, or when the lookup is cleared.
                if (_item == null || !(lke_Prev.EditValue is Guid prevId)) return;
                var ret = await _bbService.GetById(prevId, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                // A previous record without an end date leaves the dates untouched.
                if (!ret.MESSAGE_TYPECODE || ret.Dto?.EndDate == null) return;
                _item.StartDate = ret.Dto.EndDate;
                // Example: the previous record ends on the 10th and this one ran from the 5th to
                // the 8th. The start becomes the 10th and the end is pulled up to the 10th too, so
                // the range never turns negative.
                if (_item.EndDate != null && _item.EndDate < _item.StartDate) _item.EndDate = _item.StartDate;
                _item.Recalc();
                // ResetBindings(false) pushes the changed values back into the bound editors.
                BienBanBindingSource.ResetBindings(false);
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
        }

        private void de_Date_EditValueChanged(object sender, EventArgs e)
        {
            var start = de_StartDate.EditValue as DateTime?;
            var end = de_EndDate.EditValue as DateTime?;
            // Counts whole calendar days and ignores the time of day: a start of the 1st at 23:00
            // and an end of the 3rd at 01:00 give 2. If either date is empty, the box is cleared.
            txtNumberOfDays.EditValue = start.HasValue && end.HasValue ? (end.Value.Date - start.Value.Date).Days : (int?)null;
        }

        private void be_File_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // In View mode the editors are read-only, so no file can be picked.
            if (be_File.ReadOnly) return;
            using (var dlg = new OpenFileDialog() { Filter = "Word (*.docx;*.doc)|*.docx;*.doc", Title = "Chọn file biên bản" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                _filePath = dlg.FileName;
                be_File.EditValue = Path.GetFileName(_filePath);
                // A record without a name takes the file's.
                if (_item != null && string.IsNullOrWhiteSpace(_item.Name))
                {
                    // Example: picking Report 1.docx gives an unnamed record the name Report 1.
                    _item.Name = Path.GetFileNameWithoutExtension(_filePath);
                    BienBanBindingSource.ResetBindings(false);
                }
            }
        }

        private async void bt_update_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes the boxes' values into the bound record, as leaving a box does.
                foreach (var b in dataLayoutControl1.Controls.Cast<Control>().SelectMany(c => c.DataBindings.Cast<Binding>()).ToList())
                    b.WriteValue();
                var bb = BienBanBindingSource.DataSource as BienBanDto;
                // Nothing is saved before Load has bound a record.
                if (bb == null) return;
                if (string.IsNullOrWhiteSpace(bb.Name))
                {
                    MessageShower.ShowWarning("Vui lòng nhập tên biên bản", "Lưu ý");
                    return;
                }
                // Either date may be empty; only a full range whose end comes before its start is
                // refused.
                if (bb.StartDate != null && bb.EndDate != null && bb.EndDate < bb.StartDate)
                {
                    MessageShower.ShowWarning("Ngày kết thúc phải sau ngày bắt đầu", "Lưu ý");
                    return;
                }
                bb.Name = bb.Name.Trim();
                bb.Recalc();
                byte[] contents = null;
                // The whole file is read into memory here, before the wait form opens, so a file
                // that can't be read ends in the general error handler before any service call.
                if (_filePath != null)
                {
                    contents = File.ReadAllBytes(_filePath);
                    bb.ExtensionName = Path.GetExtension(_filePath);
                    bb.FileSize = contents.LongLength;
                    bb.LocalPath = _filePath;
                }
                bool ok;
                string mess;
                WaitFormHelper.ShowWaitForm("Đang lưu biên bản", "Vui lòng chờ");
                // When a file was picked, Add sends it together with the record in one AddFile
                // call; otherwise Create saves the fields only.
                if (_Mode == ActionTypeEnum.Add)
                {
                    if (contents != null)
                    {
                        var ret = await _bbService.AddFile(bb, contents, _cts.Token);
                        ok = ret.MESSAGE_TYPECODE; mess = ret.MESSAGE_SHOWINGCONTENT;
                    }
                    else
                    {
                        var ret = await _bbService.Create(bb, _cts.Token);
                        ok = ret.MESSAGE_TYPECODE; mess = ret.MESSAGE_SHOWINGCONTENT;
                    }
                }
                else
                {
                    var ret = await _bbService.Update(bb, _cts.Token);
                    ok = ret.MESSAGE_TYPECODE; mess = ret.MESSAGE_SHOWINGCONTENT;
                    // Edit saves the fields first and sends the file only if that worked. The file
                    // call's result then replaces the update's, so a file failure is reported even
                    // though the fields were already saved.
                    if (ok && contents != null)
                    {
                        var retFile = await _bbService.UpdateFile(new FileViewModel() { Id = bb.Id, FileName = Path.GetFileName(_filePath) }, contents, _cts.Token);
                        ok = retFile.MESSAGE_TYPECODE; mess = retFile.MESSAGE_SHOWINGCONTENT;
                    }
                }
                _cts.Token.ThrowIfCancellationRequested();
                WaitFormHelper.CloseWaitForm();
                // On success the listeners reload before the control disposes itself; on failure
                // the control stays open with the service's message, and the user can save again.
                if (ok)
                {
                    RaiseReloadParent();
                    Dispose();
                }
                else
                    MessageShower.ShowError((_Mode == ActionTypeEnum.Add ? "Lỗi thêm biên bản" : "Lỗi cập nhật biên bản") + "\r\n" + mess, "Cảnh báo lỗi");
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // The wait form may be open here, because the failure can come from a service
                // call.
                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        public delegate void EventHandlerActionSucceed();
        /// <summary>
        /// Key under which ActionSucceed handlers are kept in the inherited Events list.
        /// </summary>
        private static readonly object EventReloadParent = new object();
        public event EventHandlerActionSucceed ActionSucceed
        {
            add { Events.AddHandler(EventReloadParent, value); }
            remove { Events.RemoveHandler(EventReloadParent, value); }
        }
        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        private void RaiseReloadParent()
        {
            (Events[EventReloadParent] as EventHandlerActionSucceed)?.Invoke();
        }
        #endregion Events

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            // Closes without saving; disposing also cancels any service call still running.
            Dispose();
        }
    }
}
