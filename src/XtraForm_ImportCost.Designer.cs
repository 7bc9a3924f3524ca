namespace WF_SQLite
{
    partial class XtraForm_ImportCost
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
            this.txt_STT = new DevExpress.XtraEditors.TextEdit();
            this.txtId = new DevExpress.XtraEditors.TextEdit();
            this.txt_Code = new DevExpress.XtraEditors.TextEdit();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.txt_TotalInvestmentCost = new DevExpress.XtraEditors.TextEdit();
            this.txt_BudgetPreliminaryEstimate = new DevExpress.XtraEditors.TextEdit();
            this.txt_BudgetEstimate = new DevExpress.XtraEditors.TextEdit();
            this.txt_ProposedSettlementValue = new DevExpress.XtraEditors.TextEdit();
            this.txt_CausesOfFluctuation = new DevExpress.XtraEditors.TextEdit();
            this.txt_Note = new DevExpress.XtraEditors.TextEdit();
            this.bt_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.bt_AutoFill = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_file = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_TuDong = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_DenDong = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_STT = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txtId = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Code = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_TotalInvestmentCost = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_BudgetPreliminaryEstimate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_BudgetEstimate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_ProposedSettlementValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_CausesOfFluctuation = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_txt_Note = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.layoutControl1.Controls.Add(this.txt_STT);
            this.layoutControl1.Controls.Add(this.txtId);
            this.layoutControl1.Controls.Add(this.txt_Code);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Controls.Add(this.txt_TotalInvestmentCost);
            this.layoutControl1.Controls.Add(this.txt_BudgetPreliminaryEstimate);
            this.layoutControl1.Controls.Add(this.txt_BudgetEstimate);
            this.layoutControl1.Controls.Add(this.txt_ProposedSettlementValue);
            this.layoutControl1.Controls.Add(this.txt_CausesOfFluctuation);
            this.layoutControl1.Controls.Add(this.txt_Note);
            this.layoutControl1.Controls.Add(this.bt_Ok);
            this.layoutControl1.Controls.Add(this.bt_AutoFill);
            this.layoutControl1.Controls.Add(this.bt_Cancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1000, 558);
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
            // txt_STT
            // 
            this.txt_STT.Name = "txt_STT";
            this.txt_STT.StyleController = this.layoutControl1;
            this.txt_STT.TabIndex = 5;
            // 
            // txtId
            // 
            this.txtId.Name = "txtId";
            this.txtId.StyleController = this.layoutControl1;
            this.txtId.TabIndex = 6;
            // 
            // txt_Code
            // 
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.StyleController = this.layoutControl1;
            this.txt_Code.TabIndex = 7;
            // 
            // txt_Name
            // 
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 8;
            // 
            // txt_TotalInvestmentCost
            // 
            this.txt_TotalInvestmentCost.Name = "txt_TotalInvestmentCost";
            this.txt_TotalInvestmentCost.StyleController = this.layoutControl1;
            this.txt_TotalInvestmentCost.TabIndex = 9;
            // 
            // txt_BudgetPreliminaryEstimate
            // 
            this.txt_BudgetPreliminaryEstimate.Name = "txt_BudgetPreliminaryEstimate";
            this.txt_BudgetPreliminaryEstimate.StyleController = this.layoutControl1;
            this.txt_BudgetPreliminaryEstimate.TabIndex = 10;
            // 
            // txt_BudgetEstimate
            // 
            this.txt_BudgetEstimate.Name = "txt_BudgetEstimate";
            this.txt_BudgetEstimate.StyleController = this.layoutControl1;
            this.txt_BudgetEstimate.TabIndex = 11;
            // 
            // txt_ProposedSettlementValue
            // 
            this.txt_ProposedSettlementValue.Name = "txt_ProposedSettlementValue";
            this.txt_ProposedSettlementValue.StyleController = this.layoutControl1;
            this.txt_ProposedSettlementValue.TabIndex = 12;
            // 
            // txt_CausesOfFluctuation
            // 
            this.txt_CausesOfFluctuation.Name = "txt_CausesOfFluctuation";
            this.txt_CausesOfFluctuation.StyleController = this.layoutControl1;
            this.txt_CausesOfFluctuation.TabIndex = 13;
            // 
            // txt_Note
            // 
            this.txt_Note.Name = "txt_Note";
            this.txt_Note.StyleController = this.layoutControl1;
            this.txt_Note.TabIndex = 14;
            // 
            // bt_Ok
            // 
            this.bt_Ok.Text = "Đọc vào";
            this.bt_Ok.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_add;
            this.bt_Ok.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_Ok.Appearance.Options.UseFont = true;
            this.bt_Ok.Name = "bt_Ok";
            this.bt_Ok.StyleController = this.layoutControl1;
            this.bt_Ok.TabIndex = 15;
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
            this.bt_AutoFill.TabIndex = 16;
            this.bt_AutoFill.Click += new System.EventHandler(this.bt_AutoFill_Click);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Text = "Hủy";
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.StyleController = this.layoutControl1;
            this.bt_Cancel.TabIndex = 17;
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
            this.lci_txt_STT,
            this.lci_txtId,
            this.lci_txt_Code,
            this.lci_txt_Name,
            this.lci_txt_TotalInvestmentCost,
            this.lci_txt_BudgetPreliminaryEstimate,
            this.lci_txt_BudgetEstimate,
            this.lci_txt_ProposedSettlementValue,
            this.lci_txt_CausesOfFluctuation,
            this.lci_txt_Note,
            this.lci_Ok,
            this.lci_AutoFill,
            this.lci_Cancel,
            this.lci_sheet});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1000, 558);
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
            // lci_txt_STT
            // 
            this.lci_txt_STT.Control = this.txt_STT;
            this.lci_txt_STT.Location = new System.Drawing.Point(0, 40);
            this.lci_txt_STT.Name = "lci_txt_STT";
            this.lci_txt_STT.Size = new System.Drawing.Size(245, 24);
            this.lci_txt_STT.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_txt_STT.MinSize = new System.Drawing.Size(50, 24);
            this.lci_txt_STT.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_txt_STT.Text = "STT";
            this.lci_txt_STT.TextSize = new System.Drawing.Size(130, 13);
            // 
            // lci_txtId
            // 
            this.lci_txtId.Control = this.txtId;
            this.lci_txtId.Location = new System.Drawing.Point(245, 40);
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
            this.lci_txt_Code.Location = new System.Drawing.Point(490, 40);
            this.lci_txt_Code.Name = "lci_txt_Code";
            this.lci_txt_Code.Size = new System.Drawing.Size(245, 24);
            this.lci_txt_Code.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_txt_Code.MinSize = new System.Drawing.Size(50, 24);
            this.lci_txt_Code.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_txt_Code.Text = "Ký hiệu/Quy ước";
            this.lci_txt_Code.TextSize = new System.Drawing.Size(130, 13);
            // 
            // lci_txt_Name
            // 
            this.lci_txt_Name.Control = this.txt_Name;
            this.lci_txt_Name.Location = new System.Drawing.Point(735, 40);
            this.lci_txt_Name.Name = "lci_txt_Name";
            this.lci_txt_Name.Size = new System.Drawing.Size(245, 24);
            this.lci_txt_Name.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_txt_Name.MinSize = new System.Drawing.Size(50, 24);
            this.lci_txt_Name.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_txt_Name.Text = "Tên";
            this.lci_txt_Name.TextSize = new System.Drawing.Size(130, 13);
            // 
            // lci_txt_TotalInvestmentCost
            // 
            this.lci_txt_TotalInvestmentCost.Control = this.txt_TotalInvestmentCost;
            this.lci_txt_TotalInvestmentCost.Location = new System.Drawing.Point(0, 64);
            this.lci_txt_TotalInvestmentCost.Name = "lci_txt_TotalInvestmentCost";
            this.lci_txt_TotalInvestmentCost.Size = new System.Drawing.Size(245, 24);
            this.lci_txt_TotalInvestmentCost.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_txt_TotalInvestmentCost.MinSize = new System.Drawing.Size(50, 24);
            this.lci_txt_TotalInvestmentCost.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_txt_TotalInvestmentCost.Text = "Tổng mức đầu tư";
            this.lci_txt_TotalInvestmentCost.TextSize = new System.Drawing.Size(130, 13);
            // 
            // lci_txt_BudgetPreliminaryEstimate
            // 
            this.lci_txt_BudgetPreliminaryEstimate.Control = this.txt_BudgetPreliminaryEstimate;
            this.lci_txt_BudgetPreliminaryEstimate.Location = new System.Drawing.Point(245, 64);
            this.lci_txt_BudgetPreliminaryEstimate.Name = "lci_txt_BudgetPreliminaryEstimate";
            this.lci_txt_BudgetPreliminaryEstimate.Size = new System.Drawing.Size(245, 24);
            this.lci_txt_BudgetPreliminaryEstimate.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_txt_BudgetPreliminaryEstimate.MinSize = new System.Drawing.Size(50, 24);
            this.lci_txt_BudgetPreliminaryEstimate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_txt_BudgetPreliminaryEstimate.Text = "Giá trị khái toán";
            this.lci_txt_BudgetPreliminaryEstimate.TextSize = new System.Drawing.Size(130, 13);
            // 
            // lci_txt_BudgetEstimate
            // 
            this.lci_txt_BudgetEstimate.Control = this.txt_BudgetEstimate;
            this.lci_txt_BudgetEstimate.Location = new System.Drawing.Point(490, 64);
            this.lci_txt_BudgetEstimate.Name = "lci_txt_BudgetEstimate";
            this.lci_txt_BudgetEstimate.Size = new System.Drawing.Size(245, 24);
            this.lci_txt_BudgetEstimate.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_txt_BudgetEstimate.MinSize = new System.Drawing.Size(50, 24);
            this.lci_txt_BudgetEstimate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_txt_BudgetEstimate.Text = "Dự toán";
            this.lci_txt_BudgetEstimate.TextSize = new System.Drawing.Size(130, 13);
            // 
            // lci_txt_ProposedSettlementValue
            // 
            this.lci_txt_ProposedSettlementValue.Control = this.txt_ProposedSettlementValue;
            this.lci_txt_ProposedSettlementValue.Location = new System.Drawing.Point(735, 64);
            this.lci_txt_ProposedSettlementValue.Name = "lci_txt_ProposedSettlementValue";
            this.lci_txt_ProposedSettlementValue.Size = new System.Drawing.Size(245, 24);
            this.lci_txt_ProposedSettlementValue.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_txt_ProposedSettlementValue.MinSize = new System.Drawing.Size(50, 24);
            this.lci_txt_ProposedSettlementValue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_txt_ProposedSettlementValue.Text = "Đề nghị quyết toán";
            this.lci_txt_ProposedSettlementValue.TextSize = new System.Drawing.Size(130, 13);
            // 
            // lci_txt_CausesOfFluctuation
            // 
            this.lci_txt_CausesOfFluctuation.Control = this.txt_CausesOfFluctuation;
            this.lci_txt_CausesOfFluctuation.Location = new System.Drawing.Point(0, 88);
            this.lci_txt_CausesOfFluctuation.Name = "lci_txt_CausesOfFluctuation";
            this.lci_txt_CausesOfFluctuation.Size = new System.Drawing.Size(245, 24);
            this.lci_txt_CausesOfFluctuation.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_txt_CausesOfFluctuation.MinSize = new System.Drawing.Size(50, 24);
            this.lci_txt_CausesOfFluctuation.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_txt_CausesOfFluctuation.Text = "Nguyên nhân Tăng/Giảm";
            this.lci_txt_CausesOfFluctuation.TextSize = new System.Drawing.Size(130, 13);
            // 
            // lci_txt_Note
            // 
            this.lci_txt_Note.Control = this.txt_Note;
            this.lci_txt_Note.Location = new System.Drawing.Point(245, 88);
            this.lci_txt_Note.Name = "lci_txt_Note";
            this.lci_txt_Note.Size = new System.Drawing.Size(245, 24);
            this.lci_txt_Note.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_txt_Note.MinSize = new System.Drawing.Size(50, 24);
            this.lci_txt_Note.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_txt_Note.Text = "Ghi chú";
            this.lci_txt_Note.TextSize = new System.Drawing.Size(130, 13);
            // 
            // lci_Ok
            // 
            this.lci_Ok.Control = this.bt_Ok;
            this.lci_Ok.Location = new System.Drawing.Point(0, 112);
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
            this.lci_AutoFill.Location = new System.Drawing.Point(330, 112);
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
            this.lci_Cancel.Location = new System.Drawing.Point(660, 112);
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
            this.lci_sheet.Location = new System.Drawing.Point(0, 138);
            this.lci_sheet.Name = "lci_sheet";
            this.lci_sheet.Size = new System.Drawing.Size(980, 400);
            this.lci_sheet.TextVisible = false;
            // 
            // XtraForm_ImportCost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 558);
            this.Controls.Add(this.layoutControl1);
            this.Name = "XtraForm_ImportCost";
            this.Text = "Đọc dữ liệu từ Excel";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.XtraForm_ImportCost_Load);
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
        private DevExpress.XtraEditors.TextEdit txt_STT;
        private DevExpress.XtraEditors.TextEdit txtId;
        private DevExpress.XtraEditors.TextEdit txt_Code;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraEditors.TextEdit txt_TotalInvestmentCost;
        private DevExpress.XtraEditors.TextEdit txt_BudgetPreliminaryEstimate;
        private DevExpress.XtraEditors.TextEdit txt_BudgetEstimate;
        private DevExpress.XtraEditors.TextEdit txt_ProposedSettlementValue;
        private DevExpress.XtraEditors.TextEdit txt_CausesOfFluctuation;
        private DevExpress.XtraEditors.TextEdit txt_Note;
        private DevExpress.XtraEditors.SimpleButton bt_Ok;
        private DevExpress.XtraEditors.SimpleButton bt_AutoFill;
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraLayout.LayoutControlItem lci_file;
        private DevExpress.XtraLayout.LayoutControlItem lci_TuDong;
        private DevExpress.XtraLayout.LayoutControlItem lci_DenDong;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_STT;
        private DevExpress.XtraLayout.LayoutControlItem lci_txtId;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Code;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_TotalInvestmentCost;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BudgetPreliminaryEstimate;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_BudgetEstimate;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_ProposedSettlementValue;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_CausesOfFluctuation;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Note;
        private DevExpress.XtraLayout.LayoutControlItem lci_Ok;
        private DevExpress.XtraLayout.LayoutControlItem lci_AutoFill;
        private DevExpress.XtraLayout.LayoutControlItem lci_Cancel;
        private DevExpress.XtraLayout.LayoutControlItem lci_sheet;
    }
}
