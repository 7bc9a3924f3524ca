namespace WF_SQLite.App.Controls
{
    partial class uc_BienBan_StepByStep
    {
        // Controls whose handlers the other parts hold but that no part declares.
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.SimpleButton bt_SetDefault;
        private DevExpress.XtraEditors.SimpleButton bt_Recalc;
        private DevExpress.XtraEditors.SimpleButton sb_Filter;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControl1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tl_data = new();
            this.slke_parent = new();
            this.ce_Process = new DevExpress.XtraEditors.CheckEdit();
            this.bt_Add = new();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dateFilter = new();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.standaloneBarDockControl2 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.standaloneBarDockControl3 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_parent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Add = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_tooltop = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_toolbottom = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Select = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Cancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repobuttonXoa = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.hpl_File = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.JobBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.jobSubCategoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.projectManagementProcessDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colSTT = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDocumentNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colIssuingAgency = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colStartDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNumberOfDays = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEndDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colAssignee = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPersonInCharge = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSupporter = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPosition = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colRatio = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colState = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colContractPackageValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBidValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFinalizedValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colImplementationMethod = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colAGroupTime = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBGroupTime = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCGroupTime = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colLevel1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colLevel2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colLevel3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colLevel4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDesign1Step = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDesign2Step = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDesign3Step = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ColSize = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNotes = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.coltreeListColumn29 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlCol_File = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcol_Action = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.np_System = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.npp_process = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage1 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.npp_chat = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.hyperlinkLabelControl1 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.bt_SetDefault = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Recalc = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Filter = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.spb_cate = new DevExpress.XtraEditors.StepProgressBar();
            this.spb_subcate = new DevExpress.XtraEditors.StepProgressBar();
            this.stepProgressBarItem1 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem2 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem3 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem4 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepProgressBarItem5 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.rg_option = new DevExpress.XtraEditors.RadioGroup();
            this.rg_Format = new DevExpress.XtraEditors.RadioGroup();
            this.bt_Export = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.bci_CheckAll = new DevExpress.XtraBars.BarCheckItem();
            this.btsi_arrangement = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.bbi_saveArrangement = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_copy = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_delete = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_refresh = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_recal = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_Import = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_reImport = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_Export = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_folderImport = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_getFromProcess = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_setToProcess = new DevExpress.XtraBars.BarButtonItem();
            this.btsi_dateFilter = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.bei_From = new DevExpress.XtraBars.BarEditItem();
            this.bei_To = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.bbi_Filter = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.np_System)).BeginInit();
            this.np_System.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.slke_parent);
            this.layoutControl1.Controls.Add(this.ce_Process);
            this.layoutControl1.Controls.Add(this.bt_Add);
            this.layoutControl1.Controls.Add(this.tableLayoutPanel1);
            this.layoutControl1.Controls.Add(this.tl_data);
            this.layoutControl1.Controls.Add(this.standaloneBarDockControl1);
            this.layoutControl1.Controls.Add(this.standaloneBarDockControl2);
            this.layoutControl1.Controls.Add(this.simpleButton2);
            this.layoutControl1.Controls.Add(this.bt_Cancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1173, 650);
            this.layoutControl1.TabIndex = 0;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_parent,
            this.layoutControlItem2,
            this.lci_Add,
            this.lci_tooltop,
            this.layoutControlItem1,
            this.layoutControlItem18,
            this.lci_toolbottom,
            this.lci_Select,
            this.lci_Cancel});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1173, 650);
            this.Root.TextVisible = false;
            // 
            // slke_parent
            // 
            this.slke_parent.DataSource = typeof(QLTN.Application.Dtos.ParentDto);
            this.slke_parent.EditValue = null;
            this.slke_parent.Location = new System.Drawing.Point(2, 2);
            this.slke_parent.MinimumSize = new System.Drawing.Size(300, 32);
            this.slke_parent.Name = "slke_parent";
            this.slke_parent.NullText = "[Chọn dự án/quy trình]";
            this.slke_parent.Size = new System.Drawing.Size(696, 32);
            this.slke_parent.TabIndex = 1;
            this.slke_parent.EditValueChanged += this.searchLookUpEdit1_EditValueChanged;
            this.slke_parent.Load += this.slke_parent_Load;
            // 
            // lci_parent
            // 
            this.lci_parent.Control = this.slke_parent;
            this.lci_parent.Location = new System.Drawing.Point(0, 0);
            this.lci_parent.Name = "lci_parent";
            this.lci_parent.Size = new System.Drawing.Size(700, 36);
            this.lci_parent.TextVisible = false;
            // 
            // ce_Process
            // 
            this.ce_Process.Location = new System.Drawing.Point(702, 2);
            this.ce_Process.Name = "ce_Process";
            this.ce_Process.Properties.Caption = "Theo quy trình";
            this.ce_Process.Size = new System.Drawing.Size(196, 32);
            this.ce_Process.StyleController = this.layoutControl1;
            this.ce_Process.TabIndex = 2;
            this.ce_Process.CheckedChanged += this.ce_Process_CheckedChanged;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ce_Process;
            this.layoutControlItem2.Location = new System.Drawing.Point(700, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(200, 36);
            this.layoutControlItem2.TextVisible = false;
            // 
            // bt_Add
            // 
            this.bt_Add.Location = new System.Drawing.Point(902, 2);
            this.bt_Add.Name = "bt_Add";
            this.bt_Add.Size = new System.Drawing.Size(269, 32);
            this.bt_Add.TabIndex = 3;
            this.bt_Add.Text = "Thêm danh mục";
            this.bt_Add.Click += this.bt_Add_Click;
            // 
            // lci_Add
            // 
            this.lci_Add.Control = this.bt_Add;
            this.lci_Add.Location = new System.Drawing.Point(900, 0);
            this.lci_Add.Name = "lci_Add";
            this.lci_Add.Size = new System.Drawing.Size(273, 36);
            this.lci_Add.TextVisible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 406F));
            this.tableLayoutPanel1.Controls.Add(this.standaloneBarDockControl3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dateFilter, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 38);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1169, 30);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // standaloneBarDockControl3
            // 
            this.standaloneBarDockControl3.CausesValidation = false;
            this.standaloneBarDockControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.standaloneBarDockControl3.Manager = this.barManager1;
            this.standaloneBarDockControl3.Name = "standaloneBarDockControl3";
            this.standaloneBarDockControl3.Text = "standaloneBarDockControl3";
            // 
            // dateFilter
            // 
            this.dateFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateFilter.Name = "dateFilter";
            this.dateFilter.Size = new System.Drawing.Size(400, 24);
            this.dateFilter.SizeChanged += this.dateFilter_SizeChanged;
            // 
            // lci_tooltop
            // 
            this.lci_tooltop.Control = this.tableLayoutPanel1;
            this.lci_tooltop.Location = new System.Drawing.Point(0, 36);
            this.lci_tooltop.Name = "lci_tooltop";
            this.lci_tooltop.Size = new System.Drawing.Size(1173, 34);
            this.lci_tooltop.TextVisible = false;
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
            this.treeListColumn1,
            this.colDocumentNumber,
            this.colIssuingAgency,
            this.colStartDate,
            this.colNumberOfDays,
            this.colEndDate,
            this.colAssignee,
            this.colPersonInCharge,
            this.colSupporter,
            this.colPosition,
            this.colRatio,
            this.colState,
            this.colContractPackageValue,
            this.colBidValue,
            this.colFinalizedValue,
            this.colImplementationMethod,
            this.colAGroupTime,
            this.colBGroupTime,
            this.colCGroupTime,
            this.colLevel1,
            this.colLevel2,
            this.colLevel3,
            this.colLevel4,
            this.colDesign1Step,
            this.colDesign2Step,
            this.colDesign3Step,
            this.ColSize,
            this.treeListColumn2,
            this.colNotes,
            this.coltreeListColumn29,
            this.colId,
            this.tlCol_File,
            this.tlcol_Action});
            this.tl_data.KeyFieldName = "Id";
            this.tl_data.Location = new System.Drawing.Point(2, 72);
            this.tl_data.Name = "tl_data";
            this.tl_data.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tl_data.ParentFieldName = "ParentIdTreeList";
            this.tl_data.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2,
            this.repositoryItemMemoEdit3,
            this.repositoryItemMemoEdit4,
            this.repobuttonXoa,
            this.repositoryItemButtonEdit1,
            this.hpl_File});
            this.tl_data.RootValue = null;
            this.tl_data.Size = new System.Drawing.Size(1169, 536);
            this.tl_data.TabIndex = 5;
            this.tl_data.CreateCustomNode += this.tl_data_CreateCustomNode;
            this.tl_data.CustomDrawNodeCell += this.tl_data_CustomDrawNodeCell;
            this.tl_data.CustomDrawRow += this.tl_data_CustomDrawRow;
            this.tl_data.CustomNodeCellEdit += this.tl_data_CustomNodeCellEdit;
            this.tl_data.DataSourceChanged += this.tl_data_DataSourceChanged;
            this.tl_data.FocusedNodeChanged += this.tl_data_FocusedNodeChanged;
            this.tl_data.NodeCellStyle += this.tl_data_NodeCellStyle_1;
            this.tl_data.PopupMenuShowing += this.tl_data_PopupMenuShowing;
            this.tl_data.Paint += this.tl_data_Paint;
            this.tl_data.MouseDown += this.tl_data_MouseDown;
            this.tl_data.MouseMove += this.tl_data_MouseMove;
            this.colSTT.Caption = "STT";
            this.colSTT.FieldName = "STT";
            this.colSTT.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            this.colSTT.Name = "colSTT";
            this.colSTT.OptionsColumn.AllowEdit = false;
            this.colSTT.Visible = true;
            this.colSTT.VisibleIndex = 0;
            this.colSTT.Width = 70;
            this.colName.Caption = "Tên biên bản";
            this.colName.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colName.FieldName = "Name";
            this.colName.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 300;
            this.treeListColumn1.Caption = "Loại biên bản";
            this.treeListColumn1.FieldName = "LoaiBienBanName";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 2;
            this.treeListColumn1.Width = 120;
            this.colDocumentNumber.Caption = "Số hiệu";
            this.colDocumentNumber.FieldName = "DocumentNumber";
            this.colDocumentNumber.Name = "colDocumentNumber";
            this.colDocumentNumber.OptionsColumn.AllowEdit = false;
            this.colDocumentNumber.Visible = true;
            this.colDocumentNumber.VisibleIndex = 3;
            this.colDocumentNumber.Width = 100;
            this.colIssuingAgency.Caption = "Cơ quan ban hành";
            this.colIssuingAgency.ColumnEdit = this.repositoryItemMemoEdit2;
            this.colIssuingAgency.FieldName = "IssuingAgency";
            this.colIssuingAgency.Name = "colIssuingAgency";
            this.colIssuingAgency.OptionsColumn.AllowEdit = false;
            this.colIssuingAgency.Visible = true;
            this.colIssuingAgency.VisibleIndex = 4;
            this.colIssuingAgency.Width = 120;
            this.colStartDate.Caption = "Ngày bắt đầu";
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.OptionsColumn.AllowEdit = false;
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 5;
            this.colStartDate.Width = 90;
            this.colNumberOfDays.Caption = "Số ngày";
            this.colNumberOfDays.FieldName = "NumberOfDays";
            this.colNumberOfDays.Name = "colNumberOfDays";
            this.colNumberOfDays.OptionsColumn.AllowEdit = false;
            this.colNumberOfDays.Visible = true;
            this.colNumberOfDays.VisibleIndex = 6;
            this.colNumberOfDays.Width = 60;
            this.colEndDate.Caption = "Ngày kết thúc";
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.AllowEdit = false;
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 7;
            this.colEndDate.Width = 90;
            this.colAssignee.Caption = "Người thực hiện";
            this.colAssignee.FieldName = "Assignee";
            this.colAssignee.Name = "colAssignee";
            this.colAssignee.OptionsColumn.AllowEdit = false;
            this.colAssignee.Visible = true;
            this.colAssignee.VisibleIndex = 8;
            this.colAssignee.Width = 120;
            this.colPersonInCharge.Caption = "Người phụ trách";
            this.colPersonInCharge.FieldName = "PersonInCharge";
            this.colPersonInCharge.Name = "colPersonInCharge";
            this.colPersonInCharge.Width = 120;
            this.colSupporter.Caption = "Người hỗ trợ";
            this.colSupporter.FieldName = "Supporter";
            this.colSupporter.Name = "colSupporter";
            this.colSupporter.Width = 120;
            this.colPosition.Caption = "Vị trí";
            this.colPosition.FieldName = "Position";
            this.colPosition.Name = "colPosition";
            this.colPosition.Width = 100;
            this.colRatio.Caption = "Tỷ lệ";
            this.colRatio.FieldName = "Ratio";
            this.colRatio.Name = "colRatio";
            this.colRatio.Width = 60;
            this.colState.Caption = "Trạng thái";
            this.colState.FieldName = "State";
            this.colState.Name = "colState";
            this.colState.Width = 100;
            this.colContractPackageValue.Caption = "Giá gói thầu";
            this.colContractPackageValue.FieldName = "ContractPackageValue";
            this.colContractPackageValue.Name = "colContractPackageValue";
            this.colContractPackageValue.Width = 100;
            this.colBidValue.Caption = "Giá dự thầu";
            this.colBidValue.FieldName = "BidValue";
            this.colBidValue.Name = "colBidValue";
            this.colBidValue.Width = 100;
            this.colFinalizedValue.Caption = "Giá quyết toán";
            this.colFinalizedValue.FieldName = "FinalizedValue";
            this.colFinalizedValue.Name = "colFinalizedValue";
            this.colFinalizedValue.Width = 100;
            this.colImplementationMethod.Caption = "Hình thức thực hiện";
            this.colImplementationMethod.FieldName = "ImplementationMethod";
            this.colImplementationMethod.Name = "colImplementationMethod";
            this.colImplementationMethod.Width = 120;
            this.colAGroupTime.Caption = "Nhóm A";
            this.colAGroupTime.FieldName = "AGroupTime";
            this.colAGroupTime.Name = "colAGroupTime";
            this.colAGroupTime.OptionsColumn.AllowEdit = false;
            this.colAGroupTime.Visible = true;
            this.colAGroupTime.VisibleIndex = 9;
            this.colAGroupTime.Width = 60;
            this.colBGroupTime.Caption = "Nhóm B";
            this.colBGroupTime.FieldName = "BGroupTime";
            this.colBGroupTime.Name = "colBGroupTime";
            this.colBGroupTime.OptionsColumn.AllowEdit = false;
            this.colBGroupTime.Visible = true;
            this.colBGroupTime.VisibleIndex = 10;
            this.colBGroupTime.Width = 60;
            this.colCGroupTime.Caption = "Nhóm C";
            this.colCGroupTime.FieldName = "CGroupTime";
            this.colCGroupTime.Name = "colCGroupTime";
            this.colCGroupTime.OptionsColumn.AllowEdit = false;
            this.colCGroupTime.Visible = true;
            this.colCGroupTime.VisibleIndex = 11;
            this.colCGroupTime.Width = 60;
            this.colLevel1.Caption = "Cấp 1";
            this.colLevel1.FieldName = "Level1";
            this.colLevel1.Name = "colLevel1";
            this.colLevel1.OptionsColumn.AllowEdit = false;
            this.colLevel1.Visible = true;
            this.colLevel1.VisibleIndex = 12;
            this.colLevel1.Width = 50;
            this.colLevel2.Caption = "Cấp 2";
            this.colLevel2.FieldName = "Level2";
            this.colLevel2.Name = "colLevel2";
            this.colLevel2.OptionsColumn.AllowEdit = false;
            this.colLevel2.Visible = true;
            this.colLevel2.VisibleIndex = 13;
            this.colLevel2.Width = 50;
            this.colLevel3.Caption = "Cấp 3";
            this.colLevel3.FieldName = "Level3";
            this.colLevel3.Name = "colLevel3";
            this.colLevel3.OptionsColumn.AllowEdit = false;
            this.colLevel3.Visible = true;
            this.colLevel3.VisibleIndex = 14;
            this.colLevel3.Width = 50;
            this.colLevel4.Caption = "Cấp 4";
            this.colLevel4.FieldName = "Level4";
            this.colLevel4.Name = "colLevel4";
            this.colLevel4.OptionsColumn.AllowEdit = false;
            this.colLevel4.Visible = true;
            this.colLevel4.VisibleIndex = 15;
            this.colLevel4.Width = 50;
            this.colDesign1Step.Caption = "Thiết kế 1 bước";
            this.colDesign1Step.FieldName = "Design1Step";
            this.colDesign1Step.Name = "colDesign1Step";
            this.colDesign1Step.OptionsColumn.AllowEdit = false;
            this.colDesign1Step.Visible = true;
            this.colDesign1Step.VisibleIndex = 16;
            this.colDesign1Step.Width = 60;
            this.colDesign2Step.Caption = "Thiết kế 2 bước";
            this.colDesign2Step.FieldName = "Design2Step";
            this.colDesign2Step.Name = "colDesign2Step";
            this.colDesign2Step.OptionsColumn.AllowEdit = false;
            this.colDesign2Step.Visible = true;
            this.colDesign2Step.VisibleIndex = 17;
            this.colDesign2Step.Width = 60;
            this.colDesign3Step.Caption = "Thiết kế 3 bước";
            this.colDesign3Step.FieldName = "Design3Step";
            this.colDesign3Step.Name = "colDesign3Step";
            this.colDesign3Step.OptionsColumn.AllowEdit = false;
            this.colDesign3Step.Visible = true;
            this.colDesign3Step.VisibleIndex = 18;
            this.colDesign3Step.Width = 60;
            this.ColSize.Caption = "Dung lượng";
            this.ColSize.FieldName = "FileSize";
            this.ColSize.Name = "ColSize";
            this.ColSize.OptionsColumn.AllowEdit = false;
            this.ColSize.Visible = true;
            this.ColSize.VisibleIndex = 19;
            this.ColSize.Width = 80;
            this.treeListColumn2.Caption = "Định dạng";
            this.treeListColumn2.FieldName = "ExtensionName";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowEdit = false;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 20;
            this.treeListColumn2.Width = 60;
            this.colNotes.Caption = "Ghi chú";
            this.colNotes.ColumnEdit = this.repositoryItemMemoEdit3;
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.OptionsColumn.AllowEdit = false;
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 21;
            this.colNotes.Width = 150;
            this.coltreeListColumn29.Caption = "Chọn";
            this.coltreeListColumn29.FieldName = "Chon";
            this.coltreeListColumn29.Name = "coltreeListColumn29";
            this.coltreeListColumn29.Width = 50;
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Width = 100;
            this.tlCol_File.Caption = "File đính kèm";
            this.tlCol_File.FieldName = "FileCount";
            this.tlCol_File.Name = "tlCol_File";
            this.tlCol_File.Visible = true;
            this.tlCol_File.VisibleIndex = 22;
            this.tlCol_File.Width = 70;
            this.tlcol_Action.Caption = "Thao tác";
            this.tlcol_Action.FieldName = "Thao tác";
            this.tlcol_Action.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
            this.tlcol_Action.Name = "tlcol_Action";
            this.tlcol_Action.Visible = true;
            this.tlcol_Action.VisibleIndex = 23;
            this.tlcol_Action.Width = 90;
            // 
            // repositoryItemMemoEdit1..4
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // repobuttonXoa
            // 
            this.repobuttonXoa.AutoHeight = false;
            this.repobuttonXoa.Name = "repobuttonXoa";
            this.repobuttonXoa.ButtonClick += this.repobuttonXoa_ButtonClick;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.Click += this.repositoryItemButtonEdit1_Click;
            // 
            // hpl_File
            // 
            this.hpl_File.AutoHeight = false;
            this.hpl_File.EditFormat.FormatString = "{0} Files";
            this.hpl_File.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.hpl_File.Name = "hpl_File";
            this.hpl_File.Click += this.hpl_File_Click;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tl_data;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1173, 540);
            this.layoutControlItem1.TextVisible = false;
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(2, 612);
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(469, 36);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Click += this.standaloneBarDockControl1_Click;
            // 
            // layoutControlItem18 (the date bar, replaced by dateFilter above)
            // 
            this.layoutControlItem18.Control = this.standaloneBarDockControl1;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 610);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(473, 40);
            this.layoutControlItem18.TextVisible = false;
            this.layoutControlItem18.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // standaloneBarDockControl2
            // 
            this.standaloneBarDockControl2.CausesValidation = false;
            this.standaloneBarDockControl2.Location = new System.Drawing.Point(475, 612);
            this.standaloneBarDockControl2.Manager = this.barManager1;
            this.standaloneBarDockControl2.Name = "standaloneBarDockControl2";
            this.standaloneBarDockControl2.Size = new System.Drawing.Size(396, 36);
            this.standaloneBarDockControl2.Text = "standaloneBarDockControl2";
            // 
            // lci_toolbottom
            // 
            this.lci_toolbottom.Control = this.standaloneBarDockControl2;
            this.lci_toolbottom.Location = new System.Drawing.Point(473, 610);
            this.lci_toolbottom.Name = "lci_toolbottom";
            this.lci_toolbottom.Size = new System.Drawing.Size(400, 40);
            this.lci_toolbottom.TextVisible = false;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(875, 612);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(146, 36);
            this.simpleButton2.StyleController = this.layoutControl1;
            this.simpleButton2.TabIndex = 6;
            this.simpleButton2.Text = "Chọn";
            this.simpleButton2.Click += this.simpleButton2_Click;
            // 
            // lci_Select
            // 
            this.lci_Select.Control = this.simpleButton2;
            this.lci_Select.Location = new System.Drawing.Point(873, 610);
            this.lci_Select.Name = "lci_Select";
            this.lci_Select.Size = new System.Drawing.Size(150, 40);
            this.lci_Select.TextVisible = false;
            this.lci_Select.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Location = new System.Drawing.Point(1025, 612);
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(146, 36);
            this.bt_Cancel.StyleController = this.layoutControl1;
            this.bt_Cancel.TabIndex = 7;
            this.bt_Cancel.Text = "Hủy";
            this.bt_Cancel.Click += this.bt_Cancel_Click;
            // 
            // lci_Cancel
            // 
            this.lci_Cancel.Control = this.bt_Cancel;
            this.lci_Cancel.Location = new System.Drawing.Point(1023, 610);
            this.lci_Cancel.Name = "lci_Cancel";
            this.lci_Cancel.Size = new System.Drawing.Size(150, 40);
            this.lci_Cancel.TextVisible = false;
            this.lci_Cancel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // np_System
            // 
            this.np_System.Controls.Add(this.npp_process);
            this.np_System.Controls.Add(this.navigationPage1);
            this.np_System.Controls.Add(this.npp_chat);
            this.np_System.Dock = System.Windows.Forms.DockStyle.Right;
            this.np_System.Location = new System.Drawing.Point(1173, 0);
            this.np_System.Name = "np_System";
            this.np_System.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.npp_process,
            this.navigationPage1,
            this.npp_chat});
            this.np_System.RegularSize = new System.Drawing.Size(400, 650);
            this.np_System.SelectedPage = this.navigationPage1;
            this.np_System.Size = new System.Drawing.Size(27, 650);
            this.np_System.State = DevExpress.XtraBars.Navigation.NavigationPaneState.Collapsed;
            this.np_System.TabIndex = 8;
            this.np_System.StateChanged += this.np_System_StateChanged;
            this.np_System.StateChanging += this.np_System_StateChanging;
            // 
            // npp_process
            // 
            this.npp_process.Caption = "Quy trình";
            this.npp_process.Controls.Add(this.layoutControl3);
            this.npp_process.Controls.Add(this.panelControl1);
            this.npp_process.Name = "npp_process";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.sb_Filter);
            this.panelControl1.Controls.Add(this.bt_Recalc);
            this.panelControl1.Controls.Add(this.bt_SetDefault);
            this.panelControl1.Controls.Add(this.hyperlinkLabelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(373, 32);
            // 
            // hyperlinkLabelControl1
            // 
            this.hyperlinkLabelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.hyperlinkLabelControl1.Name = "hyperlinkLabelControl1";
            this.hyperlinkLabelControl1.Text = "Tải lại";
            this.hyperlinkLabelControl1.Click += this.hyperlinkLabelControl1_Click;
            // 
            // bt_SetDefault
            // 
            this.bt_SetDefault.Dock = System.Windows.Forms.DockStyle.Right;
            this.bt_SetDefault.Name = "bt_SetDefault";
            this.bt_SetDefault.Size = new System.Drawing.Size(100, 28);
            this.bt_SetDefault.Text = "Đặt mặc định";
            this.bt_SetDefault.Click += this.bt_SetDefault_Click;
            // 
            // bt_Recalc
            // 
            this.bt_Recalc.Dock = System.Windows.Forms.DockStyle.Right;
            this.bt_Recalc.Name = "bt_Recalc";
            this.bt_Recalc.Size = new System.Drawing.Size(100, 28);
            this.bt_Recalc.Text = "Tính dung lượng";
            this.bt_Recalc.Click += this.bt_Recalc_Click;
            // 
            // sb_Filter
            // 
            this.sb_Filter.Dock = System.Windows.Forms.DockStyle.Right;
            this.sb_Filter.Name = "sb_Filter";
            this.sb_Filter.Size = new System.Drawing.Size(80, 28);
            this.sb_Filter.Text = "Lọc ngày";
            this.sb_Filter.Click += this.sb_Filter_Click;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.spb_cate);
            this.layoutControl3.Controls.Add(this.spb_subcate);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(373, 618);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem8});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(373, 618);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // spb_cate
            // 
            this.spb_cate.Items.Add(this.stepProgressBarItem1);
            this.spb_cate.Items.Add(this.stepProgressBarItem2);
            this.spb_cate.Items.Add(this.stepProgressBarItem3);
            this.spb_cate.Location = new System.Drawing.Point(2, 20);
            this.spb_cate.Name = "spb_cate";
            this.spb_cate.Size = new System.Drawing.Size(182, 596);
            // 
            // spb_subcate
            // 
            this.spb_subcate.Items.Add(this.stepProgressBarItem4);
            this.spb_subcate.Items.Add(this.stepProgressBarItem5);
            this.spb_subcate.Location = new System.Drawing.Point(188, 20);
            this.spb_subcate.Name = "spb_subcate";
            this.spb_subcate.Size = new System.Drawing.Size(183, 596);
            // 
            // stepProgressBarItem1..5 (placeholders; the load replaces them)
            // 
            this.stepProgressBarItem1.Name = "stepProgressBarItem1";
            this.stepProgressBarItem2.Name = "stepProgressBarItem2";
            this.stepProgressBarItem3.Name = "stepProgressBarItem3";
            this.stepProgressBarItem4.Name = "stepProgressBarItem4";
            this.stepProgressBarItem5.Name = "stepProgressBarItem5";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.spb_cate;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(186, 618);
            this.layoutControlItem6.Text = "Danh mục";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.spb_subcate;
            this.layoutControlItem8.Location = new System.Drawing.Point(186, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(187, 618);
            this.layoutControlItem8.Text = "Phân loại";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // navigationPage1
            // 
            this.navigationPage1.Caption = "Xuất biên bản";
            this.navigationPage1.Controls.Add(this.layoutControl2);
            this.navigationPage1.Name = "navigationPage1";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.rg_option);
            this.layoutControl2.Controls.Add(this.rg_Format);
            this.layoutControl2.Controls.Add(this.bt_Export);
            this.layoutControl2.Controls.Add(this.simpleButton1);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(373, 650);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem15,
            this.layoutControlItem7,
            this.layoutControlItem14,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(373, 650);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // rg_option (the layout the export writes; Export reads the AccessibleName)
            // 
            this.rg_option.EditValue = 0;
            this.rg_option.Location = new System.Drawing.Point(2, 20);
            this.rg_option.Name = "rg_option";
            this.rg_option.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Gộp thành 1 file", true, null, "1File"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Mỗi danh mục 1 file", true, null, "ByCategory"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Mỗi phân loại 1 file", true, null, "BySubCategory"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Mỗi biên bản 1 file", true, null, "ByFile")});
            this.rg_option.Size = new System.Drawing.Size(369, 110);
            this.rg_option.StyleController = this.layoutControl2;
            this.rg_option.SelectedIndexChanged += this.rg_option_SelectedIndexChanged;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.rg_option;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(373, 132);
            this.layoutControlItem4.Text = "Cách xuất";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // rg_Format
            // 
            this.rg_Format.EditValue = 0;
            this.rg_Format.Location = new System.Drawing.Point(2, 152);
            this.rg_Format.Name = "rg_Format";
            this.rg_Format.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Định dạng mặc định", true, null, "Default"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Giữ định dạng gốc", true, null, "Original")});
            this.rg_Format.Size = new System.Drawing.Size(369, 56);
            this.rg_Format.StyleController = this.layoutControl2;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.rg_Format;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 132);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(373, 78);
            this.layoutControlItem15.Text = "Định dạng";
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // bt_Export
            // 
            this.bt_Export.Location = new System.Drawing.Point(2, 212);
            this.bt_Export.Name = "bt_Export";
            this.bt_Export.Size = new System.Drawing.Size(369, 32);
            this.bt_Export.StyleController = this.layoutControl2;
            this.bt_Export.Text = "Xuất biên bản";
            this.bt_Export.Click += this.bt_Export_Click;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.bt_Export;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 210);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(373, 36);
            this.layoutControlItem7.TextVisible = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(2, 248);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(369, 32);
            this.simpleButton1.StyleController = this.layoutControl2;
            this.simpleButton1.Text = "Xuất file gốc";
            this.simpleButton1.Click += this.simpleButton1_Click;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.simpleButton1;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 246);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(373, 36);
            this.layoutControlItem14.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 282);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(373, 368);
            // 
            // npp_chat
            // 
            this.npp_chat.Caption = "Trao đổi";
            this.npp_chat.Name = "npp_chat";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl2);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl3);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barCheckItem1,
            this.bci_CheckAll,
            this.btsi_arrangement,
            this.bbi_saveArrangement,
            this.bbi_copy,
            this.bbi_delete,
            this.bbi_refresh,
            this.bbi_recal,
            this.bbi_Import,
            this.bbi_reImport,
            this.bbi_Export,
            this.bbi_folderImport,
            this.bbi_getFromProcess,
            this.bbi_setToProcess,
            this.btsi_dateFilter,
            this.bei_From,
            this.bei_To,
            this.bbi_Filter});
            this.barManager1.MaxItemId = 19;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2});
            // 
            // bar1 (date bar)
            // 
            this.bar1.BarName = "DateFilter";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btsi_dateFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.bei_From),
            new DevExpress.XtraBars.LinkPersistInfo(this.bei_To),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_Filter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem1)});
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar1.Text = "DateFilter";
            // 
            // bar2 (bottom tools)
            // 
            this.bar2.BarName = "Bottom";
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_Import),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_reImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_Export),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_folderImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_getFromProcess),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_setToProcess)});
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.StandaloneBarDockControl = this.standaloneBarDockControl2;
            this.bar2.Text = "Bottom";
            // 
            // bar3 (top tools)
            // 
            this.bar3.BarName = "Tools";
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bci_CheckAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.btsi_arrangement),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_saveArrangement),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_copy),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_refresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_recal)});
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.StandaloneBarDockControl = this.standaloneBarDockControl3;
            this.bar3.Text = "Tools";
            // 
            // bar items
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barCheckItem1.Caption = "Chọn tất cả";
            this.barCheckItem1.Id = 1;
            this.barCheckItem1.Name = "barCheckItem1";
            this.barCheckItem1.CheckedChanged += this.barCheckItem1_CheckedChanged;
            this.bci_CheckAll.Caption = "Chọn tất cả";
            this.bci_CheckAll.Id = 2;
            this.bci_CheckAll.Name = "bci_CheckAll";
            this.bci_CheckAll.CheckedChanged += this.bci_CheckAll_CheckedChanged;
            this.btsi_arrangement.Caption = "Sắp xếp";
            this.btsi_arrangement.Id = 3;
            this.btsi_arrangement.Name = "btsi_arrangement";
            this.btsi_arrangement.CheckedChanged += this.btsi_arrangement_CheckedChanged;
            this.bbi_saveArrangement.Caption = "Lưu sắp xếp";
            this.bbi_saveArrangement.Id = 4;
            this.bbi_saveArrangement.Name = "bbi_saveArrangement";
            this.bbi_saveArrangement.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbi_saveArrangement.ItemClick += this.bbi_saveArrangement_ItemClick;
            this.bbi_copy.Caption = "Sao chép";
            this.bbi_copy.Id = 5;
            this.bbi_copy.Name = "bbi_copy";
            this.bbi_copy.ItemClick += this.bbi_copy_ItemClick;
            this.bbi_delete.Caption = "Xóa";
            this.bbi_delete.Id = 6;
            this.bbi_delete.Name = "bbi_delete";
            this.bbi_delete.ItemClick += this.bbi_delete_ItemClick;
            this.bbi_refresh.Caption = "Tải lại";
            this.bbi_refresh.Id = 7;
            this.bbi_refresh.Name = "bbi_refresh";
            this.bbi_refresh.ItemClick += this.bbi_refresh_ItemClick;
            this.bbi_recal.Caption = "Tính lại dung lượng";
            this.bbi_recal.Id = 8;
            this.bbi_recal.Name = "bbi_recal";
            this.bbi_recal.ItemClick += this.bbi_recal_ItemClick;
            this.bbi_Import.Caption = "Đọc Excel";
            this.bbi_Import.Id = 9;
            this.bbi_Import.Name = "bbi_Import";
            this.bbi_Import.ItemClick += this.bbi_Import_ItemClick;
            this.bbi_reImport.Caption = "Cập nhật từ Excel";
            this.bbi_reImport.Id = 10;
            this.bbi_reImport.Name = "bbi_reImport";
            this.bbi_reImport.ItemClick += this.bbi_reImport_ItemClick;
            this.bbi_Export.Caption = "Xuất Excel";
            this.bbi_Export.Id = 11;
            this.bbi_Export.Name = "bbi_Export";
            this.bbi_Export.ItemClick += this.bbi_Export_ItemClick;
            this.bbi_folderImport.Caption = "Đọc thư mục";
            this.bbi_folderImport.Id = 12;
            this.bbi_folderImport.Name = "bbi_folderImport";
            this.bbi_folderImport.ItemClick += this.bbi_folderImport_ItemClick;
            this.bbi_getFromProcess.Caption = "Lấy mặc định từ quy trình";
            this.bbi_getFromProcess.Id = 13;
            this.bbi_getFromProcess.Name = "bbi_getFromProcess";
            this.bbi_getFromProcess.ItemClick += this.bbi_getFromProcess_ItemClick;
            this.bbi_setToProcess.Caption = "Đặt làm mặc định cho quy trình";
            this.bbi_setToProcess.Id = 14;
            this.bbi_setToProcess.Name = "bbi_setToProcess";
            this.bbi_setToProcess.ItemClick += this.bbi_setToProcess_ItemClick;
            this.btsi_dateFilter.Caption = "Lọc theo ngày";
            this.btsi_dateFilter.Id = 15;
            this.btsi_dateFilter.Name = "btsi_dateFilter";
            this.btsi_dateFilter.CheckedChanged += this.btsi_dateFilter_CheckedChanged;
            this.bei_From.Caption = "Từ";
            this.bei_From.Edit = this.repositoryItemDateEdit1;
            this.bei_From.Id = 16;
            this.bei_From.Name = "bei_From";
            this.bei_To.Caption = "Đến";
            this.bei_To.Edit = this.repositoryItemDateEdit2;
            this.bei_To.Id = 17;
            this.bei_To.Name = "bei_To";
            this.bbi_Filter.Caption = "Lọc";
            this.bbi_Filter.Id = 18;
            this.bbi_Filter.Name = "bbi_Filter";
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // barDockControls
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // uc_BienBan_StepByStep
            // 
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.np_System);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "uc_BienBan_StepByStep";
            this.Size = new System.Drawing.Size(1200, 650);
            this.Load += this.uc_Job_Load;
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.np_System)).EndInit();
            this.np_System.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
