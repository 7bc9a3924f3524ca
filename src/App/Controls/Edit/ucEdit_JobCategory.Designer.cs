namespace WF_SQLite.App.Controls.Edit
{
    using QLTN.Domain.Entities;
    using WF_SQLite.Properties;

    public partial class ucEdit_JobCategory
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.LabelControl lb_info;
        private DevExpress.XtraEditors.TextEdit txtParent;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.SpinEdit spSortId;
        private DevExpress.XtraEditors.SimpleButton bt_update;
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem lci_parent;
        private DevExpress.XtraLayout.LayoutControlItem ItemForName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSortId;
        private DevExpress.XtraLayout.LayoutControlItem lci_Update;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.BindingSource JobCategoryBindingSource;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            lb_info = new DevExpress.XtraEditors.LabelControl();
            txtParent = new DevExpress.XtraEditors.TextEdit();
            txtName = new DevExpress.XtraEditors.TextEdit();
            spSortId = new DevExpress.XtraEditors.SpinEdit();
            bt_update = new DevExpress.XtraEditors.SimpleButton();
            bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            lci_parent = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForName = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForSortId = new DevExpress.XtraLayout.LayoutControlItem();
            lci_Update = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            JobCategoryBindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)JobCategoryBindingSource).BeginInit();
            SuspendLayout();
            // dataLayoutControl1
            dataLayoutControl1.Controls.Add(lb_info);
            dataLayoutControl1.Controls.Add(txtParent);
            dataLayoutControl1.Controls.Add(txtName);
            dataLayoutControl1.Controls.Add(spSortId);
            dataLayoutControl1.Controls.Add(bt_update);
            dataLayoutControl1.Controls.Add(bt_Cancel);
            dataLayoutControl1.DataSource = JobCategoryBindingSource;
            dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.Root = Root;
            dataLayoutControl1.Size = new System.Drawing.Size(600, 125);
            // lb_info
            lb_info.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            lb_info.Appearance.ForeColor = System.Drawing.Color.Blue;
            lb_info.Appearance.Options.UseFont = true;
            lb_info.Appearance.Options.UseForeColor = true;
            lb_info.Name = "lb_info";
            lb_info.Text = "Thêm danh mục";
            // txtParent
            txtParent.Name = "txtParent";
            txtParent.ReadOnly = true;
            // txtName
            txtName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", JobCategoryBindingSource, "Name", true) { DataSourceNullValue = null });
            txtName.Name = "txtName";
            // spSortId
            spSortId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", JobCategoryBindingSource, "SortId", true) { DataSourceNullValue = null });
            spSortId.Name = "spSortId";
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
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4, lci_parent, ItemForName, ItemForSortId, emptySpaceItem1, lci_Update, layoutControlItem3 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(600, 125);
            Root.TextVisible = false;
            layoutControlItem4.Control = lb_info;
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Size = new System.Drawing.Size(600, 24);
            layoutControlItem4.TextVisible = false;
            lci_parent.Control = txtParent;
            lci_parent.Location = new System.Drawing.Point(0, 24);
            lci_parent.Size = new System.Drawing.Size(600, 24);
            lci_parent.Text = "Dự án";
            ItemForName.Control = txtName;
            ItemForName.Location = new System.Drawing.Point(0, 48);
            ItemForName.Size = new System.Drawing.Size(600, 24);
            ItemForName.Text = "Tên danh mục";
            ItemForSortId.Control = spSortId;
            ItemForSortId.Location = new System.Drawing.Point(0, 72);
            ItemForSortId.Size = new System.Drawing.Size(600, 24);
            ItemForSortId.Text = "Thứ tự";
            emptySpaceItem1.Location = new System.Drawing.Point(0, 96);
            emptySpaceItem1.Size = new System.Drawing.Size(410, 29);
            lci_Update.Control = bt_update;
            lci_Update.Location = new System.Drawing.Point(410, 96);
            lci_Update.Size = new System.Drawing.Size(100, 29);
            lci_Update.TextVisible = false;
            layoutControlItem3.Control = bt_Cancel;
            layoutControlItem3.Location = new System.Drawing.Point(510, 96);
            layoutControlItem3.Size = new System.Drawing.Size(90, 29);
            layoutControlItem3.TextVisible = false;
            // JobCategoryBindingSource
            JobCategoryBindingSource.DataSource = typeof(JobCategoryDto);
            // ucEdit_JobCategory
            Controls.Add(dataLayoutControl1);
            Name = "ucEdit_JobCategory";
            Size = new System.Drawing.Size(600, 125);
            Load += ucEdit_JobCategory_Load;
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)JobCategoryBindingSource).EndInit();
            ResumeLayout(false);
        }
    }
}
