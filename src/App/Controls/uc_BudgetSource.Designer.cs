namespace WF_SQLite.App.Controls
{
    partial class uc_BudgetSource
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lb_info = new DevExpress.XtraEditors.LabelControl();
            this.tl_data = new QLTN.Infrastructure.CustomHandler.CustomTreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_Action = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.btn_refresh = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Add = new WF_SQLite.Controls.CustomButton.CusBt_Add();
            this.bt_Save = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_info = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_tlData = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_refresh = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Add = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Save = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lb_info);
            this.layoutControl1.Controls.Add(this.tl_data);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Controls.Add(this.btn_refresh);
            this.layoutControl1.Controls.Add(this.bt_Add);
            this.layoutControl1.Controls.Add(this.bt_Save);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(600, 400);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lb_info
            // 
            this.lb_info.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lb_info.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lb_info.Appearance.Options.UseFont = true;
            this.lb_info.Appearance.Options.UseForeColor = true;
            this.lb_info.Name = "lb_info";
            this.lb_info.StyleController = this.layoutControl1;
            this.lb_info.TabIndex = 0;
            this.lb_info.Text = "Thêm nguồn vốn";
            // 
            // tl_data
            // 
            this.tl_data.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName,
            this.col_Action});
            this.tl_data.KeyFieldName = "Id";
            this.tl_data.ParentFieldName = "";
            this.tl_data.Name = "tl_data";
            this.tl_data.OptionsBehavior.ReadOnly = true;
            this.tl_data.OptionsView.ShowAutoFilterRow = true;
            this.tl_data.OptionsView.EnableAppearanceOddRow = true;
            this.tl_data.TabIndex = 1;
            this.tl_data.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.tl_data_CustomNodeCellEdit);
            // 
            // colName
            // 
            this.colName.Caption = "Tên nguồn vốn";
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 200;
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 400;
            // 
            // col_Action
            // 
            this.col_Action.Caption = "Thao tác";
            this.col_Action.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
            this.col_Action.MaxWidth = 100;
            this.col_Action.MinWidth = 100;
            this.col_Action.Name = "col_Action";
            this.col_Action.Visible = true;
            this.col_Action.VisibleIndex = 1;
            this.col_Action.Width = 100;
            // 
            // txt_Name
            // 
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Properties.MaxLength = 255;
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 2;
            // 
            // btn_refresh
            // 
            this.btn_refresh.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_refresh;
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.StyleController = this.layoutControl1;
            this.btn_refresh.TabIndex = 3;
            this.btn_refresh.Text = "Tải lại";
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // bt_Add
            // 
            this.bt_Add.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.AddBold;
            this.bt_Add.Name = "bt_Add";
            this.bt_Add.StyleController = this.layoutControl1;
            this.bt_Add.TabIndex = 4;
            this.bt_Add.Text = "Thêm mới";
            this.bt_Add.Click += new System.EventHandler(this.bt_Add_Click);
            // 
            // bt_Save
            // 
            this.bt_Save.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.Save2;
            this.bt_Save.Name = "bt_Save";
            this.bt_Save.StyleController = this.layoutControl1;
            this.bt_Save.TabIndex = 5;
            this.bt_Save.Text = "Lưu";
            this.bt_Save.Click += new System.EventHandler(this.bt_Save_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_info,
            this.lci_tlData,
            this.lci_Name,
            this.emptySpaceItem1,
            this.lci_refresh,
            this.lci_Add,
            this.lci_Save});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(600, 400);
            this.Root.TextVisible = false;
            // 
            // lci_info
            // 
            this.lci_info.Control = this.lb_info;
            this.lci_info.Location = new System.Drawing.Point(0, 0);
            this.lci_info.Name = "lci_info";
            this.lci_info.Size = new System.Drawing.Size(580, 20);
            this.lci_info.TextVisible = false;
            // 
            // lci_tlData
            // 
            this.lci_tlData.Control = this.tl_data;
            this.lci_tlData.Location = new System.Drawing.Point(0, 20);
            this.lci_tlData.Name = "lci_tlData";
            this.lci_tlData.Size = new System.Drawing.Size(580, 292);
            this.lci_tlData.TextVisible = false;
            // 
            // lci_Name
            // 
            this.lci_Name.Control = this.txt_Name;
            this.lci_Name.Location = new System.Drawing.Point(0, 312);
            this.lci_Name.Name = "lci_Name";
            this.lci_Name.Size = new System.Drawing.Size(580, 24);
            this.lci_Name.Text = "Tên nguồn vốn";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 336);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(250, 44);
            // 
            // lci_refresh
            // 
            this.lci_refresh.Control = this.btn_refresh;
            this.lci_refresh.Location = new System.Drawing.Point(250, 336);
            this.lci_refresh.Name = "lci_refresh";
            this.lci_refresh.Size = new System.Drawing.Size(110, 44);
            this.lci_refresh.TextVisible = false;
            // 
            // lci_Add
            // 
            this.lci_Add.Control = this.bt_Add;
            this.lci_Add.Location = new System.Drawing.Point(360, 336);
            this.lci_Add.Name = "lci_Add";
            this.lci_Add.Size = new System.Drawing.Size(110, 44);
            this.lci_Add.TextVisible = false;
            // 
            // lci_Save
            // 
            this.lci_Save.Control = this.bt_Save;
            this.lci_Save.Location = new System.Drawing.Point(470, 336);
            this.lci_Save.Name = "lci_Save";
            this.lci_Save.Size = new System.Drawing.Size(110, 44);
            this.lci_Save.TextVisible = false;
            // 
            // uc_BudgetSource
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "uc_BudgetSource";
            this.Size = new System.Drawing.Size(600, 400);
            this.Load += new System.EventHandler(this.uc_BudgetSource_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl lb_info;
        private QLTN.Infrastructure.CustomHandler.CustomTreeList tl_data;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_Action;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraEditors.SimpleButton btn_refresh;
        private WF_SQLite.Controls.CustomButton.CusBt_Add bt_Add;
        private DevExpress.XtraEditors.SimpleButton bt_Save;
        private DevExpress.XtraLayout.LayoutControlItem lci_info;
        private DevExpress.XtraLayout.LayoutControlItem lci_tlData;
        private DevExpress.XtraLayout.LayoutControlItem lci_Name;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lci_refresh;
        private DevExpress.XtraLayout.LayoutControlItem lci_Add;
        private DevExpress.XtraLayout.LayoutControlItem lci_Save;
    }
}
