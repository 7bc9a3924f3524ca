namespace PhanMemQuanLyThoatNuoc.Controls.Project.Edit
{
    partial class ucEdit_ProjectManagementProcess
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lb_info = new DevExpress.XtraEditors.LabelControl();
            this.NameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bt_update = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.processBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_info = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_Update = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Cancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.processBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lb_info);
            this.layoutControl1.Controls.Add(this.NameTextEdit);
            this.layoutControl1.Controls.Add(this.bt_update);
            this.layoutControl1.Controls.Add(this.bt_Cancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(580, 96);
            this.layoutControl1.TabIndex = 0;
            // 
            // lb_info
            // 
            this.lb_info.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lb_info.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lb_info.Appearance.Options.UseFont = true;
            this.lb_info.Appearance.Options.UseForeColor = true;
            this.lb_info.Text = "Thêm";
            this.lb_info.Name = "lb_info";
            this.lb_info.StyleController = this.layoutControl1;
            this.lb_info.TabIndex = 1;
            // 
            // NameTextEdit
            // 
            this.NameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.processBindingSource, "Name", true));
            this.NameTextEdit.Name = "NameTextEdit";
            this.NameTextEdit.StyleController = this.layoutControl1;
            this.NameTextEdit.TabIndex = 2;
            // 
            // bt_update
            // 
            this.bt_update.Text = "Đăng ký";
            this.bt_update.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_add;
            this.bt_update.Name = "bt_update";
            this.bt_update.StyleController = this.layoutControl1;
            this.bt_update.TabIndex = 3;
            this.bt_update.Click += new System.EventHandler(this.bt_update_Click);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Text = "Hủy";
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.StyleController = this.layoutControl1;
            this.bt_Cancel.TabIndex = 4;
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // processBindingSource
            // 
            this.processBindingSource.DataSource = typeof(QLTN.Application.Dtos.ProjectManagementProcessDto);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_info,
            this.ItemForName,
            this.emptySpaceItem1,
            this.lci_Update,
            this.lci_Cancel});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(580, 96);
            this.Root.TextVisible = false;
            // 
            // lci_info
            // 
            this.lci_info.Control = this.lb_info;
            this.lci_info.Location = new System.Drawing.Point(0, 0);
            this.lci_info.Name = "lci_info";
            this.lci_info.Size = new System.Drawing.Size(560, 22);
            this.lci_info.TextVisible = false;
            // 
            // ItemForName
            // 
            this.ItemForName.Control = this.NameTextEdit;
            this.ItemForName.Location = new System.Drawing.Point(0, 22);
            this.ItemForName.Name = "ItemForName";
            this.ItemForName.Size = new System.Drawing.Size(560, 24);
            this.ItemForName.Text = "Tên quy trình";
            this.ItemForName.TextSize = new System.Drawing.Size(100, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 46);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(240, 30);
            // 
            // lci_Update
            // 
            this.lci_Update.Control = this.bt_update;
            this.lci_Update.Location = new System.Drawing.Point(240, 46);
            this.lci_Update.Name = "lci_Update";
            this.lci_Update.Size = new System.Drawing.Size(160, 30);
            this.lci_Update.TextVisible = false;
            // 
            // lci_Cancel
            // 
            this.lci_Cancel.Control = this.bt_Cancel;
            this.lci_Cancel.Location = new System.Drawing.Point(400, 46);
            this.lci_Cancel.Name = "lci_Cancel";
            this.lci_Cancel.Size = new System.Drawing.Size(160, 30);
            this.lci_Cancel.TextVisible = false;
            // 
            // ucEdit_ProjectManagementProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ucEdit_ProjectManagementProcess";
            this.Size = new System.Drawing.Size(580, 96);
            this.Load += new System.EventHandler(this.ucEdit_ProjectManagementProcess_Load);
            ((System.ComponentModel.ISupportInitialize)(this.processBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl lb_info;
        private DevExpress.XtraEditors.TextEdit NameTextEdit;
        private DevExpress.XtraEditors.SimpleButton bt_update;
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private System.Windows.Forms.BindingSource processBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem lci_info;
        private DevExpress.XtraLayout.LayoutControlItem ItemForName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lci_Update;
        private DevExpress.XtraLayout.LayoutControlItem lci_Cancel;
    }
}
