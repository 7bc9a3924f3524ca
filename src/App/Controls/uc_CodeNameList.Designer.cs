namespace WF_SQLite.App.Controls
{
    partial class uc_CodeNameList<TDto>
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tl_data = new QLTN.Infrastructure.CustomHandler.CustomTreeList();
            this.colCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.txt_Code = new DevExpress.XtraEditors.TextEdit();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.bt_Add = new WF_SQLite.Controls.CustomButton.CusBt_Add();
            this.bt_Update = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_refresh = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_data = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Code = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Add = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Update = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Delete = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_refresh = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.tl_data);
            this.layoutControl1.Controls.Add(this.txt_Code);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Controls.Add(this.bt_Add);
            this.layoutControl1.Controls.Add(this.bt_Update);
            this.layoutControl1.Controls.Add(this.bt_Delete);
            this.layoutControl1.Controls.Add(this.btn_refresh);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(600, 420);
            this.layoutControl1.TabIndex = 0;
            // 
            // tl_data
            // 
            this.tl_data.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.tl_data.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Blue;
            this.tl_data.Appearance.HeaderPanel.Options.UseFont = true;
            this.tl_data.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.tl_data.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colCode,
            this.colName});
            this.tl_data.KeyFieldName = "Id";
            this.tl_data.Name = "tl_data";
            this.tl_data.OptionsBehavior.Editable = false;
            this.tl_data.OptionsBehavior.ReadOnly = true;
            this.tl_data.TabIndex = 0;
            this.tl_data.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tl_data_FocusedNodeChanged);
            // 
            // colCode
            // 
            this.colCode.Caption = "Mã phân loại";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 120;
            // 
            // colName
            // 
            this.colName.Caption = "Tên phân loại";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 400;
            // 
            // txt_Code
            // 
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.StyleController = this.layoutControl1;
            this.txt_Code.TabIndex = 1;
            // 
            // txt_Name
            // 
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 2;
            // 
            // bt_Add
            // 
            this.bt_Add.Name = "bt_Add";
            this.bt_Add.StyleController = this.layoutControl1;
            this.bt_Add.TabIndex = 3;
            this.bt_Add.Text = "Thêm";
            this.bt_Add.Click += new System.EventHandler(this.bt_Add_Click);
            // 
            // bt_Update
            // 
            this.bt_Update.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_edit;
            this.bt_Update.Name = "bt_Update";
            this.bt_Update.StyleController = this.layoutControl1;
            this.bt_Update.TabIndex = 4;
            this.bt_Update.Text = "Cập nhật";
            this.bt_Update.Click += new System.EventHandler(this.bt_Update_Click);
            // 
            // bt_Delete
            // 
            this.bt_Delete.Appearance.BackColor = System.Drawing.Color.Red;
            this.bt_Delete.Appearance.Options.UseBackColor = true;
            this.bt_Delete.ImageOptions.Image = global::WF_SQLite.Properties.Resources.cancel_16x16;
            this.bt_Delete.Name = "bt_Delete";
            this.bt_Delete.StyleController = this.layoutControl1;
            this.bt_Delete.TabIndex = 5;
            this.bt_Delete.Text = "Xóa";
            this.bt_Delete.Click += new System.EventHandler(this.bt_Delete_Click);
            // 
            // btn_refresh
            // 
            this.btn_refresh.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_refresh;
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.StyleController = this.layoutControl1;
            this.btn_refresh.TabIndex = 6;
            this.btn_refresh.Text = "Tải lại";
            this.btn_refresh.Click += new System.EventHandler(this.bt_refresh_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_data,
            this.lci_Code,
            this.lci_Name,
            this.lci_Add,
            this.lci_Update,
            this.lci_Delete,
            this.lci_refresh});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(600, 420);
            this.Root.TextVisible = false;
            // 
            // lci_data
            // 
            this.lci_data.Control = this.tl_data;
            this.lci_data.Location = new System.Drawing.Point(0, 0);
            this.lci_data.Name = "lci_data";
            this.lci_data.Size = new System.Drawing.Size(580, 300);
            this.lci_data.TextVisible = false;
            // 
            // lci_Code
            // 
            this.lci_Code.Control = this.txt_Code;
            this.lci_Code.Location = new System.Drawing.Point(0, 300);
            this.lci_Code.Name = "lci_Code";
            this.lci_Code.Size = new System.Drawing.Size(200, 24);
            this.lci_Code.Text = "Mã";
            this.lci_Code.TextSize = new System.Drawing.Size(40, 13);
            // 
            // lci_Name
            // 
            this.lci_Name.Control = this.txt_Name;
            this.lci_Name.Location = new System.Drawing.Point(200, 300);
            this.lci_Name.Name = "lci_Name";
            this.lci_Name.Size = new System.Drawing.Size(380, 24);
            this.lci_Name.Text = "Tên";
            this.lci_Name.TextSize = new System.Drawing.Size(40, 13);
            // 
            // lci_Add
            // 
            this.lci_Add.Control = this.bt_Add;
            this.lci_Add.Location = new System.Drawing.Point(0, 324);
            this.lci_Add.Name = "lci_Add";
            this.lci_Add.Size = new System.Drawing.Size(145, 36);
            this.lci_Add.TextVisible = false;
            // 
            // lci_Update
            // 
            this.lci_Update.Control = this.bt_Update;
            this.lci_Update.Location = new System.Drawing.Point(145, 324);
            this.lci_Update.Name = "lci_Update";
            this.lci_Update.Size = new System.Drawing.Size(145, 36);
            this.lci_Update.TextVisible = false;
            // 
            // lci_Delete
            // 
            this.lci_Delete.Control = this.bt_Delete;
            this.lci_Delete.Location = new System.Drawing.Point(290, 324);
            this.lci_Delete.Name = "lci_Delete";
            this.lci_Delete.Size = new System.Drawing.Size(145, 36);
            this.lci_Delete.TextVisible = false;
            // 
            // lci_refresh
            // 
            this.lci_refresh.Control = this.btn_refresh;
            this.lci_refresh.Location = new System.Drawing.Point(435, 324);
            this.lci_refresh.Name = "lci_refresh";
            this.lci_refresh.Size = new System.Drawing.Size(145, 36);
            this.lci_refresh.TextVisible = false;
            // 
            // uc_CodeNameList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = GetType().Name;
            this.Size = new System.Drawing.Size(600, 420);
            this.Load += new System.EventHandler(this.uc_CodeNameList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private QLTN.Infrastructure.CustomHandler.CustomTreeList tl_data;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraEditors.TextEdit txt_Code;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private WF_SQLite.Controls.CustomButton.CusBt_Add bt_Add;
        private DevExpress.XtraEditors.SimpleButton bt_Update;
        private DevExpress.XtraEditors.SimpleButton bt_Delete;
        private DevExpress.XtraEditors.SimpleButton btn_refresh;
        private DevExpress.XtraLayout.LayoutControlItem lci_data;
        private DevExpress.XtraLayout.LayoutControlItem lci_Code;
        private DevExpress.XtraLayout.LayoutControlItem lci_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_Add;
        private DevExpress.XtraLayout.LayoutControlItem lci_Update;
        private DevExpress.XtraLayout.LayoutControlItem lci_Delete;
        private DevExpress.XtraLayout.LayoutControlItem lci_refresh;
    }
}
