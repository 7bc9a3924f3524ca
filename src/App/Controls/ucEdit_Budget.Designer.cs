namespace WF_SQLite.App.Controls
{
    partial class ucEdit_Budget
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEdit_Budget));
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule1 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule2 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.tlCol_IsEdited = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemMemoEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.lookBudgetType = new DevExpress.XtraEditors.LookUpEdit();
            this.budgetDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bt_total = new DevExpress.XtraEditors.SimpleButton();
            this.bt_refresh = new DevExpress.XtraEditors.SimpleButton();
            this.tl_data = new QLTN.Infrastructure.CustomHandler.CustomTreeList();
            this.colSTT = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcol_Action = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.subCostDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repobuttonXoa = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.slke_source1 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.budgetSourceDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lb_info = new DevExpress.XtraEditors.LabelControl();
            this.bt_update = new DevExpress.XtraEditors.SimpleButton();
            this.NoteTextEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.slke_period = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.periodDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit1View_Period = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlCol_Start = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlCol_Finish = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_project = new DevExpress.XtraEditors.TextEdit();
            this.ValueTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.look_Budget = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.budgetDtoBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.tl_Budget = new QLTN.Infrastructure.CustomHandler.CustomTreeList();
            this.colSTT1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colName1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSourceName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPeriodNameWithPeriod = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit11 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_Update = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_period = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_project = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_source = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForNote1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_tlData = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_refresh = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_project1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSTT11 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colName11 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSourceName1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colValue1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPeriodNameWithPeriod1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookBudgetType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.budgetDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subCostDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repobuttonXoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slke_source1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.budgetSourceDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slke_period.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View_Period)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_project.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValueTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_Budget.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.budgetDtoBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_Budget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Update)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_period)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_project)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_source)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNote1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_tlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_refresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_project1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View)).BeginInit();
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
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 213;
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // tlCol_IsEdited
            // 
            this.tlCol_IsEdited.Caption = "coltreeListColumn7";
            this.tlCol_IsEdited.FieldName = "IsEdited";
            this.tlCol_IsEdited.Name = "tlCol_IsEdited";
            // 
            // tlColValue
            // 
            this.tlColValue.Caption = "Giá trị";
            this.tlColValue.FieldName = "TotalInvestmentCost";
            this.tlColValue.Format.FormatString = "n0";
            this.tlColValue.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tlColValue.MaxWidth = 120;
            this.tlColValue.MinWidth = 120;
            this.tlColValue.Name = "tlColValue";
            this.tlColValue.RowFooterSummary = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.tlColValue.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.tlColValue.SummaryFooterStrFormat = "{0:n0}";
            this.tlColValue.Visible = true;
            this.tlColValue.VisibleIndex = 3;
            this.tlColValue.Width = 120;
            // 
            // repositoryItemMemoEdit5
            // 
            this.repositoryItemMemoEdit5.Name = "repositoryItemMemoEdit5";
            // 
            // repositoryItemMemoEdit6
            // 
            this.repositoryItemMemoEdit6.Name = "repositoryItemMemoEdit6";
            // 
            // repositoryItemMemoEdit7
            // 
            this.repositoryItemMemoEdit7.Name = "repositoryItemMemoEdit7";
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bt_Cancel.Appearance.Options.UseFont = true;
            this.bt_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_Cancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bt_Cancel.ImageOptions.SvgImage")));
            this.bt_Cancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bt_Cancel.Location = new System.Drawing.Point(1007, 348);
            this.bt_Cancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(93, 22);
            this.bt_Cancel.StyleController = this.dataLayoutControl1;
            this.bt_Cancel.TabIndex = 26;
            this.bt_Cancel.Text = "Hủy bỏ";
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.lookBudgetType);
            this.dataLayoutControl1.Controls.Add(this.bt_total);
            this.dataLayoutControl1.Controls.Add(this.bt_refresh);
            this.dataLayoutControl1.Controls.Add(this.tl_data);
            this.dataLayoutControl1.Controls.Add(this.slke_source1);
            this.dataLayoutControl1.Controls.Add(this.lb_info);
            this.dataLayoutControl1.Controls.Add(this.bt_Cancel);
            this.dataLayoutControl1.Controls.Add(this.bt_update);
            this.dataLayoutControl1.Controls.Add(this.NoteTextEdit1);
            this.dataLayoutControl1.Controls.Add(this.slke_period);
            this.dataLayoutControl1.Controls.Add(this.txt_project);
            this.dataLayoutControl1.Controls.Add(this.ValueTextEdit);
            this.dataLayoutControl1.Controls.Add(this.txt_Name);
            this.dataLayoutControl1.Controls.Add(this.look_Budget);
            this.dataLayoutControl1.Controls.Add(this.checkEdit1);
            this.dataLayoutControl1.Controls.Add(this.checkEdit11);
            this.dataLayoutControl1.DataSource = this.budgetDtoBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1112, 382);
            this.dataLayoutControl1.TabIndex = 3;
            this.dataLayoutControl1.Text = "dataLayoutControl2";
            // 
            // lookBudgetType
            // 
            this.lookBudgetType.Location = new System.Drawing.Point(142, 188);
            this.lookBudgetType.Name = "lookBudgetType";
            this.lookBudgetType.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookBudgetType.Properties.Appearance.Options.UseFont = true;
            this.lookBudgetType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookBudgetType.Properties.NullText = "[Chọn kiểu nguồn ngân sách]";
            this.lookBudgetType.Size = new System.Drawing.Size(958, 22);
            this.lookBudgetType.StyleController = this.dataLayoutControl1;
            this.lookBudgetType.TabIndex = 43;
            // 
            // budgetDtoBindingSource
            // 
            this.budgetDtoBindingSource.DataSource = typeof(QLTN.Domain.Entities.Budgets.BudgetDto);
            // 
            // bt_total
            // 
            this.bt_total.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.bt_total.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_total.Appearance.Options.UseBackColor = true;
            this.bt_total.Appearance.Options.UseFont = true;
            this.bt_total.ImageOptions.SvgImage = WF_SQLite.Properties.Resources.business_cash;
            this.bt_total.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bt_total.Location = new System.Drawing.Point(241, 110);
            this.bt_total.Name = "bt_total";
            this.bt_total.Size = new System.Drawing.Size(155, 22);
            this.bt_total.StyleController = this.dataLayoutControl1;
            this.bt_total.TabIndex = 40;
            this.bt_total.Text = "Cập nhật tổng";
            this.bt_total.Click += new System.EventHandler(this.bt_total_Click);
            // 
            // bt_refresh
            // 
            this.bt_refresh.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bt_refresh.Appearance.Options.UseFont = true;
            this.bt_refresh.ImageOptions.SvgImage = WF_SQLite.Properties.Resources.actions_refresh1;
            this.bt_refresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bt_refresh.Location = new System.Drawing.Point(799, 348);
            this.bt_refresh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_refresh.Name = "bt_refresh";
            this.bt_refresh.Size = new System.Drawing.Size(106, 22);
            this.bt_refresh.StyleController = this.dataLayoutControl1;
            this.bt_refresh.TabIndex = 39;
            this.bt_refresh.Text = "Tải lại";
            this.bt_refresh.Click += new System.EventHandler(this.bt_refresh_Click);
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
            this.tl_data.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.tl_data.CheckBoxFieldName = "Check";
            this.tl_data.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colSTT,
            this.tlcol_Action,
            this.colName,
            this.treeListColumn3,
            this.tlColValue,
            this.treeListColumn2,
            this.colId,
            this.tlCol_IsEdited});
            this.tl_data.DataSource = this.subCostDtoBindingSource;
            this.tl_data.Dropped = false;
            this.tl_data.Font = new System.Drawing.Font("Tahoma", 10F);
            treeListFormatRule1.ApplyToRow = true;
            treeListFormatRule1.ColumnApplyTo = this.colName;
            treeListFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = ((long)(0));
            treeListFormatRule1.Rule = formatConditionRuleValue1;
            treeListFormatRule2.Column = this.tlCol_IsEdited;
            treeListFormatRule2.ColumnApplyTo = this.tlColValue;
            treeListFormatRule2.Name = "ChangeColorEditedCell";
            formatConditionRuleValue2.Appearance.BackColor = System.Drawing.Color.Yellow;
            formatConditionRuleValue2.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue2.Value1 = true;
            treeListFormatRule2.Rule = formatConditionRuleValue2;
            this.tl_data.FormatRules.Add(treeListFormatRule1);
            this.tl_data.FormatRules.Add(treeListFormatRule2);
            this.tl_data.KeyFieldName = "Id";
            this.tl_data.Location = new System.Drawing.Point(12, 214);
            this.tl_data.LookAndFeel.SkinName = "Office 2010 Blue";
            this.tl_data.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tl_data.Name = "tl_data";
            this.tl_data.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.tl_data.OptionsBehavior.PopulateServiceColumns = true;
            this.tl_data.OptionsCustomization.AllowSort = false;
            this.tl_data.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tl_data.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.tl_data.OptionsView.ShowAutoFilterRow = true;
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
            this.tl_data.Size = new System.Drawing.Size(1088, 130);
            this.tl_data.TabIndex = 37;
            this.tl_data.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.tl_data_CustomNodeCellEdit);
            this.tl_data.CustomDrawRow += new DevExpress.XtraTreeList.CustomDrawRowEventHandler(this.tl_data_CustomDrawRow);
            this.tl_data.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tl_data_CellValueChanged);
            this.tl_data.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.tl_data_ShowingEditor);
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
            this.colSTT.OptionsColumn.ReadOnly = true;
            this.colSTT.Visible = true;
            this.colSTT.VisibleIndex = 0;
            this.colSTT.Width = 50;
            // 
            // tlcol_Action
            // 
            this.tlcol_Action.Caption = "Thao tác";
            this.tlcol_Action.FieldName = "Thao tác";
            this.tlcol_Action.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
            this.tlcol_Action.MaxWidth = 75;
            this.tlcol_Action.MinWidth = 75;
            this.tlcol_Action.Name = "tlcol_Action";
            this.tlcol_Action.OptionsColumn.ReadOnly = true;
            this.tlcol_Action.Visible = true;
            this.tlcol_Action.VisibleIndex = 5;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "Ký hiệu/Quy ước";
            this.treeListColumn3.FieldName = "Code";
            this.treeListColumn3.MaxWidth = 100;
            this.treeListColumn3.MinWidth = 100;
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.ReadOnly = true;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 2;
            this.treeListColumn3.Width = 100;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "Ghi chú";
            this.treeListColumn2.FieldName = "Note";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.ReadOnly = true;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 4;
            this.treeListColumn2.Width = 145;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // subCostDtoBindingSource
            // 
            this.subCostDtoBindingSource.DataSource = typeof(QLTN.Application.Dtos.Cost.SubCostDto);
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
            this.repobuttonXoa.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // slke_source1
            // 
            this.slke_source1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.budgetDtoBindingSource, "SourceId", true));
            this.slke_source1.Location = new System.Drawing.Point(688, 82);
            this.slke_source1.Name = "slke_source1";
            this.slke_source1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.slke_source1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slke_source1.Properties.Appearance.Options.UseFont = true;
            editorButtonImageOptions1.SvgImage = WF_SQLite.Properties.Resources.listbullets;
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.slke_source1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "List", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.slke_source1.Properties.DataSource = this.budgetSourceDtoBindingSource;
            this.slke_source1.Properties.DisplayMember = "Name";
            this.slke_source1.Properties.NullText = "[Chọn nguồn ngân sách]";
            this.slke_source1.Properties.PopupView = this.searchLookUpEdit1View;
            this.slke_source1.Properties.ValueMember = "Id";
            this.slke_source1.Size = new System.Drawing.Size(412, 24);
            this.slke_source1.StyleController = this.dataLayoutControl1;
            this.slke_source1.TabIndex = 35;
            this.slke_source1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slke_source1_ButtonClick);
            // 
            // budgetSourceDtoBindingSource
            // 
            this.budgetSourceDtoBindingSource.DataSource = typeof(QLTN.Domain.Entities.Budgets.BudgetSourceDto);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Tên nguồn ngân sách";
            this.gridColumn2.FieldName = "Name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // lb_info
            // 
            this.lb_info.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lb_info.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lb_info.Appearance.Options.UseFont = true;
            this.lb_info.Appearance.Options.UseForeColor = true;
            this.lb_info.Location = new System.Drawing.Point(12, 12);
            this.lb_info.Name = "lb_info";
            this.lb_info.Size = new System.Drawing.Size(49, 16);
            this.lb_info.StyleController = this.dataLayoutControl1;
            this.lb_info.TabIndex = 34;
            this.lb_info.Text = "Caption";
            // 
            // bt_update
            // 
            this.bt_update.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bt_update.Appearance.Options.UseFont = true;
            this.bt_update.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bt_update.ImageOptions.SvgImage")));
            this.bt_update.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bt_update.Location = new System.Drawing.Point(909, 348);
            this.bt_update.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_update.Name = "bt_update";
            this.bt_update.Size = new System.Drawing.Size(94, 22);
            this.bt_update.StyleController = this.dataLayoutControl1;
            this.bt_update.TabIndex = 27;
            this.bt_update.Text = "Cập nhật";
            this.bt_update.Click += new System.EventHandler(this.bt_update_Click);
            // 
            // NoteTextEdit1
            // 
            this.NoteTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.budgetDtoBindingSource, "Note", true));
            this.NoteTextEdit1.Location = new System.Drawing.Point(530, 110);
            this.NoteTextEdit1.Name = "NoteTextEdit1";
            this.NoteTextEdit1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NoteTextEdit1.Properties.Appearance.Options.UseFont = true;
            this.NoteTextEdit1.Size = new System.Drawing.Size(570, 22);
            this.NoteTextEdit1.StyleController = this.dataLayoutControl1;
            this.NoteTextEdit1.TabIndex = 6;
            // 
            // slke_period
            // 
            this.slke_period.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.budgetDtoBindingSource, "PeriodId", true));
            this.slke_period.Location = new System.Drawing.Point(142, 82);
            this.slke_period.Name = "slke_period";
            this.slke_period.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.slke_period.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slke_period.Properties.Appearance.Options.UseFont = true;
            editorButtonImageOptions2.SvgImage = WF_SQLite.Properties.Resources.listbullets;
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.slke_period.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "List", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Quản lý danh sách", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.slke_period.Properties.DataSource = this.periodDtoBindingSource;
            this.slke_period.Properties.DisplayMember = "DisplayText";
            this.slke_period.Properties.NullText = "[Chọn kì hạn]";
            this.slke_period.Properties.PopupView = this.searchLookUpEdit1View_Period;
            this.slke_period.Properties.ValueMember = "Id";
            this.slke_period.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slke_period_Properties_ButtonClick);
            this.slke_period.Size = new System.Drawing.Size(412, 24);
            this.slke_period.StyleController = this.dataLayoutControl1;
            this.slke_period.TabIndex = 35;
            // 
            // periodDtoBindingSource
            // 
            this.periodDtoBindingSource.DataSource = typeof(QLTN.Application.Dtos.Budgets.PeriodDto);
            // 
            // searchLookUpEdit1View_Period
            // 
            this.searchLookUpEdit1View_Period.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.tlCol_Start,
            this.tlCol_Finish});
            this.searchLookUpEdit1View_Period.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View_Period.Name = "searchLookUpEdit1View_Period";
            this.searchLookUpEdit1View_Period.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View_Period.OptionsView.ShowGroupPanel = false;
            this.searchLookUpEdit1View_Period.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.searchLookUpEdit1View1_CustomColumnDisplayText);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Tên";
            this.gridColumn3.FieldName = "DisplayText";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // tlCol_Start
            // 
            this.tlCol_Start.Caption = "Bắt đầu";
            this.tlCol_Start.FieldName = "StartDate";
            this.tlCol_Start.MaxWidth = 100;
            this.tlCol_Start.MinWidth = 100;
            this.tlCol_Start.Name = "tlCol_Start";
            this.tlCol_Start.Visible = true;
            this.tlCol_Start.VisibleIndex = 1;
            this.tlCol_Start.Width = 100;
            // 
            // tlCol_Finish
            // 
            this.tlCol_Finish.Caption = "Kết thúc";
            this.tlCol_Finish.FieldName = "FinishDate";
            this.tlCol_Finish.MaxWidth = 100;
            this.tlCol_Finish.MinWidth = 100;
            this.tlCol_Finish.Name = "tlCol_Finish";
            this.tlCol_Finish.Visible = true;
            this.tlCol_Finish.VisibleIndex = 2;
            this.tlCol_Finish.Width = 100;
            // 
            // txt_project
            // 
            this.txt_project.EditValue = "";
            this.txt_project.Location = new System.Drawing.Point(142, 32);
            this.txt_project.Name = "txt_project";
            this.txt_project.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txt_project.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_project.Properties.Appearance.Options.UseFont = true;
            this.txt_project.Properties.NullText = "[Chọn dự án]";
            this.txt_project.Size = new System.Drawing.Size(958, 22);
            this.txt_project.StyleController = this.dataLayoutControl1;
            this.txt_project.TabIndex = 35;
            // 
            // ValueTextEdit
            // 
            this.ValueTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.budgetDtoBindingSource, "Value", true));
            this.ValueTextEdit.Location = new System.Drawing.Point(142, 110);
            this.ValueTextEdit.Name = "ValueTextEdit";
            this.ValueTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ValueTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ValueTextEdit.Properties.Appearance.Options.UseFont = true;
            this.ValueTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ValueTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ValueTextEdit.Properties.DisplayFormat.FormatString = "n0";
            this.ValueTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ValueTextEdit.Properties.EditFormat.FormatString = "n0";
            this.ValueTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ValueTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ValueTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.ValueTextEdit.Properties.MaskSettings.Set("mask", "N0");
            this.ValueTextEdit.Size = new System.Drawing.Size(95, 22);
            this.ValueTextEdit.StyleController = this.dataLayoutControl1;
            this.ValueTextEdit.TabIndex = 36;
            // 
            // txt_Name
            // 
            this.txt_Name.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.budgetDtoBindingSource, "Name", true));
            this.txt_Name.EditValue = "";
            this.txt_Name.Location = new System.Drawing.Point(142, 56);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txt_Name.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Name.Properties.Appearance.Options.UseFont = true;
            this.txt_Name.Size = new System.Drawing.Size(958, 22);
            this.txt_Name.StyleController = this.dataLayoutControl1;
            this.txt_Name.TabIndex = 35;
            // 
            // look_Budget
            // 
            this.look_Budget.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.budgetDtoBindingSource, "ParentId", true));
            this.look_Budget.Location = new System.Drawing.Point(142, 136);
            this.look_Budget.Name = "look_Budget";
            this.look_Budget.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.look_Budget.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.look_Budget.Properties.Appearance.Options.UseFont = true;
            editorButtonImageOptions3.SvgImage = WF_SQLite.Properties.Resources.listbullets;
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            this.look_Budget.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "List", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.look_Budget.Properties.DataSource = this.budgetDtoBindingSource1;
            this.look_Budget.Properties.DisplayMember = "Name";
            this.look_Budget.Properties.NullText = "[Chọn nguồn vốn cha]";
            this.look_Budget.Properties.TreeList = this.tl_Budget;
            this.look_Budget.Properties.ValueMember = "Id";
            this.look_Budget.Size = new System.Drawing.Size(958, 24);
            this.look_Budget.StyleController = this.dataLayoutControl1;
            this.look_Budget.TabIndex = 41;
            // 
            // budgetDtoBindingSource1
            // 
            this.budgetDtoBindingSource1.DataSource = typeof(QLTN.Domain.Entities.Budgets.BudgetDto);
            // 
            // tl_Budget
            // 
            this.tl_Budget.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colSTT1,
            this.colName1,
            this.colSourceName,
            this.colValue,
            this.colPeriodNameWithPeriod});
            this.tl_Budget.Dropped = false;
            this.tl_Budget.KeyFieldName = "Id";
            this.tl_Budget.Location = new System.Drawing.Point(0, 0);
            this.tl_Budget.LookAndFeel.SkinName = "WXI";
            this.tl_Budget.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tl_Budget.Name = "tl_Budget";
            this.tl_Budget.OptionsBehavior.PopulateServiceColumns = true;
            this.tl_Budget.OptionsView.ShowIndentAsRowStyle = true;
            this.tl_Budget.ParentFieldName = "ParentId";
            this.tl_Budget.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit5,
            this.repositoryItemMemoEdit6,
            this.repositoryItemMemoEdit7});
            this.tl_Budget.RootValue = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tl_Budget.Size = new System.Drawing.Size(400, 200);
            this.tl_Budget.TabIndex = 0;
            // 
            // colSTT1
            // 
            this.colSTT1.Caption = "STT";
            this.colSTT1.FieldName = "STT";
            this.colSTT1.MaxWidth = 100;
            this.colSTT1.MinWidth = 100;
            this.colSTT1.Name = "colSTT1";
            this.colSTT1.Visible = true;
            this.colSTT1.VisibleIndex = 0;
            this.colSTT1.Width = 100;
            // 
            // colName1
            // 
            this.colName1.Caption = "Tên nguồn vốn";
            this.colName1.ColumnEdit = this.repositoryItemMemoEdit5;
            this.colName1.FieldName = "Name";
            this.colName1.MinWidth = 150;
            this.colName1.Name = "colName1";
            this.colName1.Visible = true;
            this.colName1.VisibleIndex = 1;
            this.colName1.Width = 150;
            // 
            // colSourceName
            // 
            this.colSourceName.Caption = "Tên nguồn ngân sách";
            this.colSourceName.ColumnEdit = this.repositoryItemMemoEdit6;
            this.colSourceName.FieldName = "SourceName";
            this.colSourceName.MinWidth = 150;
            this.colSourceName.Name = "colSourceName";
            this.colSourceName.Visible = true;
            this.colSourceName.VisibleIndex = 2;
            this.colSourceName.Width = 150;
            // 
            // colValue
            // 
            this.colValue.Caption = "Tổng giá trị";
            this.colValue.FieldName = "Value";
            this.colValue.Name = "colValue";
            this.colValue.Visible = true;
            this.colValue.VisibleIndex = 3;
            this.colValue.Width = 20;
            // 
            // colPeriodNameWithPeriod
            // 
            this.colPeriodNameWithPeriod.Caption = "Kỳ hạn";
            this.colPeriodNameWithPeriod.ColumnEdit = this.repositoryItemMemoEdit7;
            this.colPeriodNameWithPeriod.FieldName = "PeriodNameWithPeriod";
            this.colPeriodNameWithPeriod.Name = "colPeriodNameWithPeriod";
            this.colPeriodNameWithPeriod.OptionsColumn.ReadOnly = true;
            this.colPeriodNameWithPeriod.Visible = true;
            this.colPeriodNameWithPeriod.VisibleIndex = 4;
            this.colPeriodNameWithPeriod.Width = 20;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.budgetDtoBindingSource, "IsTitle", true));
            this.checkEdit1.Location = new System.Drawing.Point(12, 164);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit1.Properties.Appearance.Options.UseFont = true;
            this.checkEdit1.Properties.Caption = "Là tiêu đề nguồn vốn";
            this.checkEdit1.Size = new System.Drawing.Size(542, 20);
            this.checkEdit1.StyleController = this.dataLayoutControl1;
            this.checkEdit1.TabIndex = 42;
            // 
            // checkEdit11
            // 
            this.checkEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.budgetDtoBindingSource, "IsSum", true));
            this.checkEdit11.Location = new System.Drawing.Point(558, 164);
            this.checkEdit11.Name = "checkEdit11";
            this.checkEdit11.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit11.Properties.Appearance.Options.UseFont = true;
            this.checkEdit11.Properties.Caption = "Cho phép thống kê giá trị nguồn vốn con";
            this.checkEdit11.Size = new System.Drawing.Size(542, 20);
            this.checkEdit11.StyleController = this.dataLayoutControl1;
            this.checkEdit11.TabIndex = 42;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1112, 382);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_Update,
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.lci_period,
            this.lci_project,
            this.ItemForValue,
            this.lci_source,
            this.ItemForNote1,
            this.lci_tlData,
            this.lci_refresh,
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.lci_project1,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1092, 362);
            // 
            // lci_Update
            // 
            this.lci_Update.Control = this.bt_update;
            this.lci_Update.Location = new System.Drawing.Point(897, 336);
            this.lci_Update.MaxSize = new System.Drawing.Size(98, 26);
            this.lci_Update.MinSize = new System.Drawing.Size(98, 26);
            this.lci_Update.Name = "lci_Update";
            this.lci_Update.Size = new System.Drawing.Size(98, 26);
            this.lci_Update.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_Update.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.bt_Cancel;
            this.layoutControlItem3.Location = new System.Drawing.Point(995, 336);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(97, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(97, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(97, 26);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 336);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(787, 26);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lb_info;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1092, 20);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lci_period
            // 
            this.lci_period.Control = this.slke_period;
            this.lci_period.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lci_period.CustomizationFormText = "Kì hạn";
            this.lci_period.Location = new System.Drawing.Point(0, 70);
            this.lci_period.MaxSize = new System.Drawing.Size(0, 28);
            this.lci_period.MinSize = new System.Drawing.Size(175, 28);
            this.lci_period.Name = "lci_period";
            this.lci_period.Size = new System.Drawing.Size(546, 28);
            this.lci_period.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_period.Text = "Kì hạn";
            this.lci_period.TextSize = new System.Drawing.Size(118, 15);
            // 
            // lci_project
            // 
            this.lci_project.Control = this.txt_project;
            this.lci_project.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lci_project.CustomizationFormText = "Kì hạn";
            this.lci_project.Location = new System.Drawing.Point(0, 20);
            this.lci_project.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_project.MinSize = new System.Drawing.Size(161, 24);
            this.lci_project.Name = "lci_project";
            this.lci_project.Size = new System.Drawing.Size(1092, 24);
            this.lci_project.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_project.Text = "Dự án";
            this.lci_project.TextSize = new System.Drawing.Size(118, 15);
            this.lci_project.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // ItemForValue
            // 
            this.ItemForValue.Control = this.ValueTextEdit;
            this.ItemForValue.Location = new System.Drawing.Point(0, 98);
            this.ItemForValue.MaxSize = new System.Drawing.Size(229, 24);
            this.ItemForValue.MinSize = new System.Drawing.Size(229, 24);
            this.ItemForValue.Name = "ItemForValue";
            this.ItemForValue.Size = new System.Drawing.Size(229, 26);
            this.ItemForValue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForValue.Text = "Giá trị";
            this.ItemForValue.TextSize = new System.Drawing.Size(118, 15);
            // 
            // lci_source
            // 
            this.lci_source.Control = this.slke_source1;
            this.lci_source.Location = new System.Drawing.Point(546, 70);
            this.lci_source.MaxSize = new System.Drawing.Size(0, 28);
            this.lci_source.MinSize = new System.Drawing.Size(175, 28);
            this.lci_source.Name = "lci_source";
            this.lci_source.Size = new System.Drawing.Size(546, 28);
            this.lci_source.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_source.Text = "Nguồn ngân sách";
            this.lci_source.TextSize = new System.Drawing.Size(118, 15);
            // 
            // ItemForNote1
            // 
            this.ItemForNote1.Control = this.NoteTextEdit1;
            this.ItemForNote1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForNote1.CustomizationFormText = "Ghi chú";
            this.ItemForNote1.Location = new System.Drawing.Point(388, 98);
            this.ItemForNote1.MaxSize = new System.Drawing.Size(0, 25);
            this.ItemForNote1.MinSize = new System.Drawing.Size(161, 25);
            this.ItemForNote1.Name = "ItemForNote1";
            this.ItemForNote1.Size = new System.Drawing.Size(704, 26);
            this.ItemForNote1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForNote1.Text = "Ghi chú";
            this.ItemForNote1.TextSize = new System.Drawing.Size(118, 15);
            // 
            // lci_tlData
            // 
            this.lci_tlData.Control = this.tl_data;
            this.lci_tlData.Location = new System.Drawing.Point(0, 202);
            this.lci_tlData.Name = "lci_tlData";
            this.lci_tlData.Size = new System.Drawing.Size(1092, 134);
            this.lci_tlData.TextVisible = false;
            this.lci_tlData.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_refresh
            // 
            this.lci_refresh.Control = this.bt_refresh;
            this.lci_refresh.Location = new System.Drawing.Point(787, 336);
            this.lci_refresh.Name = "lci_refresh";
            this.lci_refresh.Size = new System.Drawing.Size(110, 26);
            this.lci_refresh.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.bt_total;
            this.layoutControlItem1.Location = new System.Drawing.Point(229, 98);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(159, 26);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.look_Budget;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 124);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1092, 28);
            this.layoutControlItem4.Text = "Nguồn vốn cha";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(118, 15);
            // 
            // lci_project1
            // 
            this.lci_project1.Control = this.txt_Name;
            this.lci_project1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lci_project1.CustomizationFormText = "Kì hạn";
            this.lci_project1.Location = new System.Drawing.Point(0, 44);
            this.lci_project1.Name = "lci_project1";
            this.lci_project1.Size = new System.Drawing.Size(1092, 26);
            this.lci_project1.Text = "Tên nguồn ngân sách";
            this.lci_project1.TextSize = new System.Drawing.Size(118, 15);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.checkEdit1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 152);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(546, 24);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.checkEdit11;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem6.Location = new System.Drawing.Point(546, 152);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(546, 24);
            this.layoutControlItem6.Text = "layoutControlItem5";
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem7.Control = this.lookBudgetType;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 176);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(1092, 26);
            this.layoutControlItem7.Text = "Kiểu nguồn ngân sách";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(118, 15);
            // 
            // projectDtoBindingSource
            // 
            this.projectDtoBindingSource.DataSource = typeof(QLTN.Domain.Entities.ProjectDto);
            // 
            // searchLookUpEdit2View
            // 
            this.searchLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit2View.Name = "searchLookUpEdit2View";
            this.searchLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // colSTT11
            // 
            this.colSTT11.Caption = "STT";
            this.colSTT11.FieldName = "STT";
            this.colSTT11.MaxWidth = 100;
            this.colSTT11.MinWidth = 100;
            this.colSTT11.Name = "colSTT11";
            this.colSTT11.Visible = true;
            this.colSTT11.VisibleIndex = 0;
            this.colSTT11.Width = 100;
            // 
            // colName11
            // 
            this.colName11.Caption = "Tên nguồn vốn";
            this.colName11.ColumnEdit = this.repositoryItemMemoEdit5;
            this.colName11.FieldName = "Name";
            this.colName11.MinWidth = 150;
            this.colName11.Name = "colName11";
            this.colName11.Visible = true;
            this.colName11.VisibleIndex = 1;
            this.colName11.Width = 150;
            // 
            // colSourceName1
            // 
            this.colSourceName1.Caption = "Tên nguồn ngân sách";
            this.colSourceName1.ColumnEdit = this.repositoryItemMemoEdit6;
            this.colSourceName1.FieldName = "SourceName";
            this.colSourceName1.MinWidth = 150;
            this.colSourceName1.Name = "colSourceName1";
            this.colSourceName1.Visible = true;
            this.colSourceName1.VisibleIndex = 2;
            this.colSourceName1.Width = 150;
            // 
            // colValue1
            // 
            this.colValue1.Caption = "Tổng giá trị";
            this.colValue1.FieldName = "Value";
            this.colValue1.Name = "colValue1";
            this.colValue1.Visible = true;
            this.colValue1.VisibleIndex = 3;
            this.colValue1.Width = 20;
            // 
            // colPeriodNameWithPeriod1
            // 
            this.colPeriodNameWithPeriod1.Caption = "Kỳ hạn";
            this.colPeriodNameWithPeriod1.ColumnEdit = this.repositoryItemMemoEdit7;
            this.colPeriodNameWithPeriod1.FieldName = "PeriodNameWithPeriod";
            this.colPeriodNameWithPeriod1.Name = "colPeriodNameWithPeriod1";
            this.colPeriodNameWithPeriod1.OptionsColumn.ReadOnly = true;
            this.colPeriodNameWithPeriod1.Visible = true;
            this.colPeriodNameWithPeriod1.VisibleIndex = 4;
            this.colPeriodNameWithPeriod1.Width = 20;
            // 
            // ucEdit_Budget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl1);
            this.Enabled = false;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ucEdit_Budget";
            this.Size = new System.Drawing.Size(1112, 382);
            this.Load += new System.EventHandler(this.ucEdit_Budget_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookBudgetType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.budgetDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subCostDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repobuttonXoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slke_source1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.budgetSourceDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slke_period.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View_Period)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_project.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValueTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_Budget.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.budgetDtoBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_Budget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Update)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_period)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_project)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_source)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNote1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_tlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_refresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_project1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private DevExpress.XtraEditors.SimpleButton bt_update;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lci_Update;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl lb_info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit NoteTextEdit1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNote1;
        private System.Windows.Forms.BindingSource budgetDtoBindingSource;
        private DevExpress.XtraEditors.SearchLookUpEdit slke_source;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit2View;
        private DevExpress.XtraEditors.SearchLookUpEdit slke_source1;
        private System.Windows.Forms.BindingSource budgetSourceDtoBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem lci_source;
        private DevExpress.XtraEditors.SearchLookUpEdit slke_period;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View_Period;
        private DevExpress.XtraLayout.LayoutControlItem lci_period;
        private DevExpress.XtraLayout.LayoutControlItem lci_project;
        private System.Windows.Forms.BindingSource periodDtoBindingSource;
        private System.Windows.Forms.BindingSource projectDtoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn tlCol_Start;
        private DevExpress.XtraGrid.Columns.GridColumn tlCol_Finish;
        private DevExpress.XtraEditors.TextEdit txt_project;
        private DevExpress.XtraEditors.TextEdit ValueTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForValue;
        private QLTN.Infrastructure.CustomHandler.CustomTreeList tl_data;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSTT;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcol_Action;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColValue;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colId;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repobuttonXoa;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraLayout.LayoutControlItem lci_tlData;
        private System.Windows.Forms.BindingSource subCostDtoBindingSource;
        private DevExpress.XtraEditors.SimpleButton bt_refresh;
        private DevExpress.XtraLayout.LayoutControlItem lci_refresh;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlCol_IsEdited;
        private DevExpress.XtraEditors.SimpleButton bt_total;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_project1;
        private System.Windows.Forms.BindingSource budgetDtoBindingSource1;
        private DevExpress.XtraEditors.TreeListLookUpEdit look_Budget;
        private QLTN.Infrastructure.CustomHandler.CustomTreeList tl_Budget;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colValue;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSourceName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSTT1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPeriodNameWithPeriod;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit7;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSTT11;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName11;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSourceName1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colValue1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPeriodNameWithPeriod1;
        private DevExpress.XtraEditors.LookUpEdit lookBudgetType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    }
}
