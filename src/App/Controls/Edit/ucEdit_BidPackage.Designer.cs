namespace WF_SQLite.App.Controls.Edit
{
    partial class ucEdit_BidPackage
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEdit_BidPackage));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.BidPackageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.biddingTypeDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bt_AddContractor = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.tl_Contractor = new QLTN.Infrastructure.CustomHandler.CustomTreeList();
            this.coltreeListColumn0 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.coltreeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.coltreeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.hpl_Attachment = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.autoCompleteTextBox5 = new PhanMemQuanLyThoatNuoc.Controls.M_SYVILIO.AutoCompleteTextBox();
            this.autoCompleteTextBox1 = new PhanMemQuanLyThoatNuoc.Controls.M_SYVILIO.AutoCompleteTextBox();
            this.lb_info = new DevExpress.XtraEditors.LabelControl();
            this.bt_update = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.ContractValueTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FinalSettlementValueTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.txtDuAn = new DevExpress.XtraEditors.TextEdit();
            this.DetailsTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.TimeForOganizingBidPackageSelectionDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ExecutionTimeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AdditionalPurchaseOptionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.ContractNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.InvestmentObjectiveTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.InvestmentContentTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CostTypeNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BiddingValueTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.textEdit21 = new DevExpress.XtraEditors.TextEdit();
            this.autoCompleteTextBox2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.autoCompleteTextBox4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.autoCompleteTextBox3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CustomExecutionTimeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ContractDetailsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ContractorLegalDetailsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BidOpeningDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.BidClosingDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ContractStartDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ContractEndDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ContractValidFromDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ContractExecutionTimeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForExecutionTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForTimeForOganizingBidPackageSelection = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForCustomExecutionTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAdditionalPurchaseOption = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForInvestmentObjective = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForInvestmentContent = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForContractValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForContractName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCostTypeName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBiddingValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFinalSettlementValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForContractDetails = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForContractorLegalDetails = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBidOpeningDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBidClosingDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDetails = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForContractStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForContractEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.cliContractExecutionTimeTextEdit = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForContractValidFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Update = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_Link = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BidPackageBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.biddingTypeDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_Contractor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteTextBox5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteTextBox1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractValueTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinalSettlementValueTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDuAn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeForOganizingBidPackageSelectionDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeForOganizingBidPackageSelectionDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExecutionTimeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdditionalPurchaseOptionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvestmentObjectiveTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvestmentContentTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostTypeNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BiddingValueTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteTextBox2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteTextBox4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteTextBox3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomExecutionTimeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractDetailsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractorLegalDetailsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BidOpeningDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BidOpeningDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BidClosingDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BidClosingDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractStartDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractStartDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractEndDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractEndDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractValidFromDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractValidFromDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractExecutionTimeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExecutionTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTimeForOganizingBidPackageSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomExecutionTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdditionalPurchaseOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInvestmentObjective)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInvestmentContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContractValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContractName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCostTypeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBiddingValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFinalSettlementValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContractDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContractorLegalDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBidOpeningDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBidClosingDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContractStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContractEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cliContractExecutionTimeTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContractValidFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Update)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Link)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.comboBoxEdit1);
            this.dataLayoutControl1.Controls.Add(this.bt_AddContractor);
            this.dataLayoutControl1.Controls.Add(this.textEdit4);
            this.dataLayoutControl1.Controls.Add(this.tl_Contractor);
            this.dataLayoutControl1.Controls.Add(this.hpl_Attachment);
            this.dataLayoutControl1.Controls.Add(this.comboBoxEdit2);
            this.dataLayoutControl1.Controls.Add(this.textEdit3);
            this.dataLayoutControl1.Controls.Add(this.textEdit2);
            this.dataLayoutControl1.Controls.Add(this.autoCompleteTextBox5);
            this.dataLayoutControl1.Controls.Add(this.autoCompleteTextBox1);
            this.dataLayoutControl1.Controls.Add(this.lb_info);
            this.dataLayoutControl1.Controls.Add(this.bt_update);
            this.dataLayoutControl1.Controls.Add(this.bt_Cancel);
            this.dataLayoutControl1.Controls.Add(this.ContractValueTextEdit);
            this.dataLayoutControl1.Controls.Add(this.FinalSettlementValueTextEdit);
            this.dataLayoutControl1.Controls.Add(this.txtDuAn);
            this.dataLayoutControl1.Controls.Add(this.DetailsTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TimeForOganizingBidPackageSelectionDateEdit);
            this.dataLayoutControl1.Controls.Add(this.ExecutionTimeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.AdditionalPurchaseOptionTextEdit);
            this.dataLayoutControl1.Controls.Add(this.textEdit1);
            this.dataLayoutControl1.Controls.Add(this.ContractNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.InvestmentObjectiveTextEdit);
            this.dataLayoutControl1.Controls.Add(this.InvestmentContentTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CostTypeNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BiddingValueTextEdit);
            this.dataLayoutControl1.Controls.Add(this.textEdit21);
            this.dataLayoutControl1.Controls.Add(this.autoCompleteTextBox2);
            this.dataLayoutControl1.Controls.Add(this.autoCompleteTextBox4);
            this.dataLayoutControl1.Controls.Add(this.autoCompleteTextBox3);
            this.dataLayoutControl1.Controls.Add(this.CustomExecutionTimeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ContractDetailsTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ContractorLegalDetailsTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BidOpeningDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.BidClosingDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.ContractStartDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.ContractEndDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.ContractValidFromDateEdit);
            this.dataLayoutControl1.Controls.Add(this.ContractExecutionTimeTextEdit);
            this.dataLayoutControl1.DataSource = this.BidPackageBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1002, 744);
            this.dataLayoutControl1.TabIndex = 2;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "BiddingTypeId", true));
            this.comboBoxEdit1.Location = new System.Drawing.Point(719, 86);
            this.comboBoxEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            serializableAppearanceObject1.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            serializableAppearanceObject1.Options.UseBackColor = true;
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Quản lý danh sách", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Quản lý danh sách", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.comboBoxEdit1.Properties.DataSource = this.biddingTypeDtoBindingSource;
            this.comboBoxEdit1.Properties.DisplayMember = "Name";
            this.comboBoxEdit1.Properties.NullText = "";
            this.comboBoxEdit1.Properties.PopupSizeable = false;
            this.comboBoxEdit1.Properties.PopupView = this.searchLookUpEdit1View;
            this.comboBoxEdit1.Properties.ValueMember = "Id";
            this.comboBoxEdit1.Size = new System.Drawing.Size(269, 24);
            this.comboBoxEdit1.StyleController = this.dataLayoutControl1;
            this.comboBoxEdit1.TabIndex = 45;
            this.comboBoxEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.comboBoxEdit1_ButtonClick);
            // 
            // BidPackageBindingSource
            // 
            this.BidPackageBindingSource.DataSource = typeof(QLTN.Application.Dtos.ContractorAndBidding.BidPackageDto);
            // 
            // biddingTypeDtoBindingSource
            // 
            this.biddingTypeDtoBindingSource.DataSource = typeof(QLTN.Domain.Entities.BiddingTypeDto);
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
            this.gridColumn2.Caption = "Tên";
            this.gridColumn2.FieldName = "Name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // bt_AddContractor
            // 
            this.bt_AddContractor.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.bt_AddContractor.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bt_AddContractor.Appearance.Options.UseBackColor = true;
            this.bt_AddContractor.Appearance.Options.UseFont = true;
            this.bt_AddContractor.Appearance.Options.UseTextOptions = true;
            this.bt_AddContractor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bt_AddContractor.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bt_AddContractor.Location = new System.Drawing.Point(912, 592);
            this.bt_AddContractor.Name = "bt_AddContractor";
            this.bt_AddContractor.Size = new System.Drawing.Size(88, 124);
            this.bt_AddContractor.StyleController = this.dataLayoutControl1;
            this.bt_AddContractor.TabIndex = 82;
            this.bt_AddContractor.Text = "Thêm nhà thầu vào liên danh";
            this.bt_AddContractor.Click += new System.EventHandler(this.bt_AddContractor_Click);
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "JointVentureContractorName", true));
            this.textEdit4.Location = new System.Drawing.Point(230, 266);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Size = new System.Drawing.Size(269, 20);
            this.textEdit4.StyleController = this.dataLayoutControl1;
            this.textEdit4.TabIndex = 81;
            // 
            // tl_Contractor
            // 
            this.tl_Contractor.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.coltreeListColumn0,
            this.coltreeListColumn1,
            this.coltreeListColumn2});
            this.tl_Contractor.Dropped = false;
            this.tl_Contractor.Location = new System.Drawing.Point(2, 612);
            this.tl_Contractor.Name = "tl_Contractor";
            this.tl_Contractor.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.tl_Contractor.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.tl_Contractor.RootValue = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tl_Contractor.Size = new System.Drawing.Size(906, 104);
            this.tl_Contractor.TabIndex = 80;
            // 
            // coltreeListColumn0
            // 
            this.coltreeListColumn0.Caption = "Mã nhà thầu";
            this.coltreeListColumn0.FieldName = "Code";
            this.coltreeListColumn0.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            this.coltreeListColumn0.MaxWidth = 150;
            this.coltreeListColumn0.MinWidth = 150;
            this.coltreeListColumn0.Name = "coltreeListColumn0";
            this.coltreeListColumn0.Visible = true;
            this.coltreeListColumn0.VisibleIndex = 0;
            this.coltreeListColumn0.Width = 150;
            // 
            // coltreeListColumn1
            // 
            this.coltreeListColumn1.Caption = "Tên nhà thầu";
            this.coltreeListColumn1.FieldName = "Name";
            this.coltreeListColumn1.Name = "coltreeListColumn1";
            this.coltreeListColumn1.Visible = true;
            this.coltreeListColumn1.VisibleIndex = 1;
            this.coltreeListColumn1.Width = 681;
            // 
            // coltreeListColumn2
            // 
            this.coltreeListColumn2.Caption = "Xóa";
            this.coltreeListColumn2.ColumnEdit = this.repositoryItemButtonEdit1;
            this.coltreeListColumn2.FieldName = "treeListColumn2";
            this.coltreeListColumn2.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
            this.coltreeListColumn2.MaxWidth = 50;
            this.coltreeListColumn2.MinWidth = 50;
            this.coltreeListColumn2.Name = "coltreeListColumn2";
            this.coltreeListColumn2.Visible = true;
            this.coltreeListColumn2.VisibleIndex = 2;
            this.coltreeListColumn2.Width = 50;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            editorButtonImageOptions2.SvgImage = global::WF_SQLite.Properties.Resources.actions_deletecircled;
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // hpl_Attachment
            // 
            this.hpl_Attachment.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.hpl_Attachment.Appearance.LinkColor = System.Drawing.Color.Fuchsia;
            this.hpl_Attachment.Appearance.Options.UseFont = true;
            this.hpl_Attachment.Appearance.Options.UseLinkColor = true;
            this.hpl_Attachment.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.hpl_Attachment.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("hpl_Attachment.ImageOptions.SvgImage")));
            this.hpl_Attachment.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.hpl_Attachment.Location = new System.Drawing.Point(2, 720);
            this.hpl_Attachment.Name = "hpl_Attachment";
            this.hpl_Attachment.Size = new System.Drawing.Size(130, 20);
            this.hpl_Attachment.StyleController = this.dataLayoutControl1;
            this.hpl_Attachment.TabIndex = 79;
            this.hpl_Attachment.Text = "File đính kèm";
            this.hpl_Attachment.Click += new System.EventHandler(this.hpl_Attachment_Click);
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "ContractForm", true));
            this.comboBoxEdit2.Location = new System.Drawing.Point(719, 218);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Properties.Items.AddRange(new object[] {
            "Hợp đồng trọn gói",
            "Hợp đồng theo đơn giá cố định",
            "Hợp đồng theo đơn giá điều chỉnh",
            "Hợp đồng theo thời gian",
            "Hợp đồng theo chi phí cộng phí",
            "Hợp đồng xây dựng khác",
            "Hợp đồng theo giá kết hợp là hợp đồng xây dựng sử dụng kết hợp các loại giá hợp đồng nêu trên",
            "Khác"});
            this.comboBoxEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit2.Size = new System.Drawing.Size(269, 20);
            this.comboBoxEdit2.StyleController = this.dataLayoutControl1;
            this.comboBoxEdit2.TabIndex = 75;
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "NumberOfDateForOganizingContractorSelection", true));
            this.textEdit3.Location = new System.Drawing.Point(878, 527);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit3.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEdit3.Properties.MaskSettings.Set("mask", "N0");
            this.textEdit3.Size = new System.Drawing.Size(50, 20);
            this.textEdit3.StyleController = this.dataLayoutControl1;
            this.textEdit3.TabIndex = 70;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "NumberOfMonthForOganizingContractorSelection", true));
            this.textEdit2.Location = new System.Drawing.Point(769, 527);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit2.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEdit2.Properties.MaskSettings.Set("mask", "N0");
            this.textEdit2.Size = new System.Drawing.Size(50, 20);
            this.textEdit2.StyleController = this.dataLayoutControl1;
            this.textEdit2.TabIndex = 69;
            // 
            // autoCompleteTextBox5
            // 
            this.autoCompleteTextBox5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "MonitoringOfBiddingActivities", true));
            this.autoCompleteTextBox5.Location = new System.Drawing.Point(279, 503);
            this.autoCompleteTextBox5.Name = "autoCompleteTextBox5";
            this.autoCompleteTextBox5.QueryCount = 10;
            this.autoCompleteTextBox5.QueryFieldName = "MonitoringOfBiddingActivities";
            this.autoCompleteTextBox5.Size = new System.Drawing.Size(704, 20);
            this.autoCompleteTextBox5.StyleController = this.dataLayoutControl1;
            this.autoCompleteTextBox5.TabIndex = 60;
            this.autoCompleteTextBox5.Tbl = "BidPackages";
            this.autoCompleteTextBox5.Values = null;
            // 
            // autoCompleteTextBox1
            // 
            this.autoCompleteTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "CapitalSource", true));
            this.autoCompleteTextBox1.Location = new System.Drawing.Point(230, 218);
            this.autoCompleteTextBox1.Name = "autoCompleteTextBox1";
            this.autoCompleteTextBox1.QueryCount = 10;
            this.autoCompleteTextBox1.QueryFieldName = "CapitalSource";
            this.autoCompleteTextBox1.Size = new System.Drawing.Size(269, 20);
            this.autoCompleteTextBox1.StyleController = this.dataLayoutControl1;
            this.autoCompleteTextBox1.TabIndex = 56;
            this.autoCompleteTextBox1.Tbl = "BidPackages";
            this.autoCompleteTextBox1.Values = null;
            // 
            // lb_info
            // 
            this.lb_info.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lb_info.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lb_info.Appearance.Options.UseFont = true;
            this.lb_info.Appearance.Options.UseForeColor = true;
            this.lb_info.Location = new System.Drawing.Point(2, 2);
            this.lb_info.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lb_info.Name = "lb_info";
            this.lb_info.Size = new System.Drawing.Size(34, 16);
            this.lb_info.StyleController = this.dataLayoutControl1;
            this.lb_info.TabIndex = 8;
            this.lb_info.Text = "Thêm";
            // 
            // bt_update
            // 
            this.bt_update.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bt_update.Appearance.Options.UseFont = true;
            this.bt_update.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bt_update.ImageOptions.SvgImage")));
            this.bt_update.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bt_update.Location = new System.Drawing.Point(425, 720);
            this.bt_update.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_update.Name = "bt_update";
            this.bt_update.Size = new System.Drawing.Size(285, 22);
            this.bt_update.StyleController = this.dataLayoutControl1;
            this.bt_update.TabIndex = 27;
            this.bt_update.Text = "Cập nhật";
            this.bt_update.Click += new System.EventHandler(this.bt_update_Click);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bt_Cancel.Appearance.Options.UseFont = true;
            this.bt_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_Cancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bt_Cancel.ImageOptions.SvgImage")));
            this.bt_Cancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bt_Cancel.Location = new System.Drawing.Point(714, 720);
            this.bt_Cancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(286, 22);
            this.bt_Cancel.StyleController = this.dataLayoutControl1;
            this.bt_Cancel.TabIndex = 26;
            this.bt_Cancel.Text = "Hủy bỏ";
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // ContractValueTextEdit
            // 
            this.ContractValueTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "ContractValue", true));
            this.ContractValueTextEdit.Location = new System.Drawing.Point(230, 146);
            this.ContractValueTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ContractValueTextEdit.Name = "ContractValueTextEdit";
            this.ContractValueTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ContractValueTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ContractValueTextEdit.Properties.DisplayFormat.FormatString = "N0";
            this.ContractValueTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ContractValueTextEdit.Properties.EditFormat.FormatString = "N0";
            this.ContractValueTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ContractValueTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ContractValueTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.ContractValueTextEdit.Properties.MaskSettings.Set("mask", "N0");
            this.ContractValueTextEdit.Size = new System.Drawing.Size(269, 20);
            this.ContractValueTextEdit.StyleController = this.dataLayoutControl1;
            this.ContractValueTextEdit.TabIndex = 37;
            // 
            // FinalSettlementValueTextEdit
            // 
            this.FinalSettlementValueTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "FinalSettlementValue", true));
            this.FinalSettlementValueTextEdit.Location = new System.Drawing.Point(719, 146);
            this.FinalSettlementValueTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.FinalSettlementValueTextEdit.Name = "FinalSettlementValueTextEdit";
            this.FinalSettlementValueTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.FinalSettlementValueTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FinalSettlementValueTextEdit.Properties.DisplayFormat.FormatString = "N0";
            this.FinalSettlementValueTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FinalSettlementValueTextEdit.Properties.EditFormat.FormatString = "N0";
            this.FinalSettlementValueTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FinalSettlementValueTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.FinalSettlementValueTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.FinalSettlementValueTextEdit.Properties.MaskSettings.Set("mask", "N0");
            this.FinalSettlementValueTextEdit.Size = new System.Drawing.Size(269, 20);
            this.FinalSettlementValueTextEdit.StyleController = this.dataLayoutControl1;
            this.FinalSettlementValueTextEdit.TabIndex = 38;
            // 
            // txtDuAn
            // 
            this.txtDuAn.Enabled = false;
            this.txtDuAn.Location = new System.Drawing.Point(142, 22);
            this.txtDuAn.Name = "txtDuAn";
            this.txtDuAn.Size = new System.Drawing.Size(858, 20);
            this.txtDuAn.StyleController = this.dataLayoutControl1;
            this.txtDuAn.TabIndex = 45;
            // 
            // DetailsTextEdit
            // 
            this.DetailsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "Note", true));
            this.DetailsTextEdit.Location = new System.Drawing.Point(230, 382);
            this.DetailsTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.DetailsTextEdit.Name = "DetailsTextEdit";
            this.DetailsTextEdit.Size = new System.Drawing.Size(758, 43);
            this.DetailsTextEdit.StyleController = this.dataLayoutControl1;
            this.DetailsTextEdit.TabIndex = 43;
            // 
            // TimeForOganizingBidPackageSelectionDateEdit
            // 
            this.TimeForOganizingBidPackageSelectionDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "TimeForOganizingContractorSelection", true));
            this.TimeForOganizingBidPackageSelectionDateEdit.EditValue = null;
            this.TimeForOganizingBidPackageSelectionDateEdit.Location = new System.Drawing.Point(279, 527);
            this.TimeForOganizingBidPackageSelectionDateEdit.Name = "TimeForOganizingBidPackageSelectionDateEdit";
            this.TimeForOganizingBidPackageSelectionDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TimeForOganizingBidPackageSelectionDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TimeForOganizingBidPackageSelectionDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TimeForOganizingBidPackageSelectionDateEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.TimeForOganizingBidPackageSelectionDateEdit.Size = new System.Drawing.Size(148, 20);
            this.TimeForOganizingBidPackageSelectionDateEdit.StyleController = this.dataLayoutControl1;
            this.TimeForOganizingBidPackageSelectionDateEdit.TabIndex = 49;
            // 
            // ExecutionTimeTextEdit
            // 
            this.ExecutionTimeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "ExecutionTime", true));
            this.ExecutionTimeTextEdit.Location = new System.Drawing.Point(230, 314);
            this.ExecutionTimeTextEdit.Name = "ExecutionTimeTextEdit";
            this.ExecutionTimeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ExecutionTimeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ExecutionTimeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ExecutionTimeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ExecutionTimeTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.ExecutionTimeTextEdit.Properties.MaskSettings.Set("mask", "N0");
            this.ExecutionTimeTextEdit.Size = new System.Drawing.Size(269, 20);
            this.ExecutionTimeTextEdit.StyleController = this.dataLayoutControl1;
            this.ExecutionTimeTextEdit.TabIndex = 52;
            this.ExecutionTimeTextEdit.EditValueChanged += new System.EventHandler(this.ExecutionTimeTextEdit_EditValueChanged);
            // 
            // AdditionalPurchaseOptionTextEdit
            // 
            this.AdditionalPurchaseOptionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "AdditionalPurchaseOption", true));
            this.AdditionalPurchaseOptionTextEdit.Location = new System.Drawing.Point(719, 266);
            this.AdditionalPurchaseOptionTextEdit.Name = "AdditionalPurchaseOptionTextEdit";
            this.AdditionalPurchaseOptionTextEdit.Size = new System.Drawing.Size(269, 20);
            this.AdditionalPurchaseOptionTextEdit.StyleController = this.dataLayoutControl1;
            this.AdditionalPurchaseOptionTextEdit.TabIndex = 53;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "Name", true));
            this.textEdit1.Location = new System.Drawing.Point(230, 79);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(269, 39);
            this.textEdit1.StyleController = this.dataLayoutControl1;
            this.textEdit1.TabIndex = 55;
            // 
            // ContractNameTextEdit
            // 
            this.ContractNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "ContractName", true));
            this.ContractNameTextEdit.Location = new System.Drawing.Point(719, 122);
            this.ContractNameTextEdit.Name = "ContractNameTextEdit";
            this.ContractNameTextEdit.Size = new System.Drawing.Size(269, 20);
            this.ContractNameTextEdit.StyleController = this.dataLayoutControl1;
            this.ContractNameTextEdit.TabIndex = 64;
            // 
            // InvestmentObjectiveTextEdit
            // 
            this.InvestmentObjectiveTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "InvestmentObjective", true));
            this.InvestmentObjectiveTextEdit.Location = new System.Drawing.Point(230, 194);
            this.InvestmentObjectiveTextEdit.Name = "InvestmentObjectiveTextEdit";
            this.InvestmentObjectiveTextEdit.Size = new System.Drawing.Size(269, 20);
            this.InvestmentObjectiveTextEdit.StyleController = this.dataLayoutControl1;
            this.InvestmentObjectiveTextEdit.TabIndex = 65;
            // 
            // InvestmentContentTextEdit
            // 
            this.InvestmentContentTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "InvestmentContent", true));
            this.InvestmentContentTextEdit.Location = new System.Drawing.Point(719, 194);
            this.InvestmentContentTextEdit.Name = "InvestmentContentTextEdit";
            this.InvestmentContentTextEdit.Size = new System.Drawing.Size(269, 20);
            this.InvestmentContentTextEdit.StyleController = this.dataLayoutControl1;
            this.InvestmentContentTextEdit.TabIndex = 66;
            // 
            // CostTypeNameTextEdit
            // 
            this.CostTypeNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "CostTypeName", true));
            this.CostTypeNameTextEdit.Location = new System.Drawing.Point(230, 170);
            this.CostTypeNameTextEdit.Name = "CostTypeNameTextEdit";
            this.CostTypeNameTextEdit.Size = new System.Drawing.Size(269, 20);
            this.CostTypeNameTextEdit.StyleController = this.dataLayoutControl1;
            this.CostTypeNameTextEdit.TabIndex = 67;
            // 
            // BiddingValueTextEdit
            // 
            this.BiddingValueTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "Value", true));
            this.BiddingValueTextEdit.Location = new System.Drawing.Point(719, 170);
            this.BiddingValueTextEdit.Name = "BiddingValueTextEdit";
            this.BiddingValueTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BiddingValueTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BiddingValueTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BiddingValueTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.BiddingValueTextEdit.Properties.MaskSettings.Set("mask", "N0");
            this.BiddingValueTextEdit.Size = new System.Drawing.Size(269, 20);
            this.BiddingValueTextEdit.StyleController = this.dataLayoutControl1;
            this.BiddingValueTextEdit.TabIndex = 68;
            // 
            // textEdit21
            // 
            this.textEdit21.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "NumberOfYearForOganizingContractorSelection", true));
            this.textEdit21.Location = new System.Drawing.Point(660, 527);
            this.textEdit21.Name = "textEdit21";
            this.textEdit21.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEdit21.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit21.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit21.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit21.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEdit21.Properties.MaskSettings.Set("mask", "N0");
            this.textEdit21.Size = new System.Drawing.Size(50, 20);
            this.textEdit21.StyleController = this.dataLayoutControl1;
            this.textEdit21.TabIndex = 69;
            // 
            // autoCompleteTextBox2
            // 
            this.autoCompleteTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "ContractType", true));
            this.autoCompleteTextBox2.Location = new System.Drawing.Point(719, 242);
            this.autoCompleteTextBox2.Name = "autoCompleteTextBox2";
            this.autoCompleteTextBox2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteTextBox2.Properties.Items.AddRange(new object[] {
            "Hợp đồng tư vấn xây dựng",
            "Hợp đồng thi công xây dựng công trình",
            "Hợp đồng cung cấp thiết bị lắp đặt vào công trình xây dựng",
            "Hợp đồng thiết kế – mua sắm vật tư, thiết bị – thi công xây dựng",
            "Hợp đồng chìa khóa trao tay",
            "Khác"});
            this.autoCompleteTextBox2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.autoCompleteTextBox2.Size = new System.Drawing.Size(269, 20);
            this.autoCompleteTextBox2.StyleController = this.dataLayoutControl1;
            this.autoCompleteTextBox2.TabIndex = 57;
            // 
            // autoCompleteTextBox4
            // 
            this.autoCompleteTextBox4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "FormsOfContractorSelection", true));
            this.autoCompleteTextBox4.Location = new System.Drawing.Point(279, 455);
            this.autoCompleteTextBox4.Name = "autoCompleteTextBox4";
            this.autoCompleteTextBox4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteTextBox4.Properties.Items.AddRange(new object[] {
            "Đấu thầu rộng rãi",
            "Đấu thầu hạn chế",
            "Chỉ định thầu",
            "Chào hàng cạnh tranh",
            "Khác"});
            this.autoCompleteTextBox4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.autoCompleteTextBox4.Size = new System.Drawing.Size(704, 20);
            this.autoCompleteTextBox4.StyleController = this.dataLayoutControl1;
            this.autoCompleteTextBox4.TabIndex = 59;
            // 
            // autoCompleteTextBox3
            // 
            this.autoCompleteTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "MethodOfContractorSelection", true));
            this.autoCompleteTextBox3.Location = new System.Drawing.Point(279, 479);
            this.autoCompleteTextBox3.Name = "autoCompleteTextBox3";
            this.autoCompleteTextBox3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.autoCompleteTextBox3.Properties.Items.AddRange(new object[] {
            "Phương thức một giai đoạn một túi hồ sơ",
            "Phương thức một giai đoạn hai túi hồ sơ",
            "Phương thức hai giai đoạn một túi hồ sơ",
            "Phương thức hai giai đoạn hai túi hồ sơ",
            "Khác"});
            this.autoCompleteTextBox3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.autoCompleteTextBox3.Size = new System.Drawing.Size(704, 20);
            this.autoCompleteTextBox3.StyleController = this.dataLayoutControl1;
            this.autoCompleteTextBox3.TabIndex = 58;
            // 
            // CustomExecutionTimeTextEdit
            // 
            this.CustomExecutionTimeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "CustomExecutionTime", true));
            this.CustomExecutionTimeTextEdit.Location = new System.Drawing.Point(279, 551);
            this.CustomExecutionTimeTextEdit.Name = "CustomExecutionTimeTextEdit";
            this.CustomExecutionTimeTextEdit.Size = new System.Drawing.Size(704, 20);
            this.CustomExecutionTimeTextEdit.StyleController = this.dataLayoutControl1;
            this.CustomExecutionTimeTextEdit.TabIndex = 77;
            // 
            // ContractDetailsTextEdit
            // 
            this.ContractDetailsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "ContractDetails", true));
            this.ContractDetailsTextEdit.Location = new System.Drawing.Point(230, 242);
            this.ContractDetailsTextEdit.Name = "ContractDetailsTextEdit";
            this.ContractDetailsTextEdit.Size = new System.Drawing.Size(269, 20);
            this.ContractDetailsTextEdit.StyleController = this.dataLayoutControl1;
            this.ContractDetailsTextEdit.TabIndex = 83;
            // 
            // ContractorLegalDetailsTextEdit
            // 
            this.ContractorLegalDetailsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "LegalDetails", true));
            this.ContractorLegalDetailsTextEdit.Location = new System.Drawing.Point(719, 314);
            this.ContractorLegalDetailsTextEdit.Name = "ContractorLegalDetailsTextEdit";
            this.ContractorLegalDetailsTextEdit.Size = new System.Drawing.Size(269, 20);
            this.ContractorLegalDetailsTextEdit.StyleController = this.dataLayoutControl1;
            this.ContractorLegalDetailsTextEdit.TabIndex = 84;
            // 
            // CodeTextEdit
            // 
            this.CodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "Code", true));
            this.CodeTextEdit.Location = new System.Drawing.Point(230, 122);
            this.CodeTextEdit.Name = "CodeTextEdit";
            this.CodeTextEdit.Size = new System.Drawing.Size(269, 20);
            this.CodeTextEdit.StyleController = this.dataLayoutControl1;
            this.CodeTextEdit.TabIndex = 85;
            // 
            // BidOpeningDateDateEdit
            // 
            this.BidOpeningDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "BidOpeningDate", true));
            this.BidOpeningDateDateEdit.EditValue = null;
            this.BidOpeningDateDateEdit.Location = new System.Drawing.Point(230, 290);
            this.BidOpeningDateDateEdit.Name = "BidOpeningDateDateEdit";
            this.BidOpeningDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BidOpeningDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BidOpeningDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BidOpeningDateDateEdit.Size = new System.Drawing.Size(269, 20);
            this.BidOpeningDateDateEdit.StyleController = this.dataLayoutControl1;
            this.BidOpeningDateDateEdit.TabIndex = 86;
            this.BidOpeningDateDateEdit.EditValueChanged += new System.EventHandler(this.BidOpeningDateDateEdit_EditValueChanged);
            // 
            // BidClosingDateDateEdit
            // 
            this.BidClosingDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "BidClosingDate", true));
            this.BidClosingDateDateEdit.EditValue = null;
            this.BidClosingDateDateEdit.Location = new System.Drawing.Point(719, 290);
            this.BidClosingDateDateEdit.Name = "BidClosingDateDateEdit";
            this.BidClosingDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BidClosingDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BidClosingDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BidClosingDateDateEdit.Size = new System.Drawing.Size(269, 20);
            this.BidClosingDateDateEdit.StyleController = this.dataLayoutControl1;
            this.BidClosingDateDateEdit.TabIndex = 87;
            this.BidClosingDateDateEdit.EditValueChanged += new System.EventHandler(this.BidClosingDateDateEdit_EditValueChanged);
            // 
            // ContractStartDateDateEdit
            // 
            this.ContractStartDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "ContractStartDate", true));
            this.ContractStartDateDateEdit.EditValue = null;
            this.ContractStartDateDateEdit.Location = new System.Drawing.Point(14, 358);
            this.ContractStartDateDateEdit.Name = "ContractStartDateDateEdit";
            this.ContractStartDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ContractStartDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ContractStartDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ContractStartDateDateEdit.Size = new System.Drawing.Size(240, 20);
            this.ContractStartDateDateEdit.StyleController = this.dataLayoutControl1;
            this.ContractStartDateDateEdit.TabIndex = 88;
            this.ContractStartDateDateEdit.EditValueChanged += new System.EventHandler(this.ContractStartDateDateEdit_EditValueChanged);
            // 
            // ContractEndDateDateEdit
            // 
            this.ContractEndDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "ContractEndDate", true));
            this.ContractEndDateDateEdit.EditValue = null;
            this.ContractEndDateDateEdit.Location = new System.Drawing.Point(258, 358);
            this.ContractEndDateDateEdit.Name = "ContractEndDateDateEdit";
            this.ContractEndDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ContractEndDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ContractEndDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ContractEndDateDateEdit.Size = new System.Drawing.Size(241, 20);
            this.ContractEndDateDateEdit.StyleController = this.dataLayoutControl1;
            this.ContractEndDateDateEdit.TabIndex = 89;
            this.ContractEndDateDateEdit.EditValueChanged += new System.EventHandler(this.ContractEndDateDateEdit_EditValueChanged);
            // 
            // ContractValidFromDateEdit
            // 
            this.ContractValidFromDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "ContractValidFrom", true));
            this.ContractValidFromDateEdit.EditValue = null;
            this.ContractValidFromDateEdit.Location = new System.Drawing.Point(747, 358);
            this.ContractValidFromDateEdit.Name = "ContractValidFromDateEdit";
            this.ContractValidFromDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ContractValidFromDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ContractValidFromDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ContractValidFromDateEdit.Size = new System.Drawing.Size(241, 20);
            this.ContractValidFromDateEdit.StyleController = this.dataLayoutControl1;
            this.ContractValidFromDateEdit.TabIndex = 90;
            // 
            // ContractExecutionTimeTextEdit
            // 
            this.ContractExecutionTimeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BidPackageBindingSource, "ContractExecutionTime", true));
            this.ContractExecutionTimeTextEdit.Location = new System.Drawing.Point(503, 358);
            this.ContractExecutionTimeTextEdit.Name = "ContractExecutionTimeTextEdit";
            this.ContractExecutionTimeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ContractExecutionTimeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ContractExecutionTimeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ContractExecutionTimeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ContractExecutionTimeTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.ContractExecutionTimeTextEdit.Properties.MaskSettings.Set("mask", "N0");
            this.ContractExecutionTimeTextEdit.Size = new System.Drawing.Size(240, 20);
            this.ContractExecutionTimeTextEdit.StyleController = this.dataLayoutControl1;
            this.ContractExecutionTimeTextEdit.TabIndex = 91;
            this.ContractExecutionTimeTextEdit.EditValueChanged += new System.EventHandler(this.ContractExecutionTimeTextEdit_EditValueChanged);
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlItem3,
            this.lci_Update,
            this.emptySpaceItem1,
            this.lci_Link});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1002, 744);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.layoutControlGroup3,
            this.layoutControlItem17,
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1002, 718);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lb_info;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1002, 20);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtDuAn;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1002, 24);
            this.layoutControlItem2.Text = "Dự án";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(128, 17);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceGroup.BorderColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.layoutControlGroup3.AppearanceGroup.Options.UseBorderColor = true;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForExecutionTime,
            this.layoutControlItem5,
            this.layoutControlGroup4,
            this.layoutControlItem6,
            this.ItemForAdditionalPurchaseOption,
            this.ItemForInvestmentObjective,
            this.ItemForInvestmentContent,
            this.ItemForContractValue,
            this.ItemForContractName,
            this.ItemForCostTypeName,
            this.ItemForBiddingValue,
            this.ItemForFinalSettlementValue,
            this.layoutControlItem14,
            this.ItemForContractDetails,
            this.layoutControlItem15,
            this.layoutControlItem7,
            this.ItemForContractorLegalDetails,
            this.ItemForCode,
            this.ItemForBidOpeningDate,
            this.ItemForBidClosingDate,
            this.layoutControlItem18,
            this.ItemForDetails,
            this.ItemForContractStartDate,
            this.ItemForContractEndDate,
            this.cliContractExecutionTimeTextEdit,
            this.ItemForContractValidFrom});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 44);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1002, 546);
            this.layoutControlGroup3.Text = "Thông tin Hợp đồng/Gói thầu";
            // 
            // ItemForExecutionTime
            // 
            this.ItemForExecutionTime.Control = this.ExecutionTimeTextEdit;
            this.ItemForExecutionTime.Location = new System.Drawing.Point(0, 235);
            this.ItemForExecutionTime.Name = "ItemForExecutionTime";
            this.ItemForExecutionTime.Size = new System.Drawing.Size(489, 24);
            this.ItemForExecutionTime.Text = "Số ngày thực hiện";
            this.ItemForExecutionTime.TextSize = new System.Drawing.Size(204, 17);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEdit1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 43);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(164, 43);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(489, 43);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Tên gói thầu";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(204, 17);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceGroup.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.layoutControlGroup4.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup4.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.layoutControlGroup4.AppearanceGroup.Options.UseBorderColor = true;
            this.layoutControlGroup4.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup4.AppearanceGroup.Options.UseForeColor = true;
            this.layoutControlGroup4.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForTimeForOganizingBidPackageSelection,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem9,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.emptySpaceItem2,
            this.ItemForCustomExecutionTime});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 350);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup4.Size = new System.Drawing.Size(978, 151);
            this.layoutControlGroup4.Text = "Lựa chọn nhà thầu";
            // 
            // ItemForTimeForOganizingBidPackageSelection
            // 
            this.ItemForTimeForOganizingBidPackageSelection.Control = this.TimeForOganizingBidPackageSelectionDateEdit;
            this.ItemForTimeForOganizingBidPackageSelection.Location = new System.Drawing.Point(0, 72);
            this.ItemForTimeForOganizingBidPackageSelection.MaxSize = new System.Drawing.Size(412, 24);
            this.ItemForTimeForOganizingBidPackageSelection.MinSize = new System.Drawing.Size(412, 24);
            this.ItemForTimeForOganizingBidPackageSelection.Name = "ItemForTimeForOganizingBidPackageSelection";
            this.ItemForTimeForOganizingBidPackageSelection.Size = new System.Drawing.Size(412, 24);
            this.ItemForTimeForOganizingBidPackageSelection.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForTimeForOganizingBidPackageSelection.Text = "Thời gian tổ chức lựa chọn nhà thầu";
            this.ItemForTimeForOganizingBidPackageSelection.TextSize = new System.Drawing.Size(248, 17);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.autoCompleteTextBox3;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(968, 24);
            this.layoutControlItem8.Text = "Phương thức lựa chọn nhà thầu";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(248, 17);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.autoCompleteTextBox5;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(968, 24);
            this.layoutControlItem10.Text = "Giám sát hoạt động đấu thầu";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(248, 17);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.autoCompleteTextBox4;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(968, 24);
            this.layoutControlItem9.Text = "Hình thức lựa chọn nhà thầu";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(248, 17);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem11.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem11.Control = this.textEdit2;
            this.layoutControlItem11.Location = new System.Drawing.Point(750, 72);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(109, 24);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(109, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(109, 24);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Tháng";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem12.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem12.Control = this.textEdit3;
            this.layoutControlItem12.Location = new System.Drawing.Point(859, 72);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(109, 24);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(109, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(109, 24);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "Ngày";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem13.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem13.Control = this.textEdit21;
            this.layoutControlItem13.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem13.CustomizationFormText = "Tháng";
            this.layoutControlItem13.Location = new System.Drawing.Point(641, 72);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(109, 24);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(109, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(109, 24);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Năm";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.emptySpaceItem2.Location = new System.Drawing.Point(412, 72);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(229, 24);
            this.emptySpaceItem2.Text = "Thực hiện trong";
            this.emptySpaceItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.emptySpaceItem2.TextVisible = true;
            // 
            // ItemForCustomExecutionTime
            // 
            this.ItemForCustomExecutionTime.Control = this.CustomExecutionTimeTextEdit;
            this.ItemForCustomExecutionTime.Location = new System.Drawing.Point(0, 96);
            this.ItemForCustomExecutionTime.Name = "ItemForCustomExecutionTime";
            this.ItemForCustomExecutionTime.Size = new System.Drawing.Size(968, 24);
            this.ItemForCustomExecutionTime.Text = "Thời gian tổ chức (Nhập tự do)";
            this.ItemForCustomExecutionTime.TextSize = new System.Drawing.Size(248, 17);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.autoCompleteTextBox1;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 139);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(489, 24);
            this.layoutControlItem6.Text = "Nguồn vốn";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(204, 17);
            // 
            // ItemForAdditionalPurchaseOption
            // 
            this.ItemForAdditionalPurchaseOption.Control = this.AdditionalPurchaseOptionTextEdit;
            this.ItemForAdditionalPurchaseOption.Location = new System.Drawing.Point(489, 187);
            this.ItemForAdditionalPurchaseOption.Name = "ItemForAdditionalPurchaseOption";
            this.ItemForAdditionalPurchaseOption.Size = new System.Drawing.Size(489, 24);
            this.ItemForAdditionalPurchaseOption.Text = "Lựa chọn mua thêm";
            this.ItemForAdditionalPurchaseOption.TextSize = new System.Drawing.Size(204, 17);
            // 
            // ItemForInvestmentObjective
            // 
            this.ItemForInvestmentObjective.Control = this.InvestmentObjectiveTextEdit;
            this.ItemForInvestmentObjective.Location = new System.Drawing.Point(0, 115);
            this.ItemForInvestmentObjective.Name = "ItemForInvestmentObjective";
            this.ItemForInvestmentObjective.Size = new System.Drawing.Size(489, 24);
            this.ItemForInvestmentObjective.Text = "Mục tiêu đầu tư";
            this.ItemForInvestmentObjective.TextSize = new System.Drawing.Size(204, 17);
            // 
            // ItemForInvestmentContent
            // 
            this.ItemForInvestmentContent.Control = this.InvestmentContentTextEdit;
            this.ItemForInvestmentContent.Location = new System.Drawing.Point(489, 115);
            this.ItemForInvestmentContent.Name = "ItemForInvestmentContent";
            this.ItemForInvestmentContent.Size = new System.Drawing.Size(489, 24);
            this.ItemForInvestmentContent.Text = "Nội dung đầu tư";
            this.ItemForInvestmentContent.TextSize = new System.Drawing.Size(204, 17);
            // 
            // ItemForContractValue
            // 
            this.ItemForContractValue.Control = this.ContractValueTextEdit;
            this.ItemForContractValue.Location = new System.Drawing.Point(0, 67);
            this.ItemForContractValue.Name = "ItemForContractValue";
            this.ItemForContractValue.Size = new System.Drawing.Size(489, 24);
            this.ItemForContractValue.Text = "Giá trị hợp đồng";
            this.ItemForContractValue.TextSize = new System.Drawing.Size(204, 17);
            // 
            // ItemForContractName
            // 
            this.ItemForContractName.Control = this.ContractNameTextEdit;
            this.ItemForContractName.Location = new System.Drawing.Point(489, 43);
            this.ItemForContractName.Name = "ItemForContractName";
            this.ItemForContractName.Size = new System.Drawing.Size(489, 24);
            this.ItemForContractName.Text = "Tên hợp đồng";
            this.ItemForContractName.TextSize = new System.Drawing.Size(204, 17);
            // 
            // ItemForCostTypeName
            // 
            this.ItemForCostTypeName.Control = this.CostTypeNameTextEdit;
            this.ItemForCostTypeName.Location = new System.Drawing.Point(0, 91);
            this.ItemForCostTypeName.Name = "ItemForCostTypeName";
            this.ItemForCostTypeName.Size = new System.Drawing.Size(489, 24);
            this.ItemForCostTypeName.Text = "Loại chi phí";
            this.ItemForCostTypeName.TextSize = new System.Drawing.Size(204, 17);
            // 
            // ItemForBiddingValue
            // 
            this.ItemForBiddingValue.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.ItemForBiddingValue.AppearanceItemCaption.Options.UseFont = true;
            this.ItemForBiddingValue.Control = this.BiddingValueTextEdit;
            this.ItemForBiddingValue.Location = new System.Drawing.Point(489, 91);
            this.ItemForBiddingValue.Name = "ItemForBiddingValue";
            this.ItemForBiddingValue.Size = new System.Drawing.Size(489, 24);
            this.ItemForBiddingValue.Text = "Giá gói thâu";
            this.ItemForBiddingValue.TextSize = new System.Drawing.Size(204, 16);
            // 
            // ItemForFinalSettlementValue
            // 
            this.ItemForFinalSettlementValue.Control = this.FinalSettlementValueTextEdit;
            this.ItemForFinalSettlementValue.Location = new System.Drawing.Point(489, 67);
            this.ItemForFinalSettlementValue.Name = "ItemForFinalSettlementValue";
            this.ItemForFinalSettlementValue.Size = new System.Drawing.Size(489, 24);
            this.ItemForFinalSettlementValue.Text = "Giá trị quyết toán";
            this.ItemForFinalSettlementValue.TextSize = new System.Drawing.Size(204, 17);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.textEdit4;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 187);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(489, 24);
            this.layoutControlItem14.Text = "Tên liên danh";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(204, 16);
            // 
            // ItemForContractDetails
            // 
            this.ItemForContractDetails.Control = this.ContractDetailsTextEdit;
            this.ItemForContractDetails.Location = new System.Drawing.Point(0, 163);
            this.ItemForContractDetails.Name = "ItemForContractDetails";
            this.ItemForContractDetails.Size = new System.Drawing.Size(489, 24);
            this.ItemForContractDetails.Text = "Chi tiết hợp đồng";
            this.ItemForContractDetails.TextSize = new System.Drawing.Size(204, 17);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.comboBoxEdit2;
            this.layoutControlItem15.Location = new System.Drawing.Point(489, 139);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(489, 24);
            this.layoutControlItem15.Text = "Hình thức hợp đồng";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(204, 17);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.autoCompleteTextBox2;
            this.layoutControlItem7.Location = new System.Drawing.Point(489, 163);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(489, 24);
            this.layoutControlItem7.Text = "Loại hợp đồng";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(204, 17);
            // 
            // ItemForContractorLegalDetails
            // 
            this.ItemForContractorLegalDetails.Control = this.ContractorLegalDetailsTextEdit;
            this.ItemForContractorLegalDetails.Location = new System.Drawing.Point(489, 235);
            this.ItemForContractorLegalDetails.Name = "ItemForContractorLegalDetails";
            this.ItemForContractorLegalDetails.Size = new System.Drawing.Size(489, 24);
            this.ItemForContractorLegalDetails.Text = "Chi tiết pháp lý";
            this.ItemForContractorLegalDetails.TextSize = new System.Drawing.Size(204, 17);
            // 
            // ItemForCode
            // 
            this.ItemForCode.Control = this.CodeTextEdit;
            this.ItemForCode.Location = new System.Drawing.Point(0, 43);
            this.ItemForCode.Name = "ItemForCode";
            this.ItemForCode.Size = new System.Drawing.Size(489, 24);
            this.ItemForCode.Text = "Mã gói thầu";
            this.ItemForCode.TextSize = new System.Drawing.Size(204, 17);
            // 
            // ItemForBidOpeningDate
            // 
            this.ItemForBidOpeningDate.Control = this.BidOpeningDateDateEdit;
            this.ItemForBidOpeningDate.Location = new System.Drawing.Point(0, 211);
            this.ItemForBidOpeningDate.Name = "ItemForBidOpeningDate";
            this.ItemForBidOpeningDate.Size = new System.Drawing.Size(489, 24);
            this.ItemForBidOpeningDate.Text = "Ngày mở thầu";
            this.ItemForBidOpeningDate.TextSize = new System.Drawing.Size(204, 17);
            // 
            // ItemForBidClosingDate
            // 
            this.ItemForBidClosingDate.Control = this.BidClosingDateDateEdit;
            this.ItemForBidClosingDate.Location = new System.Drawing.Point(489, 211);
            this.ItemForBidClosingDate.Name = "ItemForBidClosingDate";
            this.ItemForBidClosingDate.Size = new System.Drawing.Size(489, 24);
            this.ItemForBidClosingDate.Text = "Ngày đóng thầu";
            this.ItemForBidClosingDate.TextSize = new System.Drawing.Size(204, 17);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem18.Control = this.comboBoxEdit1;
            this.layoutControlItem18.Location = new System.Drawing.Point(489, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(489, 43);
            this.layoutControlItem18.Text = "Phân loại";
            this.layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(204, 17);
            // 
            // ItemForDetails
            // 
            this.ItemForDetails.Control = this.DetailsTextEdit;
            this.ItemForDetails.Location = new System.Drawing.Point(0, 303);
            this.ItemForDetails.MaxSize = new System.Drawing.Size(0, 47);
            this.ItemForDetails.MinSize = new System.Drawing.Size(274, 47);
            this.ItemForDetails.Name = "ItemForDetails";
            this.ItemForDetails.Size = new System.Drawing.Size(978, 47);
            this.ItemForDetails.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForDetails.Text = "Ghi chú";
            this.ItemForDetails.TextSize = new System.Drawing.Size(204, 16);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.AppearanceItemCaption.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.layoutControlItem17.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutControlItem17.Control = this.tl_Contractor;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 590);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(910, 128);
            this.layoutControlItem17.Text = "Nhà thầu tham gia";
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(128, 17);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.layoutControlItem1.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutControlItem1.Control = this.bt_AddContractor;
            this.layoutControlItem1.Location = new System.Drawing.Point(910, 590);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(92, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(92, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(92, 128);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextVisible = false;
            // 
            // ItemForContractStartDate
            // 
            this.ItemForContractStartDate.AppearanceItemCaption.ForeColor = System.Drawing.Color.Green;
            this.ItemForContractStartDate.AppearanceItemCaption.Options.UseForeColor = true;
            this.ItemForContractStartDate.Control = this.ContractStartDateDateEdit;
            this.ItemForContractStartDate.Location = new System.Drawing.Point(0, 259);
            this.ItemForContractStartDate.Name = "ItemForContractStartDate";
            this.ItemForContractStartDate.Size = new System.Drawing.Size(244, 44);
            this.ItemForContractStartDate.Text = "Ngày bắt đầu hợp đồng";
            this.ItemForContractStartDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForContractStartDate.TextSize = new System.Drawing.Size(204, 17);
            // 
            // ItemForContractEndDate
            // 
            this.ItemForContractEndDate.AppearanceItemCaption.ForeColor = System.Drawing.Color.Green;
            this.ItemForContractEndDate.AppearanceItemCaption.Options.UseForeColor = true;
            this.ItemForContractEndDate.Control = this.ContractEndDateDateEdit;
            this.ItemForContractEndDate.Location = new System.Drawing.Point(244, 259);
            this.ItemForContractEndDate.Name = "ItemForContractEndDate";
            this.ItemForContractEndDate.Size = new System.Drawing.Size(245, 44);
            this.ItemForContractEndDate.Text = "Ngày kết thúc hợp đồng";
            this.ItemForContractEndDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForContractEndDate.TextSize = new System.Drawing.Size(204, 17);
            // 
            // cliContractExecutionTimeTextEdit
            // 
            this.cliContractExecutionTimeTextEdit.AppearanceItemCaption.ForeColor = System.Drawing.Color.Green;
            this.cliContractExecutionTimeTextEdit.AppearanceItemCaption.Options.UseForeColor = true;
            this.cliContractExecutionTimeTextEdit.Control = this.ContractExecutionTimeTextEdit;
            this.cliContractExecutionTimeTextEdit.Location = new System.Drawing.Point(489, 259);
            this.cliContractExecutionTimeTextEdit.Name = "cliContractExecutionTimeTextEdit";
            this.cliContractExecutionTimeTextEdit.Size = new System.Drawing.Size(244, 44);
            this.cliContractExecutionTimeTextEdit.Text = "Số ngày hợp đồng";
            this.cliContractExecutionTimeTextEdit.TextLocation = DevExpress.Utils.Locations.Top;
            this.cliContractExecutionTimeTextEdit.TextSize = new System.Drawing.Size(204, 17);
            // 
            // ItemForContractValidFrom
            // 
            this.ItemForContractValidFrom.AppearanceItemCaption.ForeColor = System.Drawing.Color.Green;
            this.ItemForContractValidFrom.AppearanceItemCaption.Options.UseForeColor = true;
            this.ItemForContractValidFrom.Control = this.ContractValidFromDateEdit;
            this.ItemForContractValidFrom.Location = new System.Drawing.Point(733, 259);
            this.ItemForContractValidFrom.Name = "ItemForContractValidFrom";
            this.ItemForContractValidFrom.Size = new System.Drawing.Size(245, 44);
            this.ItemForContractValidFrom.Text = "Hợp đồng có hiệu lực từ ngày";
            this.ItemForContractValidFrom.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForContractValidFrom.TextSize = new System.Drawing.Size(204, 17);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.bt_Cancel;
            this.layoutControlItem3.Location = new System.Drawing.Point(712, 718);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(290, 26);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lci_Update
            // 
            this.lci_Update.Control = this.bt_update;
            this.lci_Update.Location = new System.Drawing.Point(423, 718);
            this.lci_Update.Name = "lci_Update";
            this.lci_Update.Size = new System.Drawing.Size(289, 26);
            this.lci_Update.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(134, 718);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(289, 26);
            // 
            // lci_Link
            // 
            this.lci_Link.Control = this.hpl_Attachment;
            this.lci_Link.Location = new System.Drawing.Point(0, 718);
            this.lci_Link.Name = "lci_Link";
            this.lci_Link.Size = new System.Drawing.Size(134, 26);
            this.lci_Link.TextVisible = false;
            // 
            // projectBindingSource
            // 
            this.projectBindingSource.DataSource = typeof(QLTN.Domain.Entities.ProjectDto);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Tên";
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Tên";
            this.gridColumn3.FieldName = "Name";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(0, 0);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 0;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.simpleButton1;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 717);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(1002, 1);
            this.layoutControlItem16.TextVisible = false;
            // 
            // ucEdit_BidPackage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ucEdit_BidPackage";
            this.Size = new System.Drawing.Size(1002, 744);
            this.Load += new System.EventHandler(this.ucEdit_BidPackage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BidPackageBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.biddingTypeDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_Contractor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteTextBox5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteTextBox1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractValueTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinalSettlementValueTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDuAn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeForOganizingBidPackageSelectionDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeForOganizingBidPackageSelectionDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExecutionTimeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdditionalPurchaseOptionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvestmentObjectiveTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvestmentContentTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostTypeNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BiddingValueTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteTextBox2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteTextBox4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteTextBox3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomExecutionTimeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractDetailsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractorLegalDetailsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BidOpeningDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BidOpeningDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BidClosingDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BidClosingDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractStartDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractStartDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractEndDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractEndDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractValidFromDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractValidFromDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractExecutionTimeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExecutionTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTimeForOganizingBidPackageSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomExecutionTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdditionalPurchaseOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInvestmentObjective)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInvestmentContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContractValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContractName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCostTypeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBiddingValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFinalSettlementValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContractDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContractorLegalDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBidOpeningDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBidClosingDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContractStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContractEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cliContractExecutionTimeTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContractValidFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Update)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Link)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.LabelControl lb_info;
        private DevExpress.XtraEditors.SimpleButton bt_update;
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem lci_Update;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.BindingSource projectBindingSource;
        private System.Windows.Forms.BindingSource BidPackageBindingSource;
        private DevExpress.XtraEditors.TextEdit ContractValueTextEdit;
        private DevExpress.XtraEditors.TextEdit FinalSettlementValueTextEdit;
        private DevExpress.XtraEditors.TextEdit txtDuAn;
        private DevExpress.XtraLayout.LayoutControlItem ItemForContractValue;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDetails;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFinalSettlementValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.MemoEdit DetailsTextEdit;
        private DevExpress.XtraEditors.DateEdit TimeForOganizingBidPackageSelectionDateEdit;
        private DevExpress.XtraEditors.TextEdit ExecutionTimeTextEdit;
        private DevExpress.XtraEditors.TextEdit AdditionalPurchaseOptionTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTimeForOganizingBidPackageSelection;
        private DevExpress.XtraLayout.LayoutControlItem ItemForExecutionTime;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdditionalPurchaseOption;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private PhanMemQuanLyThoatNuoc.Controls.M_SYVILIO.AutoCompleteTextBox autoCompleteTextBox1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private PhanMemQuanLyThoatNuoc.Controls.M_SYVILIO.AutoCompleteTextBox autoCompleteTextBox5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.MemoEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit ContractNameTextEdit;
        private DevExpress.XtraEditors.TextEdit InvestmentObjectiveTextEdit;
        private DevExpress.XtraEditors.TextEdit InvestmentContentTextEdit;
        private DevExpress.XtraEditors.TextEdit CostTypeNameTextEdit;
        private DevExpress.XtraEditors.TextEdit BiddingValueTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInvestmentObjective;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInvestmentContent;
        private DevExpress.XtraLayout.LayoutControlItem ItemForContractName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCostTypeName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBiddingValue;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.TextEdit textEdit21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.ComboBoxEdit autoCompleteTextBox2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.ComboBoxEdit autoCompleteTextBox4;
        private DevExpress.XtraEditors.ComboBoxEdit autoCompleteTextBox3;
        private DevExpress.XtraEditors.TextEdit CustomExecutionTimeTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCustomExecutionTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.HyperlinkLabelControl hpl_Attachment;
        private DevExpress.XtraLayout.LayoutControlItem lci_Link;
        private QLTN.Infrastructure.CustomHandler.CustomTreeList tl_Contractor;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.SimpleButton bt_AddContractor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumn0;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.TextEdit ContractDetailsTextEdit;
        private DevExpress.XtraEditors.TextEdit ContractorLegalDetailsTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForContractDetails;
        private DevExpress.XtraLayout.LayoutControlItem ItemForContractorLegalDetails;
        private DevExpress.XtraEditors.TextEdit CodeTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCode;
        private DevExpress.XtraEditors.DateEdit BidOpeningDateDateEdit;
        private DevExpress.XtraEditors.DateEdit BidClosingDateDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBidOpeningDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBidClosingDate;
        private DevExpress.XtraEditors.SearchLookUpEdit comboBoxEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private System.Windows.Forms.BindingSource biddingTypeDtoBindingSource;
        private DevExpress.XtraEditors.DateEdit ContractStartDateDateEdit;
        private DevExpress.XtraEditors.DateEdit ContractEndDateDateEdit;
        private DevExpress.XtraEditors.DateEdit ContractValidFromDateEdit;
        private DevExpress.XtraEditors.TextEdit ContractExecutionTimeTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForContractStartDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForContractEndDate;
        private DevExpress.XtraLayout.LayoutControlItem cliContractExecutionTimeTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForContractValidFrom;
    }
}
