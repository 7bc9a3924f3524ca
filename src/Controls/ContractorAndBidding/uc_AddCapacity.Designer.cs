namespace WF_SQLite.Controls.ContractorAndBidding
{
    partial class uc_AddCapacity
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.DateEdit = new DevExpress.XtraEditors.DateEdit();
            this.TotalRevenueTextEdit = new DevExpress.XtraEditors.SpinEdit();
            this.TotalProfitTextEdit = new DevExpress.XtraEditors.SpinEdit();
            this.bt_Add = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.contractorCapacityDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotalRevenue = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotalProfit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Add = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Cancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contractorCapacityDtoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.DateEdit);
            this.layoutControl1.Controls.Add(this.TotalRevenueTextEdit);
            this.layoutControl1.Controls.Add(this.TotalProfitTextEdit);
            this.layoutControl1.Controls.Add(this.bt_Add);
            this.layoutControl1.Controls.Add(this.bt_Cancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(420, 118);
            this.layoutControl1.TabIndex = 0;
            // 
            // DateEdit
            // 
            this.DateEdit.Properties.DisplayFormat.FormatString = "yyyy";
            this.DateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DateEdit.Properties.EditFormat.FormatString = "yyyy";
            this.DateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.contractorCapacityDtoBindingSource, "Date", true));
            this.DateEdit.Name = "DateEdit";
            this.DateEdit.StyleController = this.layoutControl1;
            this.DateEdit.TabIndex = 1;
            // 
            // TotalRevenueTextEdit
            // 
            this.TotalRevenueTextEdit.Properties.DisplayFormat.FormatString = "N0";
            this.TotalRevenueTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TotalRevenueTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.contractorCapacityDtoBindingSource, "TotalRevenue", true));
            this.TotalRevenueTextEdit.Name = "TotalRevenueTextEdit";
            this.TotalRevenueTextEdit.StyleController = this.layoutControl1;
            this.TotalRevenueTextEdit.TabIndex = 2;
            // 
            // TotalProfitTextEdit
            // 
            this.TotalProfitTextEdit.Properties.DisplayFormat.FormatString = "N0";
            this.TotalProfitTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TotalProfitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.contractorCapacityDtoBindingSource, "TotalProfit", true));
            this.TotalProfitTextEdit.Name = "TotalProfitTextEdit";
            this.TotalProfitTextEdit.StyleController = this.layoutControl1;
            this.TotalProfitTextEdit.TabIndex = 3;
            // 
            // bt_Add
            // 
            this.bt_Add.Text = "Thêm";
            this.bt_Add.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_add;
            this.bt_Add.Name = "bt_Add";
            this.bt_Add.StyleController = this.layoutControl1;
            this.bt_Add.TabIndex = 4;
            this.bt_Add.Click += new System.EventHandler(this.bt_Add_Click);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Text = "Hủy";
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.StyleController = this.layoutControl1;
            this.bt_Cancel.TabIndex = 5;
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // contractorCapacityDtoBindingSource
            // 
            this.contractorCapacityDtoBindingSource.DataSource = typeof(SYVILIO.Application.Dtos.ContractorAndBidding.ContractorCapacityDto);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForDate,
            this.ItemForTotalRevenue,
            this.ItemForTotalProfit,
            this.lci_Add,
            this.lci_Cancel});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(420, 118);
            this.Root.TextVisible = false;
            // 
            // ItemForDate
            // 
            this.ItemForDate.Control = this.DateEdit;
            this.ItemForDate.Location = new System.Drawing.Point(0, 0);
            this.ItemForDate.Name = "ItemForDate";
            this.ItemForDate.Size = new System.Drawing.Size(400, 24);
            this.ItemForDate.Text = "Năm";
            this.ItemForDate.TextSize = new System.Drawing.Size(110, 13);
            // 
            // ItemForTotalRevenue
            // 
            this.ItemForTotalRevenue.Control = this.TotalRevenueTextEdit;
            this.ItemForTotalRevenue.Location = new System.Drawing.Point(0, 24);
            this.ItemForTotalRevenue.Name = "ItemForTotalRevenue";
            this.ItemForTotalRevenue.Size = new System.Drawing.Size(400, 24);
            this.ItemForTotalRevenue.Text = "Doanh thu";
            this.ItemForTotalRevenue.TextSize = new System.Drawing.Size(110, 13);
            // 
            // ItemForTotalProfit
            // 
            this.ItemForTotalProfit.Control = this.TotalProfitTextEdit;
            this.ItemForTotalProfit.Location = new System.Drawing.Point(0, 48);
            this.ItemForTotalProfit.Name = "ItemForTotalProfit";
            this.ItemForTotalProfit.Size = new System.Drawing.Size(400, 24);
            this.ItemForTotalProfit.Text = "Lợi nhuận";
            this.ItemForTotalProfit.TextSize = new System.Drawing.Size(110, 13);
            // 
            // lci_Add
            // 
            this.lci_Add.Control = this.bt_Add;
            this.lci_Add.Location = new System.Drawing.Point(0, 72);
            this.lci_Add.Name = "lci_Add";
            this.lci_Add.Size = new System.Drawing.Size(200, 26);
            this.lci_Add.TextVisible = false;
            // 
            // lci_Cancel
            // 
            this.lci_Cancel.Control = this.bt_Cancel;
            this.lci_Cancel.Location = new System.Drawing.Point(200, 72);
            this.lci_Cancel.Name = "lci_Cancel";
            this.lci_Cancel.Size = new System.Drawing.Size(200, 26);
            this.lci_Cancel.TextVisible = false;
            // 
            // uc_AddCapacity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "uc_AddCapacity";
            this.Size = new System.Drawing.Size(420, 118);
            ((System.ComponentModel.ISupportInitialize)(this.contractorCapacityDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.DateEdit DateEdit;
        private DevExpress.XtraEditors.SpinEdit TotalRevenueTextEdit;
        private DevExpress.XtraEditors.SpinEdit TotalProfitTextEdit;
        private DevExpress.XtraEditors.SimpleButton bt_Add;
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private System.Windows.Forms.BindingSource contractorCapacityDtoBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotalRevenue;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotalProfit;
        private DevExpress.XtraLayout.LayoutControlItem lci_Add;
        private DevExpress.XtraLayout.LayoutControlItem lci_Cancel;
    }
}
