namespace WF_SQLite
{
    partial class XtraForm_ImportPLHopDong
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.txt_IsHopDong = new DevExpress.XtraEditors.TextEdit();
            this.btn_Close = new System.Windows.Forms.Button();
            this.link_file = new System.Windows.Forms.LinkLabel();
            this.btn_Import = new System.Windows.Forms.Button();
            this.txt_Id = new DevExpress.XtraEditors.TextEdit();
            this.spin_End = new DevExpress.XtraEditors.SpinEdit();
            this.txt_ThanhTien = new DevExpress.XtraEditors.TextEdit();
            this.txt_DonGia = new DevExpress.XtraEditors.TextEdit();
            this.txt_KLKH = new DevExpress.XtraEditors.TextEdit();
            this.txt_KLHD = new DevExpress.XtraEditors.TextEdit();
            this.txt_TenCongTac = new DevExpress.XtraEditors.TextEdit();
            this.txt_STT = new DevExpress.XtraEditors.TextEdit();
            this.txt_DonVi = new DevExpress.XtraEditors.TextEdit();
            this.spin_Start = new DevExpress.XtraEditors.SpinEdit();
            this.txt_MaHieu = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.spsheet_XemFile = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.spreadsheetFormulaBar1 = new DevExpress.XtraSpreadsheet.SpreadsheetFormulaBar();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_IsHopDong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ThanhTien.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DonGia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_KLKH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_KLHD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TenCongTac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DonVi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MaHieu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataLayoutControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(953, 146);
            this.panel1.TabIndex = 0;
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.txt_IsHopDong);
            this.dataLayoutControl1.Controls.Add(this.btn_Close);
            this.dataLayoutControl1.Controls.Add(this.link_file);
            this.dataLayoutControl1.Controls.Add(this.btn_Import);
            this.dataLayoutControl1.Controls.Add(this.txt_Id);
            this.dataLayoutControl1.Controls.Add(this.spin_End);
            this.dataLayoutControl1.Controls.Add(this.txt_ThanhTien);
            this.dataLayoutControl1.Controls.Add(this.txt_DonGia);
            this.dataLayoutControl1.Controls.Add(this.txt_KLKH);
            this.dataLayoutControl1.Controls.Add(this.txt_KLHD);
            this.dataLayoutControl1.Controls.Add(this.txt_TenCongTac);
            this.dataLayoutControl1.Controls.Add(this.txt_STT);
            this.dataLayoutControl1.Controls.Add(this.txt_DonVi);
            this.dataLayoutControl1.Controls.Add(this.spin_Start);
            this.dataLayoutControl1.Controls.Add(this.txt_MaHieu);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1012, 0, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(953, 146);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // txt_IsHopDong
            // 
            this.txt_IsHopDong.Location = new System.Drawing.Point(99, 112);
            this.txt_IsHopDong.Name = "txt_IsHopDong";
            this.txt_IsHopDong.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_IsHopDong.Properties.Appearance.Options.UseFont = true;
            this.txt_IsHopDong.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_IsHopDong.Size = new System.Drawing.Size(50, 30);
            this.txt_IsHopDong.StyleController = this.dataLayoutControl1;
            this.txt_IsHopDong.TabIndex = 9;
            this.txt_IsHopDong.Tag = "IsHopDong";
            // 
            // btn_Close
            // 
            this.btn_Close.BackColor = System.Drawing.Color.Red;
            this.btn_Close.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Close.ForeColor = System.Drawing.Color.White;
            this.btn_Close.Location = new System.Drawing.Point(791, 108);
            this.btn_Close.Margin = new System.Windows.Forms.Padding(1);
            this.btn_Close.MaximumSize = new System.Drawing.Size(160, 36);
            this.btn_Close.MinimumSize = new System.Drawing.Size(0, 36);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(160, 36);
            this.btn_Close.TabIndex = 18;
            this.btn_Close.Text = "Hủy";
            this.btn_Close.UseVisualStyleBackColor = false;
            // 
            // link_file
            // 
            this.link_file.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.link_file.Location = new System.Drawing.Point(652, 25);
            this.link_file.Name = "link_file";
            this.link_file.Size = new System.Drawing.Size(297, 20);
            this.link_file.TabIndex = 17;
            this.link_file.TabStop = true;
            this.link_file.Text = "Chọn file";
            this.link_file.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_file_LinkClicked);
            // 
            // btn_Import
            // 
            this.btn_Import.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(155)))), ((int)(((byte)(53)))));
            this.btn_Import.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Import.ForeColor = System.Drawing.Color.White;
            this.btn_Import.Image = global::WF_SQLite.Properties.Resources.icons8_excel_20;
            this.btn_Import.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Import.Location = new System.Drawing.Point(649, 107);
            this.btn_Import.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Import.MaximumSize = new System.Drawing.Size(160, 36);
            this.btn_Import.MinimumSize = new System.Drawing.Size(0, 36);
            this.btn_Import.Name = "btn_Import";
            this.btn_Import.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btn_Import.Size = new System.Drawing.Size(141, 36);
            this.btn_Import.TabIndex = 16;
            this.btn_Import.Text = "Nhập Excel";
            this.btn_Import.UseVisualStyleBackColor = false;
            // 
            // txt_Id
            // 
            this.txt_Id.Location = new System.Drawing.Point(250, 112);
            this.txt_Id.Name = "txt_Id";
            this.txt_Id.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Id.Properties.Appearance.Options.UseFont = true;
            this.txt_Id.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Id.Size = new System.Drawing.Size(56, 30);
            this.txt_Id.StyleController = this.dataLayoutControl1;
            this.txt_Id.TabIndex = 10;
            this.txt_Id.Tag = "Id";
            // 
            // spin_End
            // 
            this.spin_End.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spin_End.Location = new System.Drawing.Point(577, 112);
            this.spin_End.Name = "spin_End";
            this.spin_End.Properties.Appearance.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.spin_End.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spin_End.Properties.Appearance.Options.UseBackColor = true;
            this.spin_End.Properties.Appearance.Options.UseFont = true;
            this.spin_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spin_End.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spin_End.Properties.IsFloatValue = false;
            this.spin_End.Properties.MaskSettings.Set("mask", "N00");
            this.spin_End.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.spin_End.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spin_End.Size = new System.Drawing.Size(69, 30);
            this.spin_End.StyleController = this.dataLayoutControl1;
            this.spin_End.TabIndex = 12;
            // 
            // txt_ThanhTien
            // 
            this.txt_ThanhTien.Location = new System.Drawing.Point(577, 76);
            this.txt_ThanhTien.Name = "txt_ThanhTien";
            this.txt_ThanhTien.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ThanhTien.Properties.Appearance.Options.UseFont = true;
            this.txt_ThanhTien.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ThanhTien.Size = new System.Drawing.Size(69, 30);
            this.txt_ThanhTien.StyleController = this.dataLayoutControl1;
            this.txt_ThanhTien.TabIndex = 8;
            this.txt_ThanhTien.Tag = "ThanhTienHD";
            // 
            // txt_DonGia
            // 
            this.txt_DonGia.Location = new System.Drawing.Point(407, 76);
            this.txt_DonGia.Name = "txt_DonGia";
            this.txt_DonGia.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DonGia.Properties.Appearance.Options.UseFont = true;
            this.txt_DonGia.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_DonGia.Size = new System.Drawing.Size(69, 30);
            this.txt_DonGia.StyleController = this.dataLayoutControl1;
            this.txt_DonGia.TabIndex = 7;
            this.txt_DonGia.Tag = "DonGia";
            // 
            // txt_KLKH
            // 
            this.txt_KLKH.Location = new System.Drawing.Point(250, 76);
            this.txt_KLKH.Name = "txt_KLKH";
            this.txt_KLKH.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_KLKH.Properties.Appearance.Options.UseFont = true;
            this.txt_KLKH.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_KLKH.Size = new System.Drawing.Size(56, 30);
            this.txt_KLKH.StyleController = this.dataLayoutControl1;
            this.txt_KLKH.TabIndex = 6;
            this.txt_KLKH.Tag = "KhoiLuongTT";
            // 
            // txt_KLHD
            // 
            this.txt_KLHD.Location = new System.Drawing.Point(99, 76);
            this.txt_KLHD.Name = "txt_KLHD";
            this.txt_KLHD.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_KLHD.Properties.Appearance.Options.UseFont = true;
            this.txt_KLHD.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_KLHD.Size = new System.Drawing.Size(50, 30);
            this.txt_KLHD.StyleController = this.dataLayoutControl1;
            this.txt_KLHD.TabIndex = 5;
            this.txt_KLHD.Tag = "KhoiLuongHD";
            // 
            // txt_TenCongTac
            // 
            this.txt_TenCongTac.Location = new System.Drawing.Point(408, 38);
            this.txt_TenCongTac.Name = "txt_TenCongTac";
            this.txt_TenCongTac.Properties.Appearance.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.txt_TenCongTac.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_TenCongTac.Properties.Appearance.Options.UseBackColor = true;
            this.txt_TenCongTac.Properties.Appearance.Options.UseFont = true;
            this.txt_TenCongTac.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_TenCongTac.Size = new System.Drawing.Size(67, 30);
            this.txt_TenCongTac.StyleController = this.dataLayoutControl1;
            this.txt_TenCongTac.TabIndex = 3;
            this.txt_TenCongTac.Tag = "TenCongTac";
            // 
            // txt_STT
            // 
            this.txt_STT.EditValue = "";
            this.txt_STT.Location = new System.Drawing.Point(101, 38);
            this.txt_STT.MaximumSize = new System.Drawing.Size(50, 0);
            this.txt_STT.Name = "txt_STT";
            this.txt_STT.Properties.Appearance.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.txt_STT.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_STT.Properties.Appearance.Options.UseBackColor = true;
            this.txt_STT.Properties.Appearance.Options.UseFont = true;
            this.txt_STT.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_STT.Size = new System.Drawing.Size(50, 30);
            this.txt_STT.StyleController = this.dataLayoutControl1;
            this.txt_STT.TabIndex = 1;
            this.txt_STT.Tag = "STT";
            // 
            // txt_DonVi
            // 
            this.txt_DonVi.Location = new System.Drawing.Point(576, 38);
            this.txt_DonVi.Name = "txt_DonVi";
            this.txt_DonVi.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DonVi.Properties.Appearance.Options.UseFont = true;
            this.txt_DonVi.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_DonVi.Size = new System.Drawing.Size(68, 30);
            this.txt_DonVi.StyleController = this.dataLayoutControl1;
            this.txt_DonVi.TabIndex = 4;
            this.txt_DonVi.Tag = "DonVi";
            // 
            // spin_Start
            // 
            this.spin_Start.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spin_Start.Location = new System.Drawing.Point(407, 112);
            this.spin_Start.Name = "spin_Start";
            this.spin_Start.Properties.Appearance.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.spin_Start.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spin_Start.Properties.Appearance.Options.UseBackColor = true;
            this.spin_Start.Properties.Appearance.Options.UseFont = true;
            this.spin_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spin_Start.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spin_Start.Properties.IsFloatValue = false;
            this.spin_Start.Properties.MaskSettings.Set("mask", "N00");
            this.spin_Start.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.spin_Start.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spin_Start.Size = new System.Drawing.Size(69, 30);
            this.spin_Start.StyleController = this.dataLayoutControl1;
            this.spin_Start.TabIndex = 11;
            // 
            // txt_MaHieu
            // 
            this.txt_MaHieu.Location = new System.Drawing.Point(252, 38);
            this.txt_MaHieu.Name = "txt_MaHieu";
            this.txt_MaHieu.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_MaHieu.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_MaHieu.Properties.Appearance.Options.UseBackColor = true;
            this.txt_MaHieu.Properties.Appearance.Options.UseFont = true;
            this.txt_MaHieu.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_MaHieu.Size = new System.Drawing.Size(55, 30);
            this.txt_MaHieu.StyleController = this.dataLayoutControl1;
            this.txt_MaHieu.TabIndex = 2;
            this.txt_MaHieu.Tag = "MaCongTac";
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem9,
            this.layoutControlItem12,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem4,
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.layoutControlItem10,
            this.layoutControlItem14,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.Root.Size = new System.Drawing.Size(953, 146);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.layoutControlGroup1.AppearanceGroup.Options.UseBorderColor = true;
            this.layoutControlGroup1.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem15,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup1.Size = new System.Drawing.Size(648, 72);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup1.Text = "Cài đặt thông số";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txt_STT;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(151, 36);
            this.layoutControlItem1.Tag = "STT";
            this.layoutControlItem1.Text = "STT";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txt_TenCongTac;
            this.layoutControlItem2.Location = new System.Drawing.Point(307, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(151, 36);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(168, 36);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Tag = "TenCongTac";
            this.layoutControlItem2.Text = "Tên công tác";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txt_MaHieu;
            this.layoutControlItem15.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem15.CustomizationFormText = "Tên công tác";
            this.layoutControlItem15.Location = new System.Drawing.Point(151, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(156, 36);
            this.layoutControlItem15.Tag = "MaCongTac";
            this.layoutControlItem15.Text = "Mã công tác";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txt_DonVi;
            this.layoutControlItem3.Location = new System.Drawing.Point(475, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(151, 36);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(169, 36);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Tag = "DonVi";
            this.layoutControlItem3.Text = "Đơn vị";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txt_KLKH;
            this.layoutControlItem5.Location = new System.Drawing.Point(151, 72);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(157, 36);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(157, 36);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(157, 36);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Tag = "KhoiLuongTT";
            this.layoutControlItem5.Text = "KL Kế hoạch";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.spin_Start;
            this.layoutControlItem6.Location = new System.Drawing.Point(308, 108);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(170, 36);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(170, 36);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(170, 36);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Từ dòng";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.spin_End;
            this.layoutControlItem9.Location = new System.Drawing.Point(478, 108);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(170, 36);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(170, 36);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(170, 36);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Đến dòng";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.link_file;
            this.layoutControlItem12.Location = new System.Drawing.Point(648, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(303, 47);
            this.layoutControlItem12.Text = "Đường dẫn file";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txt_DonGia;
            this.layoutControlItem7.Location = new System.Drawing.Point(308, 72);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(170, 36);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(170, 36);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(170, 36);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Tag = "DonGia";
            this.layoutControlItem7.Text = "Đơn giá";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txt_ThanhTien;
            this.layoutControlItem8.Location = new System.Drawing.Point(478, 72);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(170, 36);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(170, 36);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(170, 36);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Tag = "ThanhTienHD";
            this.layoutControlItem8.Text = "Thành tiền";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txt_KLHD;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(151, 36);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(151, 36);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(151, 36);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Tag = "KhoiLuongHD";
            this.layoutControlItem4.Text = "KL Hợp đồng";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btn_Import;
            this.layoutControlItem11.Location = new System.Drawing.Point(648, 106);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem11.Size = new System.Drawing.Size(141, 38);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btn_Close;
            this.layoutControlItem13.Location = new System.Drawing.Point(789, 106);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem13.Size = new System.Drawing.Size(162, 38);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txt_Id;
            this.layoutControlItem10.Location = new System.Drawing.Point(151, 108);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(157, 36);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(157, 36);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(157, 36);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Tag = "Id";
            this.layoutControlItem10.Text = "Id";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txt_IsHopDong;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 108);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(151, 36);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(151, 36);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(151, 36);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Tag = "IsHopDong";
            this.layoutControlItem14.Text = "Loại CT";
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(648, 47);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(303, 59);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.spsheet_XemFile);
            this.panel2.Controls.Add(this.splitterControl1);
            this.panel2.Controls.Add(this.spreadsheetFormulaBar1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 146);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(953, 420);
            this.panel2.TabIndex = 1;
            // 
            // spsheet_XemFile
            // 
            this.spsheet_XemFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spsheet_XemFile.Location = new System.Drawing.Point(0, 48);
            this.spsheet_XemFile.Name = "spsheet_XemFile";
            this.spsheet_XemFile.Size = new System.Drawing.Size(953, 372);
            this.spsheet_XemFile.TabIndex = 2;
            this.spsheet_XemFile.Text = "spreadsheetControl1";
            this.spsheet_XemFile.ActiveSheetChanged += new DevExpress.Spreadsheet.ActiveSheetChangedEventHandler(this.spsheet_XemFile_ActiveSheetChanged);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(0, 32);
            this.splitterControl1.MinSize = 20;
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(953, 16);
            this.splitterControl1.TabIndex = 3;
            this.splitterControl1.TabStop = false;
            // 
            // spreadsheetFormulaBar1
            // 
            this.spreadsheetFormulaBar1.AccessibleName = "Formula bar";
            this.spreadsheetFormulaBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.spreadsheetFormulaBar1.Location = new System.Drawing.Point(0, 0);
            this.spreadsheetFormulaBar1.MinimumSize = new System.Drawing.Size(0, 32);
            this.spreadsheetFormulaBar1.Name = "spreadsheetFormulaBar1";
            this.spreadsheetFormulaBar1.Size = new System.Drawing.Size(953, 32);
            this.spreadsheetFormulaBar1.SpreadsheetControl = this.spsheet_XemFile;
            this.spreadsheetFormulaBar1.TabIndex = 4;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // XtraForm_ImportPLHopDong
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(953, 566);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LookAndFeel.SkinName = "WXI";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "XtraForm_ImportPLHopDong";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Đọc phụ lục hợp đồng";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_IsHopDong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ThanhTien.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DonGia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_KLKH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_KLHD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TenCongTac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DonVi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MaHieu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit txt_TenCongTac;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txt_STT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txt_DonVi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txt_KLHD;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txt_KLKH;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit txt_DonGia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit txt_ThanhTien;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SpinEdit spin_Start;
        private DevExpress.XtraEditors.SpinEdit spin_End;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit txt_Id;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private System.Windows.Forms.Button btn_Import;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private System.Windows.Forms.LinkLabel link_file;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spsheet_XemFile;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraSpreadsheet.SpreadsheetFormulaBar spreadsheetFormulaBar1;
        private System.Windows.Forms.Button btn_Close;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private DevExpress.XtraEditors.TextEdit txt_MaHieu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.TextEdit txt_IsHopDong;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
