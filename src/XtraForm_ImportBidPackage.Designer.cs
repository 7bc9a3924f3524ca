namespace WF_SQLite
{
    partial class XtraForm_ImportBidPackage
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_ContractName = new DevExpress.XtraEditors.TextEdit();
            this.txt_InvestmentObjective = new DevExpress.XtraEditors.TextEdit();
            this.txt_InvestmentContent = new DevExpress.XtraEditors.TextEdit();
            this.txt_CostTypeName = new DevExpress.XtraEditors.TextEdit();
            this.txt_Note = new DevExpress.XtraEditors.TextEdit();
            this.txt_Progress = new DevExpress.XtraEditors.TextEdit();
            this.txt_BidOpeningDate = new DevExpress.XtraEditors.TextEdit();
            this.txt_BidClosingDate = new DevExpress.XtraEditors.TextEdit();
            this.txt_MonitoringOfBiddingActivities = new DevExpress.XtraEditors.TextEdit();
            this.txt_AdditionalPurchaseOption = new DevExpress.XtraEditors.TextEdit();
            this.txt_ExecutionTime = new DevExpress.XtraEditors.TextEdit();
            this.txt_ContractForm = new DevExpress.XtraEditors.TextEdit();
            this.txt_Id = new DevExpress.XtraEditors.TextEdit();
            this.bt_AutoFill = new DevExpress.XtraEditors.SimpleButton();
            this.txt_MethodOfContractorSelection = new DevExpress.XtraEditors.TextEdit();
            this.txt_ContractValue = new DevExpress.XtraEditors.TextEdit();
            this.txt_ContractDetails = new DevExpress.XtraEditors.TextEdit();
            this.txt_Code = new DevExpress.XtraEditors.TextEdit();
            this.txt_LegalDetails = new DevExpress.XtraEditors.TextEdit();
            this.txt_NumberOfDateForOganizingContractorSelection = new DevExpress.XtraEditors.TextEdit();
            this.bt_HuongDan = new DevExpress.XtraEditors.SimpleButton();
            this.txt_JointVentureContractorName = new DevExpress.XtraEditors.TextEdit();
            this.txt_ContractType = new DevExpress.XtraEditors.TextEdit();
            this.txt_NumberOfYearForOganizingContractorSelection = new DevExpress.XtraEditors.TextEdit();
            this.txt_NumberOfMonthForOganizingContractorSelection = new DevExpress.XtraEditors.TextEdit();
            this.txt_TimeForOganizingContractorSelection = new DevExpress.XtraEditors.TextEdit();
            this.txt_FormsOfContractorSelection = new DevExpress.XtraEditors.TextEdit();
            this.txt_CapitalSource = new DevExpress.XtraEditors.TextEdit();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.nud_DenDong = new System.Windows.Forms.NumericUpDown();
            this.nud_TuDong = new System.Windows.Forms.NumericUpDown();
            this.bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.link_file = new System.Windows.Forms.LinkLabel();
            this.txt_FinalSettlementValue = new DevExpress.XtraEditors.TextEdit();
            this.txt_Value = new DevExpress.XtraEditors.TextEdit();
            this.txt_STT = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.spsheet_XemFile = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.spreadsheetFormulaBar1 = new DevExpress.XtraSpreadsheet.SpreadsheetFormulaBar();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Id = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.txt_Type = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ContractName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InvestmentObjective.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InvestmentContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CostTypeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Note.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Progress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BidOpeningDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BidClosingDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MonitoringOfBiddingActivities.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AdditionalPurchaseOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ExecutionTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ContractForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MethodOfContractorSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ContractValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ContractDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LegalDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NumberOfDateForOganizingContractorSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JointVentureContractorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ContractType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NumberOfYearForOganizingContractorSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NumberOfMonthForOganizingContractorSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TimeForOganizingContractorSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FormsOfContractorSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CapitalSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_DenDong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_TuDong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FinalSettlementValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_Type);
            this.layoutControl1.Controls.Add(this.txt_ContractName);
            this.layoutControl1.Controls.Add(this.txt_InvestmentObjective);
            this.layoutControl1.Controls.Add(this.txt_InvestmentContent);
            this.layoutControl1.Controls.Add(this.txt_CostTypeName);
            this.layoutControl1.Controls.Add(this.txt_Note);
            this.layoutControl1.Controls.Add(this.txt_Progress);
            this.layoutControl1.Controls.Add(this.txt_BidOpeningDate);
            this.layoutControl1.Controls.Add(this.txt_BidClosingDate);
            this.layoutControl1.Controls.Add(this.txt_MonitoringOfBiddingActivities);
            this.layoutControl1.Controls.Add(this.txt_AdditionalPurchaseOption);
            this.layoutControl1.Controls.Add(this.txt_ExecutionTime);
            this.layoutControl1.Controls.Add(this.txt_ContractForm);
            this.layoutControl1.Controls.Add(this.txt_Id);
            this.layoutControl1.Controls.Add(this.bt_AutoFill);
            this.layoutControl1.Controls.Add(this.txt_MethodOfContractorSelection);
            this.layoutControl1.Controls.Add(this.txt_ContractValue);
            this.layoutControl1.Controls.Add(this.txt_ContractDetails);
            this.layoutControl1.Controls.Add(this.txt_Code);
            this.layoutControl1.Controls.Add(this.txt_LegalDetails);
            this.layoutControl1.Controls.Add(this.txt_NumberOfDateForOganizingContractorSelection);
            this.layoutControl1.Controls.Add(this.bt_HuongDan);
            this.layoutControl1.Controls.Add(this.txt_JointVentureContractorName);
            this.layoutControl1.Controls.Add(this.txt_ContractType);
            this.layoutControl1.Controls.Add(this.txt_NumberOfYearForOganizingContractorSelection);
            this.layoutControl1.Controls.Add(this.txt_NumberOfMonthForOganizingContractorSelection);
            this.layoutControl1.Controls.Add(this.txt_TimeForOganizingContractorSelection);
            this.layoutControl1.Controls.Add(this.txt_FormsOfContractorSelection);
            this.layoutControl1.Controls.Add(this.txt_CapitalSource);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Controls.Add(this.nud_DenDong);
            this.layoutControl1.Controls.Add(this.nud_TuDong);
            this.layoutControl1.Controls.Add(this.bt_Cancel);
            this.layoutControl1.Controls.Add(this.bt_Ok);
            this.layoutControl1.Controls.Add(this.link_file);
            this.layoutControl1.Controls.Add(this.txt_FinalSettlementValue);
            this.layoutControl1.Controls.Add(this.txt_Value);
            this.layoutControl1.Controls.Add(this.txt_STT);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1077, 522);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_ContractName
            // 
            this.txt_ContractName.EditValue = "";
            this.txt_ContractName.Location = new System.Drawing.Point(496, 179);
            this.txt_ContractName.Name = "txt_ContractName";
            this.txt_ContractName.Size = new System.Drawing.Size(51, 20);
            this.txt_ContractName.StyleController = this.layoutControl1;
            this.txt_ContractName.TabIndex = 44;
            // 
            // txt_InvestmentObjective
            // 
            this.txt_InvestmentObjective.EditValue = "";
            this.txt_InvestmentObjective.Location = new System.Drawing.Point(674, 179);
            this.txt_InvestmentObjective.Name = "txt_InvestmentObjective";
            this.txt_InvestmentObjective.Size = new System.Drawing.Size(52, 20);
            this.txt_InvestmentObjective.StyleController = this.layoutControl1;
            this.txt_InvestmentObjective.TabIndex = 43;
            // 
            // txt_InvestmentContent
            // 
            this.txt_InvestmentContent.Location = new System.Drawing.Point(137, 203);
            this.txt_InvestmentContent.Name = "txt_InvestmentContent";
            this.txt_InvestmentContent.Size = new System.Drawing.Size(52, 20);
            this.txt_InvestmentContent.StyleController = this.layoutControl1;
            this.txt_InvestmentContent.TabIndex = 42;
            // 
            // txt_CostTypeName
            // 
            this.txt_CostTypeName.Location = new System.Drawing.Point(316, 203);
            this.txt_CostTypeName.Name = "txt_CostTypeName";
            this.txt_CostTypeName.Size = new System.Drawing.Size(53, 20);
            this.txt_CostTypeName.StyleController = this.layoutControl1;
            this.txt_CostTypeName.TabIndex = 37;
            // 
            // txt_Note
            // 
            this.txt_Note.EditValue = "";
            this.txt_Note.Location = new System.Drawing.Point(137, 155);
            this.txt_Note.Name = "txt_Note";
            this.txt_Note.Size = new System.Drawing.Size(52, 20);
            this.txt_Note.StyleController = this.layoutControl1;
            this.txt_Note.TabIndex = 41;
            // 
            // txt_Progress
            // 
            this.txt_Progress.EditValue = "";
            this.txt_Progress.Location = new System.Drawing.Point(674, 107);
            this.txt_Progress.Name = "txt_Progress";
            this.txt_Progress.Size = new System.Drawing.Size(52, 20);
            this.txt_Progress.StyleController = this.layoutControl1;
            this.txt_Progress.TabIndex = 40;
            // 
            // txt_BidOpeningDate
            // 
            this.txt_BidOpeningDate.EditValue = "";
            this.txt_BidOpeningDate.Location = new System.Drawing.Point(137, 83);
            this.txt_BidOpeningDate.Name = "txt_BidOpeningDate";
            this.txt_BidOpeningDate.Size = new System.Drawing.Size(52, 20);
            this.txt_BidOpeningDate.StyleController = this.layoutControl1;
            this.txt_BidOpeningDate.TabIndex = 39;
            // 
            // txt_BidClosingDate
            // 
            this.txt_BidClosingDate.EditValue = "";
            this.txt_BidClosingDate.Location = new System.Drawing.Point(316, 83);
            this.txt_BidClosingDate.Name = "txt_BidClosingDate";
            this.txt_BidClosingDate.Size = new System.Drawing.Size(53, 20);
            this.txt_BidClosingDate.StyleController = this.layoutControl1;
            this.txt_BidClosingDate.TabIndex = 38;
            // 
            // txt_MonitoringOfBiddingActivities
            // 
            this.txt_MonitoringOfBiddingActivities.EditValue = "";
            this.txt_MonitoringOfBiddingActivities.Location = new System.Drawing.Point(316, 179);
            this.txt_MonitoringOfBiddingActivities.Name = "txt_MonitoringOfBiddingActivities";
            this.txt_MonitoringOfBiddingActivities.Size = new System.Drawing.Size(53, 20);
            this.txt_MonitoringOfBiddingActivities.StyleController = this.layoutControl1;
            this.txt_MonitoringOfBiddingActivities.TabIndex = 36;
            // 
            // txt_AdditionalPurchaseOption
            // 
            this.txt_AdditionalPurchaseOption.EditValue = "";
            this.txt_AdditionalPurchaseOption.Location = new System.Drawing.Point(137, 179);
            this.txt_AdditionalPurchaseOption.Name = "txt_AdditionalPurchaseOption";
            this.txt_AdditionalPurchaseOption.Size = new System.Drawing.Size(52, 20);
            this.txt_AdditionalPurchaseOption.StyleController = this.layoutControl1;
            this.txt_AdditionalPurchaseOption.TabIndex = 35;
            // 
            // txt_ExecutionTime
            // 
            this.txt_ExecutionTime.EditValue = "";
            this.txt_ExecutionTime.Location = new System.Drawing.Point(496, 83);
            this.txt_ExecutionTime.Name = "txt_ExecutionTime";
            this.txt_ExecutionTime.Size = new System.Drawing.Size(51, 20);
            this.txt_ExecutionTime.StyleController = this.layoutControl1;
            this.txt_ExecutionTime.TabIndex = 34;
            // 
            // txt_ContractForm
            // 
            this.txt_ContractForm.EditValue = "";
            this.txt_ContractForm.Location = new System.Drawing.Point(496, 155);
            this.txt_ContractForm.Name = "txt_ContractForm";
            this.txt_ContractForm.Size = new System.Drawing.Size(51, 20);
            this.txt_ContractForm.StyleController = this.layoutControl1;
            this.txt_ContractForm.TabIndex = 33;
            // 
            // txt_Id
            // 
            this.txt_Id.Location = new System.Drawing.Point(137, 227);
            this.txt_Id.Name = "txt_Id";
            this.txt_Id.Size = new System.Drawing.Size(52, 20);
            this.txt_Id.StyleController = this.layoutControl1;
            this.txt_Id.TabIndex = 32;
            // 
            // bt_AutoFill
            // 
            this.bt_AutoFill.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.bt_AutoFill.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_AutoFill.Appearance.Options.UseBackColor = true;
            this.bt_AutoFill.Appearance.Options.UseFont = true;
            this.bt_AutoFill.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.columnheaders;
            this.bt_AutoFill.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bt_AutoFill.Location = new System.Drawing.Point(742, 241);
            this.bt_AutoFill.Name = "bt_AutoFill";
            this.bt_AutoFill.Size = new System.Drawing.Size(164, 22);
            this.bt_AutoFill.StyleController = this.layoutControl1;
            this.bt_AutoFill.TabIndex = 31;
            this.bt_AutoFill.Text = "Điền cột tự động";
            this.bt_AutoFill.Click += new System.EventHandler(this.bt_AutoFill_Click);
            // 
            // txt_MethodOfContractorSelection
            // 
            this.txt_MethodOfContractorSelection.Location = new System.Drawing.Point(674, 131);
            this.txt_MethodOfContractorSelection.Name = "txt_MethodOfContractorSelection";
            this.txt_MethodOfContractorSelection.Size = new System.Drawing.Size(52, 20);
            this.txt_MethodOfContractorSelection.StyleController = this.layoutControl1;
            this.txt_MethodOfContractorSelection.TabIndex = 29;
            // 
            // txt_ContractValue
            // 
            this.txt_ContractValue.Location = new System.Drawing.Point(674, 83);
            this.txt_ContractValue.Name = "txt_ContractValue";
            this.txt_ContractValue.Size = new System.Drawing.Size(52, 20);
            this.txt_ContractValue.StyleController = this.layoutControl1;
            this.txt_ContractValue.TabIndex = 28;
            // 
            // txt_ContractDetails
            // 
            this.txt_ContractDetails.Location = new System.Drawing.Point(496, 59);
            this.txt_ContractDetails.Name = "txt_ContractDetails";
            this.txt_ContractDetails.Size = new System.Drawing.Size(50, 20);
            this.txt_ContractDetails.StyleController = this.layoutControl1;
            this.txt_ContractDetails.TabIndex = 27;
            // 
            // txt_Code
            // 
            this.txt_Code.Location = new System.Drawing.Point(496, 35);
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.Size = new System.Drawing.Size(52, 20);
            this.txt_Code.StyleController = this.layoutControl1;
            this.txt_Code.TabIndex = 25;
            // 
            // txt_LegalDetails
            // 
            this.txt_LegalDetails.Location = new System.Drawing.Point(137, 107);
            this.txt_LegalDetails.Name = "txt_LegalDetails";
            this.txt_LegalDetails.Size = new System.Drawing.Size(52, 20);
            this.txt_LegalDetails.StyleController = this.layoutControl1;
            this.txt_LegalDetails.TabIndex = 24;
            // 
            // txt_NumberOfDateForOganizingContractorSelection
            // 
            this.txt_NumberOfDateForOganizingContractorSelection.Location = new System.Drawing.Point(674, 155);
            this.txt_NumberOfDateForOganizingContractorSelection.Name = "txt_NumberOfDateForOganizingContractorSelection";
            this.txt_NumberOfDateForOganizingContractorSelection.Size = new System.Drawing.Size(52, 20);
            this.txt_NumberOfDateForOganizingContractorSelection.StyleController = this.layoutControl1;
            this.txt_NumberOfDateForOganizingContractorSelection.TabIndex = 2;
            // 
            // bt_HuongDan
            // 
            this.bt_HuongDan.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bt_HuongDan.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_HuongDan.Appearance.Options.UseBackColor = true;
            this.bt_HuongDan.Appearance.Options.UseFont = true;
            this.bt_HuongDan.Location = new System.Drawing.Point(910, 241);
            this.bt_HuongDan.Name = "bt_HuongDan";
            this.bt_HuongDan.Size = new System.Drawing.Size(165, 22);
            this.bt_HuongDan.StyleController = this.layoutControl1;
            this.bt_HuongDan.TabIndex = 23;
            this.bt_HuongDan.Text = "Hướng dẫn";
            this.bt_HuongDan.Click += new System.EventHandler(this.bt_HuongDan_Click);
            // 
            // txt_JointVentureContractorName
            // 
            this.txt_JointVentureContractorName.EditValue = "";
            this.txt_JointVentureContractorName.Location = new System.Drawing.Point(316, 59);
            this.txt_JointVentureContractorName.Name = "txt_JointVentureContractorName";
            this.txt_JointVentureContractorName.Size = new System.Drawing.Size(53, 20);
            this.txt_JointVentureContractorName.StyleController = this.layoutControl1;
            this.txt_JointVentureContractorName.TabIndex = 21;
            // 
            // txt_ContractType
            // 
            this.txt_ContractType.EditValue = "";
            this.txt_ContractType.Location = new System.Drawing.Point(316, 155);
            this.txt_ContractType.Name = "txt_ContractType";
            this.txt_ContractType.Size = new System.Drawing.Size(53, 20);
            this.txt_ContractType.StyleController = this.layoutControl1;
            this.txt_ContractType.TabIndex = 20;
            // 
            // txt_NumberOfYearForOganizingContractorSelection
            // 
            this.txt_NumberOfYearForOganizingContractorSelection.EditValue = "";
            this.txt_NumberOfYearForOganizingContractorSelection.Location = new System.Drawing.Point(316, 131);
            this.txt_NumberOfYearForOganizingContractorSelection.Name = "txt_NumberOfYearForOganizingContractorSelection";
            this.txt_NumberOfYearForOganizingContractorSelection.Size = new System.Drawing.Size(53, 20);
            this.txt_NumberOfYearForOganizingContractorSelection.StyleController = this.layoutControl1;
            this.txt_NumberOfYearForOganizingContractorSelection.TabIndex = 19;
            // 
            // txt_NumberOfMonthForOganizingContractorSelection
            // 
            this.txt_NumberOfMonthForOganizingContractorSelection.EditValue = "";
            this.txt_NumberOfMonthForOganizingContractorSelection.Location = new System.Drawing.Point(496, 131);
            this.txt_NumberOfMonthForOganizingContractorSelection.Name = "txt_NumberOfMonthForOganizingContractorSelection";
            this.txt_NumberOfMonthForOganizingContractorSelection.Size = new System.Drawing.Size(51, 20);
            this.txt_NumberOfMonthForOganizingContractorSelection.StyleController = this.layoutControl1;
            this.txt_NumberOfMonthForOganizingContractorSelection.TabIndex = 18;
            // 
            // txt_TimeForOganizingContractorSelection
            // 
            this.txt_TimeForOganizingContractorSelection.EditValue = "";
            this.txt_TimeForOganizingContractorSelection.Location = new System.Drawing.Point(137, 131);
            this.txt_TimeForOganizingContractorSelection.Name = "txt_TimeForOganizingContractorSelection";
            this.txt_TimeForOganizingContractorSelection.Size = new System.Drawing.Size(52, 20);
            this.txt_TimeForOganizingContractorSelection.StyleController = this.layoutControl1;
            this.txt_TimeForOganizingContractorSelection.TabIndex = 17;
            // 
            // txt_FormsOfContractorSelection
            // 
            this.txt_FormsOfContractorSelection.EditValue = "";
            this.txt_FormsOfContractorSelection.Location = new System.Drawing.Point(496, 107);
            this.txt_FormsOfContractorSelection.Name = "txt_FormsOfContractorSelection";
            this.txt_FormsOfContractorSelection.Size = new System.Drawing.Size(51, 20);
            this.txt_FormsOfContractorSelection.StyleController = this.layoutControl1;
            this.txt_FormsOfContractorSelection.TabIndex = 16;
            // 
            // txt_CapitalSource
            // 
            this.txt_CapitalSource.EditValue = "";
            this.txt_CapitalSource.Location = new System.Drawing.Point(316, 107);
            this.txt_CapitalSource.Name = "txt_CapitalSource";
            this.txt_CapitalSource.Size = new System.Drawing.Size(53, 20);
            this.txt_CapitalSource.StyleController = this.layoutControl1;
            this.txt_CapitalSource.TabIndex = 15;
            // 
            // txt_Name
            // 
            this.txt_Name.EditValue = "B";
            this.txt_Name.Location = new System.Drawing.Point(316, 35);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_Name.Properties.Appearance.Options.UseBackColor = true;
            this.txt_Name.Size = new System.Drawing.Size(53, 20);
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 14;
            // 
            // nud_DenDong
            // 
            this.nud_DenDong.Location = new System.Drawing.Point(496, 227);
            this.nud_DenDong.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_DenDong.Name = "nud_DenDong";
            this.nud_DenDong.Size = new System.Drawing.Size(51, 21);
            this.nud_DenDong.TabIndex = 13;
            this.nud_DenDong.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nud_TuDong
            // 
            this.nud_TuDong.Location = new System.Drawing.Point(316, 227);
            this.nud_TuDong.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_TuDong.Name = "nud_TuDong";
            this.nud_TuDong.Size = new System.Drawing.Size(53, 21);
            this.nud_TuDong.TabIndex = 12;
            this.nud_TuDong.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Appearance.BackColor = System.Drawing.Color.Red;
            this.bt_Cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_Cancel.Appearance.Options.UseBackColor = true;
            this.bt_Cancel.Appearance.Options.UseFont = true;
            this.bt_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_Cancel.Location = new System.Drawing.Point(966, 498);
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(109, 22);
            this.bt_Cancel.StyleController = this.layoutControl1;
            this.bt_Cancel.TabIndex = 11;
            this.bt_Cancel.Text = "Hủy";
            // 
            // bt_Ok
            // 
            this.bt_Ok.Appearance.BackColor = System.Drawing.Color.Cyan;
            this.bt_Ok.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_Ok.Appearance.Options.UseBackColor = true;
            this.bt_Ok.Appearance.Options.UseFont = true;
            this.bt_Ok.Location = new System.Drawing.Point(2, 498);
            this.bt_Ok.Name = "bt_Ok";
            this.bt_Ok.Size = new System.Drawing.Size(960, 22);
            this.bt_Ok.StyleController = this.layoutControl1;
            this.bt_Ok.TabIndex = 3;
            this.bt_Ok.Text = "Đọc vào";
            this.bt_Ok.Click += new System.EventHandler(this.bt_Ok_Click);
            // 
            // link_file
            // 
            this.link_file.Location = new System.Drawing.Point(742, 18);
            this.link_file.Name = "link_file";
            this.link_file.Size = new System.Drawing.Size(333, 20);
            this.link_file.TabIndex = 10;
            this.link_file.TabStop = true;
            this.link_file.Text = "Chọn file";
            this.link_file.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_file_LinkClicked);
            // 
            // txt_FinalSettlementValue
            // 
            this.txt_FinalSettlementValue.EditValue = "";
            this.txt_FinalSettlementValue.Location = new System.Drawing.Point(137, 59);
            this.txt_FinalSettlementValue.Name = "txt_FinalSettlementValue";
            this.txt_FinalSettlementValue.Size = new System.Drawing.Size(52, 20);
            this.txt_FinalSettlementValue.StyleController = this.layoutControl1;
            this.txt_FinalSettlementValue.TabIndex = 8;
            // 
            // txt_Value
            // 
            this.txt_Value.EditValue = "";
            this.txt_Value.Location = new System.Drawing.Point(673, 59);
            this.txt_Value.Name = "txt_Value";
            this.txt_Value.Size = new System.Drawing.Size(53, 20);
            this.txt_Value.StyleController = this.layoutControl1;
            this.txt_Value.TabIndex = 6;
            // 
            // txt_STT
            // 
            this.txt_STT.EditValue = "A";
            this.txt_STT.Location = new System.Drawing.Point(137, 35);
            this.txt_STT.Name = "txt_STT";
            this.txt_STT.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_STT.Properties.Appearance.Options.UseBackColor = true;
            this.txt_STT.Size = new System.Drawing.Size(52, 20);
            this.txt_STT.StyleController = this.layoutControl1;
            this.txt_STT.TabIndex = 5;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.spsheet_XemFile);
            this.panelControl1.Controls.Add(this.splitterControl1);
            this.panelControl1.Controls.Add(this.spreadsheetFormulaBar1);
            this.panelControl1.Location = new System.Drawing.Point(5, 270);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1067, 221);
            this.panelControl1.TabIndex = 4;
            // 
            // spsheet_XemFile
            // 
            this.spsheet_XemFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spsheet_XemFile.Location = new System.Drawing.Point(2, 36);
            this.spsheet_XemFile.MenuManager = this.barManager1;
            this.spsheet_XemFile.Name = "spsheet_XemFile";
            this.spsheet_XemFile.Size = new System.Drawing.Size(1063, 183);
            this.spsheet_XemFile.TabIndex = 0;
            this.spsheet_XemFile.Text = "spreadsheetControl1";
            this.spsheet_XemFile.DocumentLoaded += new System.EventHandler(this.spsheet_XemFile_DocumentLoaded);
            this.spsheet_XemFile.ActiveSheetChanged += new DevExpress.Spreadsheet.ActiveSheetChangedEventHandler(this.spsheet_XemFile_ActiveSheetChanged);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1077, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 522);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1077, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 522);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1077, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 522);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(2, 26);
            this.splitterControl1.MinSize = 20;
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(1063, 10);
            this.splitterControl1.TabIndex = 1;
            this.splitterControl1.TabStop = false;
            // 
            // spreadsheetFormulaBar1
            // 
            this.spreadsheetFormulaBar1.AccessibleName = "Formula bar";
            this.spreadsheetFormulaBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.spreadsheetFormulaBar1.Location = new System.Drawing.Point(2, 2);
            this.spreadsheetFormulaBar1.MinimumSize = new System.Drawing.Size(0, 24);
            this.spreadsheetFormulaBar1.Name = "spreadsheetFormulaBar1";
            this.spreadsheetFormulaBar1.Size = new System.Drawing.Size(1063, 24);
            this.spreadsheetFormulaBar1.SpreadsheetControl = this.spsheet_XemFile;
            this.spreadsheetFormulaBar1.TabIndex = 2;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlGroup1,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem18,
            this.emptySpaceItem1,
            this.layoutControlItem17});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1077, 522);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 265);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(1077, 231);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.layoutControlGroup1.AppearanceGroup.Options.UseBorderColor = true;
            this.layoutControlGroup1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem14,
            this.layoutControlItem13,
            this.layoutControlItem21,
            this.lci,
            this.layoutControlItem5,
            this.lci1,
            this.layoutControlItem6,
            this.layoutControlItem20,
            this.layoutControlItem12,
            this.layoutControlItem16,
            this.layoutControlItem15,
            this.Id,
            this.layoutControlItem10,
            this.layoutControlItem24,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem26,
            this.layoutControlItem33,
            this.layoutControlItem11,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlItem22,
            this.layoutControlItem3,
            this.lci2,
            this.layoutControlItem34,
            this.layoutControlItem25,
            this.layoutControlItem19});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(740, 265);
            this.layoutControlGroup1.Text = "Cài đặt thông số";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txt_STT;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(179, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(179, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(179, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "STT";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txt_Name;
            this.layoutControlItem4.Location = new System.Drawing.Point(179, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(180, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(180, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Tên";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txt_NumberOfMonthForOganizingContractorSelection;
            this.layoutControlItem14.Location = new System.Drawing.Point(359, 96);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(178, 24);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "Số tháng tổ chức LCNT";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txt_TimeForOganizingContractorSelection;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(179, 24);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(179, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(179, 24);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Thời gian tổ chức LCNT";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txt_NumberOfDateForOganizingContractorSelection;
            this.layoutControlItem19.Location = new System.Drawing.Point(537, 120);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(179, 24);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "Số ngày tổ chức LCNT";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.txt_Code;
            this.layoutControlItem21.Location = new System.Drawing.Point(359, 0);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(179, 24);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(179, 24);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(179, 24);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "Mã hiệu";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txt_Value;
            this.layoutControlItem3.Location = new System.Drawing.Point(536, 24);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(180, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(180, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Giá trị";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(111, 13);
            // 
            // lci
            // 
            this.lci.Control = this.txt_JointVentureContractorName;
            this.lci.Location = new System.Drawing.Point(179, 24);
            this.lci.MinSize = new System.Drawing.Size(177, 24);
            this.lci.Name = "lci";
            this.lci.Size = new System.Drawing.Size(180, 24);
            this.lci.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci.Text = "Tên liên danh";
            this.lci.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txt_FinalSettlementValue;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(179, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(179, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(179, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Giá trị quyết toán";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(111, 13);
            // 
            // lci1
            // 
            this.lci1.Control = this.txt_ContractDetails;
            this.lci1.Location = new System.Drawing.Point(359, 24);
            this.lci1.MinSize = new System.Drawing.Size(177, 24);
            this.lci1.Name = "lci1";
            this.lci1.Size = new System.Drawing.Size(177, 24);
            this.lci1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci1.Text = "Chi tiết hợp đồng";
            this.lci1.TextSize = new System.Drawing.Size(111, 13);
            // 
            // lci2
            // 
            this.lci2.Control = this.txt_ContractValue;
            this.lci2.Location = new System.Drawing.Point(537, 48);
            this.lci2.MinSize = new System.Drawing.Size(177, 24);
            this.lci2.Name = "lci2";
            this.lci2.Size = new System.Drawing.Size(179, 24);
            this.lci2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci2.Text = "Giá trị hợp đồng";
            this.lci2.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txt_CapitalSource;
            this.layoutControlItem6.Location = new System.Drawing.Point(179, 72);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Nguồn vốn";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txt_LegalDetails;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(179, 24);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(179, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(179, 24);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "Chi tiết pháp lý";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txt_FormsOfContractorSelection;
            this.layoutControlItem12.Location = new System.Drawing.Point(359, 72);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(178, 24);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "Hình thức LCNT";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.txt_MethodOfContractorSelection;
            this.layoutControlItem25.Location = new System.Drawing.Point(537, 96);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(179, 24);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Text = "Phương thức LCNT";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txt_ContractType;
            this.layoutControlItem16.Location = new System.Drawing.Point(179, 120);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Loại hợp đồng";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txt_NumberOfYearForOganizingContractorSelection;
            this.layoutControlItem15.Location = new System.Drawing.Point(179, 96);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "Số năm tổ chức LCNT";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(111, 13);
            // 
            // Id
            // 
            this.Id.Control = this.txt_Id;
            this.Id.Location = new System.Drawing.Point(0, 192);
            this.Id.MaxSize = new System.Drawing.Size(179, 28);
            this.Id.MinSize = new System.Drawing.Size(179, 28);
            this.Id.Name = "Id";
            this.Id.Size = new System.Drawing.Size(179, 28);
            this.Id.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Id.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.nud_TuDong;
            this.layoutControlItem10.Location = new System.Drawing.Point(179, 192);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(147, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(180, 28);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Từ dòng";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.txt_ContractForm;
            this.layoutControlItem24.Location = new System.Drawing.Point(359, 120);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(178, 24);
            this.layoutControlItem24.Text = "Phương thức hợp đồng";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.txt_AdditionalPurchaseOption;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(179, 24);
            this.layoutControlItem27.Text = "Lựa chọn mua thêm";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.txt_MonitoringOfBiddingActivities;
            this.layoutControlItem28.Location = new System.Drawing.Point(179, 144);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem28.Text = "GS hoạt động đấu thầu";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.txt_ContractName;
            this.layoutControlItem29.Location = new System.Drawing.Point(359, 144);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(178, 24);
            this.layoutControlItem29.Text = "Tên hợp đồng";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.txt_InvestmentObjective;
            this.layoutControlItem30.Location = new System.Drawing.Point(537, 144);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(179, 24);
            this.layoutControlItem30.Text = "Đối tượng đầu tư";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.txt_InvestmentContent;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(179, 24);
            this.layoutControlItem31.Text = "Nội dung đầu tư";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.txt_CostTypeName;
            this.layoutControlItem32.Location = new System.Drawing.Point(179, 168);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem32.Text = "Loại chi phí";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.txt_BidOpeningDate;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(179, 24);
            this.layoutControlItem35.Text = "Ngày mở thầu";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.txt_BidClosingDate;
            this.layoutControlItem36.Location = new System.Drawing.Point(179, 48);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem36.Text = "Ngày đóng thầu";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.txt_ExecutionTime;
            this.layoutControlItem26.Location = new System.Drawing.Point(359, 48);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(178, 24);
            this.layoutControlItem26.Text = "Thời gian thực hiện";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.txt_Progress;
            this.layoutControlItem34.Location = new System.Drawing.Point(537, 72);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(179, 24);
            this.layoutControlItem34.Text = "Tiến độ";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.txt_Note;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(179, 24);
            this.layoutControlItem33.Text = "Ghi chú";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.nud_DenDong;
            this.layoutControlItem11.Location = new System.Drawing.Point(359, 192);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(147, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(178, 28);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Đến dòng";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(111, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(359, 168);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(357, 24);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(537, 192);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(179, 28);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.link_file;
            this.layoutControlItem7.Location = new System.Drawing.Point(740, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(337, 40);
            this.layoutControlItem7.Text = "Đường dẫn file";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.bt_Ok;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 496);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(964, 26);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.bt_Cancel;
            this.layoutControlItem9.Location = new System.Drawing.Point(964, 496);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(113, 26);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(113, 26);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(113, 26);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.bt_HuongDan;
            this.layoutControlItem18.Location = new System.Drawing.Point(908, 239);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(169, 26);
            this.layoutControlItem18.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(740, 40);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(337, 199);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.bt_AutoFill;
            this.layoutControlItem17.Location = new System.Drawing.Point(740, 239);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(168, 26);
            this.layoutControlItem17.TextVisible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // txt_Type
            // 
            this.txt_Type.EditValue = "";
            this.txt_Type.Location = new System.Drawing.Point(675, 35);
            this.txt_Type.Name = "txt_Type";
            this.txt_Type.Size = new System.Drawing.Size(51, 20);
            this.txt_Type.StyleController = this.layoutControl1;
            this.txt_Type.TabIndex = 45;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txt_Type;
            this.layoutControlItem22.Location = new System.Drawing.Point(538, 0);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(178, 24);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(178, 24);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(178, 24);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "Phân loại nhà thầu";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(111, 13);
            // 
            // XtraForm_ImportBidPackage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1077, 522);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "XtraForm_ImportBidPackage";
            this.Text = "Đọc mẫu gói thầu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.XtraForm_ImportBidPackage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_ContractName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InvestmentObjective.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InvestmentContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CostTypeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Note.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Progress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BidOpeningDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BidClosingDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MonitoringOfBiddingActivities.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AdditionalPurchaseOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ExecutionTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ContractForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MethodOfContractorSelection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ContractValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ContractDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LegalDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NumberOfDateForOganizingContractorSelection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JointVentureContractorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ContractType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NumberOfYearForOganizingContractorSelection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NumberOfMonthForOganizingContractorSelection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TimeForOganizingContractorSelection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FormsOfContractorSelection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CapitalSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_DenDong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_TuDong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FinalSettlementValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.NumericUpDown nud_DenDong;
        private System.Windows.Forms.NumericUpDown nud_TuDong;
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private DevExpress.XtraEditors.SimpleButton bt_Ok;
        private System.Windows.Forms.LinkLabel link_file;
        private DevExpress.XtraEditors.TextEdit txt_FinalSettlementValue;
        private DevExpress.XtraEditors.TextEdit txt_STT;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spsheet_XemFile;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraSpreadsheet.SpreadsheetFormulaBar spreadsheetFormulaBar1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txt_ContractType;
        private DevExpress.XtraEditors.TextEdit txt_NumberOfYearForOganizingContractorSelection;
        private DevExpress.XtraEditors.TextEdit txt_NumberOfMonthForOganizingContractorSelection;
        private DevExpress.XtraEditors.TextEdit txt_TimeForOganizingContractorSelection;
        private DevExpress.XtraEditors.TextEdit txt_FormsOfContractorSelection;
        private DevExpress.XtraEditors.TextEdit txt_CapitalSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private DevExpress.XtraEditors.TextEdit txt_JointVentureContractorName;
        private DevExpress.XtraLayout.LayoutControlItem lci;
        private DevExpress.XtraEditors.TextEdit txt_Value;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton bt_HuongDan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.TextEdit txt_ContractDetails;
        private DevExpress.XtraEditors.TextEdit txt_Code;
        private DevExpress.XtraEditors.TextEdit txt_LegalDetails;
        private DevExpress.XtraEditors.TextEdit txt_NumberOfDateForOganizingContractorSelection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem lci1;
        private DevExpress.XtraEditors.TextEdit txt_MethodOfContractorSelection;
        private DevExpress.XtraEditors.TextEdit txt_ContractValue;
        private DevExpress.XtraLayout.LayoutControlItem lci2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.SimpleButton bt_AutoFill;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.TextEdit txt_Id;
        private DevExpress.XtraLayout.LayoutControlItem Id;
        private DevExpress.XtraEditors.TextEdit txt_MonitoringOfBiddingActivities;
        private DevExpress.XtraEditors.TextEdit txt_AdditionalPurchaseOption;
        private DevExpress.XtraEditors.TextEdit txt_ExecutionTime;
        private DevExpress.XtraEditors.TextEdit txt_ContractForm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.TextEdit txt_ContractName;
        private DevExpress.XtraEditors.TextEdit txt_InvestmentObjective;
        private DevExpress.XtraEditors.TextEdit txt_InvestmentContent;
        private DevExpress.XtraEditors.TextEdit txt_CostTypeName;
        private DevExpress.XtraEditors.TextEdit txt_Note;
        private DevExpress.XtraEditors.TextEdit txt_Progress;
        private DevExpress.XtraEditors.TextEdit txt_BidOpeningDate;
        private DevExpress.XtraEditors.TextEdit txt_BidClosingDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.TextEdit txt_Type;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
    }
}
