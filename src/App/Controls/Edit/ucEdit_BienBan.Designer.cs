namespace WF_SQLite.App.Controls.Edit
{
    using PriviNix.ViewModels.SyncSqlite;
    using WF_SQLite.Properties;

    public partial class ucEdit_BienBan
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.LabelControl lb_info;
        private DevExpress.XtraEditors.SimpleButton bt_AddLoaiBienBan;
        private DevExpress.XtraEditors.SimpleButton bt_update;
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem lci_AddLoaiBienBan;
        private DevExpress.XtraLayout.LayoutControlItem lci_Update;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.BindingSource BienBanBindingSource;
        private DevExpress.XtraEditors.TextEdit txtParent;
        private DevExpress.XtraLayout.LayoutControlItem lci_parent;
        private DevExpress.XtraEditors.TextEdit txtCategory;
        private DevExpress.XtraLayout.LayoutControlItem lci_category;
        private DevExpress.XtraEditors.TextEdit txtSubCategory;
        private DevExpress.XtraLayout.LayoutControlItem lci_subCategory;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForName;
        private DevExpress.XtraEditors.LookUpEdit lke_LoaiBienBan;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLoaiBienBanName;
        private DevExpress.XtraEditors.LookUpEdit lke_Prev;
        private DevExpress.XtraLayout.LayoutControlItem lci_Prev;
        private DevExpress.XtraEditors.TextEdit txtDocumentNumber;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentNumber;
        private DevExpress.XtraEditors.TextEdit txtIssuingAgency;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIssuingAgency;
        private DevExpress.XtraEditors.DateEdit de_StartDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStartDate;
        private DevExpress.XtraEditors.DateEdit de_EndDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEndDate;
        private DevExpress.XtraEditors.TextEdit txtNumberOfDays;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNumberOfDays;
        private DevExpress.XtraEditors.TextEdit txtAssignee;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAssignee;
        private DevExpress.XtraEditors.TextEdit txtPersonInCharge;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPersonInCharge;
        private DevExpress.XtraEditors.TextEdit txtImplementationMethod;
        private DevExpress.XtraLayout.LayoutControlItem ItemForImplementationMethod;
        private DevExpress.XtraEditors.ButtonEdit be_File;
        private DevExpress.XtraLayout.LayoutControlItem lci_File;
        private DevExpress.XtraEditors.MemoEdit txtNotes;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNotes;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            lb_info = new DevExpress.XtraEditors.LabelControl();
            bt_AddLoaiBienBan = new DevExpress.XtraEditors.SimpleButton();
            bt_update = new DevExpress.XtraEditors.SimpleButton();
            bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            lci_AddLoaiBienBan = new DevExpress.XtraLayout.LayoutControlItem();
            lci_Update = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            BienBanBindingSource = new System.Windows.Forms.BindingSource(components);
            txtParent = new DevExpress.XtraEditors.TextEdit();
            lci_parent = new DevExpress.XtraLayout.LayoutControlItem();
            txtCategory = new DevExpress.XtraEditors.TextEdit();
            lci_category = new DevExpress.XtraLayout.LayoutControlItem();
            txtSubCategory = new DevExpress.XtraEditors.TextEdit();
            lci_subCategory = new DevExpress.XtraLayout.LayoutControlItem();
            txtName = new DevExpress.XtraEditors.TextEdit();
            ItemForName = new DevExpress.XtraLayout.LayoutControlItem();
            lke_LoaiBienBan = new DevExpress.XtraEditors.LookUpEdit();
            ItemForLoaiBienBanName = new DevExpress.XtraLayout.LayoutControlItem();
            lke_Prev = new DevExpress.XtraEditors.LookUpEdit();
            lci_Prev = new DevExpress.XtraLayout.LayoutControlItem();
            txtDocumentNumber = new DevExpress.XtraEditors.TextEdit();
            ItemForDocumentNumber = new DevExpress.XtraLayout.LayoutControlItem();
            txtIssuingAgency = new DevExpress.XtraEditors.TextEdit();
            ItemForIssuingAgency = new DevExpress.XtraLayout.LayoutControlItem();
            de_StartDate = new DevExpress.XtraEditors.DateEdit();
            ItemForStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            de_EndDate = new DevExpress.XtraEditors.DateEdit();
            ItemForEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            txtNumberOfDays = new DevExpress.XtraEditors.TextEdit();
            ItemForNumberOfDays = new DevExpress.XtraLayout.LayoutControlItem();
            txtAssignee = new DevExpress.XtraEditors.TextEdit();
            ItemForAssignee = new DevExpress.XtraLayout.LayoutControlItem();
            txtPersonInCharge = new DevExpress.XtraEditors.TextEdit();
            ItemForPersonInCharge = new DevExpress.XtraLayout.LayoutControlItem();
            txtImplementationMethod = new DevExpress.XtraEditors.TextEdit();
            ItemForImplementationMethod = new DevExpress.XtraLayout.LayoutControlItem();
            be_File = new DevExpress.XtraEditors.ButtonEdit();
            lci_File = new DevExpress.XtraLayout.LayoutControlItem();
            txtNotes = new DevExpress.XtraEditors.MemoEdit();
            ItemForNotes = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)BienBanBindingSource).BeginInit();
            SuspendLayout();
            // dataLayoutControl1
            dataLayoutControl1.Controls.Add(lb_info);
            dataLayoutControl1.Controls.Add(txtParent);
            dataLayoutControl1.Controls.Add(txtCategory);
            dataLayoutControl1.Controls.Add(txtSubCategory);
            dataLayoutControl1.Controls.Add(txtName);
            dataLayoutControl1.Controls.Add(lke_LoaiBienBan);
            dataLayoutControl1.Controls.Add(lke_Prev);
            dataLayoutControl1.Controls.Add(txtDocumentNumber);
            dataLayoutControl1.Controls.Add(txtIssuingAgency);
            dataLayoutControl1.Controls.Add(de_StartDate);
            dataLayoutControl1.Controls.Add(de_EndDate);
            dataLayoutControl1.Controls.Add(txtNumberOfDays);
            dataLayoutControl1.Controls.Add(txtAssignee);
            dataLayoutControl1.Controls.Add(txtPersonInCharge);
            dataLayoutControl1.Controls.Add(txtImplementationMethod);
            dataLayoutControl1.Controls.Add(be_File);
            dataLayoutControl1.Controls.Add(txtNotes);
            dataLayoutControl1.Controls.Add(bt_AddLoaiBienBan);
            dataLayoutControl1.Controls.Add(bt_update);
            dataLayoutControl1.Controls.Add(bt_Cancel);
            dataLayoutControl1.DataSource = BienBanBindingSource;
            dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.Root = Root;
            dataLayoutControl1.Size = new System.Drawing.Size(640, 473);
            // txtParent
            txtParent.Name = "txtParent";
            // txtCategory
            txtCategory.Name = "txtCategory";
            // txtSubCategory
            txtSubCategory.Name = "txtSubCategory";
            // txtName
            txtName.Name = "txtName";
            txtName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", BienBanBindingSource, "Name", true) { DataSourceNullValue = null });
            // lke_LoaiBienBan
            lke_LoaiBienBan.Name = "lke_LoaiBienBan";
            lke_LoaiBienBan.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", BienBanBindingSource, "LoaiBienBanName", true) { DataSourceNullValue = null });
            // lke_Prev
            lke_Prev.Name = "lke_Prev";
            // txtDocumentNumber
            txtDocumentNumber.Name = "txtDocumentNumber";
            txtDocumentNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", BienBanBindingSource, "DocumentNumber", true) { DataSourceNullValue = null });
            // txtIssuingAgency
            txtIssuingAgency.Name = "txtIssuingAgency";
            txtIssuingAgency.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", BienBanBindingSource, "IssuingAgency", true) { DataSourceNullValue = null });
            // de_StartDate
            de_StartDate.Name = "de_StartDate";
            de_StartDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", BienBanBindingSource, "StartDate", true) { DataSourceNullValue = null });
            // de_EndDate
            de_EndDate.Name = "de_EndDate";
            de_EndDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", BienBanBindingSource, "EndDate", true) { DataSourceNullValue = null });
            // txtNumberOfDays
            txtNumberOfDays.Name = "txtNumberOfDays";
            txtNumberOfDays.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", BienBanBindingSource, "NumberOfDays", true) { DataSourceNullValue = null });
            // txtAssignee
            txtAssignee.Name = "txtAssignee";
            txtAssignee.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", BienBanBindingSource, "Assignee", true) { DataSourceNullValue = null });
            // txtPersonInCharge
            txtPersonInCharge.Name = "txtPersonInCharge";
            txtPersonInCharge.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", BienBanBindingSource, "PersonInCharge", true) { DataSourceNullValue = null });
            // txtImplementationMethod
            txtImplementationMethod.Name = "txtImplementationMethod";
            txtImplementationMethod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", BienBanBindingSource, "ImplementationMethod", true) { DataSourceNullValue = null });
            // be_File
            be_File.Name = "be_File";
            // txtNotes
            txtNotes.Name = "txtNotes";
            txtNotes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", BienBanBindingSource, "Notes", true) { DataSourceNullValue = null });
            lb_info.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            lb_info.Appearance.ForeColor = System.Drawing.Color.Blue;
            lb_info.Appearance.Options.UseFont = true;
            lb_info.Appearance.Options.UseForeColor = true;
            lb_info.Name = "lb_info";
            lb_info.Text = "Thêm biên bản";
            txtParent.ReadOnly = true;
            txtCategory.ReadOnly = true;
            txtSubCategory.ReadOnly = true;
            txtNumberOfDays.ReadOnly = true;
            lke_LoaiBienBan.Properties.DisplayMember = "Name";
            lke_LoaiBienBan.Properties.ValueMember = "Name";
            lke_LoaiBienBan.Properties.NullText = "Chọn loại biên bản";
            lke_Prev.Properties.DisplayMember = "Name";
            lke_Prev.Properties.ValueMember = "Id";
            lke_Prev.Properties.NullText = "";
            lke_Prev.EditValueChanged += lke_Prev_EditValueChanged;
            de_StartDate.EditValueChanged += de_Date_EditValueChanged;
            de_EndDate.EditValueChanged += de_Date_EditValueChanged;
            be_File.Properties.NullText = "Chọn file .docx";
            be_File.ButtonClick += be_File_ButtonClick;
            // bt_AddLoaiBienBan
            bt_AddLoaiBienBan.ImageOptions.SvgImage = Resources.actions_add;
            bt_AddLoaiBienBan.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bt_AddLoaiBienBan.Name = "bt_AddLoaiBienBan";
            bt_AddLoaiBienBan.Text = "Thêm loại";
            bt_AddLoaiBienBan.Click += bt_AddLoaiBienBan_Click;
            // bt_update
            bt_update.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            bt_update.Appearance.Options.UseFont = true;
            bt_update.ImageOptions.SvgImage = Resources.updatedataextract;
            bt_update.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bt_update.Name = "bt_update";
            bt_update.Text = "Cập nhật";
            bt_update.Click += bt_update_Click;
            // bt_Cancel
            bt_Cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            bt_Cancel.Appearance.Options.UseFont = true;
            bt_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            bt_Cancel.ImageOptions.SvgImage = Resources.actions_deletecircled;
            bt_Cancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bt_Cancel.Name = "bt_Cancel";
            bt_Cancel.Text = "Hủy bỏ";
            bt_Cancel.Click += bt_Cancel_Click;
            // Root
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4, lci_parent, lci_category, lci_subCategory, ItemForName, ItemForLoaiBienBanName, lci_AddLoaiBienBan, lci_Prev, ItemForDocumentNumber, ItemForIssuingAgency, ItemForStartDate, ItemForEndDate, ItemForNumberOfDays, ItemForAssignee, ItemForPersonInCharge, ItemForImplementationMethod, lci_File, ItemForNotes, emptySpaceItem1, lci_Update, layoutControlItem3 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(640, 473);
            Root.TextVisible = false;
            layoutControlItem4.Control = lb_info;
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Size = new System.Drawing.Size(640, 24);
            layoutControlItem4.TextVisible = false;
            lci_parent.Control = txtParent;
            lci_parent.Location = new System.Drawing.Point(0, 24);
            lci_parent.Size = new System.Drawing.Size(640, 24);
            lci_parent.Text = "Dự án";
            lci_category.Control = txtCategory;
            lci_category.Location = new System.Drawing.Point(0, 48);
            lci_category.Size = new System.Drawing.Size(640, 24);
            lci_category.Text = "Danh mục";
            lci_subCategory.Control = txtSubCategory;
            lci_subCategory.Location = new System.Drawing.Point(0, 72);
            lci_subCategory.Size = new System.Drawing.Size(640, 24);
            lci_subCategory.Text = "Phân loại";
            ItemForName.Control = txtName;
            ItemForName.Location = new System.Drawing.Point(0, 96);
            ItemForName.Size = new System.Drawing.Size(640, 24);
            ItemForName.Text = "Tên biên bản";
            ItemForLoaiBienBanName.Control = lke_LoaiBienBan;
            ItemForLoaiBienBanName.Location = new System.Drawing.Point(0, 120);
            ItemForLoaiBienBanName.Size = new System.Drawing.Size(530, 24);
            ItemForLoaiBienBanName.Text = "Loại biên bản";
            lci_AddLoaiBienBan.Control = bt_AddLoaiBienBan;
            lci_AddLoaiBienBan.Location = new System.Drawing.Point(530, 120);
            lci_AddLoaiBienBan.Size = new System.Drawing.Size(110, 24);
            lci_AddLoaiBienBan.TextVisible = false;
            lci_Prev.Control = lke_Prev;
            lci_Prev.Location = new System.Drawing.Point(0, 144);
            lci_Prev.Size = new System.Drawing.Size(640, 24);
            lci_Prev.Text = "Sau biên bản";
            ItemForDocumentNumber.Control = txtDocumentNumber;
            ItemForDocumentNumber.Location = new System.Drawing.Point(0, 168);
            ItemForDocumentNumber.Size = new System.Drawing.Size(640, 24);
            ItemForDocumentNumber.Text = "Số hiệu văn bản";
            ItemForIssuingAgency.Control = txtIssuingAgency;
            ItemForIssuingAgency.Location = new System.Drawing.Point(0, 192);
            ItemForIssuingAgency.Size = new System.Drawing.Size(640, 24);
            ItemForIssuingAgency.Text = "Cơ quan ban hành";
            ItemForStartDate.Control = de_StartDate;
            ItemForStartDate.Location = new System.Drawing.Point(0, 216);
            ItemForStartDate.Size = new System.Drawing.Size(640, 24);
            ItemForStartDate.Text = "Ngày bắt đầu";
            ItemForEndDate.Control = de_EndDate;
            ItemForEndDate.Location = new System.Drawing.Point(0, 240);
            ItemForEndDate.Size = new System.Drawing.Size(640, 24);
            ItemForEndDate.Text = "Ngày kết thúc";
            ItemForNumberOfDays.Control = txtNumberOfDays;
            ItemForNumberOfDays.Location = new System.Drawing.Point(0, 264);
            ItemForNumberOfDays.Size = new System.Drawing.Size(640, 24);
            ItemForNumberOfDays.Text = "Số ngày";
            ItemForAssignee.Control = txtAssignee;
            ItemForAssignee.Location = new System.Drawing.Point(0, 288);
            ItemForAssignee.Size = new System.Drawing.Size(640, 24);
            ItemForAssignee.Text = "Người thực hiện";
            ItemForPersonInCharge.Control = txtPersonInCharge;
            ItemForPersonInCharge.Location = new System.Drawing.Point(0, 312);
            ItemForPersonInCharge.Size = new System.Drawing.Size(640, 24);
            ItemForPersonInCharge.Text = "Người phụ trách";
            ItemForImplementationMethod.Control = txtImplementationMethod;
            ItemForImplementationMethod.Location = new System.Drawing.Point(0, 336);
            ItemForImplementationMethod.Size = new System.Drawing.Size(640, 24);
            ItemForImplementationMethod.Text = "Hình thức thực hiện";
            lci_File.Control = be_File;
            lci_File.Location = new System.Drawing.Point(0, 360);
            lci_File.Size = new System.Drawing.Size(640, 24);
            lci_File.Text = "File biên bản";
            ItemForNotes.Control = txtNotes;
            ItemForNotes.Location = new System.Drawing.Point(0, 384);
            ItemForNotes.Size = new System.Drawing.Size(640, 60);
            ItemForNotes.Text = "Ghi chú";
            emptySpaceItem1.Location = new System.Drawing.Point(0, 444);
            emptySpaceItem1.Size = new System.Drawing.Size(440, 29);
            lci_Update.Control = bt_update;
            lci_Update.Location = new System.Drawing.Point(440, 444);
            lci_Update.Size = new System.Drawing.Size(110, 29);
            lci_Update.TextVisible = false;
            layoutControlItem3.Control = bt_Cancel;
            layoutControlItem3.Location = new System.Drawing.Point(550, 444);
            layoutControlItem3.Size = new System.Drawing.Size(90, 29);
            layoutControlItem3.TextVisible = false;
            BienBanBindingSource.DataSource = typeof(BienBanDto);
            // ucEdit_BienBan
            Controls.Add(dataLayoutControl1);
            Name = "ucEdit_BienBan";
            Size = new System.Drawing.Size(640, 473);
            Load += ucEdit_BienBan_Load;
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)BienBanBindingSource).EndInit();
            ResumeLayout(false);
        }
    }
}
