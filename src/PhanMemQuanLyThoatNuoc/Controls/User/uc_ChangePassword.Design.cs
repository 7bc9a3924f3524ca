/*
 * Builds the change-password control's layout: one LayoutControl fills the control and arranges a
 * bold title label, three masked text boxes (current, new and confirm password) and a confirm and
 * a cancel button. Each control sits in its own LayoutControlItem inside Root, in rows at y 0, 23,
 * 47, 71 and 95. The confirm button's Click is wired to bt_Ok_Click in the other half of this
 * partial class.
 */
namespace PhanMemQuanLyThoatNuoc.Controls.User
{
    partial class uc_ChangePassword
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            bt_Ok = new DevExpress.XtraEditors.SimpleButton();
            bt_cancel = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(components);
            txt_Confirm = new DevExpress.XtraEditors.TextEdit();
            txt_NewPass = new DevExpress.XtraEditors.TextEdit();
            txt_OldPass = new DevExpress.XtraEditors.TextEdit();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)behaviorManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_Confirm.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_NewPass.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_OldPass.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(labelControl1);
            layoutControl1.Controls.Add(txt_Confirm);
            layoutControl1.Controls.Add(bt_Ok);
            layoutControl1.Controls.Add(bt_cancel);
            layoutControl1.Controls.Add(txt_NewPass);
            layoutControl1.Controls.Add(txt_OldPass);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(432, 143);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            labelControl1.Appearance.ForeColor = System.Drawing.Color.Blue;
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Location = new System.Drawing.Point(161, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(109, 19);
            labelControl1.StyleController = layoutControl1;
            labelControl1.TabIndex = 9;
            labelControl1.Text = "Đổi mật khẩu";
            // 
            // bt_Ok
            // 
            bt_Ok.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            bt_Ok.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            bt_Ok.Appearance.Options.UseBackColor = true;
            bt_Ok.Appearance.Options.UseFont = true;
            bt_Ok.Location = new System.Drawing.Point(12, 107);
            bt_Ok.Name = "bt_Ok";
            bt_Ok.Size = new System.Drawing.Size(284, 22);
            bt_Ok.StyleController = layoutControl1;
            bt_Ok.TabIndex = 7;
            bt_Ok.Text = "Xác nhận";
            bt_Ok.Click += bt_Ok_Click;
            // 
            // bt_cancel
            // 
            bt_cancel.Appearance.BackColor = System.Drawing.Color.Red;
            bt_cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            bt_cancel.Appearance.Options.UseBackColor = true;
            bt_cancel.Appearance.Options.UseFont = true;
            bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            bt_cancel.Location = new System.Drawing.Point(300, 107);
            bt_cancel.Name = "bt_cancel";
            bt_cancel.Size = new System.Drawing.Size(120, 22);
            bt_cancel.StyleController = layoutControl1;
            bt_cancel.TabIndex = 6;
            bt_cancel.Text = "Hủy";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem4, layoutControlItem5, layoutControlItem3, layoutControlItem6 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(432, 143);
            Root.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = bt_Ok;
            layoutControlItem4.Location = new System.Drawing.Point(0, 95);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(288, 28);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = bt_cancel;
            layoutControlItem3.Location = new System.Drawing.Point(288, 95);
            layoutControlItem3.MaxSize = new System.Drawing.Size(124, 26);
            layoutControlItem3.MinSize = new System.Drawing.Size(124, 26);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(124, 28);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutControlItem6.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem6.Control = labelControl1;
            layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(412, 23);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // txt_Confirm
            // 
            txt_Confirm.Location = new System.Drawing.Point(134, 83);
            txt_Confirm.Name = "txt_Confirm";
            txt_Confirm.Properties.Appearance.BackColor = System.Drawing.Color.MistyRose;
            txt_Confirm.Properties.Appearance.Options.UseBackColor = true;
            txt_Confirm.Properties.PasswordChar = System.Convert.ToChar(42);
            txt_Confirm.Properties.UseSystemPasswordChar = true;
            txt_Confirm.Size = new System.Drawing.Size(286, 20);
            txt_Confirm.StyleController = layoutControl1;
            txt_Confirm.TabIndex = 8;
            // 
            // txt_NewPass
            // 
            txt_NewPass.Location = new System.Drawing.Point(134, 59);
            txt_NewPass.Name = "txt_NewPass";
            txt_NewPass.Properties.Appearance.BackColor = System.Drawing.Color.MistyRose;
            txt_NewPass.Properties.Appearance.Options.UseBackColor = true;
            txt_NewPass.Properties.PasswordChar = System.Convert.ToChar(42);
            txt_NewPass.Properties.UseSystemPasswordChar = true;
            txt_NewPass.Size = new System.Drawing.Size(286, 20);
            txt_NewPass.StyleController = layoutControl1;
            txt_NewPass.TabIndex = 5;
            // 
            // txt_OldPass
            // 
            txt_OldPass.Location = new System.Drawing.Point(134, 35);
            txt_OldPass.Name = "txt_OldPass";
            txt_OldPass.Properties.UseSystemPasswordChar = true;
            txt_OldPass.Size = new System.Drawing.Size(286, 20);
            txt_OldPass.StyleController = layoutControl1;
            txt_OldPass.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = txt_OldPass;
            layoutControlItem1.Location = new System.Drawing.Point(0, 23);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(412, 24);
            layoutControlItem1.Text = "Mật khẩu hiện tại";
            layoutControlItem1.TextSize = new System.Drawing.Size(110, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = txt_NewPass;
            layoutControlItem2.Location = new System.Drawing.Point(0, 47);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(412, 24);
            layoutControlItem2.Text = "Mật khẩu mới";
            layoutControlItem2.TextSize = new System.Drawing.Size(110, 13);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = txt_Confirm;
            layoutControlItem5.Location = new System.Drawing.Point(0, 71);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(412, 24);
            layoutControlItem5.Text = "Xác nhận mật khẩu mới";
            layoutControlItem5.TextSize = new System.Drawing.Size(110, 13);
            // 
            // uc_ChangePassword
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "uc_ChangePassword";
            Size = new System.Drawing.Size(432, 143);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            layoutControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)behaviorManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_Confirm.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_NewPass.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_OldPass.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ResumeLayout(false);
        }

        #endregion
        /// <summary>
        /// The fields below are created and configured only in InitializeComponent, which must run
        /// before any handler reads them.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txt_Confirm;
        private DevExpress.XtraEditors.SimpleButton bt_Ok;
        private DevExpress.XtraEditors.SimpleButton bt_cancel;
        private DevExpress.XtraEditors.TextEdit txt_NewPass;
        private DevExpress.XtraEditors.TextEdit txt_OldPass;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
    }
}
