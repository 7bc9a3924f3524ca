namespace WF_SQLite.Controls
{
    partial class XtraForm_ImportExcelToJson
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraForm_ImportExcelToJson));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.te_BeginGlobalId = new DevExpress.XtraEditors.TextEdit();
            this.se_begin = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.lcg_TongHopCTCha = new DevExpress.XtraLayout.LayoutControlGroup();
            this.STTDocVao = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.sb_ChonLaiFile = new DevExpress.XtraEditors.SimpleButton();
            this.hLE_File = new DevExpress.XtraEditors.HyperLinkEdit();
            this.sb_Huy = new DevExpress.XtraEditors.SimpleButton();
            this.sb_ReadExcel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.spsheet_XemFile = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.m_openFileDialog = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.se_numTenTab = new DevExpress.XtraEditors.SpinEdit();
            this.lci_DongChuaTenTab = new DevExpress.XtraLayout.LayoutControlItem();
            this.ce_NameTab = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lci_ChuThich = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).BeginInit();
            this.splitContainerControl2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).BeginInit();
            this.splitContainerControl2.Panel2.SuspendLayout();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_BeginGlobalId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_TongHopCTCha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.STTDocVao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hLE_File.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_numTenTab.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DongChuaTenTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_NameTab.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ChuThich)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.spsheet_XemFile);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(974, 514);
            this.splitContainerControl1.SplitterPosition = 172;
            this.splitContainerControl1.TabIndex = 6;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.layoutControl3);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.layoutControl4);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(974, 172);
            this.splitContainerControl2.SplitterPosition = 431;
            this.splitContainerControl2.TabIndex = 0;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.labelControl1);
            this.layoutControl3.Controls.Add(this.ce_NameTab);
            this.layoutControl3.Controls.Add(this.se_numTenTab);
            this.layoutControl3.Controls.Add(this.te_BeginGlobalId);
            this.layoutControl3.Controls.Add(this.se_begin);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2883, 68, 650, 400);
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(431, 172);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // te_BeginGlobalId
            // 
            this.te_BeginGlobalId.EditValue = "A";
            this.te_BeginGlobalId.Location = new System.Drawing.Point(246, 42);
            this.te_BeginGlobalId.Name = "te_BeginGlobalId";
            this.te_BeginGlobalId.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.te_BeginGlobalId.Properties.Appearance.Options.UseBackColor = true;
            this.te_BeginGlobalId.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_BeginGlobalId.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_BeginGlobalId.Size = new System.Drawing.Size(168, 20);
            this.te_BeginGlobalId.StyleController = this.layoutControl3;
            this.te_BeginGlobalId.TabIndex = 48;
            // 
            // se_begin
            // 
            this.se_begin.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.se_begin.Location = new System.Drawing.Point(246, 66);
            this.se_begin.Name = "se_begin";
            this.se_begin.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.se_begin.Properties.Appearance.Options.UseBackColor = true;
            this.se_begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.se_begin.Properties.IsFloatValue = false;
            this.se_begin.Properties.MaskSettings.Set("mask", "N00");
            this.se_begin.Properties.MaxValue = new decimal(new int[] { -1304428545, 434162106, 542, 0 });
            this.se_begin.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.se_begin.Size = new System.Drawing.Size(168, 20);
            this.se_begin.StyleController = this.layoutControl3;
            this.se_begin.TabIndex = 30;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup2});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(431, 172);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // tabbedControlGroup2
            // 
            this.tabbedControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tabbedControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            this.tabbedControlGroup2.AppearanceTabPage.Header.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tabbedControlGroup2.AppearanceTabPage.Header.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.ControlText;
            this.tabbedControlGroup2.AppearanceTabPage.Header.Options.UseFont = true;
            this.tabbedControlGroup2.AppearanceTabPage.Header.Options.UseForeColor = true;
            this.tabbedControlGroup2.AppearanceTabPage.HeaderActive.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tabbedControlGroup2.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            this.tabbedControlGroup2.CustomizationFormText = "tabbedControlSheet";
            this.tabbedControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup2.Name = "tabbedControlGroup2";
            this.tabbedControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.tabbedControlGroup2.SelectedTabPage = this.lcg_TongHopCTCha;
            this.tabbedControlGroup2.Size = new System.Drawing.Size(411, 152);
            this.tabbedControlGroup2.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_TongHopCTCha});
            this.tabbedControlGroup2.Text = "Giá tháng";
            // 
            // lcg_TongHopCTCha
            // 
            this.lcg_TongHopCTCha.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.STTDocVao,
            this.layoutControlItem25,
            this.layoutControlItem2,
            this.lci_DongChuaTenTab,
            this.lci_ChuThich});
            this.lcg_TongHopCTCha.Location = new System.Drawing.Point(0, 0);
            this.lcg_TongHopCTCha.Name = "lcg_TongHopCTCha";
            this.lcg_TongHopCTCha.Size = new System.Drawing.Size(401, 117);
            this.lcg_TongHopCTCha.Text = "Thông tin cột";
            // 
            // STTDocVao
            // 
            this.STTDocVao.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.STTDocVao.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.STTDocVao.AppearanceItemCaption.Options.UseFont = true;
            this.STTDocVao.AppearanceItemCaption.Options.UseForeColor = true;
            this.STTDocVao.Control = this.te_BeginGlobalId;
            this.STTDocVao.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.STTDocVao.CustomizationFormText = "STT";
            this.STTDocVao.Location = new System.Drawing.Point(0, 0);
            this.STTDocVao.Name = "STTDocVao";
            this.STTDocVao.Size = new System.Drawing.Size(401, 24);
            this.STTDocVao.Text = "Cột GlobalId";
            this.STTDocVao.TextSize = new System.Drawing.Size(217, 15);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.se_begin;
            this.layoutControlItem25.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem25.CustomizationFormText = "Dòng bắt đầu";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(401, 24);
            this.layoutControlItem25.Text = "Dòng bắt đầu";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(217, 15);
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.sb_ChonLaiFile);
            this.layoutControl4.Controls.Add(this.hLE_File);
            this.layoutControl4.Controls.Add(this.sb_Huy);
            this.layoutControl4.Controls.Add(this.sb_ReadExcel);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(3190, 87, 650, 400);
            this.layoutControl4.Root = this.layoutControlGroup12;
            this.layoutControl4.Size = new System.Drawing.Size(533, 172);
            this.layoutControl4.TabIndex = 1;
            this.layoutControl4.Text = "layoutControl1";
            // 
            // sb_ChonLaiFile
            // 
            this.sb_ChonLaiFile.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.sb_ChonLaiFile.Appearance.BorderColor = System.Drawing.Color.Yellow;
            this.sb_ChonLaiFile.Appearance.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.sb_ChonLaiFile.Appearance.ForeColor = System.Drawing.Color.Black;
            this.sb_ChonLaiFile.Appearance.Options.UseBackColor = true;
            this.sb_ChonLaiFile.Appearance.Options.UseBorderColor = true;
            this.sb_ChonLaiFile.Appearance.Options.UseFont = true;
            this.sb_ChonLaiFile.Appearance.Options.UseForeColor = true;
            this.sb_ChonLaiFile.Location = new System.Drawing.Point(12, 81);
            this.sb_ChonLaiFile.Name = "sb_ChonLaiFile";
            this.sb_ChonLaiFile.Size = new System.Drawing.Size(509, 23);
            this.sb_ChonLaiFile.StyleController = this.layoutControl4;
            this.sb_ChonLaiFile.TabIndex = 13;
            this.sb_ChonLaiFile.Text = "Chọn lại File đọc vào";
            this.sb_ChonLaiFile.Click += new System.EventHandler(this.sb_ChonLaiFile_Click);
            // 
            // hLE_File
            // 
            this.hLE_File.Location = new System.Drawing.Point(24, 45);
            this.hLE_File.Name = "hLE_File";
            this.hLE_File.Size = new System.Drawing.Size(485, 20);
            this.hLE_File.StyleController = this.layoutControl4;
            this.hLE_File.TabIndex = 11;
            // 
            // sb_Huy
            // 
            this.sb_Huy.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.sb_Huy.Appearance.BorderColor = System.Drawing.Color.Blue;
            this.sb_Huy.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sb_Huy.Appearance.Options.UseBackColor = true;
            this.sb_Huy.Appearance.Options.UseBorderColor = true;
            this.sb_Huy.Appearance.Options.UseFont = true;
            this.sb_Huy.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sb_Huy.ImageOptions.Image")));
            this.sb_Huy.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sb_Huy.Location = new System.Drawing.Point(296, 108);
            this.sb_Huy.MinimumSize = new System.Drawing.Size(0, 30);
            this.sb_Huy.Name = "sb_Huy";
            this.sb_Huy.Size = new System.Drawing.Size(225, 36);
            this.sb_Huy.StyleController = this.layoutControl4;
            this.sb_Huy.TabIndex = 9;
            this.sb_Huy.Text = "HỦY";
            this.sb_Huy.Click += new System.EventHandler(this.sb_Huy_Click);
            // 
            // sb_ReadExcel
            // 
            this.sb_ReadExcel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sb_ReadExcel.Appearance.BorderColor = System.Drawing.Color.Blue;
            this.sb_ReadExcel.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sb_ReadExcel.Appearance.Options.UseBackColor = true;
            this.sb_ReadExcel.Appearance.Options.UseBorderColor = true;
            this.sb_ReadExcel.Appearance.Options.UseFont = true;
            this.sb_ReadExcel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sb_ReadExcel.ImageOptions.Image")));
            this.sb_ReadExcel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sb_ReadExcel.Location = new System.Drawing.Point(12, 108);
            this.sb_ReadExcel.MinimumSize = new System.Drawing.Size(0, 30);
            this.sb_ReadExcel.Name = "sb_ReadExcel";
            this.sb_ReadExcel.Size = new System.Drawing.Size(280, 36);
            this.sb_ReadExcel.StyleController = this.layoutControl4;
            this.sb_ReadExcel.TabIndex = 8;
            this.sb_ReadExcel.Text = "NHẬP DỮ LIỆU";
            this.sb_ReadExcel.Click += new System.EventHandler(this.sb_ReadExcel_Click);
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem49,
            this.emptySpaceItem8,
            this.layoutControlItem51,
            this.layoutControlGroup14,
            this.layoutControlItem50});
            this.layoutControlGroup12.Name = "Root";
            this.layoutControlGroup12.Size = new System.Drawing.Size(533, 172);
            this.layoutControlGroup12.TextVisible = false;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.sb_ReadExcel;
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem49.Name = "layoutControlItem1";
            this.layoutControlItem49.Size = new System.Drawing.Size(284, 40);
            this.layoutControlItem49.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 136);
            this.emptySpaceItem8.Name = "emptySpaceItem1";
            this.emptySpaceItem8.Size = new System.Drawing.Size(513, 16);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.sb_Huy;
            this.layoutControlItem51.Location = new System.Drawing.Point(284, 96);
            this.layoutControlItem51.Name = "layoutControlItem2";
            this.layoutControlItem51.Size = new System.Drawing.Size(229, 40);
            this.layoutControlItem51.TextVisible = false;
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.AppearanceGroup.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup14.AppearanceGroup.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlGroup14.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup14.AppearanceGroup.Options.UseForeColor = true;
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17});
            this.layoutControlGroup14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            this.layoutControlGroup14.Size = new System.Drawing.Size(513, 69);
            this.layoutControlGroup14.Text = "Đường dẫn File lựa chọn";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.hLE_File;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(489, 24);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.sb_ChonLaiFile;
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem50.MinSize = new System.Drawing.Size(78, 26);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(513, 27);
            this.layoutControlItem50.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem50.TextVisible = false;
            // 
            // spsheet_XemFile
            // 
            this.spsheet_XemFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spsheet_XemFile.Location = new System.Drawing.Point(0, 0);
            this.spsheet_XemFile.Name = "spsheet_XemFile";
            this.spsheet_XemFile.Size = new System.Drawing.Size(974, 332);
            this.spsheet_XemFile.TabIndex = 0;
            this.spsheet_XemFile.Text = "spreadsheetControl1";
            // 
            // m_openFileDialog
            // 
            this.m_openFileDialog.FileName = "openFileDialog1";
            this.m_openFileDialog.Filter = "EXCEL (*.xls, *.xlsx,*.csv)|*.xls;*.xlsx;*.csv";
            // 
            // se_numTenTab
            // 
            this.se_numTenTab.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.se_numTenTab.Location = new System.Drawing.Point(246, 114);
            this.se_numTenTab.Name = "se_numTenTab";
            this.se_numTenTab.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.se_numTenTab.Properties.Appearance.Options.UseBackColor = true;
            this.se_numTenTab.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.se_numTenTab.Properties.IsFloatValue = false;
            this.se_numTenTab.Properties.MaskSettings.Set("mask", "N00");
            this.se_numTenTab.Properties.MaxValue = new decimal(new int[] { -1304428545, 434162106, 542, 0 });
            this.se_numTenTab.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.se_numTenTab.Size = new System.Drawing.Size(168, 20);
            this.se_numTenTab.StyleController = this.layoutControl3;
            this.se_numTenTab.TabIndex = 49;
            // 
            // lci_DongChuaTenTab
            // 
            this.lci_DongChuaTenTab.Control = this.se_numTenTab;
            this.lci_DongChuaTenTab.Location = new System.Drawing.Point(0, 72);
            this.lci_DongChuaTenTab.Name = "lci_DongChuaTenTab";
            this.lci_DongChuaTenTab.Size = new System.Drawing.Size(401, 24);
            this.lci_DongChuaTenTab.Text = "Dòng chứa Tên Tab";
            this.lci_DongChuaTenTab.TextSize = new System.Drawing.Size(217, 15);
            this.lci_DongChuaTenTab.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // ce_NameTab
            // 
            this.ce_NameTab.EditValue = true;
            this.ce_NameTab.Location = new System.Drawing.Point(17, 90);
            this.ce_NameTab.Name = "ce_NameTab";
            this.ce_NameTab.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.ce_NameTab.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ce_NameTab.Properties.Appearance.Options.UseFont = true;
            this.ce_NameTab.Properties.Appearance.Options.UseForeColor = true;
            this.ce_NameTab.Properties.Caption = "Tên Tab lấy theo Tên sheet";
            this.ce_NameTab.Size = new System.Drawing.Size(397, 20);
            this.ce_NameTab.StyleController = this.layoutControl3;
            this.ce_NameTab.TabIndex = 50;
            this.ce_NameTab.CheckedChanged += new System.EventHandler(this.ce_NameTab_CheckedChanged);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ce_NameTab;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(401, 24);
            this.layoutControlItem2.TextVisible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(246, 138);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(168, 16);
            this.labelControl1.StyleController = this.layoutControl3;
            this.labelControl1.TabIndex = 51;
            // 
            // lci_ChuThich
            // 
            this.lci_ChuThich.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 8F);
            this.lci_ChuThich.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.lci_ChuThich.AppearanceItemCaption.Options.UseFont = true;
            this.lci_ChuThich.AppearanceItemCaption.Options.UseForeColor = true;
            this.lci_ChuThich.Control = this.labelControl1;
            this.lci_ChuThich.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem1.ImageOptions.Image")));
            this.lci_ChuThich.Location = new System.Drawing.Point(0, 96);
            this.lci_ChuThich.Name = "lci_ChuThich";
            this.lci_ChuThich.Size = new System.Drawing.Size(401, 21);
            this.lci_ChuThich.Text = "Tên Tab phải nằm ở cột có chứa GlobalId";
            this.lci_ChuThich.TextSize = new System.Drawing.Size(217, 16);
            this.lci_ChuThich.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // XtraForm_ImportExcelToJson
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 514);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "XtraForm_ImportExcelToJson";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Đọc vào Excel";
            this.Load += new System.EventHandler(this.XtraForm_ImportExcelToJson_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).EndInit();
            this.splitContainerControl2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).EndInit();
            this.splitContainerControl2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.te_BeginGlobalId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_TongHopCTCha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.STTDocVao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hLE_File.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.se_numTenTab.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_DongChuaTenTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_NameTab.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ChuThich)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit te_BeginGlobalId;
        private DevExpress.XtraEditors.SpinEdit se_begin;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_TongHopCTCha;
        private DevExpress.XtraLayout.LayoutControlItem STTDocVao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.SimpleButton sb_ChonLaiFile;
        private DevExpress.XtraEditors.HyperLinkEdit hLE_File;
        private DevExpress.XtraEditors.SimpleButton sb_Huy;
        private DevExpress.XtraEditors.SimpleButton sb_ReadExcel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spsheet_XemFile;
        private DevExpress.XtraEditors.XtraOpenFileDialog m_openFileDialog;
        private DevExpress.XtraEditors.SpinEdit se_numTenTab;
        private DevExpress.XtraLayout.LayoutControlItem lci_DongChuaTenTab;
        private DevExpress.XtraEditors.CheckEdit ce_NameTab;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem lci_ChuThich;
    }
}
