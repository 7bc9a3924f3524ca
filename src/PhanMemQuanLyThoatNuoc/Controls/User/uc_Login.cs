/*
 * Handles one login attempt per click. The input is checked, then a wait form is shown and the
 * button disabled while the credentials are posted. The reply ends in either a warning carrying
 * the server's message, or the steps that store the session and notify listeners. The cancellation
 * source ties the pending request to the control's lifetime, so disposing the control ends the
 * attempt quietly.
 */
using QLTN.Application.Common;
using QLTN.Application.Dtos.User;
using System;
using System.Threading;
using System.Windows.Forms;
using WF_SQLite.API.Helpers;
using WF_SQLite.API.Login.Models;
using WF_SQLite.App.Common;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Helpers;
using WF_SQLite.Properties;

namespace PhanMemQuanLyThoatNuoc.Controls.User
{
    /// <summary>
    /// Đăng nhập bằng email và mật khẩu (Auth/Login trên máy chủ chung). Thành công: lưu token,
    /// ghi người dùng vào BaseFrom.User, đóng form chứa với DialogResult.OK, báo cho FormMain
    /// và phát LoginSucceed.
    /// </summary>
    public partial class uc_Login : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Cancelled and disposed in Dispose. Its token goes to the request and is checked again
        /// after the await, so a reply that arrives after disposal is dropped before it touches any
        /// controls.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        /// <summary>
        /// Raised last, after the token, user and settings are stored and the main form has been
        /// told.
        /// </summary>
        public event EventHandler LoginSucceed;

        public uc_Login()
        {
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

        private void txt_Password_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                bt_Login.PerformClick();
        }

        private async void bt_Login_Click(object sender, EventArgs e)
        {
            try
            {
                var email = uc_UserName1.Text?.Trim();
                var password = txt_Password.Text;
                // The email box's own validation runs first. An email that trims to empty, or an
                // empty password, also stops here. The password is not trimmed, so spaces count.
                if (!uc_UserName1.CustomValidate() || string.IsNullOrEmpty(email) || string.IsNullOrEmpty(password))
                {
                    MessageShower.ShowWarning("Vui lòng nhập email và mật khẩu!", "Lưu ý");
                    return;
                }

                // Disabled while the request is pending, so repeated clicks or Enter presses
                // cannot start parallel logins.
                bt_Login.Enabled = false;
                WaitFormHelper.ShowWaitForm("Đang đăng nhập", "Vui lòng chờ");
                var res = await CusHttpClient.InstanceBase.MPostAsJsonAsync<AppUserDto>(
                    $"{ApiRoutes.AuthControllerRoute.Base}/Login",
                    new { Email = email, Password = password },
                    cancellationToken: _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                WaitFormHelper.CloseWaitForm();
                bt_Login.Enabled = true;
                // Failure covers both a negative type code and an accepted reply without a user.
                // The server's message text is appended to the warning.
                if (!res.MESSAGE_TYPECODE || res.Dto == null)
                {
                    MessageShower.ShowWarning("Đăng nhập không thành công\r\n" + res.MESSAGE_SHOWINGCONTENT, "Lưu ý");
                    return;
                }

                // The token is stored first, then the shared user and the persisted OwnerId, so
                // the listeners notified below already see the new session.
                AuthHelper.SaveToken("TBTQLDA", res.Dto.Token);
                BaseFrom.User = res.Dto;
                Settings.Default.OwnerId = res.Dto.OwnerId;
                Settings.Default.Save();

                if (ParentForm != null)
                    ParentForm.DialogResult = DialogResult.OK;
                SharedControls.Form?.UserChanged();
                LoginSucceed?.Invoke(this, EventArgs.Empty);
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi", null, null, "bt_Login_Click");
            }
        }
    }
}
