namespace WF_SQLite.Controls.CDE
{
    partial class uc_CDE
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_CDE));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Permission = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Setting = new DevExpress.XtraEditors.SimpleButton();
            this.bt_download = new DevExpress.XtraEditors.SimpleButton();
            this.bt_rename = new DevExpress.XtraEditors.SimpleButton();
            this.bt_delete = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Refresh = new DevExpress.XtraEditors.SimpleButton();
            this.bt_GetDefault = new DevExpress.XtraEditors.SimpleButton();
            this.bt_AddFolder = new DevExpress.XtraEditors.SimpleButton();
            this.bt_AddFile = new DevExpress.XtraEditors.SimpleButton();
            this.uc_Parent1 = new WF_SQLite.Controls.Shared.uc_Parent();
            this.tl_data = new DevExpress.XtraTreeList.TreeList();
            this.colFileName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.col_standardName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCreatedOn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colModifiedOn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCreatedBy = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colModifiedBy = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlCol_State = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repoSlke_State = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.cDEStateDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlc_Version = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.coltreeListColumn8 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.fileViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_Parent = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_Button = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_tl = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Select = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.m_openDialog = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.cDEFileMetadataDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.np_System = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.npp_chat = new DevExpress.XtraBars.Navigation.NavigationPage();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSlke_State)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cDEStateDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileViewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Parent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_tl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cDEFileMetadataDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.np_System)).BeginInit();
            this.np_System.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButton3);
            this.layoutControl1.Controls.Add(this.comboBoxEdit1);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.bt_Permission);
            this.layoutControl1.Controls.Add(this.bt_Setting);
            this.layoutControl1.Controls.Add(this.bt_download);
            this.layoutControl1.Controls.Add(this.bt_rename);
            this.layoutControl1.Controls.Add(this.bt_delete);
            this.layoutControl1.Controls.Add(this.bt_Refresh);
            this.layoutControl1.Controls.Add(this.bt_GetDefault);
            this.layoutControl1.Controls.Add(this.bt_AddFolder);
            this.layoutControl1.Controls.Add(this.bt_AddFile);
            this.layoutControl1.Controls.Add(this.uc_Parent1);
            this.layoutControl1.Controls.Add(this.tl_data);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1159, 608);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton3.Appearance.Options.UseBorderColor = true;
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.lowimportance;
            this.simpleButton3.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.simpleButton3.Location = new System.Drawing.Point(545, 34);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(124, 28);
            this.simpleButton3.StyleController = this.layoutControl1;
            this.simpleButton3.TabIndex = 18;
            this.simpleButton3.Text = "Tải cây thư mục";
            this.simpleButton3.Click += new System.EventHandler(this.bt_downloadFolder_Click);
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EditValue = "Tên File";
            this.comboBoxEdit1.Location = new System.Drawing.Point(80, 584);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "Tên ghép",
            "Tên File",
            "Tên chuẩn hóa"});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(256, 20);
            this.comboBoxEdit1.StyleController = this.layoutControl1;
            this.comboBoxEdit1.TabIndex = 16;
            this.comboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.Location = new System.Drawing.Point(1120, 584);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(37, 22);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 15;
            this.simpleButton1.Text = "Chọn";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // bt_Permission
            // 
            this.bt_Permission.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bt_Permission.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_Permission.Appearance.Options.UseBorderColor = true;
            this.bt_Permission.Appearance.Options.UseFont = true;
            this.bt_Permission.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.editrangepermission;
            this.bt_Permission.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bt_Permission.Location = new System.Drawing.Point(441, 34);
            this.bt_Permission.Name = "bt_Permission";
            this.bt_Permission.Size = new System.Drawing.Size(100, 28);
            this.bt_Permission.StyleController = this.layoutControl1;
            this.bt_Permission.TabIndex = 14;
            this.bt_Permission.Text = "Phân quyền";
            this.bt_Permission.Click += new System.EventHandler(this.bt_Permission_Click);
            // 
            // bt_Setting
            // 
            this.bt_Setting.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bt_Setting.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_Setting.Appearance.Options.UseBorderColor = true;
            this.bt_Setting.Appearance.Options.UseFont = true;
            this.bt_Setting.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.properties;
            this.bt_Setting.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bt_Setting.Location = new System.Drawing.Point(5, 34);
            this.bt_Setting.Name = "bt_Setting";
            this.bt_Setting.Size = new System.Drawing.Size(30, 28);
            this.bt_Setting.StyleController = this.layoutControl1;
            this.bt_Setting.TabIndex = 13;
            this.bt_Setting.Click += new System.EventHandler(this.bt_Setting_Click);
            // 
            // bt_download
            // 
            this.bt_download.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bt_download.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_download.Appearance.Options.UseBorderColor = true;
            this.bt_download.Appearance.Options.UseFont = true;
            this.bt_download.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_arrow2down;
            this.bt_download.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bt_download.Location = new System.Drawing.Point(348, 34);
            this.bt_download.Name = "bt_download";
            this.bt_download.Size = new System.Drawing.Size(89, 28);
            this.bt_download.StyleController = this.layoutControl1;
            this.bt_download.TabIndex = 12;
            this.bt_download.Text = "Tải tệp";
            this.bt_download.Click += new System.EventHandler(this.bt_download_Click);
            // 
            // bt_rename
            // 
            this.bt_rename.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bt_rename.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_rename.Appearance.Options.UseBorderColor = true;
            this.bt_rename.Appearance.Options.UseFont = true;
            this.bt_rename.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.Rename;
            this.bt_rename.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bt_rename.Location = new System.Drawing.Point(269, 34);
            this.bt_rename.Name = "bt_rename";
            this.bt_rename.Size = new System.Drawing.Size(75, 28);
            this.bt_rename.StyleController = this.layoutControl1;
            this.bt_rename.TabIndex = 11;
            this.bt_rename.Text = "Đổi tên";
            this.bt_rename.Click += new System.EventHandler(this.bt_rename_Click);
            // 
            // bt_delete
            // 
            this.bt_delete.Appearance.BackColor = System.Drawing.Color.Red;
            this.bt_delete.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bt_delete.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_delete.Appearance.Options.UseBackColor = true;
            this.bt_delete.Appearance.Options.UseBorderColor = true;
            this.bt_delete.Appearance.Options.UseFont = true;
            this.bt_delete.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_trash;
            this.bt_delete.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bt_delete.Location = new System.Drawing.Point(673, 34);
            this.bt_delete.Name = "bt_delete";
            this.bt_delete.Size = new System.Drawing.Size(55, 28);
            this.bt_delete.StyleController = this.layoutControl1;
            this.bt_delete.TabIndex = 10;
            this.bt_delete.Text = "Xóa";
            this.bt_delete.Click += new System.EventHandler(this.bt_delete_Click);
            // 
            // bt_Refresh
            // 
            this.bt_Refresh.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bt_Refresh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_Refresh.Appearance.Options.UseBorderColor = true;
            this.bt_Refresh.Appearance.Options.UseFont = true;
            this.bt_Refresh.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_refresh;
            this.bt_Refresh.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bt_Refresh.Location = new System.Drawing.Point(742, 34);
            this.bt_Refresh.Name = "bt_Refresh";
            this.bt_Refresh.Size = new System.Drawing.Size(176, 28);
            this.bt_Refresh.StyleController = this.layoutControl1;
            this.bt_Refresh.TabIndex = 9;
            this.bt_Refresh.Text = "Tải lại";
            this.bt_Refresh.Click += new System.EventHandler(this.bt_Refresh_Click);
            // 
            // bt_GetDefault
            // 
            this.bt_GetDefault.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bt_GetDefault.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_GetDefault.Appearance.Options.UseBorderColor = true;
            this.bt_GetDefault.Appearance.Options.UseFont = true;
            this.bt_GetDefault.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.AddFolder1;
            this.bt_GetDefault.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bt_GetDefault.Location = new System.Drawing.Point(922, 34);
            this.bt_GetDefault.Name = "bt_GetDefault";
            this.bt_GetDefault.Size = new System.Drawing.Size(232, 28);
            this.bt_GetDefault.StyleController = this.layoutControl1;
            this.bt_GetDefault.TabIndex = 8;
            this.bt_GetDefault.Text = "Tạo thư mục mặc định";
            this.bt_GetDefault.Click += new System.EventHandler(this.bt_GetDefault_Click);
            // 
            // bt_AddFolder
            // 
            this.bt_AddFolder.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bt_AddFolder.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_AddFolder.Appearance.Options.UseBorderColor = true;
            this.bt_AddFolder.Appearance.Options.UseFont = true;
            this.bt_AddFolder.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.AddFolder1;
            this.bt_AddFolder.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bt_AddFolder.Location = new System.Drawing.Point(149, 34);
            this.bt_AddFolder.Name = "bt_AddFolder";
            this.bt_AddFolder.Size = new System.Drawing.Size(116, 28);
            this.bt_AddFolder.StyleController = this.layoutControl1;
            this.bt_AddFolder.TabIndex = 7;
            this.bt_AddFolder.Text = "Thêm thư mục";
            this.bt_AddFolder.Click += new System.EventHandler(this.bt_AddFolder_Click);
            // 
            // bt_AddFile
            // 
            this.bt_AddFile.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bt_AddFile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_AddFile.Appearance.Options.UseBorderColor = true;
            this.bt_AddFile.Appearance.Options.UseFont = true;
            this.bt_AddFile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bt_AddFile.ImageOptions.SvgImage")));
            this.bt_AddFile.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bt_AddFile.Location = new System.Drawing.Point(39, 34);
            this.bt_AddFile.Name = "bt_AddFile";
            this.bt_AddFile.Size = new System.Drawing.Size(106, 28);
            this.bt_AddFile.StyleController = this.layoutControl1;
            this.bt_AddFile.TabIndex = 6;
            this.bt_AddFile.Text = "Thêm tệp tin";
            this.bt_AddFile.Click += new System.EventHandler(this.bt_AddFile_Click);
            // 
            // uc_Parent1
            // 
            this.uc_Parent1.DataSource = typeof(QLTN.Application.Dtos.ParentDto);
            this.uc_Parent1.EditValue = null;
            this.uc_Parent1.Location = new System.Drawing.Point(2, 2);
            this.uc_Parent1.MaximumSize = new System.Drawing.Size(0, 25);
            this.uc_Parent1.MinimumSize = new System.Drawing.Size(300, 25);
            this.uc_Parent1.Mode = default(QLTN.Domain.Enums.JobTypeEnum);
            this.uc_Parent1.Name = "uc_Parent1";
            this.uc_Parent1.NullText = "[Chọn dự án]";
            this.uc_Parent1.Size = new System.Drawing.Size(1155, 25);
            this.uc_Parent1.TabIndex = 5;
            this.uc_Parent1.EditValueChanged += new System.EventHandler(this.uc_Parent1_EditValueChanged);
            // 
            // tl_data
            // 
            this.tl_data.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colFileName,
            this.col_standardName,
            this.colCreatedOn,
            this.colModifiedOn,
            this.colCreatedBy,
            this.colModifiedBy,
            this.tlCol_State,
            this.tlc_Version,
            this.coltreeListColumn8});
            this.tl_data.DataSource = this.fileViewModelBindingSource;
            this.tl_data.KeyFieldName = "Id";
            this.tl_data.Location = new System.Drawing.Point(2, 69);
            this.tl_data.Name = "tl_data";
            this.tl_data.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tl_data.OptionsSelection.MultiSelect = true;
            this.tl_data.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFocus;
            this.tl_data.OptionsView.ShowAutoFilterRow = true;
            this.tl_data.OptionsView.ShowHorzLines = false;
            this.tl_data.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.False;
            this.tl_data.ParentFieldName = "ParentId";
            this.tl_data.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoSlke_State,
            this.repositoryItemGridLookUpEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemComboBox1});
            this.tl_data.Size = new System.Drawing.Size(1155, 511);
            this.tl_data.TabIndex = 4;
            this.tl_data.AfterExpand += new DevExpress.XtraTreeList.NodeEventHandler(this.tl_data_AfterExpand);
            this.tl_data.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tl_data_FocusedNodeChanged);
            this.tl_data.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.tl_data_ValidatingEditor);
            this.tl_data.ShownEditor += new System.EventHandler(this.tl_data_ShownEditor);
            this.tl_data.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.tl_data_CustomDrawNodeCell);
            this.tl_data.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.tl_data_PopupMenuShowing);
            this.tl_data.CellValueChanging += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tl_data_CellValueChanging);
            this.tl_data.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tl_data_CellValueChanged);
            this.tl_data.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.tl_data_ShowingEditor);
            this.tl_data.DataSourceChanged += new System.EventHandler(this.tl_data_DataSourceChanged);
            this.tl_data.DoubleClick += new System.EventHandler(this.tl_data_DoubleClick);
            this.tl_data.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tl_data_MouseDown);
            // 
            // colFileName
            // 
            this.colFileName.Caption = "Tên";
            this.colFileName.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colFileName.FieldName = "FullCombineName";
            this.colFileName.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            this.colFileName.MaxWidth = 300;
            this.colFileName.MinWidth = 300;
            this.colFileName.Name = "colFileName";
            this.colFileName.OptionsColumn.ReadOnly = true;
            this.colFileName.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.colFileName.Visible = true;
            this.colFileName.VisibleIndex = 0;
            this.colFileName.Width = 300;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // col_standardName
            // 
            this.col_standardName.Caption = "Tên chuẩn hóa";
            this.col_standardName.FieldName = "CombineName";
            this.col_standardName.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            this.col_standardName.MaxWidth = 200;
            this.col_standardName.MinWidth = 200;
            this.col_standardName.Name = "col_standardName";
            this.col_standardName.Width = 200;
            // 
            // colCreatedOn
            // 
            this.colCreatedOn.Caption = "Thời gian tạo";
            this.colCreatedOn.FieldName = "CreatedOn";
            this.colCreatedOn.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
            this.colCreatedOn.Format.FormatString = "G";
            this.colCreatedOn.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreatedOn.MaxWidth = 150;
            this.colCreatedOn.MinWidth = 150;
            this.colCreatedOn.Name = "colCreatedOn";
            this.colCreatedOn.OptionsColumn.ReadOnly = true;
            this.colCreatedOn.Visible = true;
            this.colCreatedOn.VisibleIndex = 3;
            this.colCreatedOn.Width = 150;
            // 
            // colModifiedOn
            // 
            this.colModifiedOn.Caption = "Chỉnh sửa lần cuối";
            this.colModifiedOn.FieldName = "LastModifiedOn";
            this.colModifiedOn.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
            this.colModifiedOn.Format.FormatString = "G";
            this.colModifiedOn.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colModifiedOn.MaxWidth = 150;
            this.colModifiedOn.MinWidth = 150;
            this.colModifiedOn.Name = "colModifiedOn";
            this.colModifiedOn.OptionsColumn.ReadOnly = true;
            this.colModifiedOn.Visible = true;
            this.colModifiedOn.VisibleIndex = 4;
            this.colModifiedOn.Width = 150;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "Tạo bởi";
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
            this.colCreatedBy.MaxWidth = 100;
            this.colCreatedBy.MinWidth = 100;
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.Width = 100;
            // 
            // colModifiedBy
            // 
            this.colModifiedBy.Caption = "Sửa bởi";
            this.colModifiedBy.FieldName = "ModifiedBy";
            this.colModifiedBy.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
            this.colModifiedBy.MaxWidth = 100;
            this.colModifiedBy.MinWidth = 100;
            this.colModifiedBy.Name = "colModifiedBy";
            this.colModifiedBy.Width = 100;
            // 
            // tlCol_State
            // 
            this.tlCol_State.Caption = "Trạng thái";
            this.tlCol_State.ColumnEdit = this.repoSlke_State;
            this.tlCol_State.FieldName = "StateId";
            this.tlCol_State.MaxWidth = 100;
            this.tlCol_State.MinWidth = 100;
            this.tlCol_State.Name = "tlCol_State";
            this.tlCol_State.Visible = true;
            this.tlCol_State.VisibleIndex = 2;
            this.tlCol_State.Width = 100;
            // 
            // repoSlke_State
            // 
            this.repoSlke_State.AutoHeight = false;
            this.repoSlke_State.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoSlke_State.DataSource = this.cDEStateDtoBindingSource;
            this.repoSlke_State.DisplayMember = "Name";
            this.repoSlke_State.Name = "repoSlke_State";
            this.repoSlke_State.NullText = "[Chọn trạng thái]";
            this.repoSlke_State.PopupView = this.repositoryItemSearchLookUpEdit1View;
            this.repoSlke_State.ValueMember = "Id";
            // 
            // cDEStateDtoBindingSource
            // 
            this.cDEStateDtoBindingSource.DataSource = typeof(QLTN.Application.Dtos.CDE.CDEStateDto);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Chi tiết";
            this.gridColumn1.FieldName = "DisplayName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // tlc_Version
            // 
            this.tlc_Version.Caption = "Phiên bản";
            this.tlc_Version.ColumnEdit = this.repositoryItemComboBox1;
            this.tlc_Version.FieldName = "VersionNumber";
            this.tlc_Version.MaxWidth = 70;
            this.tlc_Version.MinWidth = 70;
            this.tlc_Version.Name = "tlc_Version";
            this.tlc_Version.Visible = true;
            this.tlc_Version.VisibleIndex = 1;
            this.tlc_Version.Width = 70;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "V1",
            "V2",
            "V3",
            "V4",
            "V5",
            "V6",
            "V7",
            "V8",
            "V9"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // coltreeListColumn8
            // 
            this.coltreeListColumn8.Caption = "TT";
            this.coltreeListColumn8.FieldName = "StateName";
            this.coltreeListColumn8.Name = "coltreeListColumn8";
            // 
            // fileViewModelBindingSource
            // 
            this.fileViewModelBindingSource.DataSource = typeof(QLTN.Application.Models.FileViewModel);
            // 
            // repositoryItemGridLookUpEdit1
            // 
            this.repositoryItemGridLookUpEdit1.AutoHeight = false;
            this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit1.DisplayMember = "Name";
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            this.repositoryItemGridLookUpEdit1.PopupView = this.repositoryItemGridLookUpEdit1View;
            this.repositoryItemGridLookUpEdit1.ValueMember = "Name";
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Tên";
            this.gridColumn2.FieldName = "DisplayName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_Parent,
            this.lcg_Button,
            this.lci_tl,
            this.lci_Select,
            this.emptySpaceItem2,
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1159, 608);
            this.Root.TextVisible = false;
            // 
            // lci_Parent
            // 
            this.lci_Parent.Control = this.uc_Parent1;
            this.lci_Parent.Location = new System.Drawing.Point(0, 0);
            this.lci_Parent.Name = "lci_Parent";
            this.lci_Parent.Size = new System.Drawing.Size(1159, 29);
            this.lci_Parent.TextVisible = false;
            // 
            // lcg_Button
            // 
            this.lcg_Button.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.lcg_Button.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.emptySpaceItem1});
            this.lcg_Button.Location = new System.Drawing.Point(0, 29);
            this.lcg_Button.Name = "lcg_Button";
            this.lcg_Button.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_Button.Size = new System.Drawing.Size(1159, 38);
            this.lcg_Button.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.bt_AddFolder;
            this.layoutControlItem4.Location = new System.Drawing.Point(144, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(120, 32);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(120, 32);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(120, 32);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.bt_AddFile;
            this.layoutControlItem3.Location = new System.Drawing.Point(34, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(110, 32);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(110, 32);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(110, 32);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.bt_GetDefault;
            this.layoutControlItem5.Location = new System.Drawing.Point(917, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(236, 32);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.bt_Refresh;
            this.layoutControlItem6.Location = new System.Drawing.Point(737, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(180, 32);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.bt_delete;
            this.layoutControlItem7.Location = new System.Drawing.Point(668, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(59, 32);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(59, 32);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(59, 32);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.bt_rename;
            this.layoutControlItem8.Location = new System.Drawing.Point(264, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(79, 32);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(79, 32);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(79, 32);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.bt_download;
            this.layoutControlItem9.Location = new System.Drawing.Point(343, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(93, 32);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(93, 32);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(93, 32);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.bt_Setting;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(34, 32);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(34, 32);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(34, 32);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.bt_Permission;
            this.layoutControlItem11.Location = new System.Drawing.Point(436, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(104, 32);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(104, 32);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(104, 32);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.simpleButton3;
            this.layoutControlItem13.Location = new System.Drawing.Point(540, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(128, 32);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(727, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 32);
            // 
            // lci_tl
            // 
            this.lci_tl.Control = this.tl_data;
            this.lci_tl.Location = new System.Drawing.Point(0, 67);
            this.lci_tl.Name = "lci_tl";
            this.lci_tl.Size = new System.Drawing.Size(1159, 515);
            this.lci_tl.TextVisible = false;
            // 
            // lci_Select
            // 
            this.lci_Select.Control = this.simpleButton1;
            this.lci_Select.Location = new System.Drawing.Point(1118, 582);
            this.lci_Select.Name = "lci_Select";
            this.lci_Select.Size = new System.Drawing.Size(41, 26);
            this.lci_Select.TextVisible = false;
            this.lci_Select.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(338, 582);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(780, 26);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem1.Control = this.comboBoxEdit1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 582);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(338, 26);
            this.layoutControlItem1.Text = "Tên hiển thị";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // m_openDialog
            // 
            this.m_openDialog.FileName = "openFileDialog1";
            // 
            // cDEFileMetadataDtoBindingSource
            // 
            this.cDEFileMetadataDtoBindingSource.DataSource = typeof(QLTN.Application.Dtos.CDE.CDEFileMetadataDto);
            // 
            // np_System
            // 
            this.np_System.Controls.Add(this.npp_chat);
            this.np_System.Dock = System.Windows.Forms.DockStyle.Right;
            this.np_System.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            this.np_System.Location = new System.Drawing.Point(1159, 0);
            this.np_System.Name = "np_System";
            this.np_System.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.npp_chat});
            this.np_System.RegularSize = new System.Drawing.Size(364, 455);
            this.np_System.SelectedPage = this.npp_chat;
            this.np_System.Size = new System.Drawing.Size(27, 608);
            this.np_System.State = DevExpress.XtraBars.Navigation.NavigationPaneState.Collapsed;
            this.np_System.TabIndex = 20;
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
            // uc_CDE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.np_System);
            this.Name = "uc_CDE";
            this.Size = new System.Drawing.Size(1186, 608);
            this.Load += new System.EventHandler(this.uc_CDE_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSlke_State)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cDEStateDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileViewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Parent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_tl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Select)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cDEFileMetadataDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.np_System)).EndInit();
            this.np_System.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraTreeList.TreeList tl_data;
        private DevExpress.XtraLayout.LayoutControlItem lci_tl;
        private System.Windows.Forms.ImageList imageList1;
        private WF_SQLite.Controls.Shared.uc_Parent uc_Parent1;
        private DevExpress.XtraLayout.LayoutControlItem lci_Parent;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFileName;
        private System.Windows.Forms.BindingSource fileViewModelBindingSource;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCreatedOn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colModifiedOn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCreatedBy;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colModifiedBy;
        private DevExpress.XtraEditors.SimpleButton bt_AddFolder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton bt_GetDefault;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_Button;
        private DevExpress.XtraEditors.SimpleButton bt_Refresh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton bt_delete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton bt_rename;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private System.Windows.Forms.OpenFileDialog m_openDialog;
        private DevExpress.XtraEditors.SimpleButton bt_download;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DevExpress.XtraEditors.SimpleButton bt_Setting;
        private DevExpress.XtraEditors.SimpleButton bt_AddFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlCol_State;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repoSlke_State;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private System.Windows.Forms.BindingSource cDEStateDtoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.BindingSource cDEFileMetadataDtoBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_standardName;
        private DevExpress.XtraEditors.SimpleButton bt_Permission;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraBars.Navigation.NavigationPane np_System;
        private DevExpress.XtraBars.Navigation.NavigationPage npp_chat;
        private DevExpress.XtraLayout.LayoutControlItem lci_Select;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlc_Version;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumn8;
    }
}
