/*
 * Shows a user's full name and email and saves them through the user service when editing is
 * allowed. ApplyMode recomputes editability from the constructor flags, the user and Mode, so the
 * control stays read-only until a caller sets a mode other than View. After a successful save it
 * updates the local user, and for the signed-in user also the shared user and the brief info box,
 * before setting the host form's result to OK.
 */
using QLTN.Application.Common;
using QLTN.Application.Dtos.User;
using System;
using System.Threading;
using System.Windows.Forms;
using Unity;
using WF_SQLite;
using WF_SQLite.App.Common;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces.User;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace PhanMemQuanLyThoatNuoc.Controls.User
{
    /// <summary>
    /// Thông tin cá nhân của một người dùng: họ tên, email; lưu qua IUserService (Mode Update).
    /// </summary>
    public partial class uc_Resume : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Resolved from the Unity container when the control is constructed, so IUserService must
        /// already be registered before any instance is created.
        /// </summary>
        private readonly IUserService _userService = ConfigUnity.Container.Resolve<IUserService>();
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        /// <summary>
        /// Kept as given and changed in place after a save, so any caller holding the same object
        /// sees the new name and email.
        /// </summary>
        private readonly AppUserDto _user;
        private readonly bool _isCurrentUser;
        private readonly bool _isReadOnly;
        private readonly bool _allowEditEmail;
        /// <summary>
        /// Starts at View, which keeps both fields read-only and the button disabled.
        /// </summary>
        private ActionTypeEnum _mode = ActionTypeEnum.View;

        /// <param name="user">người dùng được hiển thị</param>
        /// <param name="isCurrentUser">là người đang đăng nhập: lưu xong cập nhật BaseFrom.User và ô tên người dùng</param>
        /// <param name="isReadOnly">chỉ xem</param>
        /// <param name="allowEditEmail">cho sửa email</param>
        public uc_Resume(AppUserDto user, bool isCurrentUser, bool isReadOnly, bool allowEditEmail)
        {
            InitializeComponent();
            _user = user;
            _isCurrentUser = isCurrentUser;
            _isReadOnly = isReadOnly;
            _allowEditEmail = allowEditEmail;
            txt_FullName.EditValue = user?.FullName;
            txt_Email.EditValue = user?.Email;
            ApplyMode();
        }

        public ActionTypeEnum Mode
        {
            get => _mode;
            set { _mode = value; ApplyMode(); }
        }

        private void ApplyMode()
        {
            // Example: isReadOnly false, a user, Mode Update and allowEditEmail false give an
            // editable name, a read-only email and an enabled button. A null user or View mode
            // locks everything.
            bool editable = !_isReadOnly && _user != null && _mode != ActionTypeEnum.View;
            txt_FullName.ReadOnly = !editable;
            txt_Email.ReadOnly = !(editable && _allowEditEmail);
            bt_Save.Enabled = editable;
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

        private async void bt_Save_Click(object sender, EventArgs e)
        {
            try
            {
                var fullName = txt_FullName.Text?.Trim();
                if (string.IsNullOrEmpty(fullName))
                {
                    MessageShower.ShowWarning("Vui lòng nhập họ tên!", "Lưu ý");
                    return;
                }
                // Built from the stored user, so id, owner, token and owner flag are sent
                // unchanged. The email box is read only when email editing is allowed; otherwise
                // the stored email is sent.
                var dto = new AppUserDto
                {
                    Id = _user.Id,
                    OwnerId = _user.OwnerId,
                    FullName = fullName,
                    Email = _allowEditEmail ? txt_Email.Text?.Trim() : _user.Email,
                    Token = _user.Token,
                    IsOwnerSYVILIO = _user.IsOwnerSYVILIO,
                };
                WaitFormHelper.ShowWaitForm("Đang lưu thông tin cá nhân", "Vui lòng chờ");
                var ret = await _userService.Update(dto, _cts.Token);
                // Checked after the await, so a control disposed during the save stops here
                // instead of touching its controls.
                _cts.Token.ThrowIfCancellationRequested();
                WaitFormHelper.CloseWaitForm();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowWarning("Không thể lưu thông tin\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Lưu ý");
                    return;
                }
                // Runs only after the service reports success, so a failed save leaves _user as it
                // was.
                _user.FullName = dto.FullName;
                _user.Email = dto.Email;
                // The shared user is patched field by field rather than replaced. This is skipped
                // when no shared user exists, even if isCurrentUser was set.
                if (_isCurrentUser && BaseFrom.User != null)
                {
                    BaseFrom.User.FullName = dto.FullName;
                    BaseFrom.User.Email = dto.Email;
                    SharedControls.uc_BriefInfoUser?.PushUser();
                }
                MessageShower.ShowInformation("Đã lưu thông tin cá nhân", "Thông báo");
                if (ParentForm != null)
                    ParentForm.DialogResult = DialogResult.OK;
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi", null, null, "bt_Save_Click");
            }
        }
    }
}
