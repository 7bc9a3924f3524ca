namespace WF_SQLite
{
    partial class XtraForm_ImportJob
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.bt_AutoFill = new DevExpress.XtraEditors.SimpleButton();
            this.bt_HuongDan = new DevExpress.XtraEditors.SimpleButton();
            this.nud_DenDong = new System.Windows.Forms.NumericUpDown();
            this.nud_TuDong = new System.Windows.Forms.NumericUpDown();
            this.bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.link_file = new System.Windows.Forms.LinkLabel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.spsheet_XemFile = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.spreadsheetFormulaBar1 = new DevExpress.XtraSpreadsheet.SpreadsheetFormulaBar();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txt_Progress = new DevExpress.XtraEditors.TextEdit();
            this.txtId = new DevExpress.XtraEditors.TextEdit();
            this.txt_DonVi = new DevExpress.XtraEditors.TextEdit();
            this.txt_KhoiLuongThiCong = new DevExpress.XtraEditors.TextEdit();
            this.txt_NgayKetThuc = new DevExpress.XtraEditors.TextEdit();
            this.txt_DonGia = new DevExpress.XtraEditors.TextEdit();
            this.txt_NgayBatDau = new DevExpress.XtraEditors.TextEdit();
            this.txt_Note = new DevExpress.XtraEditors.TextEdit();
            this.txt_TrangThai = new DevExpress.XtraEditors.TextEdit();
            this.txt_KLKH = new DevExpress.XtraEditors.TextEdit();
            this.txt_KLHD = new DevExpress.XtraEditors.TextEdit();
            this.txt_TenCongTac = new DevExpress.XtraEditors.TextEdit();
            this.txt_MaHieu = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_DenDong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_TuDong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Progress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DonVi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_KhoiLuongThiCong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NgayKetThuc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DonGia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NgayBatDau.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Note.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrangThai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_KLKH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_KLHD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TenCongTac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MaHieu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_Progress);
            this.layoutControl1.Controls.Add(this.bt_AutoFill);
            this.layoutControl1.Controls.Add(this.txtId);
            this.layoutControl1.Controls.Add(this.txt_DonVi);
            this.layoutControl1.Controls.Add(this.txt_KhoiLuongThiCong);
            this.layoutControl1.Controls.Add(this.txt_NgayKetThuc);
            this.layoutControl1.Controls.Add(this.txt_DonGia);
            this.layoutControl1.Controls.Add(this.bt_HuongDan);
            this.layoutControl1.Controls.Add(this.txt_NgayBatDau);
            this.layoutControl1.Controls.Add(this.txt_Note);
            this.layoutControl1.Controls.Add(this.txt_TrangThai);
            this.layoutControl1.Controls.Add(this.txt_KLKH);
            this.layoutControl1.Controls.Add(this.txt_KLHD);
            this.layoutControl1.Controls.Add(this.txt_TenCongTac);
            this.layoutControl1.Controls.Add(this.nud_DenDong);
            this.layoutControl1.Controls.Add(this.nud_TuDong);
            this.layoutControl1.Controls.Add(this.bt_Cancel);
            this.layoutControl1.Controls.Add(this.bt_Ok);
            this.layoutControl1.Controls.Add(this.link_file);
            this.layoutControl1.Controls.Add(this.txt_MaHieu);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(989, 537);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // bt_AutoFill
            // 
            this.bt_AutoFill.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.bt_AutoFill.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_AutoFill.Appearance.Options.UseBackColor = true;
            this.bt_AutoFill.Appearance.Options.UseFont = true;
            this.bt_AutoFill.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.columnheaders;
            this.bt_AutoFill.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bt_AutoFill.Location = new System.Drawing.Point(540, 167);
            this.bt_AutoFill.Name = "bt_AutoFill";
            this.bt_AutoFill.Size = new System.Drawing.Size(221, 22);
            this.bt_AutoFill.StyleController = this.layoutControl1;
            this.bt_AutoFill.TabIndex = 34;
            this.bt_AutoFill.Text = "Điền cột tự động";
            this.bt_AutoFill.Click += new System.EventHandler(this.bt_AutoFill_Click);
            // 
            // bt_HuongDan
            // 
            this.bt_HuongDan.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bt_HuongDan.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_HuongDan.Appearance.Options.UseBackColor = true;
            this.bt_HuongDan.Appearance.Options.UseFont = true;
            this.bt_HuongDan.Location = new System.Drawing.Point(765, 167);
            this.bt_HuongDan.Name = "bt_HuongDan";
            this.bt_HuongDan.Size = new System.Drawing.Size(222, 22);
            this.bt_HuongDan.StyleController = this.layoutControl1;
            this.bt_HuongDan.TabIndex = 23;
            this.bt_HuongDan.Text = "Hướng dẫn";
            this.bt_HuongDan.Click += new System.EventHandler(this.bt_HuongDan_Click);
            // 
            // nud_DenDong
            // 
            this.nud_DenDong.Location = new System.Drawing.Point(274, 131);
            this.nud_DenDong.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_DenDong.Name = "nud_DenDong";
            this.nud_DenDong.Size = new System.Drawing.Size(90, 21);
            this.nud_DenDong.TabIndex = 13;
            this.nud_DenDong.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nud_TuDong
            // 
            this.nud_TuDong.Location = new System.Drawing.Point(97, 131);
            this.nud_TuDong.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_TuDong.Name = "nud_TuDong";
            this.nud_TuDong.Size = new System.Drawing.Size(90, 21);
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
            this.bt_Cancel.Location = new System.Drawing.Point(2, 513);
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
            this.bt_Ok.Location = new System.Drawing.Point(2, 167);
            this.bt_Ok.Name = "bt_Ok";
            this.bt_Ok.Size = new System.Drawing.Size(534, 22);
            this.bt_Ok.StyleController = this.layoutControl1;
            this.bt_Ok.TabIndex = 3;
            this.bt_Ok.Text = "Đọc vào";
            this.bt_Ok.Click += new System.EventHandler(this.bt_Ok_Click);
            // 
            // link_file
            // 
            this.link_file.Location = new System.Drawing.Point(540, 18);
            this.link_file.Name = "link_file";
            this.link_file.Size = new System.Drawing.Size(447, 20);
            this.link_file.TabIndex = 10;
            this.link_file.TabStop = true;
            this.link_file.Text = "Chọn file";
            this.link_file.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_file_LinkClicked);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.spsheet_XemFile);
            this.panelControl1.Controls.Add(this.splitterControl1);
            this.panelControl1.Controls.Add(this.spreadsheetFormulaBar1);
            this.panelControl1.Location = new System.Drawing.Point(5, 196);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(979, 310);
            this.panelControl1.TabIndex = 4;
            // 
            // spsheet_XemFile
            // 
            this.spsheet_XemFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spsheet_XemFile.Location = new System.Drawing.Point(2, 36);
            this.spsheet_XemFile.Name = "spsheet_XemFile";
            this.spsheet_XemFile.Size = new System.Drawing.Size(975, 272);
            this.spsheet_XemFile.TabIndex = 0;
            this.spsheet_XemFile.Text = "spreadsheetControl1";
            this.spsheet_XemFile.DocumentLoaded += new System.EventHandler(this.spsheet_XemFile_DocumentLoaded);
            this.spsheet_XemFile.ActiveSheetChanged += new DevExpress.Spreadsheet.ActiveSheetChangedEventHandler(this.spsheet_XemFile_ActiveSheetChanged);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(2, 26);
            this.splitterControl1.MinSize = 20;
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(975, 10);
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
            this.spreadsheetFormulaBar1.Size = new System.Drawing.Size(975, 24);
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
            this.emptySpaceItem1,
            this.layoutControlItem18,
            this.layoutControlItem5});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(989, 537);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 191);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(989, 320);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.layoutControlGroup1.AppearanceGroup.Options.UseBorderColor = true;
            this.layoutControlGroup1.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem14,
            this.lci,
            this.layoutControlItem13,
            this.layoutControlItem25,
            this.layoutControlItem20,
            this.lci2,
            this.layoutControlItem12,
            this.layoutControlItem2,
            this.layoutControlItem23,
            this.layoutControlItem3,
            this.layoutControlItem16});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(538, 165);
            this.layoutControlGroup1.Text = "Cài đặt thông số";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.nud_TuDong;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(147, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Từ dòng";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Left;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.nud_DenDong;
            this.layoutControlItem11.Location = new System.Drawing.Point(177, 96);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(147, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Đến dòng";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Left;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.link_file;
            this.layoutControlItem7.Location = new System.Drawing.Point(538, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(451, 40);
            this.layoutControlItem7.Text = "Đường dẫn file";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.bt_Ok;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 165);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(538, 26);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.bt_Cancel;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 511);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(113, 26);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(113, 26);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(989, 26);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(538, 40);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 125);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 125);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(451, 125);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.bt_HuongDan;
            this.layoutControlItem18.Location = new System.Drawing.Point(763, 165);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(226, 26);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.bt_AutoFill;
            this.layoutControlItem5.Location = new System.Drawing.Point(538, 165);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(225, 26);
            this.layoutControlItem5.TextVisible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "Ngày bắt đầu";
            // 
            // txt_Progress
            // 
            this.txt_Progress.EditValue = "";
            this.txt_Progress.Location = new System.Drawing.Point(451, 107);
            this.txt_Progress.Name = "txt_Progress";
            this.txt_Progress.Size = new System.Drawing.Size(73, 20);
            this.txt_Progress.StyleController = this.layoutControl1;
            this.txt_Progress.TabIndex = 35;
            // 
            // txtId
            // 
            this.txtId.Location = new System.Drawing.Point(451, 131);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(73, 20);
            this.txtId.StyleController = this.layoutControl1;
            this.txtId.TabIndex = 33;
            // 
            // txt_DonVi
            // 
            this.txt_DonVi.Location = new System.Drawing.Point(451, 35);
            this.txt_DonVi.Name = "txt_DonVi";
            this.txt_DonVi.Size = new System.Drawing.Size(73, 20);
            this.txt_DonVi.StyleController = this.layoutControl1;
            this.txt_DonVi.TabIndex = 30;
            // 
            // txt_KhoiLuongThiCong
            // 
            this.txt_KhoiLuongThiCong.Location = new System.Drawing.Point(451, 83);
            this.txt_KhoiLuongThiCong.Name = "txt_KhoiLuongThiCong";
            this.txt_KhoiLuongThiCong.Size = new System.Drawing.Size(73, 20);
            this.txt_KhoiLuongThiCong.StyleController = this.layoutControl1;
            this.txt_KhoiLuongThiCong.TabIndex = 29;
            // 
            // txt_NgayKetThuc
            // 
            this.txt_NgayKetThuc.Location = new System.Drawing.Point(274, 59);
            this.txt_NgayKetThuc.Name = "txt_NgayKetThuc";
            this.txt_NgayKetThuc.Size = new System.Drawing.Size(90, 20);
            this.txt_NgayKetThuc.StyleController = this.layoutControl1;
            this.txt_NgayKetThuc.TabIndex = 28;
            // 
            // txt_DonGia
            // 
            this.txt_DonGia.Location = new System.Drawing.Point(451, 59);
            this.txt_DonGia.Name = "txt_DonGia";
            this.txt_DonGia.Size = new System.Drawing.Size(73, 20);
            this.txt_DonGia.StyleController = this.layoutControl1;
            this.txt_DonGia.TabIndex = 24;
            // 
            // txt_NgayBatDau
            // 
            this.txt_NgayBatDau.EditValue = "";
            this.txt_NgayBatDau.Location = new System.Drawing.Point(97, 59);
            this.txt_NgayBatDau.Name = "txt_NgayBatDau";
            this.txt_NgayBatDau.Size = new System.Drawing.Size(90, 20);
            this.txt_NgayBatDau.StyleController = this.layoutControl1;
            this.txt_NgayBatDau.TabIndex = 21;
            // 
            // txt_Note
            // 
            this.txt_Note.EditValue = "";
            this.txt_Note.Location = new System.Drawing.Point(274, 107);
            this.txt_Note.Name = "txt_Note";
            this.txt_Note.Size = new System.Drawing.Size(90, 20);
            this.txt_Note.StyleController = this.layoutControl1;
            this.txt_Note.TabIndex = 18;
            // 
            // txt_TrangThai
            // 
            this.txt_TrangThai.EditValue = "";
            this.txt_TrangThai.Location = new System.Drawing.Point(97, 107);
            this.txt_TrangThai.Name = "txt_TrangThai";
            this.txt_TrangThai.Size = new System.Drawing.Size(90, 20);
            this.txt_TrangThai.StyleController = this.layoutControl1;
            this.txt_TrangThai.TabIndex = 17;
            // 
            // txt_KLKH
            // 
            this.txt_KLKH.EditValue = "";
            this.txt_KLKH.Location = new System.Drawing.Point(274, 83);
            this.txt_KLKH.Name = "txt_KLKH";
            this.txt_KLKH.Size = new System.Drawing.Size(90, 20);
            this.txt_KLKH.StyleController = this.layoutControl1;
            this.txt_KLKH.TabIndex = 16;
            // 
            // txt_KLHD
            // 
            this.txt_KLHD.EditValue = "";
            this.txt_KLHD.Location = new System.Drawing.Point(97, 83);
            this.txt_KLHD.Name = "txt_KLHD";
            this.txt_KLHD.Size = new System.Drawing.Size(90, 20);
            this.txt_KLHD.StyleController = this.layoutControl1;
            this.txt_KLHD.TabIndex = 15;
            // 
            // txt_TenCongTac
            // 
            this.txt_TenCongTac.EditValue = "B";
            this.txt_TenCongTac.Location = new System.Drawing.Point(274, 35);
            this.txt_TenCongTac.Name = "txt_TenCongTac";
            this.txt_TenCongTac.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_TenCongTac.Properties.Appearance.Options.UseBackColor = true;
            this.txt_TenCongTac.Size = new System.Drawing.Size(90, 20);
            this.txt_TenCongTac.StyleController = this.layoutControl1;
            this.txt_TenCongTac.TabIndex = 14;
            // 
            // txt_MaHieu
            // 
            this.txt_MaHieu.EditValue = "A";
            this.txt_MaHieu.Location = new System.Drawing.Point(97, 35);
            this.txt_MaHieu.Name = "txt_MaHieu";
            this.txt_MaHieu.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_MaHieu.Properties.Appearance.Options.UseBackColor = true;
            this.txt_MaHieu.Size = new System.Drawing.Size(90, 20);
            this.txt_MaHieu.StyleController = this.layoutControl1;
            this.txt_MaHieu.TabIndex = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txt_TenCongTac;
            this.layoutControlItem4.Location = new System.Drawing.Point(177, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Tên công tác";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txt_KLHD;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "KL Hợp đồng";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txt_Note;
            this.layoutControlItem14.Location = new System.Drawing.Point(177, 72);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "Ghi chú";
            // 
            // lci
            // 
            this.lci.Control = this.txt_NgayBatDau;
            this.lci.Location = new System.Drawing.Point(0, 24);
            this.lci.MinSize = new System.Drawing.Size(177, 24);
            this.lci.Name = "lci";
            this.lci.Size = new System.Drawing.Size(177, 24);
            this.lci.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci.Text = "Bắt đầu";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txt_TrangThai;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Trạng thái";
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.txt_KhoiLuongThiCong;
            this.layoutControlItem25.Location = new System.Drawing.Point(354, 48);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItem25.Text = "KL Thi công";
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txt_DonGia;
            this.layoutControlItem20.Location = new System.Drawing.Point(354, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItem20.Text = "Đơn giá";
            // 
            // lci2
            // 
            this.lci2.Control = this.txt_NgayKetThuc;
            this.lci2.Location = new System.Drawing.Point(177, 24);
            this.lci2.Name = "lci2";
            this.lci2.Size = new System.Drawing.Size(177, 24);
            this.lci2.Text = "Ngày kết thúc";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txt_KLKH;
            this.layoutControlItem12.Location = new System.Drawing.Point(177, 48);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "KL Kế hoạch";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txt_MaHieu;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "STT/Mã hiệu";
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txt_DonVi;
            this.layoutControlItem23.Location = new System.Drawing.Point(354, 0);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(160, 24);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(160, 24);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.Text = "Đơn vị";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtId;
            this.layoutControlItem3.Location = new System.Drawing.Point(354, 96);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItem3.Text = "Id";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txt_Progress;
            this.layoutControlItem16.Location = new System.Drawing.Point(354, 72);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItem16.Text = "Tiến độ";
            // 
            // XtraForm_ImportJob
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 537);
            this.Controls.Add(this.layoutControl1);
            this.Name = "XtraForm_ImportJob";
            this.Text = "Đọc mẫu công tác";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.XtraForm_ImportJob_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nud_DenDong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_TuDong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Progress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DonVi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_KhoiLuongThiCong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NgayKetThuc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DonGia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NgayBatDau.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Note.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrangThai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_KLKH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_KLHD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TenCongTac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MaHieu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.NumericUpDown nud_DenDong;
        private System.Windows.Forms.NumericUpDown nud_TuDong;
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private DevExpress.XtraEditors.SimpleButton bt_Ok;
        private System.Windows.Forms.LinkLabel link_file;
        private DevExpress.XtraEditors.TextEdit txt_MaHieu;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spsheet_XemFile;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraSpreadsheet.SpreadsheetFormulaBar spreadsheetFormulaBar1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit txt_TenCongTac;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txt_Note;
        private DevExpress.XtraEditors.TextEdit txt_TrangThai;
        private DevExpress.XtraEditors.TextEdit txt_KLKH;
        private DevExpress.XtraEditors.TextEdit txt_KLHD;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private DevExpress.XtraEditors.TextEdit txt_NgayBatDau;
        private DevExpress.XtraLayout.LayoutControlItem lci;
        private DevExpress.XtraEditors.SimpleButton bt_HuongDan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.TextEdit txt_DonGia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.TextEdit txt_KhoiLuongThiCong;
        private DevExpress.XtraEditors.TextEdit txt_NgayKetThuc;
        private DevExpress.XtraLayout.LayoutControlItem lci2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.TextEdit txt_DonVi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.TextEdit txtId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton bt_AutoFill;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit txt_Progress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
    }
}
