namespace PhanMemQuanLyThoatNuoc.Controls.User
{
    partial class uc_Resume
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txt_FullName = new DevExpress.XtraEditors.TextEdit();
            txt_Email = new DevExpress.XtraEditors.TextEdit();
            bt_Save = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt_FullName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_Email.Properties).BeginInit();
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
            layoutControl1.Controls.Add(txt_FullName);
            layoutControl1.Controls.Add(txt_Email);
            layoutControl1.Controls.Add(bt_Save);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(420, 140);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(160, 19);
            labelControl1.TabIndex = 4;
            labelControl1.Text = "Thông tin cá nhân";
            // 
            // txt_FullName
            // 
            txt_FullName.Name = "txt_FullName";
            txt_FullName.Size = new System.Drawing.Size(300, 20);
            txt_FullName.StyleController = layoutControl1;
            txt_FullName.TabIndex = 0;
            // 
            // txt_Email
            // 
            txt_Email.Name = "txt_Email";
            txt_Email.Size = new System.Drawing.Size(300, 20);
            txt_Email.StyleController = layoutControl1;
            txt_Email.TabIndex = 1;
            // 
            // bt_Save
            // 
            bt_Save.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            bt_Save.Appearance.Options.UseFont = true;
            bt_Save.Name = "bt_Save";
            bt_Save.Size = new System.Drawing.Size(396, 26);
            bt_Save.StyleController = layoutControl1;
            bt_Save.TabIndex = 2;
            bt_Save.Text = "Lưu";
            bt_Save.Click += bt_Save_Click;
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
            layoutControlItem2.Control = txt_FullName;
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Text = "Họ và tên";
            layoutControlItem2.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = txt_Email;
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Text = "Email";
            layoutControlItem3.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = bt_Save;
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.TextVisible = false;
            // 
            // uc_Resume
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "uc_Resume";
            Size = new System.Drawing.Size(420, 140);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txt_FullName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_Email.Properties).EndInit();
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
        private DevExpress.XtraEditors.TextEdit txt_FullName;
        private DevExpress.XtraEditors.TextEdit txt_Email;
        private DevExpress.XtraEditors.SimpleButton bt_Save;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
