namespace WF_SQLite.App.Controls
{
    partial class uc_Contractor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        QLTN.Infrastructure.CustomHandler.CustomTreeList tl_data;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private WF_SQLite.Controls.CustomButton.CusBt_Add bt_Add;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btn_refresh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private System.Windows.Forms.BindingSource ContractorBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repobuttonXoa;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSTT;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_Action;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colClassification;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colRepresentative;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPosition;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colContractDetails;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colContractorLegalDetails;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hpl_File;
        private WF_SQLite.Controls.Shared.uc_Parent slke_parent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton bt_import;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton bt_Reimport;
        private DevExpress.XtraEditors.SimpleButton bt_Ex;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colLocation;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colContractValue;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFinalSettlementValue;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSignatory;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEmail;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNote;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPhoneNumber;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFaxNumber;
        private System.Windows.Forms.FolderBrowserDialog folderBrowser;
        private M_SYVILIOControls.uc_sorting uc_sorting1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumn19;
        private DevExpress.XtraEditors.CheckEdit ce_check;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton bt_delete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        { 
            this.components = new System.ComponentModel.Container();
            this.tl_data = new QLTN.Infrastructure.CustomHandler.CustomTreeList();
            this.colSTT = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_Action = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colClassification = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colRepresentative = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPosition = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colContractDetails = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colContractorLegalDetails = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.coltreeListColumn13 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.hpl_File = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colLocation = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colContractValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFinalSettlementValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSignatory = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEmail = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNote = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPhoneNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.coltreeListColumn19 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFaxNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ContractorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repobuttonXoa = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.bt_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ce_check = new DevExpress.XtraEditors.CheckEdit();
            this.uc_sorting1 = new WF_SQLite.App.Controls.M_SYVILIOControls.uc_sorting();
            this.bt_Reimport = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Ex = new DevExpress.XtraEditors.SimpleButton();
            this.bt_import = new DevExpress.XtraEditors.SimpleButton();
            this.slke_parent = new WF_SQLite.Controls.Shared.uc_Parent();
            this.btn_refresh = new DevExpress.XtraEditors.SimpleButton();            
            this.bt_Add = new WF_SQLite.Controls.CustomButton.CusBt_Add();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hpl_File)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repobuttonXoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_check.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // tl_data
            // 
            this.tl_data.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.tl_data.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Blue;
            this.tl_data.Appearance.HeaderPanel.Options.UseFont = true;
            this.tl_data.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.tl_data.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.tl_data.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tl_data.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tl_data.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.tl_data.CheckBoxFieldName = "Checked";
            this.tl_data.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colSTT,
            this.col_Action,
            this.colClassification,
            this.colName,
            this.colRepresentative,
            this.colPosition,
            this.colContractDetails,
            this.colContractorLegalDetails,
            this.treeListColumn3,
            this.coltreeListColumn13,
            this.colLocation,
            this.colContractValue,
            this.colFinalSettlementValue,
            this.colSignatory,
            this.colEmail,
            this.colNote,
            this.colPhoneNumber,
            this.coltreeListColumn19,
            this.colId,
            this.colFaxNumber});
            this.tl_data.DataSource = this.ContractorBindingSource;
            this.tl_data.Dropped = false;
            this.tl_data.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tl_data.Location = new System.Drawing.Point(12, 46);
            this.tl_data.Name = "tl_data";
            this.tl_data.OptionsBehavior.ReadOnly = true;
            this.tl_data.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tl_data.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.tl_data.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2,
            this.repobuttonXoa,
            this.repositoryItemMemoEdit3,
            this.hpl_File});
            this.tl_data.RootValue = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tl_data.Size = new System.Drawing.Size(923, 370);
            this.tl_data.TabIndex = 0;
            this.tl_data.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.tl_data_CustomNodeCellEdit);
            this.tl_data.DataSourceChanged += new System.EventHandler(this.tl_data_DataSourceChanged);
            // 
            // colSTT
            // 
            this.colSTT.Caption = "STT";
            this.colSTT.FieldName = "STT";
            this.colSTT.MaxWidth = 100;
            this.colSTT.MinWidth = 100;
            this.colSTT.Name = "colSTT";
            this.colSTT.OptionsColumn.FixedWidth = true;
            this.colSTT.Visible = true;
            this.colSTT.VisibleIndex = 0;
            this.colSTT.Width = 100;
            // 
            // col_Action
            // 
            this.col_Action.Caption = "Thao tác";
            this.col_Action.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
            this.col_Action.MaxWidth = 100;
            this.col_Action.MinWidth = 100;
            this.col_Action.Name = "col_Action";
            this.col_Action.Visible = true;
            this.col_Action.VisibleIndex = 19;
            this.col_Action.Width = 100;
            // 
            // colClassification
            // 
            this.colClassification.Caption = "Phân loại";
            this.colClassification.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colClassification.FieldName = "ContractorTypeName";
            this.colClassification.MaxWidth = 200;
            this.colClassification.MinWidth = 200;
            this.colClassification.Name = "colClassification";
            this.colClassification.Visible = true;
            this.colClassification.VisibleIndex = 1;
            this.colClassification.Width = 200;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colName
            // 
            this.colName.Caption = "Tên nhà thầu";
            this.colName.ColumnEdit = this.repositoryItemMemoEdit3;
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 200;
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 3;
            this.colName.Width = 200;
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // colRepresentative
            // 
            this.colRepresentative.Caption = "Đại diện";
            this.colRepresentative.FieldName = "Representative";
            this.colRepresentative.MaxWidth = 100;
            this.colRepresentative.MinWidth = 100;
            this.colRepresentative.Name = "colRepresentative";
            this.colRepresentative.Visible = true;
            this.colRepresentative.VisibleIndex = 4;
            this.colRepresentative.Width = 100;
            // 
            // colPosition
            // 
            this.colPosition.Caption = "Chức vụ";
            this.colPosition.FieldName = "Position";
            this.colPosition.MaxWidth = 100;
            this.colPosition.MinWidth = 100;
            this.colPosition.Name = "colPosition";
            this.colPosition.Visible = true;
            this.colPosition.VisibleIndex = 5;
            this.colPosition.Width = 100;
            // 
            // colContractDetails
            // 
            this.colContractDetails.Caption = "Chi tiết hợp đồng";
            this.colContractDetails.FieldName = "ContractDetails";
            this.colContractDetails.MaxWidth = 150;
            this.colContractDetails.MinWidth = 150;
            this.colContractDetails.Name = "colContractDetails";
            this.colContractDetails.Visible = true;
            this.colContractDetails.VisibleIndex = 6;
            this.colContractDetails.Width = 150;
            // 
            // colContractorLegalDetails
            // 
            this.colContractorLegalDetails.Caption = "Chi tiết pháp lý";
            this.colContractorLegalDetails.FieldName = "ContractorLegalDetails";
            this.colContractorLegalDetails.MaxWidth = 150;
            this.colContractorLegalDetails.MinWidth = 150;
            this.colContractorLegalDetails.Name = "colContractorLegalDetails";
            this.colContractorLegalDetails.Visible = true;
            this.colContractorLegalDetails.VisibleIndex = 7;
            this.colContractorLegalDetails.Width = 150;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "Mã nhà thầu";
            this.treeListColumn3.FieldName = "Code";
            this.treeListColumn3.MaxWidth = 70;
            this.treeListColumn3.MinWidth = 70;
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 2;
            this.treeListColumn3.Width = 70;
            // 
            // coltreeListColumn13
            // 
            this.coltreeListColumn13.Caption = "File đính kèm";
            this.coltreeListColumn13.ColumnEdit = this.hpl_File;
            this.coltreeListColumn13.FieldName = "FileCount";
            this.coltreeListColumn13.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
            this.coltreeListColumn13.MaxWidth = 70;
            this.coltreeListColumn13.MinWidth = 70;
            this.coltreeListColumn13.Name = "coltreeListColumn13";
            this.coltreeListColumn13.Visible = true;
            this.coltreeListColumn13.VisibleIndex = 18;
            this.coltreeListColumn13.Width = 70;
            // 
            // hpl_File
            // 
            this.hpl_File.AutoHeight = false;
            this.hpl_File.DisplayFormat.FormatString = "{0} Files";
            this.hpl_File.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.hpl_File.Name = "hpl_File";
            this.hpl_File.Click += new System.EventHandler(this.hpl_File_Click);
            // 
            // colLocation
            // 
            this.colLocation.Caption = "Địa chỉ";
            this.colLocation.FieldName = "Location";
            this.colLocation.MaxWidth = 70;
            this.colLocation.MinWidth = 70;
            this.colLocation.Name = "colLocation";
            this.colLocation.Visible = true;
            this.colLocation.VisibleIndex = 8;
            this.colLocation.Width = 70;
            // 
            // colContractValue
            // 
            this.colContractValue.Caption = "Giá trị hợp đồng";
            this.colContractValue.FieldName = "ContractValue";
            this.colContractValue.MaxWidth = 100;
            this.colContractValue.MinWidth = 100;
            this.colContractValue.Name = "colContractValue";
            this.colContractValue.Visible = true;
            this.colContractValue.VisibleIndex = 9;
            this.colContractValue.Width = 100;
            // 
            // colFinalSettlementValue
            // 
            this.colFinalSettlementValue.Caption = "Giá trị quyết toán";
            this.colFinalSettlementValue.FieldName = "FinalSettlementValue";
            this.colFinalSettlementValue.MaxWidth = 100;
            this.colFinalSettlementValue.MinWidth = 100;
            this.colFinalSettlementValue.Name = "colFinalSettlementValue";
            this.colFinalSettlementValue.Visible = true;
            this.colFinalSettlementValue.VisibleIndex = 10;
            this.colFinalSettlementValue.Width = 100;
            // 
            // colSignatory
            // 
            this.colSignatory.Caption = "Người ký";
            this.colSignatory.FieldName = "Signatory";
            this.colSignatory.MaxWidth = 70;
            this.colSignatory.MinWidth = 70;
            this.colSignatory.Name = "colSignatory";
            this.colSignatory.Visible = true;
            this.colSignatory.VisibleIndex = 11;
            this.colSignatory.Width = 70;
            // 
            // colEmail
            // 
            this.colEmail.Caption = "Email";
            this.colEmail.FieldName = "Email";
            this.colEmail.MaxWidth = 70;
            this.colEmail.MinWidth = 70;
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 12;
            this.colEmail.Width = 70;
            // 
            // colNote
            // 
            this.colNote.Caption = "Ghi chú";
            this.colNote.FieldName = "Note";
            this.colNote.MaxWidth = 70;
            this.colNote.MinWidth = 70;
            this.colNote.Name = "colNote";
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 15;
            this.colNote.Width = 70;
            // 
            // colPhoneNumber
            // 
            this.colPhoneNumber.Caption = "SĐT";
            this.colPhoneNumber.FieldName = "PhoneNumber";
            this.colPhoneNumber.MaxWidth = 70;
            this.colPhoneNumber.MinWidth = 70;
            this.colPhoneNumber.Name = "colPhoneNumber";
            this.colPhoneNumber.Visible = true;
            this.colPhoneNumber.VisibleIndex = 13;
            this.colPhoneNumber.Width = 70;
            // 
            // coltreeListColumn19
            // 
            this.coltreeListColumn19.Caption = "Chứng chỉ";
            this.coltreeListColumn19.FieldName = "Certificate";
            this.coltreeListColumn19.MinWidth = 150;
            this.coltreeListColumn19.Name = "coltreeListColumn19";
            this.coltreeListColumn19.Visible = true;
            this.coltreeListColumn19.VisibleIndex = 17;
            this.coltreeListColumn19.Width = 1232;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.MaxWidth = 70;
            this.colId.MinWidth = 70;
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 16;
            this.colId.Width = 70;
            // 
            // colFaxNumber
            // 
            this.colFaxNumber.Caption = "Số Fax";
            this.colFaxNumber.FieldName = "FaxNumber";
            this.colFaxNumber.MaxWidth = 70;
            this.colFaxNumber.MinWidth = 70;
            this.colFaxNumber.Name = "colFaxNumber";
            this.colFaxNumber.Visible = true;
            this.colFaxNumber.VisibleIndex = 14;
            this.colFaxNumber.Width = 70;
            // 
            // ContractorBindingSource
            // 
            this.ContractorBindingSource.DataSource = typeof(QLTN.Domain.Entities.ContractorDto);
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // repobuttonXoa
            // 
            this.repobuttonXoa.AutoHeight = false;
            this.repobuttonXoa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repobuttonXoa.Name = "repobuttonXoa";
            this.repobuttonXoa.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repobuttonXoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repobuttonXoa_ButtonClick);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.bt_delete);
            this.layoutControl1.Controls.Add(this.ce_check);
            this.layoutControl1.Controls.Add(this.uc_sorting1);
            this.layoutControl1.Controls.Add(this.bt_Reimport);
            this.layoutControl1.Controls.Add(this.bt_Ex);
            this.layoutControl1.Controls.Add(this.bt_import);
            this.layoutControl1.Controls.Add(this.slke_parent);            
            this.layoutControl1.Controls.Add(this.btn_refresh);            
            this.layoutControl1.Controls.Add(this.bt_Add);
            this.layoutControl1.Controls.Add(this.tl_data);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1270, 87, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(947, 468);
            this.layoutControl1.TabIndex = 17;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // bt_delete
            // 
            this.bt_delete.Appearance.BackColor = System.Drawing.Color.Red;
            this.bt_delete.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bt_delete.Appearance.Options.UseBackColor = true;
            this.bt_delete.Appearance.Options.UseFont = true;
            this.bt_delete.ImageOptions.Image = global::WF_SQLite.Properties.Resources.cancel_16x16;
            this.bt_delete.Location = new System.Drawing.Point(843, 420);
            this.bt_delete.Name = "bt_delete";
            this.bt_delete.Size = new System.Drawing.Size(92, 36);
            this.bt_delete.StyleController = this.layoutControl1;
            this.bt_delete.TabIndex = 51;
            this.bt_delete.Text = "Xóa";
            this.bt_delete.Click += new System.EventHandler(this.bt_delete_Click);
            // 
            // ce_check
            // 
            this.ce_check.Location = new System.Drawing.Point(12, 428);
            this.ce_check.Name = "ce_check";
            this.ce_check.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ce_check.Properties.Appearance.Options.UseBackColor = true;
            this.ce_check.Properties.Caption = "Chọn tất cả";
            this.ce_check.Size = new System.Drawing.Size(79, 20);
            this.ce_check.StyleController = this.layoutControl1;
            this.ce_check.TabIndex = 26;
            this.ce_check.CheckedChanged += new System.EventHandler(this.ce_check_CheckedChanged);
            // 
            // uc_sorting1
            // 
            this.uc_sorting1.DataSource = null;
            this.uc_sorting1.Location = new System.Drawing.Point(381, 12);
            this.uc_sorting1.MaximumSize = new System.Drawing.Size(554, 30);
            this.uc_sorting1.MinimumSize = new System.Drawing.Size(554, 30);
            this.uc_sorting1.Name = "uc_sorting1";
            this.uc_sorting1.SelectedSortDirection = QLTN.Domain.Enums.SYVILIOEnum.SortDirectionEnum.NONE;
            this.uc_sorting1.SelectedSortType = null;
            this.uc_sorting1.Size = new System.Drawing.Size(554, 30);
            this.uc_sorting1.TabIndex = 50;
            this.uc_sorting1.SortingChanged += new System.EventHandler(this.uc_sorting1_SortingChanged);
            // 
            // bt_Reimport
            // 
            this.bt_Reimport.Appearance.BackColor = System.Drawing.Color.Lime;
            this.bt_Reimport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_Reimport.Appearance.Options.UseBackColor = true;
            this.bt_Reimport.Appearance.Options.UseFont = true;
            this.bt_Reimport.Appearance.Options.UseTextOptions = true;
            this.bt_Reimport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bt_Reimport.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.updatetableofcontents;
            this.bt_Reimport.Location = new System.Drawing.Point(299, 420);
            this.bt_Reimport.Name = "bt_Reimport";
            this.bt_Reimport.Size = new System.Drawing.Size(128, 36);
            this.bt_Reimport.StyleController = this.layoutControl1;
            this.bt_Reimport.TabIndex = 49;
            this.bt_Reimport.Text = "Cập nhật từ file";
            this.bt_Reimport.Click += new System.EventHandler(this.bt_Reimport_Click);
            // 
            // bt_Ex
            // 
            this.bt_Ex.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.bt_Ex.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_Ex.Appearance.Options.UseBackColor = true;
            this.bt_Ex.Appearance.Options.UseFont = true;
            this.bt_Ex.Appearance.Options.UseTextOptions = true;
            this.bt_Ex.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bt_Ex.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.exporttoxlsx;
            this.bt_Ex.Location = new System.Drawing.Point(195, 420);
            this.bt_Ex.Name = "bt_Ex";
            this.bt_Ex.Size = new System.Drawing.Size(100, 36);
            this.bt_Ex.StyleController = this.layoutControl1;
            this.bt_Ex.TabIndex = 48;
            this.bt_Ex.Text = "Xuất Excel";
            this.bt_Ex.Click += new System.EventHandler(this.bt_Ex_Click);
            // 
            // bt_import
            // 
            this.bt_import.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.bt_import.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_import.Appearance.Options.UseBackColor = true;
            this.bt_import.Appearance.Options.UseFont = true;
            this.bt_import.Appearance.Options.UseTextOptions = true;
            this.bt_import.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bt_import.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.import;
            this.bt_import.Location = new System.Drawing.Point(95, 420);
            this.bt_import.Name = "bt_import";
            this.bt_import.Size = new System.Drawing.Size(96, 36);
            this.bt_import.StyleController = this.layoutControl1;
            this.bt_import.TabIndex = 44;
            this.bt_import.Text = "Đọc Excel";
            this.bt_import.Click += new System.EventHandler(this.bt_import_Click);
            // 
            // slke_parent
            // 
            this.slke_parent.DataSource = typeof(QLTN.Application.Dtos.ParentDto);
            this.slke_parent.EditValue = null;
            this.slke_parent.Location = new System.Drawing.Point(12, 12);
            this.slke_parent.MaximumSize = new System.Drawing.Size(0, 25);
            this.slke_parent.MinimumSize = new System.Drawing.Size(300, 25);
            this.slke_parent.Mode = QLTN.Domain.Enums.JobTypeEnum.PROJECT;
            this.slke_parent.Name = "slke_parent";
            this.slke_parent.NullText = "[Chọn dự án]";
            this.slke_parent.Size = new System.Drawing.Size(365, 25);
            this.slke_parent.TabIndex = 22;
            this.slke_parent.EditValueChanged += new System.EventHandler(this.searchLookUpEdit1_EditValueChanged);            
            // 
            // btn_refresh
            // 
            this.btn_refresh.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btn_refresh.Appearance.Options.UseFont = true;
            this.btn_refresh.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_refresh;
            this.btn_refresh.Location = new System.Drawing.Point(611, 420);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(74, 36);
            this.btn_refresh.StyleController = this.layoutControl1;
            this.btn_refresh.TabIndex = 19;
            this.btn_refresh.Text = "Tải lại";
            this.btn_refresh.Click += new System.EventHandler(this.bt_refresh_Click);
            // 
            // bt_Add
            // 
            this.bt_Add.Location = new System.Drawing.Point(687, 418);
            this.bt_Add.Name = "bt_Add";
            this.bt_Add.Size = new System.Drawing.Size(154, 40);
            this.bt_Add.StyleController = this.layoutControl1;
            this.bt_Add.TabIndex = 15;
            this.bt_Add.Text = "Thêm nhà thầu";
            this.bt_Add.Click += new System.EventHandler(this.bt_Add_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem8,
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(947, 468);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tl_data;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(927, 374);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.bt_Add;
            this.layoutControlItem2.Location = new System.Drawing.Point(677, 408);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(154, 36);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(154, 40);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem4.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem4.Location = new System.Drawing.Point(419, 408);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(180, 40);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btn_refresh;
            this.layoutControlItem8.Location = new System.Drawing.Point(599, 408);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(78, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(78, 40);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.slke_parent;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(369, 34);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.bt_import;
            this.layoutControlItem5.Location = new System.Drawing.Point(83, 408);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(100, 40);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.bt_Reimport;
            this.layoutControlItem7.Location = new System.Drawing.Point(287, 408);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(132, 40);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.bt_Ex;
            this.layoutControlItem9.Location = new System.Drawing.Point(183, 408);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(104, 40);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem10.Control = this.uc_sorting1;
            this.layoutControlItem10.Location = new System.Drawing.Point(369, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(558, 34);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem11.Control = this.ce_check;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 408);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(83, 40);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.bt_delete;
            this.layoutControlItem3.Location = new System.Drawing.Point(831, 408);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(55, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(96, 40);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextVisible = false;
            // 
            // uc_Contractor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "uc_Contractor";
            this.Size = new System.Drawing.Size(947, 468);
            this.Load += new System.EventHandler(this.uc_Contractor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hpl_File)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repobuttonXoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ce_check.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
