namespace WF_SQLite
{
    partial class XtraForm_CaiDatBienBan
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.gc_CaiDatBienBan = new DevExpress.XtraGrid.GridControl();
            this.gv_CaiDatBienBan = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_NhomMau = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.bt_HoanThanh = new DevExpress.XtraEditors.SimpleButton();
            this.bt_CaiDatNhomNhomMau = new DevExpress.XtraEditors.SimpleButton();
            this.cbb_LoaiBB = new System.Windows.Forms.ComboBox();
            this.btn_KhoiPhuc = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lc_Loaibb = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btn_KhoiPhucCaiDat = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gc_CaiDatBienBan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CaiDatBienBan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Loaibb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_CaiDatBienBan
            // 
            this.gc_CaiDatBienBan.Location = new System.Drawing.Point(12, 38);
            this.gc_CaiDatBienBan.MainView = this.gv_CaiDatBienBan;
            this.gc_CaiDatBienBan.Name = "gc_CaiDatBienBan";
            this.gc_CaiDatBienBan.Size = new System.Drawing.Size(885, 394);
            this.gc_CaiDatBienBan.TabIndex = 0;
            this.gc_CaiDatBienBan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_CaiDatBienBan});
            // 
            // gv_CaiDatBienBan
            // 
            this.gv_CaiDatBienBan.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gc_NhomMau});
            this.gv_CaiDatBienBan.GridControl = this.gc_CaiDatBienBan;
            this.gv_CaiDatBienBan.Name = "gv_CaiDatBienBan";
            this.gv_CaiDatBienBan.OptionsView.ShowGroupPanel = false;
            this.gv_CaiDatBienBan.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gv_CaiDatBienBan_InitNewRow);
            this.gv_CaiDatBienBan.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_CaiDatBienBan_CellValueChanged);
            // 
            // gc_NhomMau
            // 
            this.gc_NhomMau.Caption = "Nhóm mẫu";
            this.gc_NhomMau.FieldName = "NhomMau";
            this.gc_NhomMau.Name = "gc_NhomMau";
            this.gc_NhomMau.OptionsColumn.AllowEdit = false;
            this.gc_NhomMau.Visible = true;
            this.gc_NhomMau.VisibleIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btn_KhoiPhucCaiDat);
            this.layoutControl1.Controls.Add(this.bt_HoanThanh);
            this.layoutControl1.Controls.Add(this.bt_CaiDatNhomNhomMau);
            this.layoutControl1.Controls.Add(this.cbb_LoaiBB);
            this.layoutControl1.Controls.Add(this.gc_CaiDatBienBan);
            this.layoutControl1.Controls.Add(this.btn_KhoiPhuc);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(909, 470);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // bt_HoanThanh
            // 
            this.bt_HoanThanh.Location = new System.Drawing.Point(12, 436);
            this.bt_HoanThanh.Name = "bt_HoanThanh";
            this.bt_HoanThanh.Size = new System.Drawing.Size(440, 22);
            this.bt_HoanThanh.StyleController = this.layoutControl1;
            this.bt_HoanThanh.TabIndex = 7;
            this.bt_HoanThanh.Text = "Hoàn thành";
            this.bt_HoanThanh.Click += new System.EventHandler(this.bt_HoanThanh_Click);
            // 
            // bt_CaiDatNhomNhomMau
            // 
            this.bt_CaiDatNhomNhomMau.Location = new System.Drawing.Point(456, 436);
            this.bt_CaiDatNhomNhomMau.Name = "bt_CaiDatNhomNhomMau";
            this.bt_CaiDatNhomNhomMau.Size = new System.Drawing.Size(441, 22);
            this.bt_CaiDatNhomNhomMau.StyleController = this.layoutControl1;
            this.bt_CaiDatNhomNhomMau.TabIndex = 6;
            this.bt_CaiDatNhomNhomMau.Text = "Cài đặt Nhóm/Nhóm mẫu biên bản";
            this.bt_CaiDatNhomNhomMau.Click += new System.EventHandler(this.bt_CaiDatNhomNhomMau_Click);
            // 
            // cbb_LoaiBB
            // 
            this.cbb_LoaiBB.FormattingEnabled = true;
            this.cbb_LoaiBB.Location = new System.Drawing.Point(87, 12);
            this.cbb_LoaiBB.Name = "cbb_LoaiBB";
            this.cbb_LoaiBB.Size = new System.Drawing.Size(414, 21);
            this.cbb_LoaiBB.TabIndex = 4;
            this.cbb_LoaiBB.Text = "Biên bản nghiệm thu";
            this.cbb_LoaiBB.SelectedIndexChanged += new System.EventHandler(this.cbb_LoaiBB_SelectedIndexChanged);
            this.cbb_LoaiBB.Click += new System.EventHandler(this.cbb_LoaiBB_Click);
            // 
            // btn_KhoiPhuc
            // 
            this.btn_KhoiPhuc.Appearance.BackColor = System.Drawing.Color.Blue;
            this.btn_KhoiPhuc.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_KhoiPhuc.Appearance.Options.UseBackColor = true;
            this.btn_KhoiPhuc.Appearance.Options.UseFont = true;
            this.btn_KhoiPhuc.Location = new System.Drawing.Point(731, 12);
            this.btn_KhoiPhuc.Name = "btn_KhoiPhuc";
            this.btn_KhoiPhuc.Size = new System.Drawing.Size(166, 22);
            this.btn_KhoiPhuc.StyleController = this.layoutControl1;
            this.btn_KhoiPhuc.TabIndex = 8;
            this.btn_KhoiPhuc.Text = "Khôi phục file data mặc định";
            this.btn_KhoiPhuc.Click += new System.EventHandler(this.btn_KhoiPhuc_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lc_Loaibb,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.layoutControlItem5});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(909, 470);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gc_CaiDatBienBan;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(889, 398);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lc_Loaibb
            // 
            this.lc_Loaibb.Control = this.cbb_LoaiBB;
            this.lc_Loaibb.Location = new System.Drawing.Point(0, 0);
            this.lc_Loaibb.Name = "lc_Loaibb";
            this.lc_Loaibb.Size = new System.Drawing.Size(493, 26);
            this.lc_Loaibb.Text = "Loại biên bản";
            this.lc_Loaibb.TextSize = new System.Drawing.Size(63, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.bt_CaiDatNhomNhomMau;
            this.layoutControlItem3.Location = new System.Drawing.Point(444, 424);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(445, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.bt_HoanThanh;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 424);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(444, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btn_KhoiPhuc;
            this.layoutControlItem2.Location = new System.Drawing.Point(719, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(170, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // btn_KhoiPhucCaiDat
            // 
            this.btn_KhoiPhucCaiDat.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btn_KhoiPhucCaiDat.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_KhoiPhucCaiDat.Appearance.Options.UseBackColor = true;
            this.btn_KhoiPhucCaiDat.Appearance.Options.UseFont = true;
            this.btn_KhoiPhucCaiDat.Location = new System.Drawing.Point(505, 12);
            this.btn_KhoiPhucCaiDat.Name = "btn_KhoiPhucCaiDat";
            this.btn_KhoiPhucCaiDat.Size = new System.Drawing.Size(222, 22);
            this.btn_KhoiPhucCaiDat.StyleController = this.layoutControl1;
            this.btn_KhoiPhucCaiDat.TabIndex = 9;
            this.btn_KhoiPhucCaiDat.Text = "Khôi phục cài đặt nhóm mẫu mặc định";
            this.btn_KhoiPhucCaiDat.Click += new System.EventHandler(this.btn_KhoiPhucCaiDat_Click);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btn_KhoiPhucCaiDat;
            this.layoutControlItem5.Location = new System.Drawing.Point(493, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(226, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // XtraForm_CaiDatBienBan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 470);
            this.Controls.Add(this.layoutControl1);
            this.Name = "XtraForm_CaiDatBienBan";
            this.Text = "XtraForm_CaiDatBienBan";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.XtraForm_CaiDatBienBan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gc_CaiDatBienBan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CaiDatBienBan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Loaibb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gc_CaiDatBienBan;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_CaiDatBienBan;
        private DevExpress.XtraGrid.Columns.GridColumn gc_NhomMau;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton bt_HoanThanh;
        private DevExpress.XtraEditors.SimpleButton bt_CaiDatNhomNhomMau;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.ComboBox cbb_LoaiBB;
        private DevExpress.XtraLayout.LayoutControlItem lc_Loaibb;
        private DevExpress.XtraEditors.SimpleButton btn_KhoiPhuc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btn_KhoiPhucCaiDat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
