namespace WF_SQLite.App.Controls.Edit
{
    partial class ucEdit_CDEAttribute
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lb_info = new DevExpress.XtraEditors.LabelControl();
            this.lci_info = new DevExpress.XtraLayout.LayoutControlItem();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.lci_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.me_Description = new DevExpress.XtraEditors.MemoEdit();
            this.lci_Description = new DevExpress.XtraLayout.LayoutControlItem();
            this.me_Values = new DevExpress.XtraEditors.MemoEdit();
            this.lci_Values = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.lci_Cancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.bt_update = new DevExpress.XtraEditors.SimpleButton();
            this.lci_Update = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Values.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lb_info);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Controls.Add(this.me_Description);
            this.layoutControl1.Controls.Add(this.me_Values);
            this.layoutControl1.Controls.Add(this.bt_Cancel);
            this.layoutControl1.Controls.Add(this.bt_update);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(500, 314);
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
            this.lb_info.Text = "Thêm tham số";
            this.lb_info.StyleController = this.layoutControl1;
            this.lb_info.TabIndex = 1;
            // 
            // txt_Name
            // 
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Properties.MaxLength = 100;
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 2;
            // 
            // me_Description
            // 
            this.me_Description.Name = "me_Description";
            this.me_Description.StyleController = this.layoutControl1;
            this.me_Description.TabIndex = 3;
            // 
            // me_Values
            // 
            this.me_Values.Name = "me_Values";
            this.me_Values.StyleController = this.layoutControl1;
            this.me_Values.TabIndex = 4;
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.ImageOptions.Image = global::WF_SQLite.Properties.Resources.cancel_16x16;
            this.bt_Cancel.Text = "Hủy bỏ";
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            this.bt_Cancel.StyleController = this.layoutControl1;
            this.bt_Cancel.TabIndex = 5;
            // 
            // bt_update
            // 
            this.bt_update.Name = "bt_update";
            this.bt_update.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_edit;
            this.bt_update.Text = "Cập nhật";
            this.bt_update.Click += new System.EventHandler(this.bt_update_Click);
            this.bt_update.StyleController = this.layoutControl1;
            this.bt_update.TabIndex = 6;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_info,
            this.lci_Name,
            this.lci_Description,
            this.lci_Values,
            this.emptySpaceItem1,
            this.lci_Cancel,
            this.lci_Update});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(500, 314);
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
            // lci_Name
            // 
            this.lci_Name.Control = this.txt_Name;
            this.lci_Name.Location = new System.Drawing.Point(0, 20);
            this.lci_Name.Name = "lci_Name";
            this.lci_Name.Size = new System.Drawing.Size(480, 24);
            this.lci_Name.Text = "Tên tham số";
            // 
            // lci_Description
            // 
            this.lci_Description.Control = this.me_Description;
            this.lci_Description.Location = new System.Drawing.Point(0, 44);
            this.lci_Description.Name = "lci_Description";
            this.lci_Description.Size = new System.Drawing.Size(480, 60);
            this.lci_Description.Text = "Mô tả";
            // 
            // lci_Values
            // 
            this.lci_Values.Control = this.me_Values;
            this.lci_Values.Location = new System.Drawing.Point(0, 104);
            this.lci_Values.Name = "lci_Values";
            this.lci_Values.Size = new System.Drawing.Size(480, 150);
            this.lci_Values.Text = "Giá trị (mỗi dòng một giá trị)";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 254);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(260, 40);
            // 
            // lci_Cancel
            // 
            this.lci_Cancel.Control = this.bt_Cancel;
            this.lci_Cancel.Location = new System.Drawing.Point(260, 254);
            this.lci_Cancel.Name = "lci_Cancel";
            this.lci_Cancel.Size = new System.Drawing.Size(110, 40);
            this.lci_Cancel.TextVisible = false;
            // 
            // lci_Update
            // 
            this.lci_Update.Control = this.bt_update;
            this.lci_Update.Location = new System.Drawing.Point(370, 254);
            this.lci_Update.Name = "lci_Update";
            this.lci_Update.Size = new System.Drawing.Size(110, 40);
            this.lci_Update.TextVisible = false;
            // 
            // ucEdit_CDEAttribute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ucEdit_CDEAttribute";
            this.Size = new System.Drawing.Size(500, 314);
            this.Load += new System.EventHandler(this.ucEdit_CDEAttribute_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Values.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl lb_info;
        private DevExpress.XtraLayout.LayoutControlItem lci_info;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_Name;
        private DevExpress.XtraEditors.MemoEdit me_Description;
        private DevExpress.XtraLayout.LayoutControlItem lci_Description;
        private DevExpress.XtraEditors.MemoEdit me_Values;
        private DevExpress.XtraLayout.LayoutControlItem lci_Values;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private DevExpress.XtraLayout.LayoutControlItem lci_Cancel;
        private DevExpress.XtraEditors.SimpleButton bt_update;
        private DevExpress.XtraLayout.LayoutControlItem lci_Update;
    }
}
