namespace WF_SQLite.App.Controls
{
    partial class uc_ProjectManagementProcess
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tl_data = new QLTN.Infrastructure.CustomHandler.CustomTreeList();
            this.colSTT = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_Action = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.bt_Duplicate = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Clone = new DevExpress.XtraEditors.SimpleButton();
            this.btn_refresh = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Add = new WF_SQLite.Controls.CustomButton.CusBt_Add();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_data = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_Duplicate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Clone = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_refresh = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Add = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.tl_data);
            this.layoutControl1.Controls.Add(this.bt_Duplicate);
            this.layoutControl1.Controls.Add(this.bt_Clone);
            this.layoutControl1.Controls.Add(this.btn_refresh);
            this.layoutControl1.Controls.Add(this.bt_Add);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(920, 460);
            this.layoutControl1.TabIndex = 0;
            // 
            // tl_data
            // 
            this.tl_data.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.tl_data.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Blue;
            this.tl_data.Appearance.HeaderPanel.Options.UseFont = true;
            this.tl_data.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.tl_data.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colSTT,
            this.colName,
            this.colId,
            this.col_Action});
            this.tl_data.KeyFieldName = "Id";
            this.tl_data.ParentFieldName = "";
            this.tl_data.OptionsBehavior.ReadOnly = true;
            this.tl_data.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tl_data.Name = "tl_data";
            this.tl_data.TabIndex = 1;
            this.tl_data.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.tl_data_CustomNodeCellEdit);
            this.tl_data.DataSourceChanged += new System.EventHandler(this.tl_data_DataSourceChanged);
            // 
            // colSTT
            // 
            this.colSTT.Caption = "STT";
            this.colSTT.FieldName = "STT";
            this.colSTT.Visible = true;
            this.colSTT.VisibleIndex = 0;
            this.colSTT.Width = 50;
            this.colSTT.Name = "colSTT";
            // 
            // colName
            // 
            this.colName.Caption = "Tên quy trình";
            this.colName.FieldName = "Name";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 500;
            this.colName.Name = "colName";
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Visible = false;
            this.colId.Width = 100;
            this.colId.Name = "colId";
            // 
            // col_Action
            // 
            this.col_Action.Caption = "Thao tác";
            this.col_Action.FieldName = "Action";
            this.col_Action.Visible = true;
            this.col_Action.VisibleIndex = 2;
            this.col_Action.Width = 120;
            this.col_Action.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
            this.col_Action.Name = "col_Action";
            // 
            // bt_Duplicate
            // 
            this.bt_Duplicate.Text = "Sao chép đã chọn";
            this.bt_Duplicate.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_add;
            this.bt_Duplicate.Name = "bt_Duplicate";
            this.bt_Duplicate.StyleController = this.layoutControl1;
            this.bt_Duplicate.TabIndex = 2;
            this.bt_Duplicate.Click += new System.EventHandler(this.bt_Duplicate_Click);
            // 
            // bt_Clone
            // 
            this.bt_Clone.Text = "Nhân bản quy trình";
            this.bt_Clone.Name = "bt_Clone";
            this.bt_Clone.StyleController = this.layoutControl1;
            this.bt_Clone.TabIndex = 3;
            this.bt_Clone.Click += new System.EventHandler(this.bt_Clone_Click);
            // 
            // btn_refresh
            // 
            this.btn_refresh.Text = "Tải lại";
            this.btn_refresh.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_refresh;
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.StyleController = this.layoutControl1;
            this.btn_refresh.TabIndex = 4;
            this.btn_refresh.Click += new System.EventHandler(this.bt_refresh_Click);
            // 
            // bt_Add
            // 
            this.bt_Add.Text = "Thêm quy trình";
            this.bt_Add.Name = "bt_Add";
            this.bt_Add.StyleController = this.layoutControl1;
            this.bt_Add.TabIndex = 5;
            this.bt_Add.Click += new System.EventHandler(this.bt_Add_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_data,
            this.emptySpaceItem1,
            this.lci_Duplicate,
            this.lci_Clone,
            this.lci_refresh,
            this.lci_Add});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(920, 460);
            this.Root.TextVisible = false;
            // 
            // lci_data
            // 
            this.lci_data.Control = this.tl_data;
            this.lci_data.Location = new System.Drawing.Point(0, 0);
            this.lci_data.Name = "lci_data";
            this.lci_data.Size = new System.Drawing.Size(900, 400);
            this.lci_data.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 400);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(260, 40);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 40);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(50, 40);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // lci_Duplicate
            // 
            this.lci_Duplicate.Control = this.bt_Duplicate;
            this.lci_Duplicate.Location = new System.Drawing.Point(260, 400);
            this.lci_Duplicate.Name = "lci_Duplicate";
            this.lci_Duplicate.Size = new System.Drawing.Size(160, 40);
            this.lci_Duplicate.MaxSize = new System.Drawing.Size(0, 40);
            this.lci_Duplicate.MinSize = new System.Drawing.Size(50, 40);
            this.lci_Duplicate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_Duplicate.TextVisible = false;
            // 
            // lci_Clone
            // 
            this.lci_Clone.Control = this.bt_Clone;
            this.lci_Clone.Location = new System.Drawing.Point(420, 400);
            this.lci_Clone.Name = "lci_Clone";
            this.lci_Clone.Size = new System.Drawing.Size(160, 40);
            this.lci_Clone.MaxSize = new System.Drawing.Size(0, 40);
            this.lci_Clone.MinSize = new System.Drawing.Size(50, 40);
            this.lci_Clone.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_Clone.TextVisible = false;
            // 
            // lci_refresh
            // 
            this.lci_refresh.Control = this.btn_refresh;
            this.lci_refresh.Location = new System.Drawing.Point(580, 400);
            this.lci_refresh.Name = "lci_refresh";
            this.lci_refresh.Size = new System.Drawing.Size(140, 40);
            this.lci_refresh.MaxSize = new System.Drawing.Size(0, 40);
            this.lci_refresh.MinSize = new System.Drawing.Size(50, 40);
            this.lci_refresh.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_refresh.TextVisible = false;
            // 
            // lci_Add
            // 
            this.lci_Add.Control = this.bt_Add;
            this.lci_Add.Location = new System.Drawing.Point(720, 400);
            this.lci_Add.Name = "lci_Add";
            this.lci_Add.Size = new System.Drawing.Size(180, 40);
            this.lci_Add.MaxSize = new System.Drawing.Size(0, 40);
            this.lci_Add.MinSize = new System.Drawing.Size(50, 40);
            this.lci_Add.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_Add.TextVisible = false;
            // 
            // uc_ProjectManagementProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "uc_ProjectManagementProcess";
            this.Size = new System.Drawing.Size(920, 460);
            this.Load += new System.EventHandler(this.uc_ProjectManagementProcess_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private QLTN.Infrastructure.CustomHandler.CustomTreeList tl_data;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSTT;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_Action;
        private DevExpress.XtraEditors.SimpleButton bt_Duplicate;
        private DevExpress.XtraEditors.SimpleButton bt_Clone;
        private DevExpress.XtraEditors.SimpleButton btn_refresh;
        private WF_SQLite.Controls.CustomButton.CusBt_Add bt_Add;
        private DevExpress.XtraLayout.LayoutControlItem lci_data;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lci_Duplicate;
        private DevExpress.XtraLayout.LayoutControlItem lci_Clone;
        private DevExpress.XtraLayout.LayoutControlItem lci_refresh;
        private DevExpress.XtraLayout.LayoutControlItem lci_Add;
    }
}
