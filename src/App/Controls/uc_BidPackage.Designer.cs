namespace WF_SQLite.App.Controls
{
    partial class uc_BidPackage
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.slke_parent = new WF_SQLite.Controls.Shared.uc_Parent();
            this.uc_sorting1 = new WF_SQLite.App.Controls.M_SYVILIOControls.uc_sorting();
            this.tl_data = new QLTN.Infrastructure.CustomHandler.CustomTreeList();
            this.colSTT = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBiddingTypeName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colContractValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBidOpeningDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBidClosingDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colExecutionTime = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colContractStartDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colContractEndDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNote = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_Action = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ce_check = new DevExpress.XtraEditors.CheckEdit();
            this.bt_import = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Ex = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Reimport = new DevExpress.XtraEditors.SimpleButton();
            this.btn_refresh = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Add = new WF_SQLite.Controls.CustomButton.CusBt_Add();
            this.bt_delete = new DevExpress.XtraEditors.SimpleButton();
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_parent = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_sorting = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_data = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_check = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_import = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Ex = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Reimport = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_refresh = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Add = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_delete = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.slke_parent);
            this.layoutControl1.Controls.Add(this.uc_sorting1);
            this.layoutControl1.Controls.Add(this.tl_data);
            this.layoutControl1.Controls.Add(this.ce_check);
            this.layoutControl1.Controls.Add(this.bt_import);
            this.layoutControl1.Controls.Add(this.bt_Ex);
            this.layoutControl1.Controls.Add(this.bt_Reimport);
            this.layoutControl1.Controls.Add(this.btn_refresh);
            this.layoutControl1.Controls.Add(this.bt_Add);
            this.layoutControl1.Controls.Add(this.bt_delete);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(960, 474);
            this.layoutControl1.TabIndex = 0;
            // 
            // slke_parent
            // 
            this.slke_parent.MinimumSize = new System.Drawing.Size(300, 25);
            this.slke_parent.NullText = "[Chọn dự án]";
            this.slke_parent.Name = "slke_parent";
            this.slke_parent.TabIndex = 1;
            this.slke_parent.EditValueChanged += new System.EventHandler(this.slke_parent_EditValueChanged);
            // 
            // uc_sorting1
            // 
            this.uc_sorting1.Name = "uc_sorting1";
            this.uc_sorting1.TabIndex = 2;
            // 
            // tl_data
            // 
            this.tl_data.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.tl_data.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Blue;
            this.tl_data.Appearance.HeaderPanel.Options.UseFont = true;
            this.tl_data.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.tl_data.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colSTT,
            this.colCode,
            this.colName,
            this.colBiddingTypeName,
            this.colValue,
            this.colContractValue,
            this.colBidOpeningDate,
            this.colBidClosingDate,
            this.colExecutionTime,
            this.colContractStartDate,
            this.colContractEndDate,
            this.colNote,
            this.colId,
            this.col_Action});
            this.tl_data.KeyFieldName = "Id";
            this.tl_data.ParentFieldName = "";
            this.tl_data.OptionsBehavior.ReadOnly = true;
            this.tl_data.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tl_data.Name = "tl_data";
            this.tl_data.TabIndex = 3;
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
            // colCode
            // 
            this.colCode.Caption = "Mã gói thầu";
            this.colCode.FieldName = "Code";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 1;
            this.colCode.Width = 100;
            this.colCode.Name = "colCode";
            // 
            // colName
            // 
            this.colName.Caption = "Tên gói thầu";
            this.colName.FieldName = "Name";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            this.colName.Width = 250;
            this.colName.Name = "colName";
            // 
            // colBiddingTypeName
            // 
            this.colBiddingTypeName.Caption = "Hình thức lựa chọn nhà thầu";
            this.colBiddingTypeName.FieldName = "BiddingTypeName";
            this.colBiddingTypeName.Visible = true;
            this.colBiddingTypeName.VisibleIndex = 3;
            this.colBiddingTypeName.Width = 150;
            this.colBiddingTypeName.Name = "colBiddingTypeName";
            // 
            // colValue
            // 
            this.colValue.Caption = "Giá gói thầu";
            this.colValue.FieldName = "Value";
            this.colValue.Visible = true;
            this.colValue.VisibleIndex = 4;
            this.colValue.Width = 120;
            this.colValue.Format.FormatString = "N0";
            this.colValue.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValue.Name = "colValue";
            // 
            // colContractValue
            // 
            this.colContractValue.Caption = "Giá trị hợp đồng";
            this.colContractValue.FieldName = "ContractValue";
            this.colContractValue.Visible = true;
            this.colContractValue.VisibleIndex = 5;
            this.colContractValue.Width = 120;
            this.colContractValue.Format.FormatString = "N0";
            this.colContractValue.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colContractValue.Name = "colContractValue";
            // 
            // colBidOpeningDate
            // 
            this.colBidOpeningDate.Caption = "Ngày mở thầu";
            this.colBidOpeningDate.FieldName = "BidOpeningDate";
            this.colBidOpeningDate.Visible = true;
            this.colBidOpeningDate.VisibleIndex = 6;
            this.colBidOpeningDate.Width = 100;
            this.colBidOpeningDate.Format.FormatString = "dd/MM/yyyy";
            this.colBidOpeningDate.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colBidOpeningDate.Name = "colBidOpeningDate";
            // 
            // colBidClosingDate
            // 
            this.colBidClosingDate.Caption = "Ngày đóng thầu";
            this.colBidClosingDate.FieldName = "BidClosingDate";
            this.colBidClosingDate.Visible = true;
            this.colBidClosingDate.VisibleIndex = 7;
            this.colBidClosingDate.Width = 100;
            this.colBidClosingDate.Format.FormatString = "dd/MM/yyyy";
            this.colBidClosingDate.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colBidClosingDate.Name = "colBidClosingDate";
            // 
            // colExecutionTime
            // 
            this.colExecutionTime.Caption = "Thời gian thực hiện";
            this.colExecutionTime.FieldName = "ExecutionTime";
            this.colExecutionTime.Visible = true;
            this.colExecutionTime.VisibleIndex = 8;
            this.colExecutionTime.Width = 80;
            this.colExecutionTime.Name = "colExecutionTime";
            // 
            // colContractStartDate
            // 
            this.colContractStartDate.Caption = "Ngày bắt đầu hợp đồng";
            this.colContractStartDate.FieldName = "ContractStartDate";
            this.colContractStartDate.Visible = true;
            this.colContractStartDate.VisibleIndex = 9;
            this.colContractStartDate.Width = 100;
            this.colContractStartDate.Format.FormatString = "dd/MM/yyyy";
            this.colContractStartDate.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colContractStartDate.Name = "colContractStartDate";
            // 
            // colContractEndDate
            // 
            this.colContractEndDate.Caption = "Ngày kết thúc hợp đồng";
            this.colContractEndDate.FieldName = "ContractEndDate";
            this.colContractEndDate.Visible = true;
            this.colContractEndDate.VisibleIndex = 10;
            this.colContractEndDate.Width = 100;
            this.colContractEndDate.Format.FormatString = "dd/MM/yyyy";
            this.colContractEndDate.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colContractEndDate.Name = "colContractEndDate";
            // 
            // colNote
            // 
            this.colNote.Caption = "Ghi chú";
            this.colNote.FieldName = "Note";
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 11;
            this.colNote.Width = 150;
            this.colNote.Name = "colNote";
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
            this.col_Action.VisibleIndex = 12;
            this.col_Action.Width = 100;
            this.col_Action.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
            this.col_Action.Name = "col_Action";
            // 
            // ce_check
            // 
            this.ce_check.Properties.Caption = "Chọn tất cả";
            this.ce_check.Name = "ce_check";
            this.ce_check.StyleController = this.layoutControl1;
            this.ce_check.TabIndex = 4;
            this.ce_check.CheckedChanged += new System.EventHandler(this.ce_check_CheckedChanged);
            // 
            // bt_import
            // 
            this.bt_import.Text = "Đọc Excel";
            this.bt_import.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.import;
            this.bt_import.Name = "bt_import";
            this.bt_import.StyleController = this.layoutControl1;
            this.bt_import.TabIndex = 5;
            this.bt_import.Click += new System.EventHandler(this.bt_import_Click);
            // 
            // bt_Ex
            // 
            this.bt_Ex.Text = "Xuất Excel";
            this.bt_Ex.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.exporttoxlsx;
            this.bt_Ex.Name = "bt_Ex";
            this.bt_Ex.StyleController = this.layoutControl1;
            this.bt_Ex.TabIndex = 6;
            this.bt_Ex.Click += new System.EventHandler(this.bt_Ex_Click);
            // 
            // bt_Reimport
            // 
            this.bt_Reimport.Text = "Cập nhật từ file";
            this.bt_Reimport.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.updatetableofcontents;
            this.bt_Reimport.Name = "bt_Reimport";
            this.bt_Reimport.StyleController = this.layoutControl1;
            this.bt_Reimport.TabIndex = 7;
            this.bt_Reimport.Click += new System.EventHandler(this.bt_Reimport_Click);
            // 
            // btn_refresh
            // 
            this.btn_refresh.Text = "Tải lại";
            this.btn_refresh.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_refresh;
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.StyleController = this.layoutControl1;
            this.btn_refresh.TabIndex = 8;
            this.btn_refresh.Click += new System.EventHandler(this.bt_refresh_Click);
            // 
            // bt_Add
            // 
            this.bt_Add.Text = "Thêm gói thầu";
            this.bt_Add.Name = "bt_Add";
            this.bt_Add.StyleController = this.layoutControl1;
            this.bt_Add.TabIndex = 9;
            this.bt_Add.Click += new System.EventHandler(this.bt_Add_Click);
            // 
            // bt_delete
            // 
            this.bt_delete.Text = "Xóa";
            this.bt_delete.Appearance.BackColor = System.Drawing.Color.Red;
            this.bt_delete.Appearance.Options.UseBackColor = true;
            this.bt_delete.ImageOptions.Image = global::WF_SQLite.Properties.Resources.cancel_16x16;
            this.bt_delete.Name = "bt_delete";
            this.bt_delete.StyleController = this.layoutControl1;
            this.bt_delete.TabIndex = 10;
            this.bt_delete.Click += new System.EventHandler(this.bt_delete_Click);
            // 
            // folderBrowser
            // 
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_parent,
            this.lci_sorting,
            this.lci_data,
            this.lci_check,
            this.lci_import,
            this.lci_Ex,
            this.lci_Reimport,
            this.emptySpaceItem1,
            this.lci_refresh,
            this.lci_Add,
            this.lci_delete});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(960, 474);
            this.Root.TextVisible = false;
            // 
            // lci_parent
            // 
            this.lci_parent.Control = this.slke_parent;
            this.lci_parent.Location = new System.Drawing.Point(0, 0);
            this.lci_parent.Name = "lci_parent";
            this.lci_parent.Size = new System.Drawing.Size(380, 34);
            this.lci_parent.MaxSize = new System.Drawing.Size(0, 34);
            this.lci_parent.MinSize = new System.Drawing.Size(50, 34);
            this.lci_parent.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_parent.TextVisible = false;
            // 
            // lci_sorting
            // 
            this.lci_sorting.Control = this.uc_sorting1;
            this.lci_sorting.Location = new System.Drawing.Point(380, 0);
            this.lci_sorting.Name = "lci_sorting";
            this.lci_sorting.Size = new System.Drawing.Size(560, 34);
            this.lci_sorting.MaxSize = new System.Drawing.Size(0, 34);
            this.lci_sorting.MinSize = new System.Drawing.Size(50, 34);
            this.lci_sorting.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_sorting.TextVisible = false;
            // 
            // lci_data
            // 
            this.lci_data.Control = this.tl_data;
            this.lci_data.Location = new System.Drawing.Point(0, 34);
            this.lci_data.Name = "lci_data";
            this.lci_data.Size = new System.Drawing.Size(940, 380);
            this.lci_data.TextVisible = false;
            // 
            // lci_check
            // 
            this.lci_check.Control = this.ce_check;
            this.lci_check.Location = new System.Drawing.Point(0, 414);
            this.lci_check.Name = "lci_check";
            this.lci_check.Size = new System.Drawing.Size(100, 40);
            this.lci_check.MaxSize = new System.Drawing.Size(0, 40);
            this.lci_check.MinSize = new System.Drawing.Size(50, 40);
            this.lci_check.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_check.TextVisible = false;
            // 
            // lci_import
            // 
            this.lci_import.Control = this.bt_import;
            this.lci_import.Location = new System.Drawing.Point(100, 414);
            this.lci_import.Name = "lci_import";
            this.lci_import.Size = new System.Drawing.Size(120, 40);
            this.lci_import.MaxSize = new System.Drawing.Size(0, 40);
            this.lci_import.MinSize = new System.Drawing.Size(50, 40);
            this.lci_import.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_import.TextVisible = false;
            // 
            // lci_Ex
            // 
            this.lci_Ex.Control = this.bt_Ex;
            this.lci_Ex.Location = new System.Drawing.Point(220, 414);
            this.lci_Ex.Name = "lci_Ex";
            this.lci_Ex.Size = new System.Drawing.Size(120, 40);
            this.lci_Ex.MaxSize = new System.Drawing.Size(0, 40);
            this.lci_Ex.MinSize = new System.Drawing.Size(50, 40);
            this.lci_Ex.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_Ex.TextVisible = false;
            // 
            // lci_Reimport
            // 
            this.lci_Reimport.Control = this.bt_Reimport;
            this.lci_Reimport.Location = new System.Drawing.Point(340, 414);
            this.lci_Reimport.Name = "lci_Reimport";
            this.lci_Reimport.Size = new System.Drawing.Size(140, 40);
            this.lci_Reimport.MaxSize = new System.Drawing.Size(0, 40);
            this.lci_Reimport.MinSize = new System.Drawing.Size(50, 40);
            this.lci_Reimport.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_Reimport.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(480, 414);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(120, 40);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 40);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(50, 40);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // lci_refresh
            // 
            this.lci_refresh.Control = this.btn_refresh;
            this.lci_refresh.Location = new System.Drawing.Point(600, 414);
            this.lci_refresh.Name = "lci_refresh";
            this.lci_refresh.Size = new System.Drawing.Size(100, 40);
            this.lci_refresh.MaxSize = new System.Drawing.Size(0, 40);
            this.lci_refresh.MinSize = new System.Drawing.Size(50, 40);
            this.lci_refresh.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_refresh.TextVisible = false;
            // 
            // lci_Add
            // 
            this.lci_Add.Control = this.bt_Add;
            this.lci_Add.Location = new System.Drawing.Point(700, 414);
            this.lci_Add.Name = "lci_Add";
            this.lci_Add.Size = new System.Drawing.Size(140, 40);
            this.lci_Add.MaxSize = new System.Drawing.Size(0, 40);
            this.lci_Add.MinSize = new System.Drawing.Size(50, 40);
            this.lci_Add.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_Add.TextVisible = false;
            // 
            // lci_delete
            // 
            this.lci_delete.Control = this.bt_delete;
            this.lci_delete.Location = new System.Drawing.Point(840, 414);
            this.lci_delete.Name = "lci_delete";
            this.lci_delete.Size = new System.Drawing.Size(100, 40);
            this.lci_delete.MaxSize = new System.Drawing.Size(0, 40);
            this.lci_delete.MinSize = new System.Drawing.Size(50, 40);
            this.lci_delete.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_delete.TextVisible = false;
            // 
            // uc_BidPackage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "uc_BidPackage";
            this.Size = new System.Drawing.Size(960, 474);
            this.Load += new System.EventHandler(this.uc_BidPackage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private WF_SQLite.Controls.Shared.uc_Parent slke_parent;
        private WF_SQLite.App.Controls.M_SYVILIOControls.uc_sorting uc_sorting1;
        private QLTN.Infrastructure.CustomHandler.CustomTreeList tl_data;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSTT;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBiddingTypeName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colValue;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colContractValue;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBidOpeningDate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBidClosingDate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colExecutionTime;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colContractStartDate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colContractEndDate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNote;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_Action;
        private DevExpress.XtraEditors.CheckEdit ce_check;
        private DevExpress.XtraEditors.SimpleButton bt_import;
        private DevExpress.XtraEditors.SimpleButton bt_Ex;
        private DevExpress.XtraEditors.SimpleButton bt_Reimport;
        private DevExpress.XtraEditors.SimpleButton btn_refresh;
        private WF_SQLite.Controls.CustomButton.CusBt_Add bt_Add;
        private DevExpress.XtraEditors.SimpleButton bt_delete;
        private System.Windows.Forms.FolderBrowserDialog folderBrowser;
        private DevExpress.XtraLayout.LayoutControlItem lci_parent;
        private DevExpress.XtraLayout.LayoutControlItem lci_sorting;
        private DevExpress.XtraLayout.LayoutControlItem lci_data;
        private DevExpress.XtraLayout.LayoutControlItem lci_check;
        private DevExpress.XtraLayout.LayoutControlItem lci_import;
        private DevExpress.XtraLayout.LayoutControlItem lci_Ex;
        private DevExpress.XtraLayout.LayoutControlItem lci_Reimport;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lci_refresh;
        private DevExpress.XtraLayout.LayoutControlItem lci_Add;
        private DevExpress.XtraLayout.LayoutControlItem lci_delete;
    }
}
