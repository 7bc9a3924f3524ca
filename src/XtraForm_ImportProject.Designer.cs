namespace WF_SQLite
{
    partial class XtraForm_ImportProject
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.spsheet_XemFile = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.link_file = new System.Windows.Forms.LinkLabel();
            this.nud_TuDong = new System.Windows.Forms.NumericUpDown();
            this.nud_DenDong = new System.Windows.Forms.NumericUpDown();
            this.txtId = new DevExpress.XtraEditors.TextEdit();
            this.txt_Code = new DevExpress.XtraEditors.TextEdit();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.txt_FundingSource = new DevExpress.XtraEditors.TextEdit();
            this.txt_ConstructionLevel = new DevExpress.XtraEditors.TextEdit();
            this.txt_ConstructionType = new DevExpress.XtraEditors.TextEdit();
            this.txt_NumberOfDesignStep = new DevExpress.XtraEditors.TextEdit();
            this.txt_Location = new DevExpress.XtraEditors.TextEdit();
            this.txt_ProjectManagementForm = new DevExpress.XtraEditors.TextEdit();
            this.txt_StartDate = new DevExpress.XtraEditors.TextEdit();
            this.txt_EndDate = new DevExpress.XtraEditors.TextEdit();
            this.txt_FinalizationDate = new DevExpress.XtraEditors.TextEdit();
            this.txt_TotalInvestment = new DevExpress.XtraEditors.TextEdit();
            this.txt_InvestmentDecisionLevel = new DevExpress.XtraEditors.TextEdit();
            this.bt_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.bt_AutoFill = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_file = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_TuDong = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_DenDong = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txtId = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Code = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_FundingSource = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_ConstructionLevel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_ConstructionType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_NumberOfDesignStep = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Location = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_ProjectManagementForm = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_StartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_EndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_FinalizationDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_TotalInvestment = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_InvestmentDecisionLevel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Ok = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_AutoFill = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Cancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_sheet = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.spsheet_XemFile);
            this.layoutControl1.Controls.Add(this.link_file);
            this.layoutControl1.Controls.Add(this.nud_TuDong);
            this.layoutControl1.Controls.Add(this.nud_DenDong);
            this.layoutControl1.Controls.Add(this.txtId);
            this.layoutControl1.Controls.Add(this.txt_Code);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Controls.Add(this.txt_FundingSource);
            this.layoutControl1.Controls.Add(this.txt_ConstructionLevel);
            this.layoutControl1.Controls.Add(this.txt_ConstructionType);
            this.layoutControl1.Controls.Add(this.txt_NumberOfDesignStep);
            this.layoutControl1.Controls.Add(this.txt_Location);
            this.layoutControl1.Controls.Add(this.txt_ProjectManagementForm);
            this.layoutControl1.Controls.Add(this.txt_StartDate);
            this.layoutControl1.Controls.Add(this.txt_EndDate);
            this.layoutControl1.Controls.Add(this.txt_FinalizationDate);
            this.layoutControl1.Controls.Add(this.txt_TotalInvestment);
            this.layoutControl1.Controls.Add(this.txt_InvestmentDecisionLevel);
            this.layoutControl1.Controls.Add(this.bt_Ok);
            this.layoutControl1.Controls.Add(this.bt_AutoFill);
            this.layoutControl1.Controls.Add(this.bt_Cancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1000, 582);
            this.layoutControl1.TabIndex = 0;
            // 
            // spsheet_XemFile
            // 
            this.spsheet_XemFile.Name = "spsheet_XemFile";
            this.spsheet_XemFile.TabIndex = 1;
            this.spsheet_XemFile.DocumentLoaded += new System.EventHandler(this.spsheet_XemFile_DocumentLoaded);
            this.spsheet_XemFile.ActiveSheetChanged += new DevExpress.Spreadsheet.ActiveSheetChangedEventHandler(this.spsheet_XemFile_ActiveSheetChanged);
            // 
            // link_file
            // 
            this.link_file.Text = "Chọn file Excel";
            this.link_file.Name = "link_file";
            this.link_file.TabIndex = 2;
            this.link_file.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_file_LinkClicked);
            // 
            // nud_TuDong
            // 
            this.nud_TuDong.Name = "nud_TuDong";
            this.nud_TuDong.TabIndex = 3;
            // 
            // nud_DenDong
            // 
            this.nud_DenDong.Name = "nud_DenDong";
            this.nud_DenDong.TabIndex = 4;
            // 
            // txtId
            // 
            this.txtId.Name = "txtId";
            this.txtId.StyleController = this.layoutControl1;
            this.txtId.TabIndex = 5;
            // 
            // txt_Code
            // 
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.StyleController = this.layoutControl1;
            this.txt_Code.TabIndex = 6;
            // 
            // txt_Name
            // 
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 7;
            // 
            // txt_FundingSource
            // 
            this.txt_FundingSource.Name = "txt_FundingSource";
            this.txt_FundingSource.StyleController = this.layoutControl1;
            this.txt_FundingSource.TabIndex = 8;
            // 
            // txt_ConstructionLevel
            // 
            this.txt_ConstructionLevel.Name = "txt_ConstructionLevel";
            this.txt_ConstructionLevel.StyleController = this.layoutControl1;
            this.txt_ConstructionLevel.TabIndex = 9;
            // 
            // txt_ConstructionType
            // 
            this.txt_ConstructionType.Name = "txt_ConstructionType";
            this.txt_ConstructionType.StyleController = this.layoutControl1;
            this.txt_ConstructionType.TabIndex = 10;
            // 
            // txt_NumberOfDesignStep
            // 
            this.txt_NumberOfDesignStep.Name = "txt_NumberOfDesignStep";
            this.txt_NumberOfDesignStep.StyleController = this.layoutControl1;
            this.txt_NumberOfDesignStep.TabIndex = 11;
            // 
            // txt_Location
            // 
            this.txt_Location.Name = "txt_Location";
            this.txt_Location.StyleController = this.layoutControl1;
            this.txt_Location.TabIndex = 12;
            // 
            // txt_ProjectManagementForm
            // 
            this.txt_ProjectManagementForm.Name = "txt_ProjectManagementForm";
            this.txt_ProjectManagementForm.StyleController = this.layoutControl1;
            this.txt_ProjectManagementForm.TabIndex = 13;
            // 
            // txt_StartDate
            // 
            this.txt_StartDate.Name = "txt_StartDate";
            this.txt_StartDate.StyleController = this.layoutControl1;
            this.txt_StartDate.TabIndex = 14;
            // 
            // txt_EndDate
            // 
            this.txt_EndDate.Name = "txt_EndDate";
            this.txt_EndDate.StyleController = this.layoutControl1;
            this.txt_EndDate.TabIndex = 15;
            // 
            // txt_FinalizationDate
            // 
            this.txt_FinalizationDate.Name = "txt_FinalizationDate";
            this.txt_FinalizationDate.StyleController = this.layoutControl1;
            this.txt_FinalizationDate.TabIndex = 16;
            // 
            // txt_TotalInvestment
            // 
            this.txt_TotalInvestment.Name = "txt_TotalInvestment";
            this.txt_TotalInvestment.StyleController = this.layoutControl1;
            this.txt_TotalInvestment.TabIndex = 17;
            // 
            // txt_InvestmentDecisionLevel
            // 
            this.txt_InvestmentDecisionLevel.Name = "txt_InvestmentDecisionLevel";
            this.txt_InvestmentDecisionLevel.StyleController = this.layoutControl1;
            this.txt_InvestmentDecisionLevel.TabIndex = 18;
            // 
            // bt_Ok
            // 
            this.bt_Ok.Text = "Đọc vào";
            this.bt_Ok.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_add;
            this.bt_Ok.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_Ok.Appearance.Options.UseFont = true;
            this.bt_Ok.Name = "bt_Ok";
            this.bt_Ok.StyleController = this.layoutControl1;
            this.bt_Ok.TabIndex = 19;
            this.bt_Ok.Click += new System.EventHandler(this.bt_Ok_Click);
            // 
            // bt_AutoFill
            // 
            this.bt_AutoFill.Text = "Điền cột tự động";
            this.bt_AutoFill.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.columnheaders;
            this.bt_AutoFill.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.bt_AutoFill.Appearance.Options.UseBackColor = true;
            this.bt_AutoFill.Name = "bt_AutoFill";
            this.bt_AutoFill.StyleController = this.layoutControl1;
            this.bt_AutoFill.TabIndex = 20;
            this.bt_AutoFill.Click += new System.EventHandler(this.bt_AutoFill_Click);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Text = "Hủy";
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.StyleController = this.layoutControl1;
            this.bt_Cancel.TabIndex = 21;
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // dxValidationProvider
            // 
            // 
            // openFileDialog1
            // 
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_file,
            this.lci_TuDong,
            this.lci_DenDong,
            this.lci_txtId,
            this.lci_txt_Code,
            this.lci_txt_Name,
            this.lci_txt_FundingSource,
            this.lci_txt_ConstructionLevel,
            this.lci_txt_ConstructionType,
            this.lci_txt_NumberOfDesignStep,
            this.lci_txt_Location,
            this.lci_txt_ProjectManagementForm,
            this.lci_txt_StartDate,
            this.lci_txt_EndDate,
            this.lci_txt_FinalizationDate,
            this.lci_txt_TotalInvestment,
            this.lci_txt_InvestmentDecisionLevel,
            this.lci_Ok,
            this.lci_AutoFill,
            this.lci_Cancel,
            this.lci_sheet});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1000, 582);
            this.Root.TextVisible = false;
            // 
            // lci_file
            // 
            this.lci_file.Control = this.link_file;
            this.lci_file.Location = new System.Drawing.Point(0, 0);
            this.lci_file.Name = "lci_file";
            this.lci_file.Size = new System.Drawing.Size(600, 40);
            this.lci_file.MaxSize = new System.Drawing.Size(0, 40);
            this.lci_file.MinSize = new System.Drawing.Size(50, 40);
            this.lci_file.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_file.Text = "Đường dẫn file";
            this.lci_file.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // lci_TuDong
            // 
            this.lci_TuDong.Control = this.nud_TuDong;
            this.lci_TuDong.Location = new System.Drawing.Point(600, 0);
            this.lci_TuDong.Name = "lci_TuDong";
            this.lci_TuDong.Size = new System.Drawing.Size(190, 40);
            this.lci_TuDong.MaxSize = new System.Drawing.Size(0, 40);
            this.lci_TuDong.MinSize = new System.Drawing.Size(50, 40);
            this.lci_TuDong.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_TuDong.Text = "Từ dòng";
            this.lci_TuDong.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // lci_DenDong
            // 
            this.lci_DenDong.Control = this.nud_DenDong;
            this.lci_DenDong.Location = new System.Drawing.Point(790, 0);
            this.lci_DenDong.Name = "lci_DenDong";
            this.lci_DenDong.Size = new System.Drawing.Size(190, 40);
            this.lci_DenDong.MaxSize = new System.Drawing.Size(0, 40);
            this.lci_DenDong.MinSize = new System.Drawing.Size(50, 40);
            this.lci_DenDong.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_DenDong.Text = "Đến dòng";
            this.lci_DenDong.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // lci_txtId
            // 
            this.lci_txtId.Control = this.txtId;
            this.lci_txtId.Location = new System.Drawing.Point(0, 40);
            this.lci_txtId.Name = "lci_txtId";
            this.lci_txtId.Size = new System.Drawing.Size(245, 24);
            this.lci_txtId.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_txtId.MinSize = new System.Drawing.Size(50, 24);
            this.lci_txtId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_txtId.Text = "Id";
            this.lci_txtId.TextSize = new System.Drawing.Size(130, 13);
            // 
            // lci_txt_Code
            // 
            this.lci_txt_Code.Control = this.txt_Code;
            this.lci_txt_Code.Location = new System.Drawing.Point(245, 40);
            this.lci_txt_Code.Name = "lci_txt_Code";
            this.lci_txt_Code.Size = new System.Drawing.Size(245, 24);
            this.lci_txt_Code.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_txt_Code.MinSize = new System.Drawing.Size(50, 24);
            this.lci_txt_Code.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_txt_Code.Text = "Mã dự án";
            this.lci_txt_Code.TextSize = new System.Drawing.Size(130, 13);
            // 
            // lci_txt_Name
            // 
            this.lci_txt_Name.Control = this.txt_Name;
            this.lci_txt_Name.Location = new System.Drawing.Point(490, 40);
            this.lci_txt_Name.Name = "lci_txt_Name";
            this.lci_txt_Name.Size = new System.Drawing.Size(245, 24);
            this.lci_txt_Name.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_txt_Name.MinSize = new System.Drawing.Size(50, 24);
            this.lci_txt_Name.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_txt_Name.Text = "Tên dự án";
            this.lci_txt_Name.TextSize = new System.Drawing.Size(130, 13);
            // 
            // lci_txt_FundingSource
            // 
            this.lci_txt_FundingSource.Control = this.txt_FundingSource;
            this.lci_txt_FundingSource.Location = new System.Drawing.Point(735, 40);
            this.lci_txt_FundingSource.Name = "lci_txt_FundingSource";
            this.lci_txt_FundingSource.Size = new System.Drawing.Size(245, 24);
            this.lci_txt_FundingSource.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_txt_FundingSource.MinSize = new System.Drawing.Size(50, 24);
            this.lci_txt_FundingSource.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_txt_FundingSource.Text = "Nguồn vốn";
            this.lci_txt_FundingSource.TextSize = new System.Drawing.Size(130, 13);
            // 
            // lci_txt_ConstructionLevel
            // 
            this.lci_txt_ConstructionLevel.Control = this.txt_ConstructionLevel;
            this.lci_txt_ConstructionLevel.Location = new System.Drawing.Point(0, 64);
            this.lci_txt_ConstructionLevel.Name = "lci_txt_ConstructionLevel";
            this.lci_txt_ConstructionLevel.Size = new System.Drawing.Size(245, 24);
            this.lci_txt_ConstructionLevel.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_txt_ConstructionLevel.MinSize = new System.Drawing.Size(50, 24);
            this.lci_txt_ConstructionLevel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_txt_ConstructionLevel.Text = "Cấp công trình";
            this.lci_txt_ConstructionLevel.TextSize = new System.Drawing.Size(130, 13);
            // 
            // lci_txt_ConstructionType
            // 
            this.lci_txt_ConstructionType.Control = this.txt_ConstructionType;
            this.lci_txt_ConstructionType.Location = new System.Drawing.Point(245, 64);
            this.lci_txt_ConstructionType.Name = "lci_txt_ConstructionType";
            this.lci_txt_ConstructionType.Size = new System.Drawing.Size(245, 24);
            this.lci_txt_ConstructionType.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_txt_ConstructionType.MinSize = new System.Drawing.Size(50, 24);
            this.lci_txt_ConstructionType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_txt_ConstructionType.Text = "Loại công trình";
            this.lci_txt_ConstructionType.TextSize = new System.Drawing.Size(130, 13);
            // 
            // lci_txt_NumberOfDesignStep
            // 
            this.lci_txt_NumberOfDesignStep.Control = this.txt_NumberOfDesignStep;
            this.lci_txt_NumberOfDesignStep.Location = new System.Drawing.Point(490, 64);
            this.lci_txt_NumberOfDesignStep.Name = "lci_txt_NumberOfDesignStep";
            this.lci_txt_NumberOfDesignStep.Size = new System.Drawing.Size(245, 24);
            this.lci_txt_NumberOfDesignStep.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_txt_NumberOfDesignStep.MinSize = new System.Drawing.Size(50, 24);
            this.lci_txt_NumberOfDesignStep.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_txt_NumberOfDesignStep.Text = "Số bước thiết kế";
            this.lci_txt_NumberOfDesignStep.TextSize = new System.Drawing.Size(130, 13);
            // 
            // lci_txt_Location
            // 
            this.lci_txt_Location.Control = this.txt_Location;
            this.lci_txt_Location.Location = new System.Drawing.Point(735, 64);
            this.lci_txt_Location.Name = "lci_txt_Location";
            this.lci_txt_Location.Size = new System.Drawing.Size(245, 24);
            this.lci_txt_Location.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_txt_Location.MinSize = new System.Drawing.Size(50, 24);
            this.lci_txt_Location.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_txt_Location.Text = "Địa điểm xây dựng";
            this.lci_txt_Location.TextSize = new System.Drawing.Size(130, 13);
            // 
            // lci_txt_ProjectManagementForm
            // 
            this.lci_txt_ProjectManagementForm.Control = this.txt_ProjectManagementForm;
            this.lci_txt_ProjectManagementForm.Location = new System.Drawing.Point(0, 88);
            this.lci_txt_ProjectManagementForm.Name = "lci_txt_ProjectManagementForm";
            this.lci_txt_ProjectManagementForm.Size = new System.Drawing.Size(245, 24);
            this.lci_txt_ProjectManagementForm.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_txt_ProjectManagementForm.MinSize = new System.Drawing.Size(50, 24);
            this.lci_txt_ProjectManagementForm.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_txt_ProjectManagementForm.Text = "Hình thức QLDA";
            this.lci_txt_ProjectManagementForm.TextSize = new System.Drawing.Size(130, 13);
            // 
            // lci_txt_StartDate
            // 
            this.lci_txt_StartDate.Control = this.txt_StartDate;
            this.lci_txt_StartDate.Location = new System.Drawing.Point(245, 88);
            this.lci_txt_StartDate.Name = "lci_txt_StartDate";
            this.lci_txt_StartDate.Size = new System.Drawing.Size(245, 24);
            this.lci_txt_StartDate.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_txt_StartDate.MinSize = new System.Drawing.Size(50, 24);
            this.lci_txt_StartDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_txt_StartDate.Text = "Ngày bắt đầu";
            this.lci_txt_StartDate.TextSize = new System.Drawing.Size(130, 13);
            // 
            // lci_txt_EndDate
            // 
            this.lci_txt_EndDate.Control = this.txt_EndDate;
            this.lci_txt_EndDate.Location = new System.Drawing.Point(490, 88);
            this.lci_txt_EndDate.Name = "lci_txt_EndDate";
            this.lci_txt_EndDate.Size = new System.Drawing.Size(245, 24);
            this.lci_txt_EndDate.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_txt_EndDate.MinSize = new System.Drawing.Size(50, 24);
            this.lci_txt_EndDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_txt_EndDate.Text = "Ngày hoàn thành";
            this.lci_txt_EndDate.TextSize = new System.Drawing.Size(130, 13);
            // 
            // lci_txt_FinalizationDate
            // 
            this.lci_txt_FinalizationDate.Control = this.txt_FinalizationDate;
            this.lci_txt_FinalizationDate.Location = new System.Drawing.Point(735, 88);
            this.lci_txt_FinalizationDate.Name = "lci_txt_FinalizationDate";
            this.lci_txt_FinalizationDate.Size = new System.Drawing.Size(245, 24);
            this.lci_txt_FinalizationDate.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_txt_FinalizationDate.MinSize = new System.Drawing.Size(50, 24);
            this.lci_txt_FinalizationDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_txt_FinalizationDate.Text = "Ngày quyết toán";
            this.lci_txt_FinalizationDate.TextSize = new System.Drawing.Size(130, 13);
            // 
            // lci_txt_TotalInvestment
            // 
            this.lci_txt_TotalInvestment.Control = this.txt_TotalInvestment;
            this.lci_txt_TotalInvestment.Location = new System.Drawing.Point(0, 112);
            this.lci_txt_TotalInvestment.Name = "lci_txt_TotalInvestment";
            this.lci_txt_TotalInvestment.Size = new System.Drawing.Size(245, 24);
            this.lci_txt_TotalInvestment.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_txt_TotalInvestment.MinSize = new System.Drawing.Size(50, 24);
            this.lci_txt_TotalInvestment.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_txt_TotalInvestment.Text = "Tổng mức đầu tư";
            this.lci_txt_TotalInvestment.TextSize = new System.Drawing.Size(130, 13);
            // 
            // lci_txt_InvestmentDecisionLevel
            // 
            this.lci_txt_InvestmentDecisionLevel.Control = this.txt_InvestmentDecisionLevel;
            this.lci_txt_InvestmentDecisionLevel.Location = new System.Drawing.Point(245, 112);
            this.lci_txt_InvestmentDecisionLevel.Name = "lci_txt_InvestmentDecisionLevel";
            this.lci_txt_InvestmentDecisionLevel.Size = new System.Drawing.Size(245, 24);
            this.lci_txt_InvestmentDecisionLevel.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_txt_InvestmentDecisionLevel.MinSize = new System.Drawing.Size(50, 24);
            this.lci_txt_InvestmentDecisionLevel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_txt_InvestmentDecisionLevel.Text = "Cấp quyết định đầu tư";
            this.lci_txt_InvestmentDecisionLevel.TextSize = new System.Drawing.Size(130, 13);
            // 
            // lci_Ok
            // 
            this.lci_Ok.Control = this.bt_Ok;
            this.lci_Ok.Location = new System.Drawing.Point(0, 136);
            this.lci_Ok.Name = "lci_Ok";
            this.lci_Ok.Size = new System.Drawing.Size(330, 26);
            this.lci_Ok.MaxSize = new System.Drawing.Size(0, 26);
            this.lci_Ok.MinSize = new System.Drawing.Size(50, 26);
            this.lci_Ok.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_Ok.TextVisible = false;
            // 
            // lci_AutoFill
            // 
            this.lci_AutoFill.Control = this.bt_AutoFill;
            this.lci_AutoFill.Location = new System.Drawing.Point(330, 136);
            this.lci_AutoFill.Name = "lci_AutoFill";
            this.lci_AutoFill.Size = new System.Drawing.Size(330, 26);
            this.lci_AutoFill.MaxSize = new System.Drawing.Size(0, 26);
            this.lci_AutoFill.MinSize = new System.Drawing.Size(50, 26);
            this.lci_AutoFill.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_AutoFill.TextVisible = false;
            // 
            // lci_Cancel
            // 
            this.lci_Cancel.Control = this.bt_Cancel;
            this.lci_Cancel.Location = new System.Drawing.Point(660, 136);
            this.lci_Cancel.Name = "lci_Cancel";
            this.lci_Cancel.Size = new System.Drawing.Size(320, 26);
            this.lci_Cancel.MaxSize = new System.Drawing.Size(0, 26);
            this.lci_Cancel.MinSize = new System.Drawing.Size(50, 26);
            this.lci_Cancel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_Cancel.TextVisible = false;
            // 
            // lci_sheet
            // 
            this.lci_sheet.Control = this.spsheet_XemFile;
            this.lci_sheet.Location = new System.Drawing.Point(0, 162);
            this.lci_sheet.Name = "lci_sheet";
            this.lci_sheet.Size = new System.Drawing.Size(980, 400);
            this.lci_sheet.TextVisible = false;
            // 
            // XtraForm_ImportProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 582);
            this.Controls.Add(this.layoutControl1);
            this.Name = "XtraForm_ImportProject";
            this.Text = "Đọc dữ liệu từ Excel";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.XtraForm_ImportProject_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spsheet_XemFile;
        private System.Windows.Forms.LinkLabel link_file;
        private System.Windows.Forms.NumericUpDown nud_TuDong;
        private System.Windows.Forms.NumericUpDown nud_DenDong;
        private DevExpress.XtraEditors.TextEdit txtId;
        private DevExpress.XtraEditors.TextEdit txt_Code;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraEditors.TextEdit txt_FundingSource;
        private DevExpress.XtraEditors.TextEdit txt_ConstructionLevel;
        private DevExpress.XtraEditors.TextEdit txt_ConstructionType;
        private DevExpress.XtraEditors.TextEdit txt_NumberOfDesignStep;
        private DevExpress.XtraEditors.TextEdit txt_Location;
        private DevExpress.XtraEditors.TextEdit txt_ProjectManagementForm;
        private DevExpress.XtraEditors.TextEdit txt_StartDate;
        private DevExpress.XtraEditors.TextEdit txt_EndDate;
        private DevExpress.XtraEditors.TextEdit txt_FinalizationDate;
        private DevExpress.XtraEditors.TextEdit txt_TotalInvestment;
        private DevExpress.XtraEditors.TextEdit txt_InvestmentDecisionLevel;
        private DevExpress.XtraEditors.SimpleButton bt_Ok;
        private DevExpress.XtraEditors.SimpleButton bt_AutoFill;
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraLayout.LayoutControlItem lci_file;
        private DevExpress.XtraLayout.LayoutControlItem lci_TuDong;
        private DevExpress.XtraLayout.LayoutControlItem lci_DenDong;
        private DevExpress.XtraLayout.LayoutControlItem lci_txtId;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Code;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_FundingSource;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_ConstructionLevel;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_ConstructionType;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_NumberOfDesignStep;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Location;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_ProjectManagementForm;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_StartDate;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_EndDate;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_FinalizationDate;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_TotalInvestment;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_InvestmentDecisionLevel;
        private DevExpress.XtraLayout.LayoutControlItem lci_Ok;
        private DevExpress.XtraLayout.LayoutControlItem lci_AutoFill;
        private DevExpress.XtraLayout.LayoutControlItem lci_Cancel;
        private DevExpress.XtraLayout.LayoutControlItem lci_sheet;
    }
}
