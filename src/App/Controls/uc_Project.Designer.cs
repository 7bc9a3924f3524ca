namespace WF_SQLite.App.Controls
{
    partial class uc_Project
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.tl_data = new QLTN.Infrastructure.CustomHandler.CustomTreeList();
            this.coltreeListColumn17 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSTT = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colConstructionType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colProjectName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colFundingSource = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBiddingPackage = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colProjectLevel = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colProjectCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNumberOfDesignStep = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colConstructionLocation = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colProjectManagementForm = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colStartDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCompletionDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFinalizationDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colTotalInvestment = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_Action = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colInvestmentDecisionLevel = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.coltreeListColumn16 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.hpl_File = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colProgress = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.colStep = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colDoc = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repobt_do = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.projectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repobuttonXoa = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ce_check = new DevExpress.XtraEditors.CheckEdit();
            this.uc_Paging1 = new WF_SQLite.App.Controls.M_SYVILIOControls.uc_Paging();
            this.uc_sorting1 = new WF_SQLite.App.Controls.M_SYVILIOControls.uc_sorting();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.np_System = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.npp_chat = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bbi_delete = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_Add = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_refresh = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_multiupdate = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_Import = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_export = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl2 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hpl_File)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repobt_do)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repobuttonXoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_check.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.np_System)).BeginInit();
            this.np_System.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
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
            this.coltreeListColumn17,
            this.colSTT,
            this.colConstructionType,
            this.colProjectName,
            this.colFundingSource,
            this.colBiddingPackage,
            this.colProjectLevel,
            this.colProjectCode,
            this.colNumberOfDesignStep,
            this.colConstructionLocation,
            this.colProjectManagementForm,
            this.colStartDate,
            this.colCompletionDate,
            this.colFinalizationDate,
            this.colTotalInvestment,
            this.col_Action,
            this.colInvestmentDecisionLevel,
            this.coltreeListColumn16,
            this.colId,
            this.colProgress,
            this.colStep,
            this.colDoc});
            this.tl_data.DataSource = this.projectBindingSource;
            this.tl_data.Dropped = false;
            this.tl_data.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tl_data.Location = new System.Drawing.Point(2, 32);
            this.tl_data.LookAndFeel.SkinName = "Office 2010 Blue";
            this.tl_data.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tl_data.Name = "tl_data";
            this.tl_data.OptionsBehavior.ReadOnly = true;
            this.tl_data.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tl_data.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.tl_data.OptionsView.ShowSummaryFooter = true;
            this.tl_data.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2,
            this.repobuttonXoa,
            this.hpl_File,
            this.repositoryItemProgressBar1,
            this.repobt_do});
            this.tl_data.RootValue = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tl_data.Size = new System.Drawing.Size(1021, 391);
            this.tl_data.TabIndex = 0;
            this.tl_data.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.tl_data_CustomNodeCellEdit);
            this.tl_data.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tl_data_FocusedNodeChanged);
            this.tl_data.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.tl_data_PopupMenuShowing);
            // 
            // coltreeListColumn17
            // 
            this.coltreeListColumn17.Caption = "Chia sẻ";
            this.coltreeListColumn17.FieldName = "IsShared";
            this.coltreeListColumn17.MaxWidth = 50;
            this.coltreeListColumn17.MinWidth = 50;
            this.coltreeListColumn17.Name = "coltreeListColumn17";
            this.coltreeListColumn17.Visible = true;
            this.coltreeListColumn17.VisibleIndex = 5;
            this.coltreeListColumn17.Width = 50;
            // 
            // colSTT
            // 
            this.colSTT.Caption = "STT";
            this.colSTT.FieldName = "STT";
            this.colSTT.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            this.colSTT.MinWidth = 70;
            this.colSTT.Name = "colSTT";
            this.colSTT.Visible = true;
            this.colSTT.VisibleIndex = 0;
            this.colSTT.Width = 88;
            // 
            // colConstructionType
            // 
            this.colConstructionType.Caption = "Mã dự án";
            this.colConstructionType.FieldName = "Code";
            this.colConstructionType.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            this.colConstructionType.MaxWidth = 100;
            this.colConstructionType.MinWidth = 100;
            this.colConstructionType.Name = "colConstructionType";
            this.colConstructionType.Visible = true;
            this.colConstructionType.VisibleIndex = 1;
            this.colConstructionType.Width = 100;
            // 
            // colProjectName
            // 
            this.colProjectName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colProjectName.AppearanceCell.Options.UseFont = true;
            this.colProjectName.Caption = "Tên dự án";
            this.colProjectName.ColumnEdit = this.repositoryItemMemoEdit2;
            this.colProjectName.FieldName = "Name";
            this.colProjectName.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            this.colProjectName.MinWidth = 150;
            this.colProjectName.Name = "colProjectName";
            this.colProjectName.Visible = true;
            this.colProjectName.VisibleIndex = 2;
            this.colProjectName.Width = 150;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // colFundingSource
            // 
            this.colFundingSource.Caption = "Gói thầu";
            this.colFundingSource.FieldName = "BiddingPackage";
            this.colFundingSource.MaxWidth = 100;
            this.colFundingSource.MinWidth = 100;
            this.colFundingSource.Name = "colFundingSource";
            this.colFundingSource.Visible = true;
            this.colFundingSource.VisibleIndex = 6;
            this.colFundingSource.Width = 100;
            // 
            // colBiddingPackage
            // 
            this.colBiddingPackage.Caption = "Nguồn vốn";
            this.colBiddingPackage.FieldName = "FundingSource";
            this.colBiddingPackage.MaxWidth = 100;
            this.colBiddingPackage.MinWidth = 100;
            this.colBiddingPackage.Name = "colBiddingPackage";
            this.colBiddingPackage.Visible = true;
            this.colBiddingPackage.VisibleIndex = 7;
            this.colBiddingPackage.Width = 100;
            // 
            // colProjectLevel
            // 
            this.colProjectLevel.Caption = "Cấp công trình";
            this.colProjectLevel.FieldName = "ConstructionLevel";
            this.colProjectLevel.MaxWidth = 100;
            this.colProjectLevel.MinWidth = 100;
            this.colProjectLevel.Name = "colProjectLevel";
            this.colProjectLevel.Visible = true;
            this.colProjectLevel.VisibleIndex = 8;
            this.colProjectLevel.Width = 100;
            // 
            // colProjectCode
            // 
            this.colProjectCode.Caption = "Loại công trình";
            this.colProjectCode.FieldName = "ConstructionType";
            this.colProjectCode.MaxWidth = 100;
            this.colProjectCode.MinWidth = 100;
            this.colProjectCode.Name = "colProjectCode";
            this.colProjectCode.Visible = true;
            this.colProjectCode.VisibleIndex = 9;
            this.colProjectCode.Width = 100;
            // 
            // colNumberOfDesignStep
            // 
            this.colNumberOfDesignStep.Caption = "Số bước thiết kế";
            this.colNumberOfDesignStep.FieldName = "NumberOfDesignStep";
            this.colNumberOfDesignStep.MaxWidth = 100;
            this.colNumberOfDesignStep.MinWidth = 100;
            this.colNumberOfDesignStep.Name = "colNumberOfDesignStep";
            this.colNumberOfDesignStep.Visible = true;
            this.colNumberOfDesignStep.VisibleIndex = 10;
            this.colNumberOfDesignStep.Width = 100;
            // 
            // colConstructionLocation
            // 
            this.colConstructionLocation.Caption = "Địa điểm xây dựng";
            this.colConstructionLocation.FieldName = "Location";
            this.colConstructionLocation.MaxWidth = 100;
            this.colConstructionLocation.MinWidth = 100;
            this.colConstructionLocation.Name = "colConstructionLocation";
            this.colConstructionLocation.Visible = true;
            this.colConstructionLocation.VisibleIndex = 11;
            this.colConstructionLocation.Width = 100;
            // 
            // colProjectManagementForm
            // 
            this.colProjectManagementForm.Caption = "Hình thức QLDA";
            this.colProjectManagementForm.FieldName = "ProjectManagementForm";
            this.colProjectManagementForm.MaxWidth = 100;
            this.colProjectManagementForm.MinWidth = 100;
            this.colProjectManagementForm.Name = "colProjectManagementForm";
            this.colProjectManagementForm.Visible = true;
            this.colProjectManagementForm.VisibleIndex = 12;
            this.colProjectManagementForm.Width = 100;
            // 
            // colStartDate
            // 
            this.colStartDate.Caption = "Ngày bắt đầu";
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.MaxWidth = 100;
            this.colStartDate.MinWidth = 100;
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 13;
            this.colStartDate.Width = 100;
            // 
            // colCompletionDate
            // 
            this.colCompletionDate.Caption = "Ngày hoàn thành";
            this.colCompletionDate.FieldName = "EndDate";
            this.colCompletionDate.MaxWidth = 100;
            this.colCompletionDate.MinWidth = 100;
            this.colCompletionDate.Name = "colCompletionDate";
            this.colCompletionDate.Visible = true;
            this.colCompletionDate.VisibleIndex = 14;
            this.colCompletionDate.Width = 100;
            // 
            // colFinalizationDate
            // 
            this.colFinalizationDate.Caption = "Ngày hoàn thành";
            this.colFinalizationDate.FieldName = "FinalizationDate";
            this.colFinalizationDate.MaxWidth = 100;
            this.colFinalizationDate.MinWidth = 100;
            this.colFinalizationDate.Name = "colFinalizationDate";
            this.colFinalizationDate.Visible = true;
            this.colFinalizationDate.VisibleIndex = 15;
            this.colFinalizationDate.Width = 100;
            // 
            // colTotalInvestment
            // 
            this.colTotalInvestment.Caption = "Tổng mức đầu tư";
            this.colTotalInvestment.FieldName = "TotalInvestment";
            this.colTotalInvestment.Format.FormatString = "n0";
            this.colTotalInvestment.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalInvestment.MaxWidth = 100;
            this.colTotalInvestment.MinWidth = 100;
            this.colTotalInvestment.Name = "colTotalInvestment";
            this.colTotalInvestment.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.colTotalInvestment.SummaryFooterStrFormat = "{0:n0}";
            this.colTotalInvestment.Visible = true;
            this.colTotalInvestment.VisibleIndex = 16;
            this.colTotalInvestment.Width = 100;
            // 
            // col_Action
            // 
            this.col_Action.Caption = "Thao tác";
            this.col_Action.FieldName = "Thao tác";
            this.col_Action.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
            this.col_Action.MinWidth = 75;
            this.col_Action.Name = "col_Action";
            this.col_Action.Visible = true;
            this.col_Action.VisibleIndex = 20;
            // 
            // colInvestmentDecisionLevel
            // 
            this.colInvestmentDecisionLevel.Caption = "Cấp quyết định đầu tư";
            this.colInvestmentDecisionLevel.FieldName = "InvestmentDecisionLevel";
            this.colInvestmentDecisionLevel.MaxWidth = 100;
            this.colInvestmentDecisionLevel.MinWidth = 100;
            this.colInvestmentDecisionLevel.Name = "colInvestmentDecisionLevel";
            this.colInvestmentDecisionLevel.Visible = true;
            this.colInvestmentDecisionLevel.VisibleIndex = 17;
            this.colInvestmentDecisionLevel.Width = 100;
            // 
            // coltreeListColumn16
            // 
            this.coltreeListColumn16.Caption = "File đính kèm";
            this.coltreeListColumn16.ColumnEdit = this.hpl_File;
            this.coltreeListColumn16.FieldName = "FileCount";
            this.coltreeListColumn16.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
            this.coltreeListColumn16.MaxWidth = 70;
            this.coltreeListColumn16.MinWidth = 70;
            this.coltreeListColumn16.Name = "coltreeListColumn16";
            this.coltreeListColumn16.Visible = true;
            this.coltreeListColumn16.VisibleIndex = 19;
            this.coltreeListColumn16.Width = 70;
            // 
            // hpl_File
            // 
            this.hpl_File.AutoHeight = false;
            this.hpl_File.EditFormat.FormatString = "{0} Files";
            this.hpl_File.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.hpl_File.Name = "hpl_File";
            this.hpl_File.Click += new System.EventHandler(this.hpl_File_Click);
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colProgress
            // 
            this.colProgress.Caption = "Tiến độ pháp lý";
            this.colProgress.ColumnEdit = this.repositoryItemProgressBar1;
            this.colProgress.FieldName = "DocumentProgress";
            this.colProgress.MaxWidth = 100;
            this.colProgress.MinWidth = 100;
            this.colProgress.Name = "colProgress";
            this.colProgress.Visible = true;
            this.colProgress.VisibleIndex = 3;
            this.colProgress.Width = 100;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.ShowTitle = true;
            // 
            // colStep
            // 
            this.colStep.AppearanceCell.BackColor = System.Drawing.Color.Red;
            this.colStep.AppearanceCell.ForeColor = System.Drawing.Color.White;
            this.colStep.AppearanceCell.Options.UseBackColor = true;
            this.colStep.AppearanceCell.Options.UseForeColor = true;
            this.colStep.Caption = "Giai đoạn thực hiện";
            this.colStep.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colStep.FieldName = "DoingCategoryName";
            this.colStep.MaxWidth = 100;
            this.colStep.MinWidth = 100;
            this.colStep.Name = "colStep";
            this.colStep.Visible = true;
            this.colStep.VisibleIndex = 4;
            this.colStep.Width = 100;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colDoc
            // 
            this.colDoc.Caption = "Thực hiện";
            this.colDoc.ColumnEdit = this.repobt_do;
            this.colDoc.FieldName = "treeListColumn21";
            this.colDoc.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
            this.colDoc.MaxWidth = 50;
            this.colDoc.MinWidth = 50;
            this.colDoc.Name = "colDoc";
            this.colDoc.Visible = true;
            this.colDoc.VisibleIndex = 18;
            this.colDoc.Width = 50;
            // 
            // repobt_do
            // 
            this.repobt_do.AutoHeight = false;
            editorButtonImageOptions1.SvgImage = global::WF_SQLite.Properties.Resources.donotshowsubtotalspivottable;
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.repobt_do.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repobt_do.Name = "repobt_do";
            this.repobt_do.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repobt_do.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repobt_do_ButtonClick);
            // 
            // projectBindingSource
            // 
            this.projectBindingSource.DataSource = typeof(QLTN.Domain.Entities.ProjectDto);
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
            this.layoutControl1.Controls.Add(this.standaloneBarDockControl2);
            this.layoutControl1.Controls.Add(this.ce_check);
            this.layoutControl1.Controls.Add(this.uc_Paging1);
            this.layoutControl1.Controls.Add(this.uc_sorting1);
            this.layoutControl1.Controls.Add(this.tl_data);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1270, 87, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1025, 455);
            this.layoutControl1.TabIndex = 17;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ce_check
            // 
            this.ce_check.Location = new System.Drawing.Point(2, 2);
            this.ce_check.Name = "ce_check";
            this.ce_check.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ce_check.Properties.Appearance.Options.UseBackColor = true;
            this.ce_check.Properties.Caption = "Chọn tất cả";
            this.ce_check.Size = new System.Drawing.Size(81, 20);
            this.ce_check.StyleController = this.layoutControl1;
            this.ce_check.TabIndex = 25;
            this.ce_check.CheckedChanged += new System.EventHandler(this.ce_check_CheckedChanged);
            // 
            // uc_Paging1
            // 
            this.uc_Paging1.Location = new System.Drawing.Point(2, 427);
            this.uc_Paging1.MaximumSize = new System.Drawing.Size(363, 26);
            this.uc_Paging1.MinimumSize = new System.Drawing.Size(363, 26);
            this.uc_Paging1.Name = "uc_Paging1";
            this.uc_Paging1.RecordCount = 0;
            this.uc_Paging1.Size = new System.Drawing.Size(363, 26);
            this.uc_Paging1.TabIndex = 24;
            // 
            // uc_sorting1
            // 
            this.uc_sorting1.DataSource = null;
            this.uc_sorting1.Location = new System.Drawing.Point(483, 2);
            this.uc_sorting1.MaximumSize = new System.Drawing.Size(540, 26);
            this.uc_sorting1.MinimumSize = new System.Drawing.Size(540, 26);
            this.uc_sorting1.Name = "uc_sorting1";
            this.uc_sorting1.SelectedSortDirection = QLTN.Domain.Enums.SYVILIOEnum.SortDirectionEnum.Decrease;
            this.uc_sorting1.SelectedSortType = null;
            this.uc_sorting1.Size = new System.Drawing.Size(540, 26);
            this.uc_sorting1.TabIndex = 23;
            this.uc_sorting1.Load += new System.EventHandler(this.uc_sorting1_Load);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.emptySpaceItem1,
            this.layoutControlItem6,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1025, 455);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tl_data;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1025, 395);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.ce_check;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(85, 30);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.uc_sorting1;
            this.layoutControlItem7.Location = new System.Drawing.Point(481, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(544, 30);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(85, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(396, 30);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.uc_Paging1;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 425);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(367, 30);
            this.layoutControlItem6.TextVisible = false;
            // 
            // np_System
            // 
            this.np_System.Controls.Add(this.npp_chat);
            this.np_System.Dock = System.Windows.Forms.DockStyle.Right;
            this.np_System.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            this.np_System.Location = new System.Drawing.Point(1025, 0);
            this.np_System.Name = "np_System";
            this.np_System.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.npp_chat});
            this.np_System.RegularSize = new System.Drawing.Size(364, 455);
            this.np_System.SelectedPage = this.npp_chat;
            this.np_System.Size = new System.Drawing.Size(27, 455);
            this.np_System.State = DevExpress.XtraBars.Navigation.NavigationPaneState.Collapsed;
            this.np_System.TabIndex = 19;
            this.np_System.Text = "navigationPane1";
            this.np_System.StateChanged += new DevExpress.XtraBars.Navigation.StateChangedEventHandler(this.np_System_StateChanged);
            this.np_System.StateChanging += new DevExpress.XtraBars.Navigation.StateChangingEventHandler(this.np_System_StateChanging);
            // 
            // npp_chat
            // 
            this.npp_chat.Caption = "Trao đổi";
            this.npp_chat.Name = "npp_chat";
            this.npp_chat.Size = new System.Drawing.Size(0, 0);
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "STT";
            this.treeListColumn3.FieldName = "STT";
            this.treeListColumn3.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            this.treeListColumn3.MaxWidth = 30;
            this.treeListColumn3.MinWidth = 30;
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.FixedWidth = true;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 0;
            this.treeListColumn3.Width = 30;
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "Quy trình";
            this.treeListColumn5.ColumnEdit = this.repositoryItemMemoEdit4;
            this.treeListColumn5.FieldName = "DisplayName";
            this.treeListColumn5.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            this.treeListColumn5.MaxWidth = 250;
            this.treeListColumn5.MinWidth = 250;
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 1;
            this.treeListColumn5.Width = 250;
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.Caption = "Mô tả";
            this.treeListColumn6.FieldName = "Description";
            this.treeListColumn6.MinWidth = 200;
            this.treeListColumn6.Name = "treeListColumn6";
            this.treeListColumn6.Visible = true;
            this.treeListColumn6.VisibleIndex = 2;
            this.treeListColumn6.Width = 200;
            // 
            // colType
            // 
            this.colType.Caption = "Biên bản";
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl2);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbi_delete,
            this.bbi_Add,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.bbi_refresh,
            this.bbi_multiupdate,
            this.bbi_Import,
            this.bbi_export});
            this.barManager1.MaxItemId = 10;
            // 
            // bar3
            // 
            this.bar3.BarName = "Tools";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Standalone;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar3.FloatLocation = new System.Drawing.Point(366, -946);
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_multiupdate),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_Import),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_export),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_refresh)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.StandaloneBarDockControl = this.standaloneBarDockControl2;
            this.bar3.Text = "Status bar";
            // 
            // bbi_delete
            // 
            this.bbi_delete.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bbi_delete.Caption = "Xóa";
            this.bbi_delete.Id = 0;
            this.bbi_delete.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_trash;
            this.bbi_delete.ItemAppearance.Normal.BackColor = System.Drawing.Color.Red;
            this.bbi_delete.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bbi_delete.ItemAppearance.Normal.ForeColor = System.Drawing.Color.White;
            this.bbi_delete.ItemAppearance.Normal.Options.UseBackColor = true;
            this.bbi_delete.ItemAppearance.Normal.Options.UseFont = true;
            this.bbi_delete.ItemAppearance.Normal.Options.UseForeColor = true;
            this.bbi_delete.Name = "bbi_delete";
            this.bbi_delete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.bbi_delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_delete_ItemClick);
            // 
            // bbi_Add
            // 
            this.bbi_Add.Caption = "Thêm dự án";
            this.bbi_Add.Id = 1;
            this.bbi_Add.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_add;
            this.bbi_Add.ItemAppearance.Normal.BackColor = System.Drawing.Color.Yellow;
            this.bbi_Add.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bbi_Add.ItemAppearance.Normal.Options.UseBackColor = true;
            this.bbi_Add.ItemAppearance.Normal.Options.UseFont = true;
            this.bbi_Add.Name = "bbi_Add";
            this.bbi_Add.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.bbi_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_Add_ItemClick);
            // 
            // bbi_refresh
            // 
            this.bbi_refresh.Caption = "Tải lại";
            this.bbi_refresh.Id = 6;
            this.bbi_refresh.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_refresh;
            this.bbi_refresh.ItemAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bbi_refresh.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bbi_refresh.ItemAppearance.Normal.Options.UseBackColor = true;
            this.bbi_refresh.ItemAppearance.Normal.Options.UseFont = true;
            this.bbi_refresh.Name = "bbi_refresh";
            this.bbi_refresh.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.bbi_refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_refresh_ItemClick);
            // 
            // bbi_multiupdate
            // 
            this.bbi_multiupdate.Caption = "Cập nhật từ Excel";
            this.bbi_multiupdate.Id = 7;
            this.bbi_multiupdate.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.updatetableofcontents;
            this.bbi_multiupdate.ItemAppearance.Normal.BackColor = System.Drawing.Color.Lime;
            this.bbi_multiupdate.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bbi_multiupdate.ItemAppearance.Normal.Options.UseBackColor = true;
            this.bbi_multiupdate.ItemAppearance.Normal.Options.UseFont = true;
            this.bbi_multiupdate.Name = "bbi_multiupdate";
            this.bbi_multiupdate.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.bbi_multiupdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_multiupdate_ItemClick);
            // 
            // bbi_Import
            // 
            this.bbi_Import.Caption = "Đọc Excel";
            this.bbi_Import.Id = 8;
            this.bbi_Import.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.import;
            this.bbi_Import.ItemAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.bbi_Import.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bbi_Import.ItemAppearance.Normal.Options.UseBackColor = true;
            this.bbi_Import.ItemAppearance.Normal.Options.UseFont = true;
            this.bbi_Import.Name = "bbi_Import";
            this.bbi_Import.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.bbi_Import.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bt_import_Click);
            // 
            // bbi_export
            // 
            this.bbi_export.Caption = "Xuất Excel";
            this.bbi_export.Id = 9;
            this.bbi_export.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.exportfile;
            this.bbi_export.ItemAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.bbi_export.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bbi_export.ItemAppearance.Normal.Options.UseBackColor = true;
            this.bbi_export.ItemAppearance.Normal.Options.UseFont = true;
            this.bbi_export.Name = "bbi_export";
            this.bbi_export.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.bbi_export.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_export_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1052, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 455);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1052, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 455);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1052, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 455);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "barButtonItem4";
            this.barButtonItem4.Id = 3;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "barButtonItem5";
            this.barButtonItem5.Id = 4;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "barButtonItem6";
            this.barButtonItem6.Id = 5;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // standaloneBarDockControl2
            // 
            this.standaloneBarDockControl2.CausesValidation = false;
            this.standaloneBarDockControl2.Location = new System.Drawing.Point(369, 427);
            this.standaloneBarDockControl2.Manager = this.barManager1;
            this.standaloneBarDockControl2.Name = "standaloneBarDockControl2";
            this.standaloneBarDockControl2.Size = new System.Drawing.Size(654, 24);
            this.standaloneBarDockControl2.Text = "standaloneBarDockControl2";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.standaloneBarDockControl2;
            this.layoutControlItem2.Location = new System.Drawing.Point(367, 425);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(658, 30);
            this.layoutControlItem2.TextVisible = false;
            // 
            // uc_Project
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.np_System);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "uc_Project";
            this.Size = new System.Drawing.Size(1052, 455);
            this.Load += new System.EventHandler(this.uc_Project_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hpl_File)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repobt_do)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repobuttonXoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ce_check.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.np_System)).EndInit();
            this.np_System.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QLTN.Infrastructure.CustomHandler.CustomTreeList tl_data;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private System.Windows.Forms.BindingSource projectBindingSource;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSTT;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colProjectName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFundingSource;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colConstructionType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBiddingPackage;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colProjectLevel;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colProjectCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNumberOfDesignStep;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colConstructionLocation;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colProjectManagementForm;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colStartDate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCompletionDate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFinalizationDate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTotalInvestment;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_Action;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colInvestmentDecisionLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repobuttonXoa;
        private DevExpress.XtraBars.Navigation.NavigationPane np_System;
        private DevExpress.XtraBars.Navigation.NavigationPage npp_chat;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colType;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hpl_File;
        private DevExpress.XtraEditors.CheckEdit ce_check;
        private Controls.M_SYVILIOControls.uc_Paging uc_Paging1;
        private Controls.M_SYVILIOControls.uc_sorting uc_sorting1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumn17;
        private System.Windows.Forms.FolderBrowserDialog folderBrowser;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colId;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colStep;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDoc;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repobt_do;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbi_delete;
        private DevExpress.XtraBars.BarButtonItem bbi_Add;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem bbi_refresh;
        private DevExpress.XtraBars.BarButtonItem bbi_multiupdate;
        private DevExpress.XtraBars.BarButtonItem bbi_Import;
        private DevExpress.XtraBars.BarButtonItem bbi_export;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
