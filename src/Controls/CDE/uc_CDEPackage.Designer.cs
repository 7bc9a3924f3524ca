namespace WF_SQLite.Controls.CDE
{
    partial class uc_CDEPackage
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.slke_parent = new WF_SQLite.Controls.Shared.uc_Parent();
            this.lci_Parent = new DevExpress.XtraLayout.LayoutControlItem();
            this.tl_data = new QLTN.Infrastructure.CustomHandler.CustomTreeList();
            this.lci_tlData = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btn_refresh = new DevExpress.XtraEditors.SimpleButton();
            this.lci_refresh = new DevExpress.XtraLayout.LayoutControlItem();
            this.bt_Add = new WF_SQLite.Controls.CustomButton.CusBt_Add();
            this.lci_Add = new DevExpress.XtraLayout.LayoutControlItem();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_Action = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.slke_parent);
            this.layoutControl1.Controls.Add(this.tl_data);
            this.layoutControl1.Controls.Add(this.btn_refresh);
            this.layoutControl1.Controls.Add(this.bt_Add);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1052, 455);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // slke_parent
            // 
            this.slke_parent.Name = "slke_parent";
            this.slke_parent.NullText = "[Chọn dự án]";
            this.slke_parent.EditValueChanged += new System.EventHandler(this.slke_parent_EditValueChanged);
            this.slke_parent.TabIndex = 1;
            // 
            // tl_data
            // 
            this.tl_data.Name = "tl_data";
            this.tl_data.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName,
            this.colDescription,
            this.col_Action});
            this.tl_data.KeyFieldName = "Id";
            this.tl_data.ParentFieldName = "";
            this.tl_data.OptionsBehavior.ReadOnly = true;
            this.tl_data.OptionsView.ShowAutoFilterRow = true;
            this.tl_data.OptionsView.EnableAppearanceOddRow = true;
            this.tl_data.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.tl_data.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.tl_data_CustomNodeCellEdit);
            this.tl_data.TabIndex = 2;
            // 
            // btn_refresh
            // 
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_refresh;
            this.btn_refresh.Text = "Tải lại";
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            this.btn_refresh.StyleController = this.layoutControl1;
            this.btn_refresh.TabIndex = 3;
            // 
            // bt_Add
            // 
            this.bt_Add.Name = "bt_Add";
            this.bt_Add.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.AddBold;
            this.bt_Add.Text = "Thêm gói";
            this.bt_Add.Click += new System.EventHandler(this.bt_Add_Click);
            this.bt_Add.StyleController = this.layoutControl1;
            this.bt_Add.TabIndex = 4;
            // 
            // colName
            // 
            this.colName.Caption = "Tên gói";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 300;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Mô tả";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 500;
            // 
            // col_Action
            // 
            this.col_Action.Caption = "Thao tác";
            this.col_Action.Name = "col_Action";
            this.col_Action.Visible = true;
            this.col_Action.VisibleIndex = 2;
            this.col_Action.Width = 100;
            this.col_Action.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
            this.col_Action.MaxWidth = 100;
            this.col_Action.MinWidth = 100;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_Parent,
            this.lci_tlData,
            this.emptySpaceItem1,
            this.lci_refresh,
            this.lci_Add});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1052, 455);
            this.Root.TextVisible = false;
            // 
            // lci_Parent
            // 
            this.lci_Parent.Control = this.slke_parent;
            this.lci_Parent.Location = new System.Drawing.Point(0, 0);
            this.lci_Parent.Name = "lci_Parent";
            this.lci_Parent.Size = new System.Drawing.Size(1032, 30);
            this.lci_Parent.TextVisible = false;
            // 
            // lci_tlData
            // 
            this.lci_tlData.Control = this.tl_data;
            this.lci_tlData.Location = new System.Drawing.Point(0, 30);
            this.lci_tlData.Name = "lci_tlData";
            this.lci_tlData.Size = new System.Drawing.Size(1032, 361);
            this.lci_tlData.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 391);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(762, 44);
            // 
            // lci_refresh
            // 
            this.lci_refresh.Control = this.btn_refresh;
            this.lci_refresh.Location = new System.Drawing.Point(762, 391);
            this.lci_refresh.Name = "lci_refresh";
            this.lci_refresh.Size = new System.Drawing.Size(120, 44);
            this.lci_refresh.TextVisible = false;
            // 
            // lci_Add
            // 
            this.lci_Add.Control = this.bt_Add;
            this.lci_Add.Location = new System.Drawing.Point(882, 391);
            this.lci_Add.Name = "lci_Add";
            this.lci_Add.Size = new System.Drawing.Size(150, 44);
            this.lci_Add.TextVisible = false;
            // 
            // uc_CDEPackage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "uc_CDEPackage";
            this.Size = new System.Drawing.Size(1052, 455);
            this.Load += new System.EventHandler(this.uc_CDEPackage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private WF_SQLite.Controls.Shared.uc_Parent slke_parent;
        private DevExpress.XtraLayout.LayoutControlItem lci_Parent;
        private QLTN.Infrastructure.CustomHandler.CustomTreeList tl_data;
        private DevExpress.XtraLayout.LayoutControlItem lci_tlData;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btn_refresh;
        private DevExpress.XtraLayout.LayoutControlItem lci_refresh;
        private WF_SQLite.Controls.CustomButton.CusBt_Add bt_Add;
        private DevExpress.XtraLayout.LayoutControlItem lci_Add;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDescription;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_Action;
    }
}
