/*
 * Builds or loads one job subcategory record, shows its parent and category names read-only, and
 * saves it through the subcategory service. The constructor makes a new record under the given
 * category, or keeps an Id for Load to fetch. Load then resolves the category name from the caller
 * or, failing that, from the category service. The caller sets Mode, which decides editability and
 * the save button's look. The save click writes the boxes into the record, requires a name and a
 * category, then calls Create in Add mode and Update otherwise. On success it raises ActionSucceed
 * and disposes itself. Dispose cancels the shared token so late results are dropped.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using QLTN.Domain.Entities;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.App.Controls.Edit
{
    /// <summary>
    /// Adds, edits or shows one subcategory (phân loại) under a category of the minutes tree.
    /// </summary>
    public partial class ucEdit_JobSubCategory : DevExpress.XtraEditors.XtraUserControl
    {
        #region Fields
        /// <summary>
        /// Backing value of Mode: View until the caller sets Mode. The save click also reads it to
        /// choose Create or Update.
        /// </summary>
        public ActionTypeEnum _Mode = ActionTypeEnum.View;
        private JobSubCategoryDto _item = null;
        /// <summary>
        /// The caller's category. It becomes a new record's CategoryId, and it fills an empty
        /// CategoryId on a fetched one.
        /// </summary>
        private Guid? _categoryId;
        private Guid? _id;
        private string _parentName;
        /// <summary>
        /// Name shown in the category box. When the caller gives none, Load may fill it from the
        /// service.
        /// </summary>
        private string _categoryName;
        private IJobSubCategoryService _subCateService = ConfigUnity.Container.Resolve<IJobSubCategoryService>();
        /// <summary>
        /// Used only to look up a category's name.
        /// </summary>
        private IJobCategoryService _cateService = ConfigUnity.Container.Resolve<IJobCategoryService>();
        /// <summary>
        /// Shared by all service calls. Dispose cancels it, so awaits still running end in the
        /// ignored cancellation catch.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        #endregion Fields

        #region Constructors
        public ucEdit_JobSubCategory(Guid? categoryId, Guid? Id, string parentName = null, string categoryName = null)
        {
            _categoryId = categoryId;
            _id = Id;
            _parentName = parentName;
            _categoryName = categoryName;
            // Without an Id a new subcategory is built under the given category.
            if (Id == null)
                _item = new JobSubCategoryDto() { Id = Guid.NewGuid(), CategoryId = categoryId ?? Guid.Empty, CategoryName = categoryName, IsNew = true };
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancel first so pending calls see it. Later reads of Token throw
                // ObjectDisposedException, which the handlers catch and ignore.
                _cts.Cancel();
                _cts.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Constructors

        #region Events
        private async void ucEdit_JobSubCategory_Load(object sender, EventArgs e)
        {
            try
            {
                txtParent.EditValue = _parentName;
                if (_item == null)
                {
                    // _item is null only when an Id was given, so the Guid.Empty fallback is never
                    // used.
                    var ret = await _subCateService.GetById(_id ?? Guid.Empty, _cts.Token);
                    // Throws if the control was disposed during the await, so no disposed box is
                    // written.
                    _cts.Token.ThrowIfCancellationRequested();
                    if (!ret.MESSAGE_TYPECODE || ret.Dto == null)
                    {
                        MessageShower.ShowError("Không thể tải phân loại", "Cảnh báo lỗi");
                        // Closes the control as Cancel does; the return skips the binding below.
                        Dispose();
                        return;
                    }
                    _item = ret.Dto;
                    // The stored record keeps its category; the caller's one only fills a gap.
                    if (_item.CategoryId == Guid.Empty && _categoryId != null)
                        _item.CategoryId = _categoryId.Value;
                }
                // The category name is shown from the caller, else from the stored category.
                if (string.IsNullOrEmpty(_categoryName) && _item.CategoryId != Guid.Empty)
                {
                    // Example: the caller passed no name and the record's category C is stored as
                    // "A", so the box shows "A". If the fetch fails, _categoryName stays null.
                    var retCate = await _cateService.GetById(_item.CategoryId, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (retCate.MESSAGE_TYPECODE && retCate.Dto != null)
                        _categoryName = retCate.Dto.Name;
                }
                // With no name from the caller or the fetch, this falls back to the name the
                // record carries. A new record gets that name from the constructor.
                txtCategory.EditValue = _categoryName ?? _item.CategoryName;
                // Binding makes the Name and SortId boxes show and edit the record.
                JobSubCategoryBindingSource.DataSource = _item;
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        [Category("SYVILIO")]
        [Description("SYVILIOMode")]
        public ActionTypeEnum Mode
        {
            get => _Mode;
            set
            {
                _Mode = value;
                bool editable = _Mode == ActionTypeEnum.Add || _Mode == ActionTypeEnum.Edit;
                foreach (var c in dataLayoutControl1.Controls.OfType<DevExpress.XtraEditors.TextEdit>())
                    c.ReadOnly = !editable || c == txtParent || c == txtCategory;
                lci_Update.Visibility = editable ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                if (_Mode == ActionTypeEnum.Edit)
                {
                    bt_update.ImageOptions.SvgImage = Properties.Resources.actions_edit;
                    bt_update.Text = "Cập nhật";
                    lb_info.Text = "Cập nhật phân loại";
                }
                else if (_Mode == ActionTypeEnum.Add)
                {
                    bt_update.ImageOptions.SvgImage = Properties.Resources.actions_add;
                    bt_update.Text = "Đăng ký";
                    lb_info.Text = "Thêm phân loại";
                }
                else
                    lb_info.Text = "Xem phân loại";
            }
        }

        private async void bt_update_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes the boxes' values into the bound record, as leaving a box does.
                foreach (var b in dataLayoutControl1.Controls.Cast<Control>().SelectMany(c => c.DataBindings.Cast<Binding>()).ToList())
                    b.WriteValue();
                // Null only if Load never bound a record, for example after a failed fetch.
                var sub = JobSubCategoryBindingSource.DataSource as JobSubCategoryDto;
                if (sub == null) return;
                // Blank names stop the save. "  A  " passes and is saved as "A".
                if (string.IsNullOrWhiteSpace(sub.Name))
                {
                    MessageShower.ShowWarning("Vui lòng nhập tên phân loại", "Lưu ý");
                    return;
                }
                // Happens for a new record built with a null categoryId, which the constructor
                // stores as Guid.Empty. No box here can set the category.
                if (sub.CategoryId == Guid.Empty)
                {
                    MessageShower.ShowWarning("Vui lòng chọn danh mục", "Lưu ý");
                    return;
                }
                sub.Name = sub.Name.Trim();
                // Any mode other than Add updates. View cannot get here, because its button is
                // hidden.
                var ret = _Mode == ActionTypeEnum.Add
                    ? await _subCateService.Create(sub, _cts.Token)
                    : await _subCateService.Update(sub, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (ret.MESSAGE_TYPECODE)
                {
                    // Raised before Dispose, because disposing the component disposes its event
                    // list and drops the handlers.
                    RaiseReloadParent();
                    Dispose();
                }
                else
                    MessageShower.ShowError((_Mode == ActionTypeEnum.Add ? "Lỗi thêm phân loại" : "Lỗi cập nhật phân loại") + "\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        public delegate void EventHandlerActionSucceed();
        /// <summary>
        /// Key for the handler in the component's Events list, shared by all instances.
        /// </summary>
        private static readonly object EventReloadParent = new object();
        public event EventHandlerActionSucceed ActionSucceed
        {
            add { Events.AddHandler(EventReloadParent, value); }
            remove { Events.RemoveHandler(EventReloadParent, value); }
        }
        private void RaiseReloadParent()
        {
            (Events[EventReloadParent] as EventHandlerActionSucceed)?.Invoke();
        }
        #endregion Events

        /// <summary>
        /// Closes without saving and without raising ActionSucceed.
        /// </summary>
        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            Dispose();
        }
    }
}
