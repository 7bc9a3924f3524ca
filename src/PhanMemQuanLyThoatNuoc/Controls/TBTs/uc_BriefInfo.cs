/*
 * Shows the current user's name beside an avatar in a drop-down whose popup hosts a user panel,
 * and runs the login and personal-info dialogs. The constructor builds that panel once, and
 * PushUser and PushQLTC later update or disable it. ShowLogin checks the stored token: with no
 * valid user it shows a login dialog that cannot be dismissed, and otherwise it opens the profile
 * editor, with the _showing flag blocking re-entry.
 */
using PhanMemQuanLyThoatNuoc.Controls.User;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WF_SQLite.App.Common;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Helpers;

namespace PhanMemQuanLyThoatNuoc.Controls.TBTs
{
    public partial class uc_BriefInfo : DevExpress.XtraEditors.XtraUserControl
    {
        private uc_UserPopup uc;

        public uc_BriefInfo()
        {
            InitializeComponent();
            uc = new uc_UserPopup();
            // The handler goes through the shared SharedControls.uc_BriefInfoUser instance rather
            // than this one, so it acts on whichever control is registered there.
            uc.SYVILIONameClicked += delegate
            {
                SharedControls.uc_BriefInfoUser.ClosePopup();
                SharedControls.uc_BriefInfoUser.ShowLogin();
            };
            uc.Dock = DockStyle.Fill;
            uc.Parent = popupContainerControl1;
            // The container is pinned to the panel's size plus 2 pixels each way, so a 200x100
            // panel gives a fixed 202x102 popup.
            popupContainerControl1.Size = popupContainerControl1.MinimumSize = popupContainerControl1.MaximumSize = new System.Drawing.Size(uc.Width + 2, uc.Height + 2);
        }
        public override string Text
        {
            get
            {
                if (this.popupContainerEdit1 == null)
                    return string.Empty;
                // Reads block on the UI thread through Invoke. Writes are only queued with
                // BeginInvoke, so they need the control's handle to exist and take effect after
                // the caller returns.
                if (this.InvokeRequired)
                    return (string)this.Invoke(new Func<string>(() => this.popupContainerEdit1.Text));
                return this.popupContainerEdit1.Text;
            }
            set
            {
                this.BeginInvoke(new Action(() =>
                {
                    this.popupContainerEdit1.Text = value;
                }));
            }
        }

        private void popupContainerEdit1_QueryPopUp(object sender, CancelEventArgs e)
        {
            WaitFormHelper.ShowWaitForm("Đang lấy thông tin người dùng", "Vui lòng chờ");
            WaitFormHelper.CloseWaitForm();
        }
        /// <summary>
        /// Set only while a profile dialog is open, so a second ShowLogin call returns instead of
        /// stacking another dialog.
        /// </summary>
        bool _showing = false;
        public async void ShowLogin()
        {
            // In plugin mode no login is offered; the warning is shown and the hosting form is
            // closed.
            if (SharedControls._runAsPlugin)
            {
                MessageShower.ShowWarning("Liên kết QLTC không hợp lệ. Vui lòng kiểm tra lại.", "Lưu ý");
                ParentForm.Close();
                return;
            }
            if (_showing)
                return;
            var user = await AuthHelper.ValidateToken(false);
            if (user == null)
            {
                var fs = Application.OpenForms.Cast<Form>().ToArray();
                // An open form whose caption is the login caption means a login dialog is already
                // up, so no second one is created.
                if (fs.Any(x => x.Text == "Đăng nhập"))
                    return;
                uc_Login uc = new uc_Login();
                // After a successful login, the profile editor opens for BaseFrom.User, guarded by
                // _showing as well.
                uc.LoginSucceed += delegate (object s, EventArgs e1)
                {
                    uc_Resume u = new uc_Resume(QLTN.Application.Common.BaseFrom.User, true, false, false)
                    {
                        Mode = QLTN.Domain.Enums.SYVILIOEnum.ActionTypeEnum.Update
                    };
                    var f = CustomControlHelper.CreateFormToShowControl(u, "Thông tin cá nhân");
                    _showing = true;
                    var dr = f.ShowDialog();
                    _showing = false;
                };
                var form = CustomControlHelper.CreateFormToShowControl(uc, "Đăng nhập", isFormMinimizeBox: false);
                form.Name = "Login";
                form.FormClosing += Form_FormClosing;
                form.ShowDialog();
            }
            else
            {
                uc_Resume u = new uc_Resume(user, true, false, false)
                {
                    Mode = QLTN.Domain.Enums.SYVILIOEnum.ActionTypeEnum.Update
                };
                var f = CustomControlHelper.CreateFormToShowControl(u, "Thông tin cá nhân");
                _showing = true;
                var dr = f.ShowDialog();
                _showing = false;
            }

            void Form_FormClosing(object s, FormClosingEventArgs e)
            {
                var f2 = (Form)s;
                // Any close without DialogResult.OK asks the user what to do: No ends the process,
                // and any other answer cancels the close. The dialog is therefore left only by
                // logging in or by quitting.
                if ((f2).DialogResult != DialogResult.OK)
                {
                    var dr = MessageShower.ShowYesNoCancelQuestionWithCustomText("Vui lòng đăng nhập để sử dụng phần mềm!\r\nBấm ĐĂNG KÝ nếu bạn chưa có tài khoản", "Lựa chọn", "Tiếp tục đăng nhập", "Thoát phần mềm");
                    if (dr == DialogResult.No) { Environment.Exit(0); }
                    e.Cancel = true;
                }
            }
        }
        public void ClosePopup()
        {
            this.BeginInvoke(new Action(() => { popupContainerEdit1.ClosePopup(); }));
        }
        public delegate void UserChangedEventHandler();
        public event UserChangedEventHandler UserChanged;
        public void PushUser()
        {
            var u = QLTN.Application.Common.BaseFrom.User;
            uc.DataSource = u;
            // With no user, the popup's DataSource becomes null and the caption falls back to
            // "ĐĂNG NHẬP".
            Text = u?.FullName ?? "ĐĂNG NHẬP";
        }
        public void PushQLTC()
        {
            // Hides the popup panel and disables the whole control, but only when the panel
            // exists.
            if (uc != null)
            {
                uc.Visible = false;
                Enabled = false;
            }
        }
    }
}
