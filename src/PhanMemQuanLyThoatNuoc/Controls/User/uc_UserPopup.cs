/*
 * Shows the signed-in user in a popup and routes its three actions. A click on the name is passed
 * on as SYVILIONameClicked, and change password opens a modal dialog. Logout asks for
 * confirmation, calls the logout helper and tells the main form the user changed. Setting
 * DataSource redraws the labels and the button states.
 */
using QLTN.Application.Dtos.User;
using System;
using System.Threading;
using System.Windows.Forms;
using WF_SQLite.App.Common;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Helpers;

namespace PhanMemQuanLyThoatNuoc.Controls.User
{
    /// <summary>
    /// Khung thả xuống của ô người dùng (uc_BriefInfo): tên và email người đang đăng nhập;
    /// bấm tên mở thông tin cá nhân (SYVILIONameClicked), đổi mật khẩu, đăng xuất.
    /// </summary>
    public partial class uc_UserPopup : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        private AppUserDto _dataSource;

        public event EventHandler SYVILIONameClicked;

        public uc_UserPopup()
        {
            InitializeComponent();
            // Runs the setter once, so a new popup shows the signed-out state: the default name
            // text, no email and both buttons disabled.
            DataSource = null;
        }

        public AppUserDto DataSource
        {
            get => _dataSource;
            set
            {
                _dataSource = value;
                lb_Name.Text = value?.FullName ?? "ĐĂNG NHẬP";
                lb_Email.Text = value?.Email ?? "";
                // Both actions need a user, so they are enabled exactly when a value is set.
                bt_ChangePassword.Enabled = bt_Logout.Enabled = value != null;
            }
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

        private void lb_Name_HyperlinkClick(object sender, DevExpress.XtraEditors.HyperlinkClickEventArgs e)
        {
            SYVILIONameClicked?.Invoke(this, EventArgs.Empty);
        }

        private void bt_ChangePassword_Click(object sender, EventArgs e)
        {
            // ClosePopup is called before the modal dialog opens, as it also is before the logout
            // request.
            SharedControls.uc_BriefInfoUser?.ClosePopup();
            var uc = new uc_ChangePassword();
            var form = CustomControlHelper.CreateFormToShowControl(uc, "Đổi mật khẩu", false);
            form.ShowDialog();
        }

        private async void bt_Logout_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageShower.ShowYesNoQuestion("Bạn có muốn đăng xuất?", "Đăng xuất") != DialogResult.Yes)
                    return;
                SharedControls.uc_BriefInfoUser?.ClosePopup();
                var ret = await UserHelper.Logout(_cts.Token);
                // A false result only adds a notice. The main form is told the user changed either
                // way.
                if (!ret)
                    AlertShower.ShowInfo("Máy chủ không xác nhận đăng xuất, đã xóa phiên đăng nhập trên máy này.");
                SharedControls.Form?.UserChanged();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi", null, null, "bt_Logout_Click");
            }
        }
    }
}
