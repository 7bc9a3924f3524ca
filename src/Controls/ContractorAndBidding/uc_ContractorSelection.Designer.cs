namespace WF_SQLite.Controls.ContractorAndBidding
{
    partial class uc_ContractorSelection
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tl_data = new QLTN.Infrastructure.CustomHandler.CustomTreeList();
            this.colCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colTaxCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ce_check = new DevExpress.XtraEditors.CheckEdit();
            this.bt_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_data = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_check = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_bt_Ok = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_bt_Cancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.tl_data);
            this.layoutControl1.Controls.Add(this.ce_check);
            this.layoutControl1.Controls.Add(this.bt_Ok);
            this.layoutControl1.Controls.Add(this.bt_Cancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(720, 410);
            this.layoutControl1.TabIndex = 0;
            // 
            // tl_data
            // 
            this.tl_data.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.tl_data.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Blue;
            this.tl_data.Appearance.HeaderPanel.Options.UseFont = true;
            this.tl_data.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.tl_data.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colCode,
            this.colName,
            this.colType,
            this.colTaxCode});
            this.tl_data.KeyFieldName = "Id";
            this.tl_data.ParentFieldName = "";
            this.tl_data.OptionsBehavior.Editable = false;
            this.tl_data.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tl_data.Name = "tl_data";
            this.tl_data.TabIndex = 1;
            // 
            // colCode
            // 
            this.colCode.Caption = "Mã nhà thầu";
            this.colCode.FieldName = "Code";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 100;
            this.colCode.Name = "colCode";
            // 
            // colName
            // 
            this.colName.Caption = "Tên nhà thầu";
            this.colName.FieldName = "Name";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 300;
            this.colName.Name = "colName";
            // 
            // colType
            // 
            this.colType.Caption = "Phân loại";
            this.colType.FieldName = "ContractorTypeName";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 2;
            this.colType.Width = 150;
            this.colType.Name = "colType";
            // 
            // colTaxCode
            // 
            this.colTaxCode.Caption = "Mã số thuế";
            this.colTaxCode.FieldName = "TaxCode";
            this.colTaxCode.Visible = true;
            this.colTaxCode.VisibleIndex = 3;
            this.colTaxCode.Width = 100;
            this.colTaxCode.Name = "colTaxCode";
            // 
            // ce_check
            // 
            this.ce_check.Properties.Caption = "Chọn tất cả";
            this.ce_check.Name = "ce_check";
            this.ce_check.StyleController = this.layoutControl1;
            this.ce_check.TabIndex = 2;
            this.ce_check.CheckedChanged += new System.EventHandler(this.ce_check_CheckedChanged);
            // 
            // bt_Ok
            // 
            this.bt_Ok.Text = "Chọn";
            this.bt_Ok.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_add;
            this.bt_Ok.Name = "bt_Ok";
            this.bt_Ok.StyleController = this.layoutControl1;
            this.bt_Ok.TabIndex = 3;
            this.bt_Ok.Click += new System.EventHandler(this.bt_Ok_Click);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Text = "Hủy";
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.StyleController = this.layoutControl1;
            this.bt_Cancel.TabIndex = 4;
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_data,
            this.lci_check,
            this.lci_bt_Ok,
            this.lci_bt_Cancel});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(720, 410);
            this.Root.TextVisible = false;
            // 
            // lci_data
            // 
            this.lci_data.Control = this.tl_data;
            this.lci_data.Location = new System.Drawing.Point(0, 0);
            this.lci_data.Name = "lci_data";
            this.lci_data.Size = new System.Drawing.Size(700, 360);
            this.lci_data.TextVisible = false;
            // 
            // lci_check
            // 
            this.lci_check.Control = this.ce_check;
            this.lci_check.Location = new System.Drawing.Point(0, 360);
            this.lci_check.Name = "lci_check";
            this.lci_check.Size = new System.Drawing.Size(200, 30);
            this.lci_check.TextVisible = false;
            // 
            // lci_bt_Ok
            // 
            this.lci_bt_Ok.Control = this.bt_Ok;
            this.lci_bt_Ok.Location = new System.Drawing.Point(200, 360);
            this.lci_bt_Ok.Name = "lci_bt_Ok";
            this.lci_bt_Ok.Size = new System.Drawing.Size(250, 30);
            this.lci_bt_Ok.TextVisible = false;
            // 
            // lci_bt_Cancel
            // 
            this.lci_bt_Cancel.Control = this.bt_Cancel;
            this.lci_bt_Cancel.Location = new System.Drawing.Point(450, 360);
            this.lci_bt_Cancel.Name = "lci_bt_Cancel";
            this.lci_bt_Cancel.Size = new System.Drawing.Size(250, 30);
            this.lci_bt_Cancel.TextVisible = false;
            // 
            // uc_ContractorSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "uc_ContractorSelection";
            this.Size = new System.Drawing.Size(720, 410);
            this.Load += new System.EventHandler(this.uc_ContractorSelection_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private QLTN.Infrastructure.CustomHandler.CustomTreeList tl_data;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTaxCode;
        private DevExpress.XtraEditors.CheckEdit ce_check;
        private DevExpress.XtraEditors.SimpleButton bt_Ok;
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private DevExpress.XtraLayout.LayoutControlItem lci_data;
        private DevExpress.XtraLayout.LayoutControlItem lci_check;
        private DevExpress.XtraLayout.LayoutControlItem lci_bt_Ok;
        private DevExpress.XtraLayout.LayoutControlItem lci_bt_Cancel;
    }
}
