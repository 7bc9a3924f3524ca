/*
 * Edits one SubCostDto through a data-bound layout. The constructor either builds a new DTO under
 * the given cost or keeps an id, and the Load handler fetches that id through ISubCostService
 * before binding. Setting Mode switches the editors between editable and read-only and relabels
 * the action button. Saving calls Create or Update according to Mode, then raises ActionSucceed
 * and disposes the control, while Cancel only disposes it. One CancellationTokenSource serves
 * every service call and is cancelled on dispose.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using QLTN.Application.Dtos.Cost;
using QLTN.Application.Models;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces.Cost;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.App.Controls.Edit
{
    /// <summary>
    /// Thêm, sửa hoặc xem một chi phí con (SubCostDto) thuộc một chi phí.
    /// </summary>
    public partial class ucEdit_SubCost : DevExpress.XtraEditors.XtraUserControl
    {
        #region Fields
        /// <summary>
        /// Public field behind Mode; assigning it directly skips the read-only and label changes
        /// the setter makes.
        /// </summary>
        public ActionTypeEnum _Mode = ActionTypeEnum.Add;
        private SubCostDto _item = null;
        private Guid? _id = null;
        private readonly ISubCostService _subCostService = ConfigUnity.Container.Resolve<ISubCostService>();
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        #endregion Fields

        #region Constructors
        /// <summary>
        /// Không có Id thì tạo mới một chi phí con dưới chi phí costId; có Id thì Load tải bản ghi.
        /// </summary>
        public ucEdit_SubCost(Guid? costId, Guid? id, string parentName = null, string costName = null)
        {
            // Exactly one of _item and _id is set here, and Load treats a null _item as the signal
            // to fetch.
            if (id == null)
                _item = new SubCostDto() { CostId = costId, CostName = costName };
            else
                _id = id;
            InitializeComponent();
            // These two boxes are unbound and read-only, so they only display context.
            txt_Parent.Text = parentName;
            txt_Cost.Text = costName;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancelling first lets pending service calls stop; the handlers then swallow the
                // cancellation or disposal exception.
                _cts.Cancel();
                _cts.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Constructors

        #region Events
        private async void ucEdit_SubCost_Load(object sender, EventArgs e)
        {
            try
            {
                if (_item == null)
                {
                    var ret = await _subCostService.GetById(_id ?? Guid.Empty, _cts.Token);
                    // The control may have been disposed during the await; throwing here sends
                    // control to the silent catch instead of touching disposed editors.
                    _cts.Token.ThrowIfCancellationRequested();
                    if (!ret.MESSAGE_TYPECODE || ret.Dto == null)
                    {
                        MessageShower.ShowError("Không thể lấy thông tin chi phí con", "Cảnh báo lỗi");
                        // With nothing to edit, disposing the control acts as closing it.
                        Dispose();
                        return;
                    }
                    _item = ret.Dto;
                    // A cost name passed to the constructor wins; the fetched DTO's name is used
                    // only when none was given.
                    if (string.IsNullOrEmpty(txt_Cost.Text)) txt_Cost.Text = _item.CostName;
                }
                // The designer binds only the DTO type, so the editors stay empty until this
                // assignment.
                SubCostBindingSource.DataSource = _item;
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        [Category("SYVILIO")]
        [Description("SYVILIOMode")]
        public ActionTypeEnum Mode
        {
            get { return _Mode; }
            set
            {
                _Mode = value;
                // Only Add and Edit count as editable; any other value gives a view-only form with
                // the save button hidden.
                bool editable = _Mode == ActionTypeEnum.Add || _Mode == ActionTypeEnum.Edit;
                foreach (var c in dataLayoutControl1.Controls.OfType<DevExpress.XtraEditors.TextEdit>())
                {
                    // The OfType filter also picks up the memo editor, which derives from
                    // TextEdit, but the parent and cost boxes stay read-only in every mode.
                    if (c == txt_Parent || c == txt_Cost) continue;
                    c.ReadOnly = !editable;
                }
                lci_Update.Visibility = editable ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                if (_Mode == ActionTypeEnum.Edit)
                {
                    bt_update.ImageOptions.SvgImage = Properties.Resources.actions_edit;
                    bt_update.Text = "Cập nhật";
                    lb_info.Text = "Cập nhật";
                }
                else if (_Mode == ActionTypeEnum.Add)
                {
                    bt_update.ImageOptions.SvgImage = Properties.Resources.actions_add;
                    bt_update.Text = "Đăng ký";
                    lb_info.Text = "Thêm";
                }
                else lb_info.Text = "Xem";
            }
        }

        private async void bt_update_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the value still in the focused editor, so the name check and the save
                // see the last typing.
                SubCostBindingSource.EndEdit();
                var item = SubCostBindingSource.DataSource as SubCostDto;
                if (item == null) return;
                if (string.IsNullOrWhiteSpace(item.Name))
                {
                    MessageShower.ShowWarning("Vui lòng nhập tên chi phí");
                    return;
                }
                ResultMessage<bool> ret;
                if (_Mode == ActionTypeEnum.Add)
                    ret = await _subCostService.Create(item, _cts.Token);
                else if (_Mode == ActionTypeEnum.Edit)
                    ret = await _subCostService.Update(item, _cts.Token);
                else return;
                _cts.Token.ThrowIfCancellationRequested();
                if (ret.MESSAGE_TYPECODE)
                {
                    // Listeners are notified before Dispose, while the Events list still exists.
                    RaiseReloadParent();
                    Dispose();
                }
                else
                    MessageShower.ShowError((_Mode == ActionTypeEnum.Add ? "Lỗi thêm chi phí con" : "Lỗi cập nhật chi phí con") + "\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        public delegate void EventHandlerActionSucceed();

        /// <summary>
        /// Key for this handler in the component's shared Events list.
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

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            Dispose();
        }
    }
}
