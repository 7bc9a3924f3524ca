namespace WF_SQLite.Controls.ThanhToan
{
    partial class uc_EditHopDongTT
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            lb_info = new DevExpress.XtraEditors.LabelControl();
            txt_Code = new DevExpress.XtraEditors.TextEdit();
            txt_Name = new DevExpress.XtraEditors.TextEdit();
            txt_NguoiDaiDien = new DevExpress.XtraEditors.TextEdit();
            txt_ChucVu = new DevExpress.XtraEditors.TextEdit();
            txt_GroupName = new DevExpress.XtraEditors.TextEdit();
            cbb_Type = new DevExpress.XtraEditors.ComboBoxEdit();
            cbb_Status = new DevExpress.XtraEditors.ComboBoxEdit();
            spin_TotalValue = new DevExpress.XtraEditors.SpinEdit();
            de_NgayBatDau = new DevExpress.XtraEditors.DateEdit();
            de_NgayKetThuc = new DevExpress.XtraEditors.DateEdit();
            bt_update = new DevExpress.XtraEditors.SimpleButton();
            bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            lci_info = new DevExpress.XtraLayout.LayoutControlItem();
            lci_txt_Code = new DevExpress.XtraLayout.LayoutControlItem();
            lci_txt_Name = new DevExpress.XtraLayout.LayoutControlItem();
            lci_txt_NguoiDaiDien = new DevExpress.XtraLayout.LayoutControlItem();
            lci_txt_ChucVu = new DevExpress.XtraLayout.LayoutControlItem();
            lci_txt_GroupName = new DevExpress.XtraLayout.LayoutControlItem();
            lci_cbb_Type = new DevExpress.XtraLayout.LayoutControlItem();
            lci_cbb_Status = new DevExpress.XtraLayout.LayoutControlItem();
            lci_spin_TotalValue = new DevExpress.XtraLayout.LayoutControlItem();
            lci_de_NgayBatDau = new DevExpress.XtraLayout.LayoutControlItem();
            lci_de_NgayKetThuc = new DevExpress.XtraLayout.LayoutControlItem();
            lci_update = new DevExpress.XtraLayout.LayoutControlItem();
            lci_Cancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(lb_info);
            layoutControl1.Controls.Add(txt_Code);
            layoutControl1.Controls.Add(txt_Name);
            layoutControl1.Controls.Add(txt_NguoiDaiDien);
            layoutControl1.Controls.Add(txt_ChucVu);
            layoutControl1.Controls.Add(txt_GroupName);
            layoutControl1.Controls.Add(cbb_Type);
            layoutControl1.Controls.Add(cbb_Status);
            layoutControl1.Controls.Add(spin_TotalValue);
            layoutControl1.Controls.Add(de_NgayBatDau);
            layoutControl1.Controls.Add(de_NgayKetThuc);
            layoutControl1.Controls.Add(bt_update);
            layoutControl1.Controls.Add(bt_Cancel);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(760, 240);
            layoutControl1.TabIndex = 0;
            // 
            // lb_info
            // 
            lb_info.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            lb_info.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            lb_info.Appearance.Options.UseFont = true;
            lb_info.Appearance.Options.UseForeColor = true;
            lb_info.Name = "lb_info";
            lb_info.Text = "HỢP ĐỒNG";
            // 
            // txt_Code
            // 
            txt_Code.Name = "txt_Code";
            // 
            // txt_Name
            // 
            txt_Name.Name = "txt_Name";
            // 
            // txt_NguoiDaiDien
            // 
            txt_NguoiDaiDien.Name = "txt_NguoiDaiDien";
            // 
            // txt_ChucVu
            // 
            txt_ChucVu.Name = "txt_ChucVu";
            // 
            // txt_GroupName
            // 
            txt_GroupName.Name = "txt_GroupName";
            // 
            // cbb_Type
            // 
            cbb_Type.Name = "cbb_Type";
            // 
            // cbb_Status
            // 
            cbb_Status.Name = "cbb_Status";
            // 
            // spin_TotalValue
            // 
            spin_TotalValue.Name = "spin_TotalValue";
            spin_TotalValue.EditValue = null;
            spin_TotalValue.Properties.MaxValue = new decimal(new int[] { -1, -1, 0, 0 });
            spin_TotalValue.Properties.DisplayFormat.FormatString = "#,##0";
            spin_TotalValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // de_NgayBatDau
            // 
            de_NgayBatDau.Name = "de_NgayBatDau";
            de_NgayBatDau.EditValue = null;
            de_NgayBatDau.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            de_NgayBatDau.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            // 
            // de_NgayKetThuc
            // 
            de_NgayKetThuc.Name = "de_NgayKetThuc";
            de_NgayKetThuc.EditValue = null;
            de_NgayKetThuc.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            de_NgayKetThuc.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            cbb_Type.Properties.Items.AddRange(new object[] { "Trọn gói", "Theo đơn giá cố định", "Theo đơn giá điều chỉnh", "Theo thời gian" });
            cbb_Status.Properties.Items.AddRange(new object[] { "Đang thực hiện", "Đã hoàn thành", "Tạm dừng" });
            // 
            // bt_update
            // 
            bt_update.Name = "bt_update";
            bt_update.Text = "Cập nhật";
            bt_update.Click += bt_update_Click;
            // 
            // bt_Cancel
            // 
            bt_Cancel.Name = "bt_Cancel";
            bt_Cancel.Text = "Đóng";
            bt_Cancel.Click += bt_Cancel_Click;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lci_info, lci_txt_Code, lci_txt_Name, lci_txt_NguoiDaiDien, lci_txt_ChucVu, lci_txt_GroupName, lci_cbb_Type, lci_cbb_Status, lci_spin_TotalValue, lci_de_NgayBatDau, lci_de_NgayKetThuc, lci_update, lci_Cancel });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(760, 240);
            Root.TextVisible = false;
            // 
            // lci_info
            // 
            lci_info.Control = lb_info;
            lci_info.Location = new System.Drawing.Point(0, 0);
            lci_info.Name = "lci_info";
            lci_info.Size = new System.Drawing.Size(740, 24);
            lci_info.TextVisible = false;
            // 
            // lci_txt_Code
            // 
            lci_txt_Code.Control = txt_Code;
            lci_txt_Code.Location = new System.Drawing.Point(0, 24);
            lci_txt_Code.Name = "lci_txt_Code";
            lci_txt_Code.Size = new System.Drawing.Size(370, 24);
            lci_txt_Code.Text = "Số hợp đồng";
            lci_txt_Code.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lci_txt_Name
            // 
            lci_txt_Name.Control = txt_Name;
            lci_txt_Name.Location = new System.Drawing.Point(370, 24);
            lci_txt_Name.Name = "lci_txt_Name";
            lci_txt_Name.Size = new System.Drawing.Size(370, 24);
            lci_txt_Name.Text = "Tên hợp đồng";
            lci_txt_Name.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lci_txt_NguoiDaiDien
            // 
            lci_txt_NguoiDaiDien.Control = txt_NguoiDaiDien;
            lci_txt_NguoiDaiDien.Location = new System.Drawing.Point(0, 48);
            lci_txt_NguoiDaiDien.Name = "lci_txt_NguoiDaiDien";
            lci_txt_NguoiDaiDien.Size = new System.Drawing.Size(370, 24);
            lci_txt_NguoiDaiDien.Text = "Người đại diện";
            lci_txt_NguoiDaiDien.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lci_txt_ChucVu
            // 
            lci_txt_ChucVu.Control = txt_ChucVu;
            lci_txt_ChucVu.Location = new System.Drawing.Point(370, 48);
            lci_txt_ChucVu.Name = "lci_txt_ChucVu";
            lci_txt_ChucVu.Size = new System.Drawing.Size(370, 24);
            lci_txt_ChucVu.Text = "Chức vụ";
            lci_txt_ChucVu.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lci_txt_GroupName
            // 
            lci_txt_GroupName.Control = txt_GroupName;
            lci_txt_GroupName.Location = new System.Drawing.Point(0, 72);
            lci_txt_GroupName.Name = "lci_txt_GroupName";
            lci_txt_GroupName.Size = new System.Drawing.Size(370, 24);
            lci_txt_GroupName.Text = "Nhóm hợp đồng";
            lci_txt_GroupName.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lci_cbb_Type
            // 
            lci_cbb_Type.Control = cbb_Type;
            lci_cbb_Type.Location = new System.Drawing.Point(370, 72);
            lci_cbb_Type.Name = "lci_cbb_Type";
            lci_cbb_Type.Size = new System.Drawing.Size(370, 24);
            lci_cbb_Type.Text = "Loại hợp đồng";
            lci_cbb_Type.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lci_cbb_Status
            // 
            lci_cbb_Status.Control = cbb_Status;
            lci_cbb_Status.Location = new System.Drawing.Point(0, 96);
            lci_cbb_Status.Name = "lci_cbb_Status";
            lci_cbb_Status.Size = new System.Drawing.Size(370, 24);
            lci_cbb_Status.Text = "Tình trạng";
            lci_cbb_Status.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lci_spin_TotalValue
            // 
            lci_spin_TotalValue.Control = spin_TotalValue;
            lci_spin_TotalValue.Location = new System.Drawing.Point(370, 96);
            lci_spin_TotalValue.Name = "lci_spin_TotalValue";
            lci_spin_TotalValue.Size = new System.Drawing.Size(370, 24);
            lci_spin_TotalValue.Text = "Giá trị hợp đồng";
            lci_spin_TotalValue.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lci_de_NgayBatDau
            // 
            lci_de_NgayBatDau.Control = de_NgayBatDau;
            lci_de_NgayBatDau.Location = new System.Drawing.Point(0, 120);
            lci_de_NgayBatDau.Name = "lci_de_NgayBatDau";
            lci_de_NgayBatDau.Size = new System.Drawing.Size(370, 24);
            lci_de_NgayBatDau.Text = "Ngày bắt đầu";
            lci_de_NgayBatDau.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lci_de_NgayKetThuc
            // 
            lci_de_NgayKetThuc.Control = de_NgayKetThuc;
            lci_de_NgayKetThuc.Location = new System.Drawing.Point(370, 120);
            lci_de_NgayKetThuc.Name = "lci_de_NgayKetThuc";
            lci_de_NgayKetThuc.Size = new System.Drawing.Size(370, 24);
            lci_de_NgayKetThuc.Text = "Ngày kết thúc";
            lci_de_NgayKetThuc.TextSize = new System.Drawing.Size(100, 13);
            // 
            // lci_update
            // 
            lci_update.Control = bt_update;
            lci_update.Location = new System.Drawing.Point(0, 144);
            lci_update.Name = "lci_update";
            lci_update.Size = new System.Drawing.Size(370, 26);
            lci_update.TextVisible = false;
            // 
            // lci_Cancel
            // 
            lci_Cancel.Control = bt_Cancel;
            lci_Cancel.Location = new System.Drawing.Point(370, 144);
            lci_Cancel.Name = "lci_Cancel";
            lci_Cancel.Size = new System.Drawing.Size(370, 26);
            lci_Cancel.TextVisible = false;
            // 
            // uc_EditHopDongTT
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "uc_EditHopDongTT";
            Size = new System.Drawing.Size(760, 240);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl lb_info;
        private DevExpress.XtraEditors.TextEdit txt_Code;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraEditors.TextEdit txt_NguoiDaiDien;
        private DevExpress.XtraEditors.TextEdit txt_ChucVu;
        private DevExpress.XtraEditors.TextEdit txt_GroupName;
        private DevExpress.XtraEditors.ComboBoxEdit cbb_Type;
        private DevExpress.XtraEditors.ComboBoxEdit cbb_Status;
        private DevExpress.XtraEditors.SpinEdit spin_TotalValue;
        private DevExpress.XtraEditors.DateEdit de_NgayBatDau;
        private DevExpress.XtraEditors.DateEdit de_NgayKetThuc;
        private DevExpress.XtraEditors.SimpleButton bt_update;
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private DevExpress.XtraLayout.LayoutControlItem lci_info;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Code;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_NguoiDaiDien;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_ChucVu;
        private DevExpress.XtraLayout.LayoutControlItem lci_txt_GroupName;
        private DevExpress.XtraLayout.LayoutControlItem lci_cbb_Type;
        private DevExpress.XtraLayout.LayoutControlItem lci_cbb_Status;
        private DevExpress.XtraLayout.LayoutControlItem lci_spin_TotalValue;
        private DevExpress.XtraLayout.LayoutControlItem lci_de_NgayBatDau;
        private DevExpress.XtraLayout.LayoutControlItem lci_de_NgayKetThuc;
        private DevExpress.XtraLayout.LayoutControlItem lci_update;
        private DevExpress.XtraLayout.LayoutControlItem lci_Cancel;
    }
}
