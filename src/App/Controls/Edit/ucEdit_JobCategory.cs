/*
 * Builds or loads one job category record, binds it to the form's boxes and saves it through the
 * category service. The constructor either makes a new record tied to a project or a process, or
 * keeps an Id for Load to fetch. The Mode property, set by the caller, decides which boxes are
 * editable and how the save button reads. The save click pushes the box values into the record,
 * checks the name, then calls Create in Add mode and Update otherwise. On success it raises
 * ActionSucceed and disposes itself. One token source, cancelled on Dispose, keeps service results
 * that arrive late from touching the control.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using QLTN.Domain.Entities;
using QLTN.Domain.Enums;
using QLTN.Infrastructure.Helpers;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.App.Controls.Edit
{
    /// <summary>
    /// Adds, edits or shows one category (danh mục) of the minutes tree of a project or a process.
    /// </summary>
    public partial class ucEdit_JobCategory : DevExpress.XtraEditors.XtraUserControl
    {
        #region Fields
        /// <summary>
        /// Decides whether a new record hangs under a project or a process, and gives the parent
        /// box its label.
        /// </summary>
        private JobTypeEnum _type;
        /// <summary>
        /// Backing value of Mode: View until the caller sets Mode. The save click also reads it to
        /// pick Create or Update.
        /// </summary>
        public ActionTypeEnum _Mode = ActionTypeEnum.View;
        /// <summary>
        /// The record bound to the boxes. The constructor sets it for a new record; otherwise Load
        /// sets it from the service.
        /// </summary>
        private JobCategoryDto _item = null;
        /// <summary>
        /// Used only when _item is still null at Load.
        /// </summary>
        private Guid? _id = null;
        private string _parentName;
        private IJobCategoryService _cateService = ConfigUnity.Container.Resolve<IJobCategoryService>();
        /// <summary>
        /// Shared by every service call of this control. Dispose cancels it, so awaits still
        /// running end in the ignored cancellation catch.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        #endregion Fields

        #region Constructors
        public ucEdit_JobCategory(JobTypeEnum type, Guid parentId, Guid? Id = null, string parentName = null)
        {
            _type = type;
            _parentName = parentName;
            // Without an Id a new category is built under the parent: a project's when the type is a
            // project, else the process's. With an Id, Load fetches the stored one.
            if (Id == null)
            {
                if (_type == JobTypeEnum.Project)
                    _item = new JobCategoryDto() { Id = Guid.NewGuid(), ProjectId = parentId, IsNew = true };
                else
                    _item = new JobCategoryDto() { Id = Guid.NewGuid(), ProcessId = parentId, IsNew = true };
            }
            else
                _id = Id;
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancelling before disposing lets pending calls see the request. After this,
                // reading Token throws ObjectDisposedException, which both handlers catch and
                // ignore.
                _cts.Cancel();
                _cts.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Constructors

        #region Events
        private async void ucEdit_JobCategory_Load(object sender, EventArgs e)
        {
            try
            {
                lci_parent.Text = EnumHelper.GetEnumDisplayName(_type);
                txtParent.EditValue = _parentName;
                if (_item == null)
                {
                    // _item is null only when an Id was given, so the Guid.Empty fallback is never
                    // used here.
                    var ret = await _cateService.GetById(_id ?? Guid.Empty, _cts.Token);
                    // Throws if the control was disposed while waiting, so nothing below writes to
                    // a disposed form.
                    _cts.Token.ThrowIfCancellationRequested();
                    if (!ret.MESSAGE_TYPECODE || ret.Dto == null)
                    {
                        MessageShower.ShowError("Không thể tải danh mục", "Cảnh báo lỗi");
                        // Closes the control as Cancel does; the return skips binding a record
                        // that does not exist.
                        Dispose();
                        return;
                    }
                    _item = ret.Dto;
                }
                // Binding the record makes the Name and SortId boxes show and edit it.
                JobCategoryBindingSource.DataSource = _item;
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
                // Add/Create and Edit/Modify make the boxes editable; any other mode only shows.
                bool editable = _Mode == ActionTypeEnum.Add || _Mode == ActionTypeEnum.Edit;
                // SpinEdit derives from TextEdit, so the order box follows the same rule. The
                // parent box stays read-only in every mode.
                foreach (var c in dataLayoutControl1.Controls.OfType<DevExpress.XtraEditors.TextEdit>())
                    c.ReadOnly = !editable || c == txtParent;
                lci_Update.Visibility = editable ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                if (_Mode == ActionTypeEnum.Edit)
                {
                    bt_update.ImageOptions.SvgImage = Properties.Resources.actions_edit;
                    bt_update.Text = "Cập nhật";
                    lb_info.Text = "Cập nhật danh mục";
                }
                else if (_Mode == ActionTypeEnum.Add)
                {
                    bt_update.ImageOptions.SvgImage = Properties.Resources.actions_add;
                    bt_update.Text = "Đăng ký";
                    lb_info.Text = "Thêm danh mục";
                }
                else
                    lb_info.Text = "Xem danh mục";
            }
        }

        private async void bt_update_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes the boxes' values into the bound record, as leaving a box does.
                foreach (var b in dataLayoutControl1.Controls.Cast<Control>().SelectMany(c => c.DataBindings.Cast<Binding>()).ToList())
                    b.WriteValue();
                // Null only if Load never bound a record, for example after its fetch failed.
                var cate = JobCategoryBindingSource.DataSource as JobCategoryDto;
                if (cate == null) return;
                // A blank or all-space name stops the save. A name such as "  A  " passes and is
                // stored as "A".
                if (string.IsNullOrWhiteSpace(cate.Name))
                {
                    MessageShower.ShowWarning("Vui lòng nhập tên danh mục", "Lưu ý");
                    return;
                }
                cate.Name = cate.Name.Trim();
                // Every mode other than Add calls Update. View never gets here, because its button
                // is hidden.
                var ret = _Mode == ActionTypeEnum.Add
                    ? await _cateService.Create(cate, _cts.Token)
                    : await _cateService.Update(cate, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (ret.MESSAGE_TYPECODE)
                {
                    // Raised before Dispose, because disposing the component also disposes its
                    // event list and drops the handlers.
                    RaiseReloadParent();
                    Dispose();
                }
                else
                    MessageShower.ShowError((_Mode == ActionTypeEnum.Add ? "Lỗi thêm danh mục" : "Lỗi cập nhật danh mục") + "\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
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
        /// Key for the handler in the component's Events list. It is static, so all instances share
        /// one key.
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
