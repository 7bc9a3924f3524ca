namespace WF_SQLite.App.Controls.Edit
{
    partial class ucEdit_CDEIssue
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lb_info = new DevExpress.XtraEditors.LabelControl();
            this.lci_info = new DevExpress.XtraLayout.LayoutControlItem();
            this.slke_parent = new WF_SQLite.Controls.Shared.uc_Parent();
            this.lci_Parent = new DevExpress.XtraLayout.LayoutControlItem();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.lci_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbe_Status = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lci_Status = new DevExpress.XtraLayout.LayoutControlItem();
            this.de_DueDate = new DevExpress.XtraEditors.DateEdit();
            this.lci_DueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.txt_File = new DevExpress.XtraEditors.TextEdit();
            this.lci_File = new DevExpress.XtraLayout.LayoutControlItem();
            this.me_Description = new DevExpress.XtraEditors.MemoEdit();
            this.lci_Description = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.lci_Cancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.bt_update = new DevExpress.XtraEditors.SimpleButton();
            this.lci_Update = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_DueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_File.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lb_info);
            this.layoutControl1.Controls.Add(this.slke_parent);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Controls.Add(this.cbe_Status);
            this.layoutControl1.Controls.Add(this.de_DueDate);
            this.layoutControl1.Controls.Add(this.txt_File);
            this.layoutControl1.Controls.Add(this.me_Description);
            this.layoutControl1.Controls.Add(this.bt_Cancel);
            this.layoutControl1.Controls.Add(this.bt_update);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(500, 302);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lb_info
            // 
            this.lb_info.Name = "lb_info";
            this.lb_info.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lb_info.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lb_info.Appearance.Options.UseFont = true;
            this.lb_info.Appearance.Options.UseForeColor = true;
            this.lb_info.Text = "Thêm vấn đề";
            this.lb_info.StyleController = this.layoutControl1;
            this.lb_info.TabIndex = 1;
            // 
            // slke_parent
            // 
            this.slke_parent.Name = "slke_parent";
            this.slke_parent.NullText = "[Chọn dự án]";
            this.slke_parent.TabIndex = 2;
            // 
            // txt_Name
            // 
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Properties.MaxLength = 255;
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 3;
            // 
            // cbe_Status
            // 
            this.cbe_Status.Name = "cbe_Status";
            this.cbe_Status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbe_Status.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_Status.StyleController = this.layoutControl1;
            this.cbe_Status.TabIndex = 4;
            // 
            // de_DueDate
            // 
            this.de_DueDate.Name = "de_DueDate";
            this.de_DueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.de_DueDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.de_DueDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_DueDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.de_DueDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_DueDate.StyleController = this.layoutControl1;
            this.de_DueDate.TabIndex = 5;
            // 
            // txt_File
            // 
            this.txt_File.Name = "txt_File";
            this.txt_File.Properties.ReadOnly = true;
            this.txt_File.StyleController = this.layoutControl1;
            this.txt_File.TabIndex = 6;
            // 
            // me_Description
            // 
            this.me_Description.Name = "me_Description";
            this.me_Description.StyleController = this.layoutControl1;
            this.me_Description.TabIndex = 7;
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.ImageOptions.Image = global::WF_SQLite.Properties.Resources.cancel_16x16;
            this.bt_Cancel.Text = "Hủy bỏ";
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            this.bt_Cancel.StyleController = this.layoutControl1;
            this.bt_Cancel.TabIndex = 8;
            // 
            // bt_update
            // 
            this.bt_update.Name = "bt_update";
            this.bt_update.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_add;
            this.bt_update.Text = "Thêm";
            this.bt_update.Click += new System.EventHandler(this.bt_update_Click);
            this.bt_update.StyleController = this.layoutControl1;
            this.bt_update.TabIndex = 9;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_info,
            this.lci_Parent,
            this.lci_Name,
            this.lci_Status,
            this.lci_DueDate,
            this.lci_File,
            this.lci_Description,
            this.emptySpaceItem1,
            this.lci_Cancel,
            this.lci_Update});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(500, 302);
            this.Root.TextVisible = false;
            // 
            // lci_info
            // 
            this.lci_info.Control = this.lb_info;
            this.lci_info.Location = new System.Drawing.Point(0, 0);
            this.lci_info.Name = "lci_info";
            this.lci_info.Size = new System.Drawing.Size(480, 20);
            this.lci_info.TextVisible = false;
            // 
            // lci_Parent
            // 
            this.lci_Parent.Control = this.slke_parent;
            this.lci_Parent.Location = new System.Drawing.Point(0, 20);
            this.lci_Parent.Name = "lci_Parent";
            this.lci_Parent.Size = new System.Drawing.Size(480, 30);
            this.lci_Parent.TextVisible = false;
            // 
            // lci_Name
            // 
            this.lci_Name.Control = this.txt_Name;
            this.lci_Name.Location = new System.Drawing.Point(0, 50);
            this.lci_Name.Name = "lci_Name";
            this.lci_Name.Size = new System.Drawing.Size(480, 24);
            this.lci_Name.Text = "Tiêu đề";
            // 
            // lci_Status
            // 
            this.lci_Status.Control = this.cbe_Status;
            this.lci_Status.Location = new System.Drawing.Point(0, 74);
            this.lci_Status.Name = "lci_Status";
            this.lci_Status.Size = new System.Drawing.Size(240, 24);
            this.lci_Status.Text = "Trạng thái";
            // 
            // lci_DueDate
            // 
            this.lci_DueDate.Control = this.de_DueDate;
            this.lci_DueDate.Location = new System.Drawing.Point(240, 74);
            this.lci_DueDate.Name = "lci_DueDate";
            this.lci_DueDate.Size = new System.Drawing.Size(240, 24);
            this.lci_DueDate.Text = "Hạn xử lý";
            // 
            // lci_File
            // 
            this.lci_File.Control = this.txt_File;
            this.lci_File.Location = new System.Drawing.Point(0, 98);
            this.lci_File.Name = "lci_File";
            this.lci_File.Size = new System.Drawing.Size(480, 24);
            this.lci_File.Text = "File";
            // 
            // lci_Description
            // 
            this.lci_Description.Control = this.me_Description;
            this.lci_Description.Location = new System.Drawing.Point(0, 122);
            this.lci_Description.Name = "lci_Description";
            this.lci_Description.Size = new System.Drawing.Size(480, 120);
            this.lci_Description.Text = "Mô tả";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 242);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(260, 40);
            // 
            // lci_Cancel
            // 
            this.lci_Cancel.Control = this.bt_Cancel;
            this.lci_Cancel.Location = new System.Drawing.Point(260, 242);
            this.lci_Cancel.Name = "lci_Cancel";
            this.lci_Cancel.Size = new System.Drawing.Size(110, 40);
            this.lci_Cancel.TextVisible = false;
            // 
            // lci_Update
            // 
            this.lci_Update.Control = this.bt_update;
            this.lci_Update.Location = new System.Drawing.Point(370, 242);
            this.lci_Update.Name = "lci_Update";
            this.lci_Update.Size = new System.Drawing.Size(110, 40);
            this.lci_Update.TextVisible = false;
            // 
            // ucEdit_CDEIssue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ucEdit_CDEIssue";
            this.Size = new System.Drawing.Size(500, 302);
            this.Load += new System.EventHandler(this.ucEdit_CDEIssue_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_DueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_File.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl lb_info;
        private DevExpress.XtraLayout.LayoutControlItem lci_info;
        private WF_SQLite.Controls.Shared.uc_Parent slke_parent;
        private DevExpress.XtraLayout.LayoutControlItem lci_Parent;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_Name;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_Status;
        private DevExpress.XtraLayout.LayoutControlItem lci_Status;
        private DevExpress.XtraEditors.DateEdit de_DueDate;
        private DevExpress.XtraLayout.LayoutControlItem lci_DueDate;
        private DevExpress.XtraEditors.TextEdit txt_File;
        private DevExpress.XtraLayout.LayoutControlItem lci_File;
        private DevExpress.XtraEditors.MemoEdit me_Description;
        private DevExpress.XtraLayout.LayoutControlItem lci_Description;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private DevExpress.XtraLayout.LayoutControlItem lci_Cancel;
        private DevExpress.XtraEditors.SimpleButton bt_update;
        private DevExpress.XtraLayout.LayoutControlItem lci_Update;
    }
}
