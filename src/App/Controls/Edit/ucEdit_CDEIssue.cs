/*
 * Creates, edits or only views one CDE issue, depending on the constructor arguments and Mode. The
 * Load event builds or fetches the issue into _issue, locks the project picker when the project is
 * already known, and fills the editors. The Mode setter decides which editors are writable and
 * whether the save button shows. The save button validates the input and copies the editors into
 * _issue. It then calls Create or Update by Mode, raises ActionSucceed with the saved issue and
 * disposes the control.
 */
using QLTN.Application.Dtos.CDE;
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces.CDE;
using WF_SQLite.Properties;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.App.Controls.Edit
{
    /// <summary>
    /// Thêm, sửa hoặc xem một vấn đề CDE của dự án; khi tạo từ một file, vấn đề gắn với file đó.
    /// </summary>
    public partial class ucEdit_CDEIssue : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Order matters: the first entry is the default status of a new issue. The status combo
        /// has its text editor disabled, so these strings are the only values a user can pick.
        /// </summary>
        public static readonly string[] Statuses = { "Mở", "Đang xử lý", "Đã giải quyết", "Đóng" };

        private readonly ICDEIssueService _cDEIssueService = ConfigUnity.Container.Resolve<ICDEIssueService>();
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        private readonly Guid? _projectId;
        private readonly CDEFileDto _fileDto;
        private readonly Guid? _issueId;
        private CDEIssueDto _issue = null;
        /// <summary>
        /// Set directly, this skips the read-only and button changes the Mode setter makes. Saving
        /// does nothing unless it is Add or Edit.
        /// </summary>
        public ActionTypeEnum _Mode;

        public delegate void EventHandlerActionSucceed(CDEIssueDto model);
        /// <summary>
        /// Static key under which ActionSucceed handlers are kept in the control's Events list;
        /// RaiseReloadParent looks them up by the same key.
        /// </summary>
        private static readonly object EventReloadParent = new object();
        public event EventHandlerActionSucceed ActionSucceed
        {
            add { this.Events.AddHandler(EventReloadParent, value); }
            remove { this.Events.RemoveHandler(EventReloadParent, value); }
        }

        /// <summary>
        /// A null projectId lets the user pick the project; a fileDto ties a new issue to that file;
        /// an issueId loads the stored issue for editing or viewing.
        /// </summary>
        public ucEdit_CDEIssue(Guid? projectId = null, CDEFileDto fileDto = null, Guid? issueId = null)
        {
            _projectId = projectId;
            _fileDto = fileDto;
            _issueId = issueId;
            InitializeComponent();
            cbe_Status.Properties.Items.AddRange(Statuses);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancelling first makes pending awaits end in OperationCanceledException.
                // Afterwards, reading _cts.Token throws ObjectDisposedException. The handlers
                // swallow both exceptions.
                _cts.Cancel();
                _cts.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        [Description("SYVILIOMode")]
        [Category("SYVILIO")]
        public ActionTypeEnum Mode
        {
            get { return _Mode; }
            // Touches editors, so it must run after InitializeComponent, which the constructor
            // already calls.
            set
            {
                _Mode = value;
                bool editable = _Mode == ActionTypeEnum.Add || _Mode == ActionTypeEnum.Edit;
                txt_Name.Properties.ReadOnly = !editable;
                me_Description.Properties.ReadOnly = !editable;
                cbe_Status.Properties.ReadOnly = !editable;
                de_DueDate.Properties.ReadOnly = !editable;
                // In view mode the save button row is hidden, so only cancel remains.
                lci_Update.Visibility = editable ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                if (_Mode == ActionTypeEnum.Edit)
                {
                    bt_update.ImageOptions.SvgImage = Resources.actions_edit;
                    bt_update.Text = "Cập nhật";
                    lb_info.Text = "Cập nhật vấn đề";
                }
                else if (_Mode == ActionTypeEnum.Add)
                {
                    bt_update.ImageOptions.SvgImage = Resources.actions_add;
                    bt_update.Text = "Thêm";
                    lb_info.Text = "Thêm vấn đề";
                }
                else
                {
                    // Any other mode keeps the button's last image and text, but the button is
                    // hidden anyway.
                    lb_info.Text = "Xem vấn đề";
                }
            }
        }

        private async void ucEdit_CDEIssue_Load(object sender, EventArgs e)
        {
            await LoadData();
        }

        private async Task LoadData()
        {
            try
            {
                if (_issueId == null)
                {
                    // A new issue gets its id here, before any save. With no fileDto, FileId and
                    // FileName stay null, which later hides the File row.
                    _issue = new CDEIssueDto
                    {
                        Id = Guid.NewGuid(),
                        ProjectId = _projectId ?? Guid.Empty,
                        FileId = _fileDto?.Id,
                        FileName = _fileDto?.Name,
                        Status = Statuses[0],
                    };
                }
                else
                {
                    var ret = await _cDEIssueService.GetById(_issueId.Value, _cts.Token);
                    // Stops before touching editors if the control was disposed during the call.
                    _cts.Token.ThrowIfCancellationRequested();
                    if (!ret.MESSAGE_TYPECODE || ret.Dto == null)
                    {
                        MessageShower.ShowError("Lỗi tải thông tin vấn đề");
                        return;
                    }
                    _issue = ret.Dto;
                }

                // The project is fixed when the caller gives it or the issue already has one;
                // otherwise the picker chooses it.
                Guid? fixedProject = _projectId ?? (_issue.ProjectId == Guid.Empty ? (Guid?)null : _issue.ProjectId);
                // Example: no projectId passed and a stored issue with project P gives P and a
                // disabled picker. A new issue with no projectId has Guid.Empty, so null is passed
                // and the user must pick.
                slke_parent.LoadSetting(fixedProject, null);
                if (fixedProject.HasValue) slke_parent.Enabled = false;

                txt_Name.EditValue = _issue.Name;
                me_Description.EditValue = _issue.Description;
                cbe_Status.EditValue = _issue.Status;
                de_DueDate.EditValue = _issue.DueDate;
                txt_File.EditValue = _issue.FileName;
                lci_File.Visibility = string.IsNullOrEmpty(_issue.FileName) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }

        private async void bt_update_Click(object sender, EventArgs e)
        {
            try
            {
                if (_issue == null) return;
                // Checked before the title, so an issue without a project is never saved even when
                // the title is filled in.
                Guid? projectId = slke_parent.EditValue;
                if (projectId == null || projectId == Guid.Empty)
                {
                    MessageShower.ShowWarning("Vui lòng chọn dự án", "Lưu ý");
                    return;
                }
                string name = txt_Name.Text?.Trim();
                if (string.IsNullOrEmpty(name))
                {
                    MessageShower.ShowWarning("Tiêu đề vấn đề không được để trống", "Lưu ý");
                    return;
                }

                _issue.ProjectId = projectId.Value;
                _issue.Name = name;
                _issue.Description = me_Description.Text;
                _issue.Status = cbe_Status.EditValue?.ToString();
                // An empty date editor gives null here, clearing any stored due date.
                _issue.DueDate = de_DueDate.EditValue as DateTime?;

                // Mode picks the call: Add creates, Edit updates, and any other mode returns
                // without saving or closing.
                if (_Mode == ActionTypeEnum.Add)
                {
                    var ret = await _cDEIssueService.Create(_issue, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (!ret.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Lỗi thêm vấn đề\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                        return;
                    }
                    MessageShower.ShowInformation("Đã thêm vấn đề: " + name, "Thông báo");
                }
                else if (_Mode == ActionTypeEnum.Edit)
                {
                    var ret = await _cDEIssueService.Update(_issue, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (!ret.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Lỗi cập nhật vấn đề\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                        return;
                    }
                    MessageShower.ShowInformation("Đã cập nhật vấn đề: " + name, "Thông báo");
                }
                else return;
                // Handlers run before Dispose, while the control and _issue are still alive. A
                // failed save returns earlier, so the event only follows success.
                RaiseReloadParent();
                this.Dispose();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        void RaiseReloadParent()
        {
            // The cast yields the combined delegate of every attached handler, and nothing runs
            // when none are attached.
            if (this.Events[EventReloadParent] is EventHandlerActionSucceed ev)
                ev(_issue);
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            // Closes without saving and without raising ActionSucceed.
            this.Dispose();
        }
    }
}
