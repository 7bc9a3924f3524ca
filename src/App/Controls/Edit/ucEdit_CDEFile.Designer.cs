namespace WF_SQLite.App.Controls.Edit
{
    partial class ucEdit_CDEFile
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.lci_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.txt_Version = new DevExpress.XtraEditors.TextEdit();
            this.lci_Version = new DevExpress.XtraLayout.LayoutControlItem();
            this.txt_Path = new DevExpress.XtraEditors.TextEdit();
            this.lci_Path = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.lci_Cancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.bt_update = new DevExpress.XtraEditors.SimpleButton();
            this.lci_Update = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Version.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Path.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Controls.Add(this.txt_Version);
            this.layoutControl1.Controls.Add(this.txt_Path);
            this.layoutControl1.Controls.Add(this.bt_Cancel);
            this.layoutControl1.Controls.Add(this.bt_update);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(500, 132);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_Name
            // 
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Properties.MaxLength = 255;
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 1;
            // 
            // txt_Version
            // 
            this.txt_Version.Name = "txt_Version";
            this.txt_Version.StyleController = this.layoutControl1;
            this.txt_Version.TabIndex = 2;
            // 
            // txt_Path
            // 
            this.txt_Path.Name = "txt_Path";
            this.txt_Path.Properties.ReadOnly = true;
            this.txt_Path.StyleController = this.layoutControl1;
            this.txt_Path.TabIndex = 3;
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.ImageOptions.Image = global::WF_SQLite.Properties.Resources.cancel_16x16;
            this.bt_Cancel.Text = "Hủy bỏ";
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            this.bt_Cancel.StyleController = this.layoutControl1;
            this.bt_Cancel.TabIndex = 4;
            // 
            // bt_update
            // 
            this.bt_update.Name = "bt_update";
            this.bt_update.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_edit;
            this.bt_update.Text = "Cập nhật";
            this.bt_update.Click += new System.EventHandler(this.bt_update_Click);
            this.bt_update.StyleController = this.layoutControl1;
            this.bt_update.TabIndex = 5;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_Name,
            this.lci_Version,
            this.lci_Path,
            this.emptySpaceItem1,
            this.lci_Cancel,
            this.lci_Update});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(500, 132);
            this.Root.TextVisible = false;
            // 
            // lci_Name
            // 
            this.lci_Name.Control = this.txt_Name;
            this.lci_Name.Location = new System.Drawing.Point(0, 0);
            this.lci_Name.Name = "lci_Name";
            this.lci_Name.Size = new System.Drawing.Size(480, 24);
            this.lci_Name.Text = "Tên file";
            // 
            // lci_Version
            // 
            this.lci_Version.Control = this.txt_Version;
            this.lci_Version.Location = new System.Drawing.Point(0, 24);
            this.lci_Version.Name = "lci_Version";
            this.lci_Version.Size = new System.Drawing.Size(480, 24);
            this.lci_Version.Text = "Phiên bản";
            // 
            // lci_Path
            // 
            this.lci_Path.Control = this.txt_Path;
            this.lci_Path.Location = new System.Drawing.Point(0, 48);
            this.lci_Path.Name = "lci_Path";
            this.lci_Path.Size = new System.Drawing.Size(480, 24);
            this.lci_Path.Text = "Đường dẫn";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(260, 40);
            // 
            // lci_Cancel
            // 
            this.lci_Cancel.Control = this.bt_Cancel;
            this.lci_Cancel.Location = new System.Drawing.Point(260, 72);
            this.lci_Cancel.Name = "lci_Cancel";
            this.lci_Cancel.Size = new System.Drawing.Size(110, 40);
            this.lci_Cancel.TextVisible = false;
            // 
            // lci_Update
            // 
            this.lci_Update.Control = this.bt_update;
            this.lci_Update.Location = new System.Drawing.Point(370, 72);
            this.lci_Update.Name = "lci_Update";
            this.lci_Update.Size = new System.Drawing.Size(110, 40);
            this.lci_Update.TextVisible = false;
            // 
            // ucEdit_CDEFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ucEdit_CDEFile";
            this.Size = new System.Drawing.Size(500, 132);
            this.Load += new System.EventHandler(this.ucEdit_CDEFile_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Version.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Path.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_Name;
        private DevExpress.XtraEditors.TextEdit txt_Version;
        private DevExpress.XtraLayout.LayoutControlItem lci_Version;
        private DevExpress.XtraEditors.TextEdit txt_Path;
        private DevExpress.XtraLayout.LayoutControlItem lci_Path;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private DevExpress.XtraLayout.LayoutControlItem lci_Cancel;
        private DevExpress.XtraEditors.SimpleButton bt_update;
        private DevExpress.XtraLayout.LayoutControlItem lci_Update;
    }
}
