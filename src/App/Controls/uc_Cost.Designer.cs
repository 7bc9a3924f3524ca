namespace WF_SQLite.App.Controls
{
    partial class uc_Cost
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule1 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.tl_data = new QLTN.Infrastructure.CustomHandler.CustomTreeList();
            this.colSTT = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcol_Action = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.coltreeListColumn10 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.coltreeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.coltreeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.coltreeListColumn8 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.SubCostBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repobuttonXoa = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.bt_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.slke_parent = new WF_SQLite.Controls.Shared.uc_Parent();
            this.bt_Reimport = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Ex = new DevExpress.XtraEditors.SimpleButton();
            this.bt_SetDefault = new DevExpress.XtraEditors.SimpleButton();
            this.bt_rearrange = new DevExpress.XtraEditors.SimpleButton();
            this.ce_ReArrange = new DevExpress.XtraEditors.CheckEdit();
            this.ce_CheckAll = new DevExpress.XtraEditors.CheckEdit();
            this.bt_LayDauViecMacDinh = new DevExpress.XtraEditors.SimpleButton();
            this.bt_import = new DevExpress.XtraEditors.SimpleButton();
            this.btn_refresh = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Add = new WF_SQLite.Controls.CustomButton.CusBt_Add();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_rearrange = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_normal = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_GetDefault = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_SetDefault = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectManagementProcessDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubCostBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repobuttonXoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ReArrange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_CheckAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_rearrange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_normal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_GetDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_SetDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectManagementProcessDtoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // colName
            // 
            this.colName.Caption = "Tên";
            this.colName.ColumnEdit = this.repositoryItemMemoEdit4;
            this.colName.FieldName = "Name";
            this.colName.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            this.colName.MinWidth = 150;
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 253;
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // tl_data
            // 
            this.tl_data.Appearance.Caption.Options.UseTextOptions = true;
            this.tl_data.Appearance.Caption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tl_data.Appearance.Caption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tl_data.Appearance.FocusedRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.tl_data.Appearance.FocusedRow.Options.UseBackColor = true;
            this.tl_data.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.tl_data.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Blue;
            this.tl_data.Appearance.HeaderPanel.Options.UseFont = true;
            this.tl_data.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.tl_data.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.tl_data.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tl_data.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tl_data.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.tl_data.CheckBoxFieldName = "Check";
            this.tl_data.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colSTT,
            this.tlcol_Action,
            this.colName,
            this.treeListColumn3,
            this.treeListColumn1,
            this.coltreeListColumn10,
            this.coltreeListColumn7,
            this.coltreeListColumn6,
            this.coltreeListColumn8,
            this.treeListColumn2,
            this.colId});
            this.tl_data.DataSource = this.SubCostBindingSource;
            this.tl_data.Dropped = false;
            this.tl_data.Font = new System.Drawing.Font("Tahoma", 10F);
            treeListFormatRule1.ApplyToRow = true;
            treeListFormatRule1.ColumnApplyTo = this.colName;
            treeListFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = 0L;
            treeListFormatRule1.Rule = formatConditionRuleValue1;
            this.tl_data.FormatRules.Add(treeListFormatRule1);
            this.tl_data.KeyFieldName = "Id";
            this.tl_data.Location = new System.Drawing.Point(12, 67);
            this.tl_data.LookAndFeel.SkinName = "Office 2010 Blue";
            this.tl_data.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tl_data.Name = "tl_data";
            this.tl_data.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.tl_data.OptionsBehavior.ReadOnly = true;
            this.tl_data.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tl_data.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.tl_data.OptionsView.ShowSummaryFooter = true;
            this.tl_data.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.True;
            this.tl_data.OptionsView.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.Percent50;
            this.tl_data.ParentFieldName = "CostId";
            this.tl_data.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2,
            this.repobuttonXoa,
            this.repositoryItemMemoEdit3,
            this.repositoryItemMemoEdit4});
            this.tl_data.RootValue = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tl_data.Size = new System.Drawing.Size(1142, 361);
            this.tl_data.TabIndex = 0;
            this.tl_data.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.tl_data_CustomNodeCellEdit);
            this.tl_data.DataSourceChanged += new System.EventHandler(this.tl_data_DataSourceChanged);
            // 
            // colSTT
            // 
            this.colSTT.AppearanceCell.Options.UseTextOptions = true;
            this.colSTT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSTT.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSTT.Caption = "STT";
            this.colSTT.FieldName = "STT";
            this.colSTT.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            this.colSTT.MaxWidth = 50;
            this.colSTT.MinWidth = 50;
            this.colSTT.Name = "colSTT";
            this.colSTT.OptionsColumn.FixedWidth = true;
            this.colSTT.Visible = true;
            this.colSTT.VisibleIndex = 0;
            this.colSTT.Width = 50;
            // 
            // tlcol_Action
            // 
            this.tlcol_Action.Caption = "Thao tác";
            this.tlcol_Action.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
            this.tlcol_Action.MaxWidth = 75;
            this.tlcol_Action.MinWidth = 75;
            this.tlcol_Action.Name = "tlcol_Action";
            this.tlcol_Action.Visible = true;
            this.tlcol_Action.VisibleIndex = 9;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "Ký hiệu/Quy ước";
            this.treeListColumn3.FieldName = "Code";
            this.treeListColumn3.MaxWidth = 100;
            this.treeListColumn3.MinWidth = 100;
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 2;
            this.treeListColumn3.Width = 100;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Tổng mức đầu tư";
            this.treeListColumn1.FieldName = "TotalInvestmentCost";
            this.treeListColumn1.Format.FormatString = "n0";
            this.treeListColumn1.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.treeListColumn1.MaxWidth = 120;
            this.treeListColumn1.MinWidth = 120;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.RowFooterSummary = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.treeListColumn1.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.treeListColumn1.SummaryFooterStrFormat = "{0:n0}";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 3;
            this.treeListColumn1.Width = 120;
            // 
            // coltreeListColumn10
            // 
            this.coltreeListColumn10.Caption = "Giá trị khái toán";
            this.coltreeListColumn10.FieldName = "BudgetPreliminaryEstimate";
            this.coltreeListColumn10.Format.FormatString = "n0";
            this.coltreeListColumn10.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltreeListColumn10.MaxWidth = 120;
            this.coltreeListColumn10.MinWidth = 120;
            this.coltreeListColumn10.Name = "coltreeListColumn10";
            this.coltreeListColumn10.Visible = true;
            this.coltreeListColumn10.VisibleIndex = 4;
            this.coltreeListColumn10.Width = 120;
            // 
            // coltreeListColumn7
            // 
            this.coltreeListColumn7.Caption = "Dự toán";
            this.coltreeListColumn7.FieldName = "BudgetEstimate";
            this.coltreeListColumn7.Format.FormatString = "n0";
            this.coltreeListColumn7.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltreeListColumn7.MaxWidth = 120;
            this.coltreeListColumn7.MinWidth = 120;
            this.coltreeListColumn7.Name = "coltreeListColumn7";
            this.coltreeListColumn7.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.coltreeListColumn7.SummaryFooterStrFormat = "{0:n0}";
            this.coltreeListColumn7.Visible = true;
            this.coltreeListColumn7.VisibleIndex = 5;
            this.coltreeListColumn7.Width = 120;
            // 
            // coltreeListColumn6
            // 
            this.coltreeListColumn6.Caption = "Đề nghị quyết toán";
            this.coltreeListColumn6.FieldName = "ProposedSettlementValue";
            this.coltreeListColumn6.Format.FormatString = "n0";
            this.coltreeListColumn6.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltreeListColumn6.MaxWidth = 120;
            this.coltreeListColumn6.MinWidth = 120;
            this.coltreeListColumn6.Name = "coltreeListColumn6";
            this.coltreeListColumn6.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.coltreeListColumn6.SummaryFooterStrFormat = "{0:n0}";
            this.coltreeListColumn6.Visible = true;
            this.coltreeListColumn6.VisibleIndex = 6;
            this.coltreeListColumn6.Width = 120;
            // 
            // coltreeListColumn8
            // 
            this.coltreeListColumn8.Caption = "Nguyên nhân Tăng/Giảm";
            this.coltreeListColumn8.FieldName = "CausesOfFluctuation";
            this.coltreeListColumn8.MaxWidth = 120;
            this.coltreeListColumn8.MinWidth = 120;
            this.coltreeListColumn8.Name = "coltreeListColumn8";
            this.coltreeListColumn8.Visible = true;
            this.coltreeListColumn8.VisibleIndex = 7;
            this.coltreeListColumn8.Width = 120;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "Ghi chú";
            this.treeListColumn2.FieldName = "Note";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 8;
            this.treeListColumn2.Width = 28;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // SubCostBindingSource
            // 
            this.SubCostBindingSource.DataSource = typeof(QLTN.Application.Dtos.Cost.SubCostDto);
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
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
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // bt_cancel
            // 
            this.bt_cancel.Appearance.BackColor = System.Drawing.Color.Red;
            this.bt_cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bt_cancel.Appearance.Options.UseBackColor = true;
            this.bt_cancel.Appearance.Options.UseFont = true;
            this.bt_cancel.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_trash;
            this.bt_cancel.Location = new System.Drawing.Point(928, 435);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(92, 36);
            this.bt_cancel.StyleController = this.layoutControl1;
            this.bt_cancel.TabIndex = 16;
            this.bt_cancel.Text = "Hủy bỏ";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.slke_parent);
            this.layoutControl1.Controls.Add(this.bt_Reimport);
            this.layoutControl1.Controls.Add(this.bt_Ex);
            this.layoutControl1.Controls.Add(this.bt_SetDefault);
            this.layoutControl1.Controls.Add(this.bt_rearrange);
            this.layoutControl1.Controls.Add(this.ce_ReArrange);
            this.layoutControl1.Controls.Add(this.ce_CheckAll);
            this.layoutControl1.Controls.Add(this.bt_LayDauViecMacDinh);
            this.layoutControl1.Controls.Add(this.bt_import);
            this.layoutControl1.Controls.Add(this.btn_refresh);
            this.layoutControl1.Controls.Add(this.bt_cancel);
            this.layoutControl1.Controls.Add(this.bt_Add);
            this.layoutControl1.Controls.Add(this.tl_data);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1270, 87, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1166, 486);
            this.layoutControl1.TabIndex = 17;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // slke_parent
            // 
            this.slke_parent.DataSource = typeof(QLTN.Application.Dtos.ParentDto);
            this.slke_parent.EditValue = null;
            this.slke_parent.Location = new System.Drawing.Point(12, 12);
            this.slke_parent.MaximumSize = new System.Drawing.Size(0, 25);
            this.slke_parent.MinimumSize = new System.Drawing.Size(300, 25);
            this.slke_parent.Mode = QLTN.Domain.Enums.JobTypeEnum.Job;
            this.slke_parent.Name = "slke_parent";
            this.slke_parent.NullText = "[Chọn dự án]";
            this.slke_parent.Size = new System.Drawing.Size(1142, 25);
            this.slke_parent.TabIndex = 36;
            this.slke_parent.EditValueChanged += new System.EventHandler(this.searchLookUpEdit1_EditValueChanged);
            this.slke_parent.Load += new System.EventHandler(this.slke_parent_Load);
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
            this.bt_Reimport.Location = new System.Drawing.Point(482, 435);
            this.bt_Reimport.Name = "bt_Reimport";
            this.bt_Reimport.Size = new System.Drawing.Size(105, 36);
            this.bt_Reimport.StyleController = this.layoutControl1;
            this.bt_Reimport.TabIndex = 35;
            this.bt_Reimport.Text = "Cập nhật từ file";
            this.bt_Reimport.Click += new System.EventHandler(this.bt_Reimport_Click);
            // 
            // bt_Ex
            // 
            this.bt_Ex.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.bt_Ex.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_Ex.Appearance.Options.UseBackColor = true;
            this.bt_Ex.Appearance.Options.UseFont = true;
            this.bt_Ex.Appearance.Options.UseTextOptions = true;
            this.bt_Ex.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bt_Ex.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.exporttoxlsx;
            this.bt_Ex.Location = new System.Drawing.Point(378, 435);
            this.bt_Ex.Name = "bt_Ex";
            this.bt_Ex.Size = new System.Drawing.Size(100, 36);
            this.bt_Ex.StyleController = this.layoutControl1;
            this.bt_Ex.TabIndex = 34;
            this.bt_Ex.Text = "Xuất Excel";
            this.bt_Ex.Click += new System.EventHandler(this.bt_Ex_Click);
            // 
            // bt_SetDefault
            // 
            this.bt_SetDefault.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.bt_SetDefault.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_SetDefault.Appearance.Options.UseBackColor = true;
            this.bt_SetDefault.Appearance.Options.UseFont = true;
            this.bt_SetDefault.Appearance.Options.UseTextOptions = true;
            this.bt_SetDefault.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bt_SetDefault.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.repeatrowheadersoneverypage;
            this.bt_SetDefault.Location = new System.Drawing.Point(258, 435);
            this.bt_SetDefault.Name = "bt_SetDefault";
            this.bt_SetDefault.Size = new System.Drawing.Size(116, 36);
            this.bt_SetDefault.StyleController = this.layoutControl1;
            this.bt_SetDefault.TabIndex = 28;
            this.bt_SetDefault.Text = "Cài mặc định cho quy trình";
            this.bt_SetDefault.Click += new System.EventHandler(this.bt_SetDefault_Click);
            // 
            // bt_rearrange
            // 
            this.bt_rearrange.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.bt_rearrange.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bt_rearrange.Appearance.Options.UseBackColor = true;
            this.bt_rearrange.Appearance.Options.UseFont = true;
            this.bt_rearrange.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.save;
            this.bt_rearrange.Location = new System.Drawing.Point(1027, 432);
            this.bt_rearrange.Name = "bt_rearrange";
            this.bt_rearrange.Size = new System.Drawing.Size(127, 42);
            this.bt_rearrange.StyleController = this.layoutControl1;
            this.bt_rearrange.TabIndex = 27;
            this.bt_rearrange.Text = "Lưu xắp xếp";
            this.bt_rearrange.Click += new System.EventHandler(this.bt_rearrange_Click);
            // 
            // ce_ReArrange
            // 
            this.ce_ReArrange.Location = new System.Drawing.Point(149, 41);
            this.ce_ReArrange.Name = "ce_ReArrange";
            this.ce_ReArrange.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.ce_ReArrange.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ce_ReArrange.Properties.Appearance.Options.UseBackColor = true;
            this.ce_ReArrange.Properties.Appearance.Options.UseFont = true;
            this.ce_ReArrange.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.ce_ReArrange.Properties.Caption = "CHẾ ĐỘ XẮP XẾP CHI PHÍ";
            this.ce_ReArrange.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)14;
            this.ce_ReArrange.Size = new System.Drawing.Size(256, 22);
            this.ce_ReArrange.StyleController = this.layoutControl1;
            this.ce_ReArrange.TabIndex = 26;
            this.ce_ReArrange.CheckedChanged += new System.EventHandler(this.ce_ReArrange_CheckedChanged);
            // 
            // ce_CheckAll
            // 
            this.ce_CheckAll.Location = new System.Drawing.Point(12, 41);
            this.ce_CheckAll.Name = "ce_CheckAll";
            this.ce_CheckAll.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ce_CheckAll.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ce_CheckAll.Properties.Appearance.Options.UseBackColor = true;
            this.ce_CheckAll.Properties.Appearance.Options.UseFont = true;
            this.ce_CheckAll.Properties.Caption = "Chọn tất cả";
            this.ce_CheckAll.Size = new System.Drawing.Size(133, 20);
            this.ce_CheckAll.StyleController = this.layoutControl1;
            this.ce_CheckAll.TabIndex = 25;
            this.ce_CheckAll.CheckedChanged += new System.EventHandler(this.ce_CheckAll_CheckedChanged);
            // 
            // bt_LayDauViecMacDinh
            // 
            this.bt_LayDauViecMacDinh.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.bt_LayDauViecMacDinh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_LayDauViecMacDinh.Appearance.Options.UseBackColor = true;
            this.bt_LayDauViecMacDinh.Appearance.Options.UseFont = true;
            this.bt_LayDauViecMacDinh.Appearance.Options.UseTextOptions = true;
            this.bt_LayDauViecMacDinh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bt_LayDauViecMacDinh.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.repeatrowheadersoneverypage;
            this.bt_LayDauViecMacDinh.Location = new System.Drawing.Point(127, 435);
            this.bt_LayDauViecMacDinh.Name = "bt_LayDauViecMacDinh";
            this.bt_LayDauViecMacDinh.Size = new System.Drawing.Size(127, 36);
            this.bt_LayDauViecMacDinh.StyleController = this.layoutControl1;
            this.bt_LayDauViecMacDinh.TabIndex = 22;
            this.bt_LayDauViecMacDinh.Text = "Lấy mặc định từ quy trình";
            this.bt_LayDauViecMacDinh.Click += new System.EventHandler(this.bt_LayDauViecMacDinh_Click);
            // 
            // bt_import
            // 
            this.bt_import.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.bt_import.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bt_import.Appearance.Options.UseBackColor = true;
            this.bt_import.Appearance.Options.UseFont = true;
            this.bt_import.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.import;
            this.bt_import.Location = new System.Drawing.Point(15, 435);
            this.bt_import.Name = "bt_import";
            this.bt_import.Size = new System.Drawing.Size(108, 36);
            this.bt_import.StyleController = this.layoutControl1;
            this.bt_import.TabIndex = 21;
            this.bt_import.Text = "Đọc Excel";
            this.bt_import.Click += new System.EventHandler(this.bt_import_Click);
            // 
            // btn_refresh
            // 
            this.btn_refresh.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btn_refresh.Appearance.Options.UseFont = true;
            this.btn_refresh.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_refresh;
            this.btn_refresh.Location = new System.Drawing.Point(682, 435);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(88, 36);
            this.btn_refresh.StyleController = this.layoutControl1;
            this.btn_refresh.TabIndex = 19;
            this.btn_refresh.Text = "Tải lại";
            this.btn_refresh.Click += new System.EventHandler(this.bt_refresh_Click);
            // 
            // bt_Add
            // 
            this.bt_Add.Location = new System.Drawing.Point(772, 433);
            this.bt_Add.Name = "bt_Add";
            this.bt_Add.Size = new System.Drawing.Size(154, 40);
            this.bt_Add.StyleController = this.layoutControl1;
            this.bt_Add.TabIndex = 15;
            this.bt_Add.Text = "Thêm chi phí";
            this.bt_Add.Click += new System.EventHandler(this.bt_Add_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem11,
            this.emptySpaceItem3,
            this.layoutControlItem9,
            this.lci_rearrange,
            this.lcg_normal,
            this.layoutControlItem10});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1166, 486);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tl_data;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 55);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1146, 365);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.ce_CheckAll;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(137, 26);
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(397, 29);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(749, 26);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.ce_ReArrange;
            this.layoutControlItem9.Location = new System.Drawing.Point(137, 29);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(260, 26);
            this.layoutControlItem9.TextVisible = false;
            // 
            // lci_rearrange
            // 
            this.lci_rearrange.Control = this.bt_rearrange;
            this.lci_rearrange.Location = new System.Drawing.Point(1015, 420);
            this.lci_rearrange.MaxSize = new System.Drawing.Size(131, 46);
            this.lci_rearrange.MinSize = new System.Drawing.Size(131, 46);
            this.lci_rearrange.Name = "lci_rearrange";
            this.lci_rearrange.Size = new System.Drawing.Size(131, 46);
            this.lci_rearrange.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_rearrange.TextVisible = false;
            this.lci_rearrange.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcg_normal
            // 
            this.lcg_normal.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.lci_GetDefault,
            this.layoutControlItem8,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.lci_SetDefault,
            this.layoutControlItem4,
            this.layoutControlItem7});
            this.lcg_normal.Location = new System.Drawing.Point(0, 420);
            this.lcg_normal.Name = "lcg_normal";
            this.lcg_normal.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_normal.Size = new System.Drawing.Size(1015, 46);
            this.lcg_normal.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.bt_import;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(112, 40);
            this.layoutControlItem6.TextVisible = false;
            // 
            // lci_GetDefault
            // 
            this.lci_GetDefault.Control = this.bt_LayDauViecMacDinh;
            this.lci_GetDefault.Location = new System.Drawing.Point(112, 0);
            this.lci_GetDefault.MaxSize = new System.Drawing.Size(131, 40);
            this.lci_GetDefault.MinSize = new System.Drawing.Size(131, 40);
            this.lci_GetDefault.Name = "lci_GetDefault";
            this.lci_GetDefault.Size = new System.Drawing.Size(131, 40);
            this.lci_GetDefault.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_GetDefault.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btn_refresh;
            this.layoutControlItem8.Location = new System.Drawing.Point(667, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(92, 0);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(92, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(92, 40);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.bt_Add;
            this.layoutControlItem2.Location = new System.Drawing.Point(759, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(154, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(154, 36);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(154, 40);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.bt_cancel;
            this.layoutControlItem3.Location = new System.Drawing.Point(913, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(96, 40);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(96, 40);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(96, 40);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(576, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(91, 40);
            // 
            // lci_SetDefault
            // 
            this.lci_SetDefault.Control = this.bt_SetDefault;
            this.lci_SetDefault.Location = new System.Drawing.Point(243, 0);
            this.lci_SetDefault.MaxSize = new System.Drawing.Size(120, 40);
            this.lci_SetDefault.MinSize = new System.Drawing.Size(120, 40);
            this.lci_SetDefault.Name = "lci_SetDefault";
            this.lci_SetDefault.Size = new System.Drawing.Size(120, 40);
            this.lci_SetDefault.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_SetDefault.Text = "Cài mặc định cho quy trình";
            this.lci_SetDefault.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.bt_Reimport;
            this.layoutControlItem4.Location = new System.Drawing.Point(467, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(109, 40);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(109, 40);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(109, 40);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.bt_Ex;
            this.layoutControlItem7.Location = new System.Drawing.Point(363, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(104, 40);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(104, 40);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(104, 40);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.slke_parent;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(1146, 29);
            this.layoutControlItem10.TextVisible = false;
            // 
            // projectManagementProcessDtoBindingSource
            // 
            this.projectManagementProcessDtoBindingSource.DataSource = typeof(QLTN.Application.Dtos.ProjectManagementProcessDto);
            // 
            // uc_Cost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "uc_Cost";
            this.Size = new System.Drawing.Size(1166, 486);
            this.Load += new System.EventHandler(this.uc_Job_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubCostBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repobuttonXoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ce_ReArrange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_CheckAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_rearrange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_normal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_GetDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_SetDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectManagementProcessDtoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private QLTN.Infrastructure.CustomHandler.CustomTreeList tl_data;
        private DevExpress.XtraEditors.SimpleButton bt_cancel;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private WF_SQLite.Controls.CustomButton.CusBt_Add bt_Add;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btn_refresh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repobuttonXoa;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSTT;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private System.Windows.Forms.BindingSource SubCostBindingSource;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcol_Action;
        private DevExpress.XtraEditors.SimpleButton bt_import;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private System.Windows.Forms.BindingSource projectManagementProcessDtoBindingSource;
        private DevExpress.XtraEditors.SimpleButton bt_LayDauViecMacDinh;
        private DevExpress.XtraLayout.LayoutControlItem lci_GetDefault;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DevExpress.XtraEditors.CheckEdit ce_CheckAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.CheckEdit ce_ReArrange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton bt_rearrange;
        private DevExpress.XtraLayout.LayoutControlItem lci_rearrange;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_normal;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.SimpleButton bt_SetDefault;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lci_SetDefault;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumn7;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumn6;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumn8;
        private DevExpress.XtraEditors.SimpleButton bt_Reimport;
        private DevExpress.XtraEditors.SimpleButton bt_Ex;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private System.Windows.Forms.FolderBrowserDialog folderBrowser;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colId;
        private WF_SQLite.Controls.Shared.uc_Parent slke_parent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumn10;
    }
}
