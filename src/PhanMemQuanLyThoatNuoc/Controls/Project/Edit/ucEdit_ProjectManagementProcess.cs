/*
 * Adds, edits or views one project management process, bound to its DTO through a binding source.
 * Loading either creates a DTO with a new Guid when no id was given or fetches it by id, and
 * closes the control if the fetch fails. Saving commits the bindings, checks the name, calls
 * Create or Update by mode, raises ActionSucceed with the DTO and disposes the control. Dispose
 * cancels the shared token source, so any await still pending ends in a swallowed exception rather
 * than touching released controls.
 */
using QLTN.Application.Dtos;
using QLTN.Application.Models;
using System;
using System.ComponentModel;
using System.Threading;
using Unity;
using WF_SQLite;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace PhanMemQuanLyThoatNuoc.Controls.Project.Edit
{
    /// <summary>
    /// Thêm, sửa hoặc xem một quy trình quản lý dự án.
    /// </summary>
    public partial class ucEdit_ProjectManagementProcess : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly IProjectManagementProcessService _processService = ConfigUnity.Container.Resolve<IProjectManagementProcessService>();
        /// <summary>
        /// Reading Token after this source is disposed throws ObjectDisposedException, which every
        /// handler catches.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        private readonly Guid? _processId;
        /// <summary>
        /// The field initializer skips the setter, so captions and read-only state stay as designed
        /// until Mode is assigned.
        /// </summary>
        private ActionTypeEnum _Mode = ActionTypeEnum.Add;

        public ucEdit_ProjectManagementProcess(Guid? processId = null)
        {
            _processId = processId;
            InitializeComponent();
        }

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

        [Category("SYVILIO")]
        [Description("SYVILIOMode")]
        public ActionTypeEnum Mode
        {
            get => _Mode;
            // Touches designer controls, so it must run after InitializeComponent. Add and Edit
            // allow editing and show the save button; any other mode makes the name read-only and
            // hides the button.
            set
            {
                _Mode = value;
                bool editable = _Mode == ActionTypeEnum.Add || _Mode == ActionTypeEnum.Edit;
                NameTextEdit.ReadOnly = !editable;
                lci_Update.Visibility = editable ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                bt_update.Text = _Mode == ActionTypeEnum.Edit ? "Cập nhật" : "Đăng ký";
                lb_info.Text = _Mode == ActionTypeEnum.Add ? "Thêm" : _Mode == ActionTypeEnum.Edit ? "Cập nhật" : "Xem";
            }
        }

        private async void ucEdit_ProjectManagementProcess_Load(object sender, EventArgs e)
        {
            try
            {
                // No id means adding, so the client assigns the Id that Create later receives.
                if (_processId == null)
                {
                    processBindingSource.DataSource = new ProjectManagementProcessDto { Id = Guid.NewGuid() };
                    return;
                }
                ResultMessage<ProjectManagementProcessDto> ret = await _processService.GetById(_processId.Value, _cts.Token);
                // If the control was disposed during the await, this throws before the binding
                // source is touched.
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE || ret.Dto == null)
                {
                    MessageShower.ShowError("Không thể tải thông tin quy trình", "Cảnh báo lỗi");
                    // Disposing is how the editor closes itself after a failed fetch.
                    Dispose();
                    return;
                }
                processBindingSource.DataSource = ret.Dto;
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        private async void bt_update_Click(object sender, EventArgs e)
        {
            try
            {
                // Pushes pending editor input into the DTO so the name check sees what was typed.
                processBindingSource.EndEdit();
                var process = processBindingSource.DataSource as ProjectManagementProcessDto;
                if (process == null) return;
                if (string.IsNullOrWhiteSpace(process.Name))
                {
                    MessageShower.ShowWarning("Vui lòng nhập tên quy trình");
                    return;
                }
                ResultMessage<bool> ret;
                // Outside Add and Edit the click saves nothing.
                if (_Mode == ActionTypeEnum.Add)
                    ret = await _processService.Create(process, _cts.Token);
                else if (_Mode == ActionTypeEnum.Edit)
                    ret = await _processService.Update(process, _cts.Token);
                else return;
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi lưu quy trình!\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                    return;
                }
                // Handlers run before Dispose, while the control is still alive.
                RaiseReloadParent(process);
                Dispose();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        public delegate void EventHandlerActionSucceed(ProjectManagementProcessDto model);
        /// <summary>
        /// Key into the component's Events list, where the accessors below store handlers instead
        /// of in a delegate field.
        /// </summary>
        private static readonly object EventReloadParent = new object();

        public event EventHandlerActionSucceed ActionSucceed
        {
            add { Events.AddHandler(EventReloadParent, value); }
            remove { Events.RemoveHandler(EventReloadParent, value); }
        }

        /// <summary>
        /// The list yields the combined delegate, or null when there are no subscribers, in which
        /// case nothing runs.
        /// </summary>
        private void RaiseReloadParent(ProjectManagementProcessDto model)
        {
            (Events[EventReloadParent] as EventHandlerActionSucceed)?.Invoke(model);
        }
    }
}
