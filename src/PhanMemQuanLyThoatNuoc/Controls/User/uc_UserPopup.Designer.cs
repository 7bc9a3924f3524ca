namespace PhanMemQuanLyThoatNuoc.Controls.User
{
    partial class uc_UserPopup
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            lb_Name = new DevExpress.XtraEditors.HyperlinkLabelControl();
            lb_Email = new DevExpress.XtraEditors.LabelControl();
            bt_ChangePassword = new DevExpress.XtraEditors.SimpleButton();
            bt_Logout = new DevExpress.XtraEditors.SimpleButton();
            SuspendLayout();
            // 
            // lb_Name
            // 
            lb_Name.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            lb_Name.Appearance.Options.UseFont = true;
            lb_Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lb_Name.Location = new System.Drawing.Point(8, 8);
            lb_Name.Name = "lb_Name";
            lb_Name.Size = new System.Drawing.Size(279, 22);
            lb_Name.TabIndex = 0;
            lb_Name.Text = "ĐĂNG NHẬP";
            lb_Name.ToolTip = "Thông tin cá nhân";
            lb_Name.HyperlinkClick += lb_Name_HyperlinkClick;
            // 
            // lb_Email
            // 
            lb_Email.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lb_Email.Location = new System.Drawing.Point(8, 36);
            lb_Email.Name = "lb_Email";
            lb_Email.Size = new System.Drawing.Size(279, 18);
            lb_Email.TabIndex = 1;
            // 
            // bt_ChangePassword
            // 
            bt_ChangePassword.Location = new System.Drawing.Point(8, 72);
            bt_ChangePassword.Name = "bt_ChangePassword";
            bt_ChangePassword.Size = new System.Drawing.Size(136, 28);
            bt_ChangePassword.TabIndex = 2;
            bt_ChangePassword.Text = "Đổi mật khẩu";
            bt_ChangePassword.Click += bt_ChangePassword_Click;
            // 
            // bt_Logout
            // 
            bt_Logout.Appearance.ForeColor = System.Drawing.Color.Red;
            bt_Logout.Appearance.Options.UseForeColor = true;
            bt_Logout.Location = new System.Drawing.Point(151, 72);
            bt_Logout.Name = "bt_Logout";
            bt_Logout.Size = new System.Drawing.Size(136, 28);
            bt_Logout.TabIndex = 3;
            bt_Logout.Text = "Đăng xuất";
            bt_Logout.Click += bt_Logout_Click;
            // 
            // uc_UserPopup
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(lb_Name);
            Controls.Add(lb_Email);
            Controls.Add(bt_ChangePassword);
            Controls.Add(bt_Logout);
            Name = "uc_UserPopup";
            Size = new System.Drawing.Size(295, 112);
            ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.HyperlinkLabelControl lb_Name;
        private DevExpress.XtraEditors.LabelControl lb_Email;
        private DevExpress.XtraEditors.SimpleButton bt_ChangePassword;
        private DevExpress.XtraEditors.SimpleButton bt_Logout;
    }
}
