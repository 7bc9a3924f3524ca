/*
 * Handles the confirm click: it checks that the two new-password boxes match, then sends the old
 * and new passwords to the auth service resolved from the Unity container and reports the result.
 * A wait form stays up during the request and is closed on every exit path. On success the control
 * disposes itself. Disposal cancels the shared token source, which ends a pending request.
 */
using DevExpress.XtraEditors;
using QLTN.Application.Dtos;
using System;
using System.Threading;
using System.Windows.Forms;
using Unity;
using WF_SQLite;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces;

namespace PhanMemQuanLyThoatNuoc.Controls.User
{
    public partial class uc_ChangePassword : DevExpress.XtraEditors.XtraUserControl
    {
        #region [ICommon]
        /// <summary>
        /// This is resolved in a field initializer when the control is constructed, so IAuthService
        /// must already be registered in ConfigUnity.Container.
        /// </summary>
        private IAuthService _authService = ConfigUnity.Container.Resolve<IAuthService>();
        #endregion

        #region [Property]
        /// <summary>
        /// Its token goes to every ChangePassword call, and Dispose cancels it so an in-flight call
        /// can stop.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        #endregion
        public uc_ChangePassword()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The source is cancelled before it is disposed so that callers still awaiting it
                // see the cancellation.
                _cts.Cancel();
                _cts.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Because this is async void, every exception has to be caught here, and each catch closes
        /// the wait form.
        /// </summary>
        private async void bt_Ok_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormHelper.ShowWaitForm("Đang đổi mật khẩu", "Vui lòng chờ");
                // This is a plain string comparison, so two empty boxes count as matching.
                if (txt_Confirm.Text != txt_NewPass.Text)
                {
                    WaitFormHelper.CloseWaitForm();
                    MessageShower.ShowWarning("Vui lòng nhập đúng 2 lần mật khẩu mới!", "Lưu ý");
                    return;
                }

                ChangePasswordRequestDto vm = new ChangePasswordRequestDto
                {
                    OldPassword = txt_OldPass.Text,
                    NewPassword = txt_NewPass.Text,
                };

                var ret = await _authService.ChangePassword(vm, _cts.Token);
                // If the control was disposed during the await, this throws, and the catches below
                // skip the result messages.
                _cts.Token.ThrowIfCancellationRequested();
                WaitFormHelper.CloseWaitForm();
                // A false MESSAGE_TYPECODE marks a failure, and the server's text is shown on a
                // new line.
                if (ret.MESSAGE_TYPECODE == false)
                {
                    MessageShower.ShowWarning("Không thể đổi mật khẩu\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Lưu ý");
                }
                else
                {
                    MessageShower.ShowInformation("Đã đổi mật khẩu", "Thông báo");
                    this.Dispose();
                }
            }
            catch (ObjectDisposedException)
            {
                // Reading Token after Dispose has freed the source ends up here.
                WaitFormHelper.CloseWaitForm();
            }
            catch (OperationCanceledException)
            {
                WaitFormHelper.CloseWaitForm();
            }
            catch (Exception ex)
            {
                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi", null, null, "bt_Ok_Click");
            }
        }
    }
}
