namespace PhanMemQuanLyThoatNuoc.Controls.User
{
    partial class uc_Login
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            uc_UserName1 = new PhanMemQuanLyThoatNuoc.Controls.TBTs.uc_UserName();
            txt_Password = new DevExpress.XtraEditors.TextEdit();
            bt_Login = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt_Password.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(labelControl1);
            layoutControl1.Controls.Add(uc_UserName1);
            layoutControl1.Controls.Add(txt_Password);
            layoutControl1.Controls.Add(bt_Login);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(380, 140);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(110, 19);
            labelControl1.TabIndex = 4;
            labelControl1.Text = "ĐĂNG NHẬP";
            // 
            // uc_UserName1
            // 
            uc_UserName1.Name = "uc_UserName1";
            uc_UserName1.Size = new System.Drawing.Size(270, 24);
            uc_UserName1.TabIndex = 0;
            // 
            // txt_Password
            // 
            txt_Password.Name = "txt_Password";
            txt_Password.Properties.UseSystemPasswordChar = true;
            txt_Password.Size = new System.Drawing.Size(270, 20);
            txt_Password.StyleController = layoutControl1;
            txt_Password.TabIndex = 1;
            txt_Password.KeyDown += txt_Password_KeyDown;
            // 
            // bt_Login
            // 
            bt_Login.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            bt_Login.Appearance.Options.UseFont = true;
            bt_Login.Name = "bt_Login";
            bt_Login.Size = new System.Drawing.Size(356, 26);
            bt_Login.StyleController = layoutControl1;
            bt_Login.TabIndex = 2;
            bt_Login.Text = "Đăng nhập";
            bt_Login.Click += bt_Login_Click;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4 });
            Root.Name = "Root";
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = labelControl1;
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = uc_UserName1;
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Text = "Email";
            layoutControlItem2.TextSize = new System.Drawing.Size(70, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = txt_Password;
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Text = "Mật khẩu";
            layoutControlItem3.TextSize = new System.Drawing.Size(70, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = bt_Login;
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.TextVisible = false;
            // 
            // uc_Login
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "uc_Login";
            Size = new System.Drawing.Size(380, 140);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txt_Password.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private PhanMemQuanLyThoatNuoc.Controls.TBTs.uc_UserName uc_UserName1;
        private DevExpress.XtraEditors.TextEdit txt_Password;
        private DevExpress.XtraEditors.SimpleButton bt_Login;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
