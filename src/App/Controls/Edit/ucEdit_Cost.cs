/*
 * Edits one cost record through a data-bound form and saves it with the cost service resolved from
 * the Unity container. The constructor either builds a new CostDto tied to a parent project or
 * process, or keeps an id to fetch later. The Load handler fetches that record if needed and binds
 * it to CostBindingSource, so the designer-bound editors show and edit the same object. The update
 * button sends that object to Create or Update according to Mode, raises ActionSucceed on success
 * and then disposes the control. Disposal cancels the shared token, so pending service calls stop.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using QLTN.Application.Dtos.Cost;
using QLTN.Application.Models;
using QLTN.Domain.Enums;
using QLTN.Infrastructure.Helpers;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces.Cost;
using static QLTN.Domain.Enums.SYVILIOEnum;


namespace WF_SQLite.App.Controls.Edit
{
    public partial class ucEdit_Cost : DevExpress.XtraEditors.XtraUserControl
    {
        #region Fields
        /// <summary>
        /// Chooses the parent link in the constructor and the caption of the parent field on load.
        /// </summary>
        private JobTypeEnum _type;
        /// <summary>
        /// The initializer bypasses the Mode setter, so the button and caption keep their designer
        /// text until Mode is assigned.
        /// </summary>
        public ActionTypeEnum _Mode = ActionTypeEnum.AddNew;

        private CostDto _item = null;
        private Guid? _categoryId = null;
        private ICostService _CostService = ConfigUnity.Container.Resolve<ICostService>();
        /// <summary>
        /// Shared by every service call; cancelled and disposed in Dispose, which ends pending
        /// loads and saves.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        #endregion Fields

        #region Constructors
        public ucEdit_Cost(JobTypeEnum type,Guid parentId, Guid? Id = null, string parentName = null)
        {
            _type = type;

            // With no id this is an add: the new DTO gets ProjectId for a project parent and
            // ProcessId otherwise, and ProjectName in both cases.
            if(Id == null)
            {
                if(_type == JobTypeEnum.Project)
                    _item = new CostDto() { ProjectId = parentId, ProjectName = parentName };
                else
                    _item = new CostDto() { ProcessId = parentId, ProjectName = parentName }; 
            }
            else
            {
                // With an id, _item stays null and the Load handler fetches the record.
                _categoryId = Id;
            }
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancelling first makes any awaited service call see cancellation before the
                // source is disposed.
                _cts.Cancel();
                _cts.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Constructors

        #region Events
        /// <summary>
        /// async void, so every failure has to be caught here; errors show a message and a failed
        /// fetch also disposes the control.
        /// </summary>
        private async void ucEdit_Cost_Load(object sender, EventArgs e)
        {
            try
            {
                lci_parent.Text = EnumHelper.GetEnumDisplayName(_type);

                if (_item == null)
                {
                    var ret = await _CostService.GetById(_categoryId ?? Guid.Empty, _cts.Token);
                    // If the control was disposed during the await, reading the disposed source's
                    // Token throws ObjectDisposedException, which is caught below and ends the
                    // handler quietly.
                    _cts.Token.ThrowIfCancellationRequested();

                    if (!ret.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Không thể lấy danh sách chi phí", "Cảnh báo lỗi");
                        Dispose();
                        return;
                    }
                    _item = ret.Dto;
                }
                // Covers a fetch that reports success but returns no DTO.
                if (_item == null)
                {
                    MessageShower.ShowError("Lỗi tải công tác", "Cảnh báo lỗi");
                    Dispose();
                    return;
                }

                // Binding the DTO object makes the editors write their changes straight into
                // _item.
                CostBindingSource.DataSource = _item;
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (OperationCanceledException)
            {
                return;
            }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }
        [Category("SYVILIO")]
        [Description("SYVILIOMode")]
        public ActionTypeEnum Mode
        {
            get
            {
                return _Mode;
            }
            set
            {
                _Mode = value;
                // txtCate is also a TextEdit and loses ReadOnly here, but the designer sets
                // Enabled to false, so it stays uneditable.
                if (_Mode == ActionTypeEnum.AddNew || _Mode == ActionTypeEnum.Update)
                {
                    foreach (var c in dataLayoutControl1.Controls.OfType<DevExpress.XtraEditors.TextEdit>())
                    {
                        c.ReadOnly = false;
                    }
                    lci_Update.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    //  Thêm Hay Cập nhật
                    if (_Mode == ActionTypeEnum.Update)
                    {
                        bt_update.ImageOptions.SvgImage = Properties.Resources.actions_edit;
                        bt_update.Text = "Cập nhật";

                        lb_info.Text = "Cập nhật";
                    }
                    else
                    {
                        lci_Update.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        bt_update.ImageOptions.SvgImage = Properties.Resources.actions_add;
                        bt_update.Text = "Đăng ký";

                        lb_info.Text = "Thêm";
                    }
                }
                else
                { //Xem
                    // Any mode other than AddNew or Update is treated as view only: the update
                    // button is hidden and the editors are made read-only.
                    lci_Update.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    foreach (var c in dataLayoutControl1.Controls.OfType<DevExpress.XtraEditors.TextEdit>())
                    {
                        c.ReadOnly = true;
                    }
                    lb_info.Text = "Xem";
                }
            }
        }
        private async void btn_assignment_Click(object sender, EventArgs e)
        {
        }
        private async void bt_update_Click(object sender, EventArgs e)
        {
            try
            {
                // This is the same object bound in Load or built in the constructor, holding the
                // user's edits.
                var prj = CostBindingSource.DataSource as CostDto;
                // In any mode other than AddNew or Update the click does nothing.
                if (_Mode == ActionTypeEnum.AddNew)
                {
                    var ret = await _CostService.Create(prj, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();

                    if (ret.MESSAGE_TYPECODE)
                    {
                        RaiseReloadParent();
                        // Subscribers are notified before disposal, so they run while the control
                        // still exists.
                        Dispose();
                    }
                    else
                        MessageShower.ShowError("Lỗi thêm Chi phí", "Cảnh báo lỗi");
                }
                else if (_Mode == ActionTypeEnum.Update)
                {
                    var ret = await _CostService.Update(prj, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();

                    if (ret.MESSAGE_TYPECODE)
                    {
                        RaiseReloadParent();
                        Dispose();
                    }
                    else
                        MessageShower.ShowError("Lỗi cập nhật Chi phí", "Cảnh báo lỗi");
                }
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (OperationCanceledException)
            {
                return;
            }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        public delegate void EventHandlerActionSucceed();

        /// <summary>
        /// Key for the handler stored in the control's Events list.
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
        /// Disposing also cancels any save or load still in progress through _cts.
        /// </summary>
        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            Dispose();
        }
    }
}
