namespace WF_SQLite.Controls.Edit.Project
{
    partial class ucEdit_Survey
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.title = new DevExpress.XtraEditors.LabelControl();
            this.bt_del = new DevExpress.XtraEditors.SimpleButton();
            this.bt_update = new DevExpress.XtraEditors.SimpleButton();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.colCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPrice = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colQuantity = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colUnit = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colTotalAmount = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.coltreeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.surveyTaskDetailDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.StateImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.surveyAssignmentDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SurveyLocationTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PurposeOfSurveyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TechnicalDocumentsForSurveyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PreliminaryCostOfSurveyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.StartDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.EndDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.NumberOfDaysOfSurveyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SurveyMethodTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ScopeOfSurveyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.StandardOfSurveyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.QualityControlMethodOfSurveyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SocioEconomicEfficiencyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.EnvironmentalImpactAssessmentTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.EnvironmentalImpactMitigationMeasuresTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.NoteTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForState = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSurveyLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSurveyMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForScopeOfSurvey = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForStandardOfSurvey = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForQualityControlMethodOfSurvey = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSocioEconomicEfficiency = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEnvironmentalImpactAssessment = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPurposeOfSurvey = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTechnicalDocumentsForSurvey = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPreliminaryCostOfSurvey = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEnvironmentalImpactMitigationMeasures = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForNote = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForNumberOfDaysOfSurvey = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_update = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_del = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.surveyTaskDetailDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.surveyAssignmentDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SurveyLocationTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurposeOfSurveyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TechnicalDocumentsForSurveyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreliminaryCostOfSurveyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumberOfDaysOfSurveyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SurveyMethodTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScopeOfSurveyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardOfSurveyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QualityControlMethodOfSurveyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SocioEconomicEfficiencyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnvironmentalImpactAssessmentTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnvironmentalImpactMitigationMeasuresTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSurveyLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSurveyMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForScopeOfSurvey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStandardOfSurvey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForQualityControlMethodOfSurvey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSocioEconomicEfficiency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEnvironmentalImpactAssessment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPurposeOfSurvey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTechnicalDocumentsForSurvey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPreliminaryCostOfSurvey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEnvironmentalImpactMitigationMeasures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNumberOfDaysOfSurvey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_update)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_del)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.title);
            this.dataLayoutControl1.Controls.Add(this.bt_del);
            this.dataLayoutControl1.Controls.Add(this.bt_update);
            this.dataLayoutControl1.Controls.Add(this.treeList1);
            this.dataLayoutControl1.Controls.Add(this.StateImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.SurveyLocationTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PurposeOfSurveyTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TechnicalDocumentsForSurveyTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PreliminaryCostOfSurveyTextEdit);
            this.dataLayoutControl1.Controls.Add(this.StartDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.EndDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.NumberOfDaysOfSurveyTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SurveyMethodTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ScopeOfSurveyTextEdit);
            this.dataLayoutControl1.Controls.Add(this.StandardOfSurveyTextEdit);
            this.dataLayoutControl1.Controls.Add(this.QualityControlMethodOfSurveyTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SocioEconomicEfficiencyTextEdit);
            this.dataLayoutControl1.Controls.Add(this.EnvironmentalImpactAssessmentTextEdit);
            this.dataLayoutControl1.Controls.Add(this.EnvironmentalImpactMitigationMeasuresTextEdit);
            this.dataLayoutControl1.Controls.Add(this.NoteTextEdit);
            this.dataLayoutControl1.DataSource = this.surveyAssignmentDtoBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.LookAndFeel.SkinName = "WXI";
            this.dataLayoutControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1027, 530);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // title
            // 
            this.title.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.title.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.title.Appearance.Options.UseFont = true;
            this.title.Appearance.Options.UseForeColor = true;
            this.title.Location = new System.Drawing.Point(16, 16);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(85, 16);
            this.title.StyleController = this.dataLayoutControl1;
            this.title.TabIndex = 23;
            this.title.Text = "labelControl1";
            // 
            // bt_del
            // 
            this.bt_del.Appearance.BackColor = System.Drawing.Color.Red;
            this.bt_del.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_del.Appearance.Options.UseBackColor = true;
            this.bt_del.Appearance.Options.UseFont = true;
            this.bt_del.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.bt_del.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_trash;
            this.bt_del.Location = new System.Drawing.Point(516, 476);
            this.bt_del.Name = "bt_del";
            this.bt_del.Size = new System.Drawing.Size(495, 38);
            this.bt_del.StyleController = this.dataLayoutControl1;
            this.bt_del.TabIndex = 22;
            this.bt_del.Text = "Xóa";
            this.bt_del.Click += new System.EventHandler(this.bt_del_Click);
            // 
            // bt_update
            // 
            this.bt_update.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bt_update.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_update.Appearance.Options.UseBackColor = true;
            this.bt_update.Appearance.Options.UseFont = true;
            this.bt_update.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.bt_update.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.updatedataextract1;
            this.bt_update.Location = new System.Drawing.Point(16, 476);
            this.bt_update.Name = "bt_update";
            this.bt_update.Size = new System.Drawing.Size(494, 38);
            this.bt_update.StyleController = this.dataLayoutControl1;
            this.bt_update.TabIndex = 21;
            this.bt_update.Text = "Cập nhật";
            this.bt_update.Click += new System.EventHandler(this.bt_update_Click);
            // 
            // treeList1
            // 
            this.treeList1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.treeList1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Blue;
            this.treeList1.Appearance.HeaderPanel.Options.UseFont = true;
            this.treeList1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.treeList1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.treeList1.Appearance.OddRow.Options.UseBackColor = true;
            this.treeList1.Appearance.TopNewRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.treeList1.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.treeList1.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Fuchsia;
            this.treeList1.Appearance.TopNewRow.Options.UseBackColor = true;
            this.treeList1.Appearance.TopNewRow.Options.UseFont = true;
            this.treeList1.Appearance.TopNewRow.Options.UseForeColor = true;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colCode,
            this.colName,
            this.colPrice,
            this.colQuantity,
            this.colUnit,
            this.colTotalAmount,
            this.coltreeListColumn6});
            this.treeList1.DataSource = this.surveyTaskDetailDtoBindingSource;
            this.treeList1.Location = new System.Drawing.Point(16, 344);
            this.treeList1.Name = "treeList1";
            this.treeList1.NewItemRowText = "Thêm chi tiết";
            this.treeList1.OptionsNavigation.AutoFocusNewNode = true;
            this.treeList1.OptionsView.EnableAppearanceOddRow = true;
            this.treeList1.OptionsView.NewItemRowPosition = DevExpress.XtraTreeList.TreeListNewItemRowPosition.Top;
            this.treeList1.OptionsView.ShowSummaryFooter = true;
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemSpinEdit1});
            this.treeList1.Size = new System.Drawing.Size(995, 126);
            this.treeList1.TabIndex = 20;
            this.treeList1.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeList1_CellValueChanged);
            // 
            // colCode
            // 
            this.colCode.Caption = "Mã hiệu";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 150;
            // 
            // colName
            // 
            this.colName.Caption = "Công tác/Máy móc";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 149;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "Đơn giá";
            this.colPrice.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colPrice.FieldName = "Price";
            this.colPrice.Format.FormatString = "n0";
            this.colPrice.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 2;
            this.colPrice.Width = 149;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Khối lượng";
            this.colQuantity.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Format.FormatString = "n0";
            this.colQuantity.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            this.colQuantity.Width = 149;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "Đơn vị";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 4;
            this.colUnit.Width = 148;
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.Caption = "Thành tiền";
            this.colTotalAmount.FieldName = "TotalAmount";
            this.colTotalAmount.Format.FormatString = "n0";
            this.colTotalAmount.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.OptionsColumn.ReadOnly = true;
            this.colTotalAmount.RowFooterSummary = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.colTotalAmount.RowFooterSummaryStrFormat = "{0:n0}";
            this.colTotalAmount.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.colTotalAmount.SummaryFooterStrFormat = "{0:n0}";
            this.colTotalAmount.Visible = true;
            this.colTotalAmount.VisibleIndex = 5;
            this.colTotalAmount.Width = 148;
            // 
            // coltreeListColumn6
            // 
            this.coltreeListColumn6.Caption = "Xóa";
            this.coltreeListColumn6.ColumnEdit = this.repositoryItemButtonEdit1;
            this.coltreeListColumn6.FieldName = "treeListColumn6";
            this.coltreeListColumn6.MaxWidth = 70;
            this.coltreeListColumn6.MinWidth = 70;
            this.coltreeListColumn6.Name = "coltreeListColumn6";
            this.coltreeListColumn6.Visible = true;
            this.coltreeListColumn6.VisibleIndex = 6;
            this.coltreeListColumn6.Width = 70;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            editorButtonImageOptions1.SvgImage = global::WF_SQLite.Properties.Resources.actions_trash;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.Click += new System.EventHandler(this.repositoryItemButtonEdit1_Click);
            // 
            // surveyTaskDetailDtoBindingSource
            // 
            this.surveyTaskDetailDtoBindingSource.DataSource = typeof(QLTN.Application.Dtos.Projects.SurveyTaskDetailDto);
            // 
            // StateImageComboBoxEdit
            // 
            this.StateImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.surveyAssignmentDtoBindingSource, "State", true));
            this.StateImageComboBoxEdit.Location = new System.Drawing.Point(231, 72);
            this.StateImageComboBoxEdit.Name = "StateImageComboBoxEdit";
            this.StateImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.StateImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.StateImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StateImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Chưa thực hiện", SYVILIO.Domain.Enums.Projects.SurveyStateEnum.NotStarted, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Đang thực hiện", SYVILIO.Domain.Enums.Projects.SurveyStateEnum.InProgress, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Đã hoàn thành", SYVILIO.Domain.Enums.Projects.SurveyStateEnum.Completed, 2)});
            this.StateImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.StateImageComboBoxEdit.Size = new System.Drawing.Size(279, 28);
            this.StateImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.StateImageComboBoxEdit.TabIndex = 4;
            // 
            // surveyAssignmentDtoBindingSource
            // 
            this.surveyAssignmentDtoBindingSource.DataSource = typeof(QLTN.Application.Dtos.Projects.SurveyAssignmentDto);
            // 
            // SurveyLocationTextEdit
            // 
            this.SurveyLocationTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.surveyAssignmentDtoBindingSource, "SurveyLocation", true));
            this.SurveyLocationTextEdit.Location = new System.Drawing.Point(731, 38);
            this.SurveyLocationTextEdit.Name = "SurveyLocationTextEdit";
            this.SurveyLocationTextEdit.Size = new System.Drawing.Size(280, 28);
            this.SurveyLocationTextEdit.StyleController = this.dataLayoutControl1;
            this.SurveyLocationTextEdit.TabIndex = 5;
            // 
            // PurposeOfSurveyTextEdit
            // 
            this.PurposeOfSurveyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.surveyAssignmentDtoBindingSource, "PurposeOfSurvey", true));
            this.PurposeOfSurveyTextEdit.Location = new System.Drawing.Point(231, 38);
            this.PurposeOfSurveyTextEdit.Name = "PurposeOfSurveyTextEdit";
            this.PurposeOfSurveyTextEdit.Size = new System.Drawing.Size(279, 28);
            this.PurposeOfSurveyTextEdit.StyleController = this.dataLayoutControl1;
            this.PurposeOfSurveyTextEdit.TabIndex = 6;
            // 
            // TechnicalDocumentsForSurveyTextEdit
            // 
            this.TechnicalDocumentsForSurveyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.surveyAssignmentDtoBindingSource, "TechnicalDocumentsForSurvey", true));
            this.TechnicalDocumentsForSurveyTextEdit.Location = new System.Drawing.Point(731, 72);
            this.TechnicalDocumentsForSurveyTextEdit.Name = "TechnicalDocumentsForSurveyTextEdit";
            this.TechnicalDocumentsForSurveyTextEdit.Size = new System.Drawing.Size(280, 28);
            this.TechnicalDocumentsForSurveyTextEdit.StyleController = this.dataLayoutControl1;
            this.TechnicalDocumentsForSurveyTextEdit.TabIndex = 7;
            // 
            // PreliminaryCostOfSurveyTextEdit
            // 
            this.PreliminaryCostOfSurveyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.surveyAssignmentDtoBindingSource, "PreliminaryCostOfSurvey", true));
            this.PreliminaryCostOfSurveyTextEdit.Location = new System.Drawing.Point(231, 208);
            this.PreliminaryCostOfSurveyTextEdit.Name = "PreliminaryCostOfSurveyTextEdit";
            this.PreliminaryCostOfSurveyTextEdit.Properties.DisplayFormat.FormatString = "n0";
            this.PreliminaryCostOfSurveyTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PreliminaryCostOfSurveyTextEdit.Properties.EditFormat.FormatString = "n0";
            this.PreliminaryCostOfSurveyTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PreliminaryCostOfSurveyTextEdit.Properties.ReadOnly = true;
            this.PreliminaryCostOfSurveyTextEdit.Size = new System.Drawing.Size(279, 28);
            this.PreliminaryCostOfSurveyTextEdit.StyleController = this.dataLayoutControl1;
            this.PreliminaryCostOfSurveyTextEdit.TabIndex = 8;
            this.PreliminaryCostOfSurveyTextEdit.ToolTip = "Tính tự động từ chi tiết";
            // 
            // StartDateDateEdit
            // 
            this.StartDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.surveyAssignmentDtoBindingSource, "StartDate", true));
            this.StartDateDateEdit.EditValue = null;
            this.StartDateDateEdit.Location = new System.Drawing.Point(231, 242);
            this.StartDateDateEdit.Name = "StartDateDateEdit";
            this.StartDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.StartDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StartDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StartDateDateEdit.Size = new System.Drawing.Size(279, 28);
            this.StartDateDateEdit.StyleController = this.dataLayoutControl1;
            this.StartDateDateEdit.TabIndex = 9;
            this.StartDateDateEdit.EditValueChanged += new System.EventHandler(this.StartDateDateEdit_EditValueChanged);
            // 
            // EndDateDateEdit
            // 
            this.EndDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.surveyAssignmentDtoBindingSource, "EndDate", true));
            this.EndDateDateEdit.EditValue = null;
            this.EndDateDateEdit.Location = new System.Drawing.Point(231, 310);
            this.EndDateDateEdit.Name = "EndDateDateEdit";
            this.EndDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.EndDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndDateDateEdit.Size = new System.Drawing.Size(279, 28);
            this.EndDateDateEdit.StyleController = this.dataLayoutControl1;
            this.EndDateDateEdit.TabIndex = 10;
            this.EndDateDateEdit.EditValueChanged += new System.EventHandler(this.EndDateDateEdit_EditValueChanged);
            // 
            // NumberOfDaysOfSurveyTextEdit
            // 
            this.NumberOfDaysOfSurveyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.surveyAssignmentDtoBindingSource, "NumberOfDaysOfSurvey", true));
            this.NumberOfDaysOfSurveyTextEdit.Location = new System.Drawing.Point(231, 276);
            this.NumberOfDaysOfSurveyTextEdit.Name = "NumberOfDaysOfSurveyTextEdit";
            this.NumberOfDaysOfSurveyTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.NumberOfDaysOfSurveyTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.NumberOfDaysOfSurveyTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NumberOfDaysOfSurveyTextEdit.Properties.Mask.EditMask = "N0";
            this.NumberOfDaysOfSurveyTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.NumberOfDaysOfSurveyTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.NumberOfDaysOfSurveyTextEdit.Size = new System.Drawing.Size(279, 28);
            this.NumberOfDaysOfSurveyTextEdit.StyleController = this.dataLayoutControl1;
            this.NumberOfDaysOfSurveyTextEdit.TabIndex = 11;
            this.NumberOfDaysOfSurveyTextEdit.EditValueChanged += new System.EventHandler(this.NumberOfDaysOfSurveyTextEdit_EditValueChanged);
            // 
            // SurveyMethodTextEdit
            // 
            this.SurveyMethodTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.surveyAssignmentDtoBindingSource, "SurveyMethod", true));
            this.SurveyMethodTextEdit.Location = new System.Drawing.Point(231, 106);
            this.SurveyMethodTextEdit.Name = "SurveyMethodTextEdit";
            this.SurveyMethodTextEdit.Size = new System.Drawing.Size(279, 28);
            this.SurveyMethodTextEdit.StyleController = this.dataLayoutControl1;
            this.SurveyMethodTextEdit.TabIndex = 12;
            // 
            // ScopeOfSurveyTextEdit
            // 
            this.ScopeOfSurveyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.surveyAssignmentDtoBindingSource, "ScopeOfSurvey", true));
            this.ScopeOfSurveyTextEdit.Location = new System.Drawing.Point(731, 106);
            this.ScopeOfSurveyTextEdit.Name = "ScopeOfSurveyTextEdit";
            this.ScopeOfSurveyTextEdit.Size = new System.Drawing.Size(280, 28);
            this.ScopeOfSurveyTextEdit.StyleController = this.dataLayoutControl1;
            this.ScopeOfSurveyTextEdit.TabIndex = 13;
            // 
            // StandardOfSurveyTextEdit
            // 
            this.StandardOfSurveyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.surveyAssignmentDtoBindingSource, "StandardOfSurvey", true));
            this.StandardOfSurveyTextEdit.Location = new System.Drawing.Point(231, 140);
            this.StandardOfSurveyTextEdit.Name = "StandardOfSurveyTextEdit";
            this.StandardOfSurveyTextEdit.Size = new System.Drawing.Size(279, 28);
            this.StandardOfSurveyTextEdit.StyleController = this.dataLayoutControl1;
            this.StandardOfSurveyTextEdit.TabIndex = 14;
            // 
            // QualityControlMethodOfSurveyTextEdit
            // 
            this.QualityControlMethodOfSurveyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.surveyAssignmentDtoBindingSource, "QualityControlMethodOfSurvey", true));
            this.QualityControlMethodOfSurveyTextEdit.Location = new System.Drawing.Point(731, 140);
            this.QualityControlMethodOfSurveyTextEdit.Name = "QualityControlMethodOfSurveyTextEdit";
            this.QualityControlMethodOfSurveyTextEdit.Size = new System.Drawing.Size(280, 28);
            this.QualityControlMethodOfSurveyTextEdit.StyleController = this.dataLayoutControl1;
            this.QualityControlMethodOfSurveyTextEdit.TabIndex = 15;
            // 
            // SocioEconomicEfficiencyTextEdit
            // 
            this.SocioEconomicEfficiencyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.surveyAssignmentDtoBindingSource, "SocioEconomicEfficiency", true));
            this.SocioEconomicEfficiencyTextEdit.Location = new System.Drawing.Point(231, 174);
            this.SocioEconomicEfficiencyTextEdit.Name = "SocioEconomicEfficiencyTextEdit";
            this.SocioEconomicEfficiencyTextEdit.Size = new System.Drawing.Size(279, 28);
            this.SocioEconomicEfficiencyTextEdit.StyleController = this.dataLayoutControl1;
            this.SocioEconomicEfficiencyTextEdit.TabIndex = 16;
            // 
            // EnvironmentalImpactAssessmentTextEdit
            // 
            this.EnvironmentalImpactAssessmentTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.surveyAssignmentDtoBindingSource, "EnvironmentalImpactAssessment", true));
            this.EnvironmentalImpactAssessmentTextEdit.Location = new System.Drawing.Point(731, 174);
            this.EnvironmentalImpactAssessmentTextEdit.Name = "EnvironmentalImpactAssessmentTextEdit";
            this.EnvironmentalImpactAssessmentTextEdit.Size = new System.Drawing.Size(280, 28);
            this.EnvironmentalImpactAssessmentTextEdit.StyleController = this.dataLayoutControl1;
            this.EnvironmentalImpactAssessmentTextEdit.TabIndex = 17;
            // 
            // EnvironmentalImpactMitigationMeasuresTextEdit
            // 
            this.EnvironmentalImpactMitigationMeasuresTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.surveyAssignmentDtoBindingSource, "EnvironmentalImpactMitigationMeasures", true));
            this.EnvironmentalImpactMitigationMeasuresTextEdit.Location = new System.Drawing.Point(731, 208);
            this.EnvironmentalImpactMitigationMeasuresTextEdit.Name = "EnvironmentalImpactMitigationMeasuresTextEdit";
            this.EnvironmentalImpactMitigationMeasuresTextEdit.Size = new System.Drawing.Size(280, 28);
            this.EnvironmentalImpactMitigationMeasuresTextEdit.StyleController = this.dataLayoutControl1;
            this.EnvironmentalImpactMitigationMeasuresTextEdit.TabIndex = 18;
            // 
            // NoteTextEdit
            // 
            this.NoteTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.surveyAssignmentDtoBindingSource, "Note", true));
            this.NoteTextEdit.Location = new System.Drawing.Point(731, 242);
            this.NoteTextEdit.Name = "NoteTextEdit";
            this.NoteTextEdit.Size = new System.Drawing.Size(280, 96);
            this.NoteTextEdit.StyleController = this.dataLayoutControl1;
            this.NoteTextEdit.TabIndex = 19;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1027, 530);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForState,
            this.ItemForSurveyLocation,
            this.ItemForSurveyMethod,
            this.ItemForScopeOfSurvey,
            this.ItemForStandardOfSurvey,
            this.ItemForQualityControlMethodOfSurvey,
            this.ItemForSocioEconomicEfficiency,
            this.ItemForEnvironmentalImpactAssessment,
            this.ItemForPurposeOfSurvey,
            this.ItemForTechnicalDocumentsForSurvey,
            this.ItemForPreliminaryCostOfSurvey,
            this.ItemForStartDate,
            this.ItemForEnvironmentalImpactMitigationMeasures,
            this.ItemForNote,
            this.ItemForNumberOfDaysOfSurvey,
            this.ItemForEndDate,
            this.layoutControlItem1,
            this.lci_update,
            this.lci_del,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1001, 504);
            // 
            // ItemForState
            // 
            this.ItemForState.Control = this.StateImageComboBoxEdit;
            this.ItemForState.Location = new System.Drawing.Point(0, 56);
            this.ItemForState.Name = "ItemForState";
            this.ItemForState.Size = new System.Drawing.Size(500, 34);
            this.ItemForState.Text = "Trạng thái";
            this.ItemForState.TextSize = new System.Drawing.Size(199, 13);
            // 
            // ItemForSurveyLocation
            // 
            this.ItemForSurveyLocation.Control = this.SurveyLocationTextEdit;
            this.ItemForSurveyLocation.Location = new System.Drawing.Point(500, 22);
            this.ItemForSurveyLocation.Name = "ItemForSurveyLocation";
            this.ItemForSurveyLocation.Size = new System.Drawing.Size(501, 34);
            this.ItemForSurveyLocation.TextSize = new System.Drawing.Size(199, 13);
            // 
            // ItemForSurveyMethod
            // 
            this.ItemForSurveyMethod.Control = this.SurveyMethodTextEdit;
            this.ItemForSurveyMethod.Location = new System.Drawing.Point(0, 90);
            this.ItemForSurveyMethod.Name = "ItemForSurveyMethod";
            this.ItemForSurveyMethod.Size = new System.Drawing.Size(500, 34);
            this.ItemForSurveyMethod.TextSize = new System.Drawing.Size(199, 13);
            // 
            // ItemForScopeOfSurvey
            // 
            this.ItemForScopeOfSurvey.Control = this.ScopeOfSurveyTextEdit;
            this.ItemForScopeOfSurvey.Location = new System.Drawing.Point(500, 90);
            this.ItemForScopeOfSurvey.Name = "ItemForScopeOfSurvey";
            this.ItemForScopeOfSurvey.Size = new System.Drawing.Size(501, 34);
            this.ItemForScopeOfSurvey.TextSize = new System.Drawing.Size(199, 13);
            // 
            // ItemForStandardOfSurvey
            // 
            this.ItemForStandardOfSurvey.Control = this.StandardOfSurveyTextEdit;
            this.ItemForStandardOfSurvey.Location = new System.Drawing.Point(0, 124);
            this.ItemForStandardOfSurvey.Name = "ItemForStandardOfSurvey";
            this.ItemForStandardOfSurvey.Size = new System.Drawing.Size(500, 34);
            this.ItemForStandardOfSurvey.TextSize = new System.Drawing.Size(199, 13);
            // 
            // ItemForQualityControlMethodOfSurvey
            // 
            this.ItemForQualityControlMethodOfSurvey.Control = this.QualityControlMethodOfSurveyTextEdit;
            this.ItemForQualityControlMethodOfSurvey.Location = new System.Drawing.Point(500, 124);
            this.ItemForQualityControlMethodOfSurvey.Name = "ItemForQualityControlMethodOfSurvey";
            this.ItemForQualityControlMethodOfSurvey.Size = new System.Drawing.Size(501, 34);
            this.ItemForQualityControlMethodOfSurvey.TextSize = new System.Drawing.Size(199, 13);
            // 
            // ItemForSocioEconomicEfficiency
            // 
            this.ItemForSocioEconomicEfficiency.Control = this.SocioEconomicEfficiencyTextEdit;
            this.ItemForSocioEconomicEfficiency.Location = new System.Drawing.Point(0, 158);
            this.ItemForSocioEconomicEfficiency.Name = "ItemForSocioEconomicEfficiency";
            this.ItemForSocioEconomicEfficiency.Size = new System.Drawing.Size(500, 34);
            this.ItemForSocioEconomicEfficiency.TextSize = new System.Drawing.Size(199, 13);
            // 
            // ItemForEnvironmentalImpactAssessment
            // 
            this.ItemForEnvironmentalImpactAssessment.Control = this.EnvironmentalImpactAssessmentTextEdit;
            this.ItemForEnvironmentalImpactAssessment.Location = new System.Drawing.Point(500, 158);
            this.ItemForEnvironmentalImpactAssessment.Name = "ItemForEnvironmentalImpactAssessment";
            this.ItemForEnvironmentalImpactAssessment.Size = new System.Drawing.Size(501, 34);
            this.ItemForEnvironmentalImpactAssessment.TextSize = new System.Drawing.Size(199, 13);
            // 
            // ItemForPurposeOfSurvey
            // 
            this.ItemForPurposeOfSurvey.Control = this.PurposeOfSurveyTextEdit;
            this.ItemForPurposeOfSurvey.Location = new System.Drawing.Point(0, 22);
            this.ItemForPurposeOfSurvey.Name = "ItemForPurposeOfSurvey";
            this.ItemForPurposeOfSurvey.Size = new System.Drawing.Size(500, 34);
            this.ItemForPurposeOfSurvey.TextSize = new System.Drawing.Size(199, 13);
            // 
            // ItemForTechnicalDocumentsForSurvey
            // 
            this.ItemForTechnicalDocumentsForSurvey.Control = this.TechnicalDocumentsForSurveyTextEdit;
            this.ItemForTechnicalDocumentsForSurvey.Location = new System.Drawing.Point(500, 56);
            this.ItemForTechnicalDocumentsForSurvey.Name = "ItemForTechnicalDocumentsForSurvey";
            this.ItemForTechnicalDocumentsForSurvey.Size = new System.Drawing.Size(501, 34);
            this.ItemForTechnicalDocumentsForSurvey.TextSize = new System.Drawing.Size(199, 13);
            // 
            // ItemForPreliminaryCostOfSurvey
            // 
            this.ItemForPreliminaryCostOfSurvey.Control = this.PreliminaryCostOfSurveyTextEdit;
            this.ItemForPreliminaryCostOfSurvey.Location = new System.Drawing.Point(0, 192);
            this.ItemForPreliminaryCostOfSurvey.Name = "ItemForPreliminaryCostOfSurvey";
            this.ItemForPreliminaryCostOfSurvey.Size = new System.Drawing.Size(500, 34);
            this.ItemForPreliminaryCostOfSurvey.TextSize = new System.Drawing.Size(199, 13);
            // 
            // ItemForStartDate
            // 
            this.ItemForStartDate.Control = this.StartDateDateEdit;
            this.ItemForStartDate.Location = new System.Drawing.Point(0, 226);
            this.ItemForStartDate.Name = "ItemForStartDate";
            this.ItemForStartDate.Size = new System.Drawing.Size(500, 34);
            this.ItemForStartDate.TextSize = new System.Drawing.Size(199, 13);
            // 
            // ItemForEnvironmentalImpactMitigationMeasures
            // 
            this.ItemForEnvironmentalImpactMitigationMeasures.Control = this.EnvironmentalImpactMitigationMeasuresTextEdit;
            this.ItemForEnvironmentalImpactMitigationMeasures.Location = new System.Drawing.Point(500, 192);
            this.ItemForEnvironmentalImpactMitigationMeasures.Name = "ItemForEnvironmentalImpactMitigationMeasures";
            this.ItemForEnvironmentalImpactMitigationMeasures.Size = new System.Drawing.Size(501, 34);
            this.ItemForEnvironmentalImpactMitigationMeasures.TextSize = new System.Drawing.Size(199, 13);
            // 
            // ItemForNote
            // 
            this.ItemForNote.Control = this.NoteTextEdit;
            this.ItemForNote.Location = new System.Drawing.Point(500, 226);
            this.ItemForNote.Name = "ItemForNote";
            this.ItemForNote.Size = new System.Drawing.Size(501, 102);
            this.ItemForNote.TextSize = new System.Drawing.Size(199, 13);
            // 
            // ItemForNumberOfDaysOfSurvey
            // 
            this.ItemForNumberOfDaysOfSurvey.Control = this.NumberOfDaysOfSurveyTextEdit;
            this.ItemForNumberOfDaysOfSurvey.Location = new System.Drawing.Point(0, 260);
            this.ItemForNumberOfDaysOfSurvey.Name = "ItemForNumberOfDaysOfSurvey";
            this.ItemForNumberOfDaysOfSurvey.Size = new System.Drawing.Size(500, 34);
            this.ItemForNumberOfDaysOfSurvey.TextSize = new System.Drawing.Size(199, 13);
            // 
            // ItemForEndDate
            // 
            this.ItemForEndDate.Control = this.EndDateDateEdit;
            this.ItemForEndDate.Location = new System.Drawing.Point(0, 294);
            this.ItemForEndDate.Name = "ItemForEndDate";
            this.ItemForEndDate.Size = new System.Drawing.Size(500, 34);
            this.ItemForEndDate.TextSize = new System.Drawing.Size(199, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.treeList1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 328);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1001, 132);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lci_update
            // 
            this.lci_update.Control = this.bt_update;
            this.lci_update.Location = new System.Drawing.Point(0, 460);
            this.lci_update.Name = "lci_update";
            this.lci_update.Size = new System.Drawing.Size(500, 44);
            this.lci_update.TextVisible = false;
            // 
            // lci_del
            // 
            this.lci_del.Control = this.bt_del;
            this.lci_del.Location = new System.Drawing.Point(500, 460);
            this.lci_del.Name = "lci_del";
            this.lci_del.Size = new System.Drawing.Size(501, 44);
            this.lci_del.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.title;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1001, 22);
            this.layoutControlItem2.TextVisible = false;
            // 
            // ucEdit_Survey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "ucEdit_Survey";
            this.Size = new System.Drawing.Size(1027, 530);
            this.Load += new System.EventHandler(this.ucEdit_Survey_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.surveyTaskDetailDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.surveyAssignmentDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SurveyLocationTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurposeOfSurveyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TechnicalDocumentsForSurveyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreliminaryCostOfSurveyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumberOfDaysOfSurveyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SurveyMethodTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScopeOfSurveyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardOfSurveyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QualityControlMethodOfSurveyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SocioEconomicEfficiencyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnvironmentalImpactAssessmentTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnvironmentalImpactMitigationMeasuresTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSurveyLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSurveyMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForScopeOfSurvey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStandardOfSurvey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForQualityControlMethodOfSurvey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSocioEconomicEfficiency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEnvironmentalImpactAssessment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPurposeOfSurvey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTechnicalDocumentsForSurvey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPreliminaryCostOfSurvey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEnvironmentalImpactMitigationMeasures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNumberOfDaysOfSurvey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_update)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_del)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private System.Windows.Forms.BindingSource surveyAssignmentDtoBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ImageComboBoxEdit StateImageComboBoxEdit;
        private DevExpress.XtraEditors.TextEdit SurveyLocationTextEdit;
        private DevExpress.XtraEditors.TextEdit PurposeOfSurveyTextEdit;
        private DevExpress.XtraEditors.TextEdit TechnicalDocumentsForSurveyTextEdit;
        private DevExpress.XtraEditors.TextEdit PreliminaryCostOfSurveyTextEdit;
        private DevExpress.XtraEditors.DateEdit StartDateDateEdit;
        private DevExpress.XtraEditors.DateEdit EndDateDateEdit;
        private DevExpress.XtraEditors.TextEdit NumberOfDaysOfSurveyTextEdit;
        private DevExpress.XtraEditors.TextEdit SurveyMethodTextEdit;
        private DevExpress.XtraEditors.TextEdit ScopeOfSurveyTextEdit;
        private DevExpress.XtraEditors.TextEdit StandardOfSurveyTextEdit;
        private DevExpress.XtraEditors.TextEdit QualityControlMethodOfSurveyTextEdit;
        private DevExpress.XtraEditors.TextEdit SocioEconomicEfficiencyTextEdit;
        private DevExpress.XtraEditors.TextEdit EnvironmentalImpactAssessmentTextEdit;
        private DevExpress.XtraEditors.TextEdit EnvironmentalImpactMitigationMeasuresTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForState;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSurveyLocation;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSurveyMethod;
        private DevExpress.XtraLayout.LayoutControlItem ItemForScopeOfSurvey;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStandardOfSurvey;
        private DevExpress.XtraLayout.LayoutControlItem ItemForQualityControlMethodOfSurvey;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSocioEconomicEfficiency;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEnvironmentalImpactAssessment;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEnvironmentalImpactMitigationMeasures;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNote;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPurposeOfSurvey;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTechnicalDocumentsForSurvey;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPreliminaryCostOfSurvey;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNumberOfDaysOfSurvey;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStartDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEndDate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPrice;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colQuantity;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colUnit;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTotalAmount;
        private System.Windows.Forms.BindingSource surveyTaskDetailDtoBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem lci_update;
        private DevExpress.XtraLayout.LayoutControlItem lci_del;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraEditors.MemoEdit NoteTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton bt_del;
        private DevExpress.XtraEditors.SimpleButton bt_update;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.LabelControl title;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
    }
}
