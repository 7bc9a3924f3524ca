namespace WF_SQLite.Controls.ContractorAndBidding
{
    partial class uc_AddMachine
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.MachineNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MachineCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bt_Add = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.contractorMachineDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForMachineName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMachineCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Add = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Cancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contractorMachineDtoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.MachineNameTextEdit);
            this.layoutControl1.Controls.Add(this.MachineCodeTextEdit);
            this.layoutControl1.Controls.Add(this.bt_Add);
            this.layoutControl1.Controls.Add(this.bt_Cancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(420, 94);
            this.layoutControl1.TabIndex = 0;
            // 
            // MachineNameTextEdit
            // 
            this.MachineNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.contractorMachineDtoBindingSource, "MachineName", true));
            this.MachineNameTextEdit.Name = "MachineNameTextEdit";
            this.MachineNameTextEdit.StyleController = this.layoutControl1;
            this.MachineNameTextEdit.TabIndex = 1;
            // 
            // MachineCodeTextEdit
            // 
            this.MachineCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.contractorMachineDtoBindingSource, "MachineCode", true));
            this.MachineCodeTextEdit.Name = "MachineCodeTextEdit";
            this.MachineCodeTextEdit.StyleController = this.layoutControl1;
            this.MachineCodeTextEdit.TabIndex = 2;
            // 
            // bt_Add
            // 
            this.bt_Add.Text = "Thêm";
            this.bt_Add.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_add;
            this.bt_Add.Name = "bt_Add";
            this.bt_Add.StyleController = this.layoutControl1;
            this.bt_Add.TabIndex = 3;
            this.bt_Add.Click += new System.EventHandler(this.bt_Add_Click);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Text = "Hủy";
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.StyleController = this.layoutControl1;
            this.bt_Cancel.TabIndex = 4;
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // contractorMachineDtoBindingSource
            // 
            this.contractorMachineDtoBindingSource.DataSource = typeof(SYVILIO.Application.Dtos.ContractorAndBidding.ContractorMachineDto);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForMachineName,
            this.ItemForMachineCode,
            this.lci_Add,
            this.lci_Cancel});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(420, 94);
            this.Root.TextVisible = false;
            // 
            // ItemForMachineName
            // 
            this.ItemForMachineName.Control = this.MachineNameTextEdit;
            this.ItemForMachineName.Location = new System.Drawing.Point(0, 0);
            this.ItemForMachineName.Name = "ItemForMachineName";
            this.ItemForMachineName.Size = new System.Drawing.Size(400, 24);
            this.ItemForMachineName.Text = "Tên máy thiết bị";
            this.ItemForMachineName.TextSize = new System.Drawing.Size(110, 13);
            // 
            // ItemForMachineCode
            // 
            this.ItemForMachineCode.Control = this.MachineCodeTextEdit;
            this.ItemForMachineCode.Location = new System.Drawing.Point(0, 24);
            this.ItemForMachineCode.Name = "ItemForMachineCode";
            this.ItemForMachineCode.Size = new System.Drawing.Size(400, 24);
            this.ItemForMachineCode.Text = "Mã thiết bị";
            this.ItemForMachineCode.TextSize = new System.Drawing.Size(110, 13);
            // 
            // lci_Add
            // 
            this.lci_Add.Control = this.bt_Add;
            this.lci_Add.Location = new System.Drawing.Point(0, 48);
            this.lci_Add.Name = "lci_Add";
            this.lci_Add.Size = new System.Drawing.Size(200, 26);
            this.lci_Add.TextVisible = false;
            // 
            // lci_Cancel
            // 
            this.lci_Cancel.Control = this.bt_Cancel;
            this.lci_Cancel.Location = new System.Drawing.Point(200, 48);
            this.lci_Cancel.Name = "lci_Cancel";
            this.lci_Cancel.Size = new System.Drawing.Size(200, 26);
            this.lci_Cancel.TextVisible = false;
            // 
            // uc_AddMachine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "uc_AddMachine";
            this.Size = new System.Drawing.Size(420, 94);
            ((System.ComponentModel.ISupportInitialize)(this.contractorMachineDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit MachineNameTextEdit;
        private DevExpress.XtraEditors.TextEdit MachineCodeTextEdit;
        private DevExpress.XtraEditors.SimpleButton bt_Add;
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private System.Windows.Forms.BindingSource contractorMachineDtoBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMachineName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMachineCode;
        private DevExpress.XtraLayout.LayoutControlItem lci_Add;
        private DevExpress.XtraLayout.LayoutControlItem lci_Cancel;
    }
}
