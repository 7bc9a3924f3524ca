namespace WF_SQLite.Controls.SYVILIOControl
{
    partial class uc_AddUser
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.TitleNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FullNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ChucVuTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.EmailTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PhoneNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CertificateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bt_Add = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.detailThanhPhanDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForTitleName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFullName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForChucVu = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPhoneNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCertificate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Add = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Cancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailThanhPhanDtoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.TitleNameTextEdit);
            this.layoutControl1.Controls.Add(this.FullNameTextEdit);
            this.layoutControl1.Controls.Add(this.ChucVuTextEdit);
            this.layoutControl1.Controls.Add(this.EmailTextEdit);
            this.layoutControl1.Controls.Add(this.PhoneNumberTextEdit);
            this.layoutControl1.Controls.Add(this.AddressTextEdit);
            this.layoutControl1.Controls.Add(this.CertificateTextEdit);
            this.layoutControl1.Controls.Add(this.bt_Add);
            this.layoutControl1.Controls.Add(this.bt_Cancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(420, 214);
            this.layoutControl1.TabIndex = 0;
            // 
            // TitleNameTextEdit
            // 
            this.TitleNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailThanhPhanDtoBindingSource, "TitleName", true));
            this.TitleNameTextEdit.Name = "TitleNameTextEdit";
            this.TitleNameTextEdit.StyleController = this.layoutControl1;
            this.TitleNameTextEdit.TabIndex = 1;
            // 
            // FullNameTextEdit
            // 
            this.FullNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailThanhPhanDtoBindingSource, "FullName", true));
            this.FullNameTextEdit.Name = "FullNameTextEdit";
            this.FullNameTextEdit.StyleController = this.layoutControl1;
            this.FullNameTextEdit.TabIndex = 2;
            // 
            // ChucVuTextEdit
            // 
            this.ChucVuTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailThanhPhanDtoBindingSource, "ChucVu", true));
            this.ChucVuTextEdit.Name = "ChucVuTextEdit";
            this.ChucVuTextEdit.StyleController = this.layoutControl1;
            this.ChucVuTextEdit.TabIndex = 3;
            // 
            // EmailTextEdit
            // 
            this.EmailTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailThanhPhanDtoBindingSource, "Email", true));
            this.EmailTextEdit.Name = "EmailTextEdit";
            this.EmailTextEdit.StyleController = this.layoutControl1;
            this.EmailTextEdit.TabIndex = 4;
            // 
            // PhoneNumberTextEdit
            // 
            this.PhoneNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailThanhPhanDtoBindingSource, "PhoneNumber", true));
            this.PhoneNumberTextEdit.Name = "PhoneNumberTextEdit";
            this.PhoneNumberTextEdit.StyleController = this.layoutControl1;
            this.PhoneNumberTextEdit.TabIndex = 5;
            // 
            // AddressTextEdit
            // 
            this.AddressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailThanhPhanDtoBindingSource, "Address", true));
            this.AddressTextEdit.Name = "AddressTextEdit";
            this.AddressTextEdit.StyleController = this.layoutControl1;
            this.AddressTextEdit.TabIndex = 6;
            // 
            // CertificateTextEdit
            // 
            this.CertificateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.detailThanhPhanDtoBindingSource, "Certificate", true));
            this.CertificateTextEdit.Name = "CertificateTextEdit";
            this.CertificateTextEdit.StyleController = this.layoutControl1;
            this.CertificateTextEdit.TabIndex = 7;
            // 
            // bt_Add
            // 
            this.bt_Add.Text = "Thêm";
            this.bt_Add.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_add;
            this.bt_Add.Name = "bt_Add";
            this.bt_Add.StyleController = this.layoutControl1;
            this.bt_Add.TabIndex = 8;
            this.bt_Add.Click += new System.EventHandler(this.bt_Add_Click);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Text = "Hủy";
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.StyleController = this.layoutControl1;
            this.bt_Cancel.TabIndex = 9;
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // detailThanhPhanDtoBindingSource
            // 
            this.detailThanhPhanDtoBindingSource.DataSource = typeof(SYVILIO.Application.Dtos.ContractorAndBidding.DetailThanhPhanDto);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForTitleName,
            this.ItemForFullName,
            this.ItemForChucVu,
            this.ItemForEmail,
            this.ItemForPhoneNumber,
            this.ItemForAddress,
            this.ItemForCertificate,
            this.lci_Add,
            this.lci_Cancel});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(420, 214);
            this.Root.TextVisible = false;
            // 
            // ItemForTitleName
            // 
            this.ItemForTitleName.Control = this.TitleNameTextEdit;
            this.ItemForTitleName.Location = new System.Drawing.Point(0, 0);
            this.ItemForTitleName.Name = "ItemForTitleName";
            this.ItemForTitleName.Size = new System.Drawing.Size(400, 24);
            this.ItemForTitleName.Text = "Tiêu đề họ tên";
            this.ItemForTitleName.TextSize = new System.Drawing.Size(110, 13);
            // 
            // ItemForFullName
            // 
            this.ItemForFullName.Control = this.FullNameTextEdit;
            this.ItemForFullName.Location = new System.Drawing.Point(0, 24);
            this.ItemForFullName.Name = "ItemForFullName";
            this.ItemForFullName.Size = new System.Drawing.Size(400, 24);
            this.ItemForFullName.Text = "Họ và tên";
            this.ItemForFullName.TextSize = new System.Drawing.Size(110, 13);
            // 
            // ItemForChucVu
            // 
            this.ItemForChucVu.Control = this.ChucVuTextEdit;
            this.ItemForChucVu.Location = new System.Drawing.Point(0, 48);
            this.ItemForChucVu.Name = "ItemForChucVu";
            this.ItemForChucVu.Size = new System.Drawing.Size(400, 24);
            this.ItemForChucVu.Text = "Chức vụ";
            this.ItemForChucVu.TextSize = new System.Drawing.Size(110, 13);
            // 
            // ItemForEmail
            // 
            this.ItemForEmail.Control = this.EmailTextEdit;
            this.ItemForEmail.Location = new System.Drawing.Point(0, 72);
            this.ItemForEmail.Name = "ItemForEmail";
            this.ItemForEmail.Size = new System.Drawing.Size(400, 24);
            this.ItemForEmail.Text = "Email";
            this.ItemForEmail.TextSize = new System.Drawing.Size(110, 13);
            // 
            // ItemForPhoneNumber
            // 
            this.ItemForPhoneNumber.Control = this.PhoneNumberTextEdit;
            this.ItemForPhoneNumber.Location = new System.Drawing.Point(0, 96);
            this.ItemForPhoneNumber.Name = "ItemForPhoneNumber";
            this.ItemForPhoneNumber.Size = new System.Drawing.Size(400, 24);
            this.ItemForPhoneNumber.Text = "SĐT";
            this.ItemForPhoneNumber.TextSize = new System.Drawing.Size(110, 13);
            // 
            // ItemForAddress
            // 
            this.ItemForAddress.Control = this.AddressTextEdit;
            this.ItemForAddress.Location = new System.Drawing.Point(0, 120);
            this.ItemForAddress.Name = "ItemForAddress";
            this.ItemForAddress.Size = new System.Drawing.Size(400, 24);
            this.ItemForAddress.Text = "Địa chỉ";
            this.ItemForAddress.TextSize = new System.Drawing.Size(110, 13);
            // 
            // ItemForCertificate
            // 
            this.ItemForCertificate.Control = this.CertificateTextEdit;
            this.ItemForCertificate.Location = new System.Drawing.Point(0, 144);
            this.ItemForCertificate.Name = "ItemForCertificate";
            this.ItemForCertificate.Size = new System.Drawing.Size(400, 24);
            this.ItemForCertificate.Text = "Chứng chỉ";
            this.ItemForCertificate.TextSize = new System.Drawing.Size(110, 13);
            // 
            // lci_Add
            // 
            this.lci_Add.Control = this.bt_Add;
            this.lci_Add.Location = new System.Drawing.Point(0, 168);
            this.lci_Add.Name = "lci_Add";
            this.lci_Add.Size = new System.Drawing.Size(200, 26);
            this.lci_Add.TextVisible = false;
            // 
            // lci_Cancel
            // 
            this.lci_Cancel.Control = this.bt_Cancel;
            this.lci_Cancel.Location = new System.Drawing.Point(200, 168);
            this.lci_Cancel.Name = "lci_Cancel";
            this.lci_Cancel.Size = new System.Drawing.Size(200, 26);
            this.lci_Cancel.TextVisible = false;
            // 
            // uc_AddUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "uc_AddUser";
            this.Size = new System.Drawing.Size(420, 214);
            ((System.ComponentModel.ISupportInitialize)(this.detailThanhPhanDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit TitleNameTextEdit;
        private DevExpress.XtraEditors.TextEdit FullNameTextEdit;
        private DevExpress.XtraEditors.TextEdit ChucVuTextEdit;
        private DevExpress.XtraEditors.TextEdit EmailTextEdit;
        private DevExpress.XtraEditors.TextEdit PhoneNumberTextEdit;
        private DevExpress.XtraEditors.TextEdit AddressTextEdit;
        private DevExpress.XtraEditors.TextEdit CertificateTextEdit;
        private DevExpress.XtraEditors.SimpleButton bt_Add;
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private System.Windows.Forms.BindingSource detailThanhPhanDtoBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTitleName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFullName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForChucVu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEmail;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPhoneNumber;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAddress;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCertificate;
        private DevExpress.XtraLayout.LayoutControlItem lci_Add;
        private DevExpress.XtraLayout.LayoutControlItem lci_Cancel;
    }
}
