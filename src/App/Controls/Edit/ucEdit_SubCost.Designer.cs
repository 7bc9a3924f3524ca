namespace WF_SQLite.App.Controls.Edit
{
    partial class ucEdit_SubCost
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.lb_info = new DevExpress.XtraEditors.LabelControl();
            this.txt_Parent = new DevExpress.XtraEditors.TextEdit();
            this.txt_Cost = new DevExpress.XtraEditors.TextEdit();
            this.CodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.NameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TotalInvestmentCostTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BudgetPreliminaryEstimateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BudgetEstimateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ProposedSettlementValueTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CausesOfFluctuationTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.NoteMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.bt_update = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SubCostBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_info = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_parent = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_cost = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotalInvestmentCost = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBudgetPreliminaryEstimate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBudgetEstimate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForProposedSettlementValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCausesOfFluctuation = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForNote = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_Update = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Cancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubCostBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.lb_info);
            this.dataLayoutControl1.Controls.Add(this.txt_Parent);
            this.dataLayoutControl1.Controls.Add(this.txt_Cost);
            this.dataLayoutControl1.Controls.Add(this.CodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.NameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TotalInvestmentCostTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BudgetPreliminaryEstimateTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BudgetEstimateTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ProposedSettlementValueTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CausesOfFluctuationTextEdit);
            this.dataLayoutControl1.Controls.Add(this.NoteMemoEdit);
            this.dataLayoutControl1.Controls.Add(this.bt_update);
            this.dataLayoutControl1.Controls.Add(this.bt_Cancel);
            this.dataLayoutControl1.DataSource = this.SubCostBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(980, 252);
            this.dataLayoutControl1.TabIndex = 0;
            // 
            // lb_info
            // 
            this.lb_info.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lb_info.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lb_info.Appearance.Options.UseFont = true;
            this.lb_info.Appearance.Options.UseForeColor = true;
            this.lb_info.Text = "Thêm";
            this.lb_info.Name = "lb_info";
            this.lb_info.StyleController = this.dataLayoutControl1;
            this.lb_info.TabIndex = 1;
            // 
            // txt_Parent
            // 
            this.txt_Parent.Properties.ReadOnly = true;
            this.txt_Parent.Name = "txt_Parent";
            this.txt_Parent.StyleController = this.dataLayoutControl1;
            this.txt_Parent.TabIndex = 2;
            // 
            // txt_Cost
            // 
            this.txt_Cost.Properties.ReadOnly = true;
            this.txt_Cost.Name = "txt_Cost";
            this.txt_Cost.StyleController = this.dataLayoutControl1;
            this.txt_Cost.TabIndex = 3;
            // 
            // CodeTextEdit
            // 
            this.CodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SubCostBindingSource, "Code", true));
            this.CodeTextEdit.Name = "CodeTextEdit";
            this.CodeTextEdit.StyleController = this.dataLayoutControl1;
            this.CodeTextEdit.TabIndex = 4;
            // 
            // NameTextEdit
            // 
            this.NameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SubCostBindingSource, "Name", true));
            this.NameTextEdit.Name = "NameTextEdit";
            this.NameTextEdit.StyleController = this.dataLayoutControl1;
            this.NameTextEdit.TabIndex = 5;
            // 
            // TotalInvestmentCostTextEdit
            // 
            this.TotalInvestmentCostTextEdit.Properties.DisplayFormat.FormatString = "N0";
            this.TotalInvestmentCostTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TotalInvestmentCostTextEdit.Properties.EditFormat.FormatString = "N0";
            this.TotalInvestmentCostTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TotalInvestmentCostTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SubCostBindingSource, "TotalInvestmentCost", true));
            this.TotalInvestmentCostTextEdit.Name = "TotalInvestmentCostTextEdit";
            this.TotalInvestmentCostTextEdit.StyleController = this.dataLayoutControl1;
            this.TotalInvestmentCostTextEdit.TabIndex = 6;
            // 
            // BudgetPreliminaryEstimateTextEdit
            // 
            this.BudgetPreliminaryEstimateTextEdit.Properties.DisplayFormat.FormatString = "N0";
            this.BudgetPreliminaryEstimateTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BudgetPreliminaryEstimateTextEdit.Properties.EditFormat.FormatString = "N0";
            this.BudgetPreliminaryEstimateTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BudgetPreliminaryEstimateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SubCostBindingSource, "BudgetPreliminaryEstimate", true));
            this.BudgetPreliminaryEstimateTextEdit.Name = "BudgetPreliminaryEstimateTextEdit";
            this.BudgetPreliminaryEstimateTextEdit.StyleController = this.dataLayoutControl1;
            this.BudgetPreliminaryEstimateTextEdit.TabIndex = 7;
            // 
            // BudgetEstimateTextEdit
            // 
            this.BudgetEstimateTextEdit.Properties.DisplayFormat.FormatString = "N0";
            this.BudgetEstimateTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BudgetEstimateTextEdit.Properties.EditFormat.FormatString = "N0";
            this.BudgetEstimateTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BudgetEstimateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SubCostBindingSource, "BudgetEstimate", true));
            this.BudgetEstimateTextEdit.Name = "BudgetEstimateTextEdit";
            this.BudgetEstimateTextEdit.StyleController = this.dataLayoutControl1;
            this.BudgetEstimateTextEdit.TabIndex = 8;
            // 
            // ProposedSettlementValueTextEdit
            // 
            this.ProposedSettlementValueTextEdit.Properties.DisplayFormat.FormatString = "N0";
            this.ProposedSettlementValueTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ProposedSettlementValueTextEdit.Properties.EditFormat.FormatString = "N0";
            this.ProposedSettlementValueTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ProposedSettlementValueTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SubCostBindingSource, "ProposedSettlementValue", true));
            this.ProposedSettlementValueTextEdit.Name = "ProposedSettlementValueTextEdit";
            this.ProposedSettlementValueTextEdit.StyleController = this.dataLayoutControl1;
            this.ProposedSettlementValueTextEdit.TabIndex = 9;
            // 
            // CausesOfFluctuationTextEdit
            // 
            this.CausesOfFluctuationTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SubCostBindingSource, "CausesOfFluctuation", true));
            this.CausesOfFluctuationTextEdit.Name = "CausesOfFluctuationTextEdit";
            this.CausesOfFluctuationTextEdit.StyleController = this.dataLayoutControl1;
            this.CausesOfFluctuationTextEdit.TabIndex = 10;
            // 
            // NoteMemoEdit
            // 
            this.NoteMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SubCostBindingSource, "Note", true));
            this.NoteMemoEdit.Name = "NoteMemoEdit";
            this.NoteMemoEdit.StyleController = this.dataLayoutControl1;
            this.NoteMemoEdit.TabIndex = 11;
            // 
            // bt_update
            // 
            this.bt_update.Text = "Đăng ký";
            this.bt_update.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_add;
            this.bt_update.Name = "bt_update";
            this.bt_update.StyleController = this.dataLayoutControl1;
            this.bt_update.TabIndex = 12;
            this.bt_update.Click += new System.EventHandler(this.bt_update_Click);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Text = "Hủy";
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.StyleController = this.dataLayoutControl1;
            this.bt_Cancel.TabIndex = 13;
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // SubCostBindingSource
            // 
            this.SubCostBindingSource.DataSource = typeof(QLTN.Application.Dtos.Cost.SubCostDto);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_info,
            this.lci_parent,
            this.lci_cost,
            this.ItemForCode,
            this.ItemForName,
            this.ItemForTotalInvestmentCost,
            this.ItemForBudgetPreliminaryEstimate,
            this.ItemForBudgetEstimate,
            this.ItemForProposedSettlementValue,
            this.ItemForCausesOfFluctuation,
            this.ItemForNote,
            this.emptySpaceItem1,
            this.lci_Update,
            this.lci_Cancel});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(980, 252);
            this.Root.TextVisible = false;
            // 
            // lci_info
            // 
            this.lci_info.Control = this.lb_info;
            this.lci_info.Location = new System.Drawing.Point(0, 0);
            this.lci_info.Name = "lci_info";
            this.lci_info.Size = new System.Drawing.Size(960, 22);
            this.lci_info.TextVisible = false;
            // 
            // lci_parent
            // 
            this.lci_parent.Control = this.txt_Parent;
            this.lci_parent.Location = new System.Drawing.Point(0, 22);
            this.lci_parent.Name = "lci_parent";
            this.lci_parent.Size = new System.Drawing.Size(480, 24);
            this.lci_parent.Text = "Dự án/Quy trình";
            this.lci_parent.TextSize = new System.Drawing.Size(140, 13);
            // 
            // lci_cost
            // 
            this.lci_cost.Control = this.txt_Cost;
            this.lci_cost.Location = new System.Drawing.Point(480, 22);
            this.lci_cost.Name = "lci_cost";
            this.lci_cost.Size = new System.Drawing.Size(480, 24);
            this.lci_cost.Text = "Chi phí";
            this.lci_cost.TextSize = new System.Drawing.Size(140, 13);
            // 
            // ItemForCode
            // 
            this.ItemForCode.Control = this.CodeTextEdit;
            this.ItemForCode.Location = new System.Drawing.Point(0, 46);
            this.ItemForCode.Name = "ItemForCode";
            this.ItemForCode.Size = new System.Drawing.Size(240, 24);
            this.ItemForCode.Text = "Ký hiệu/Quy ước";
            this.ItemForCode.TextSize = new System.Drawing.Size(140, 13);
            // 
            // ItemForName
            // 
            this.ItemForName.Control = this.NameTextEdit;
            this.ItemForName.Location = new System.Drawing.Point(240, 46);
            this.ItemForName.Name = "ItemForName";
            this.ItemForName.Size = new System.Drawing.Size(720, 24);
            this.ItemForName.Text = "Tên";
            this.ItemForName.TextSize = new System.Drawing.Size(60, 13);
            // 
            // ItemForTotalInvestmentCost
            // 
            this.ItemForTotalInvestmentCost.Control = this.TotalInvestmentCostTextEdit;
            this.ItemForTotalInvestmentCost.Location = new System.Drawing.Point(0, 70);
            this.ItemForTotalInvestmentCost.Name = "ItemForTotalInvestmentCost";
            this.ItemForTotalInvestmentCost.Size = new System.Drawing.Size(480, 24);
            this.ItemForTotalInvestmentCost.Text = "Tổng mức đầu tư";
            this.ItemForTotalInvestmentCost.TextSize = new System.Drawing.Size(140, 13);
            // 
            // ItemForBudgetPreliminaryEstimate
            // 
            this.ItemForBudgetPreliminaryEstimate.Control = this.BudgetPreliminaryEstimateTextEdit;
            this.ItemForBudgetPreliminaryEstimate.Location = new System.Drawing.Point(480, 70);
            this.ItemForBudgetPreliminaryEstimate.Name = "ItemForBudgetPreliminaryEstimate";
            this.ItemForBudgetPreliminaryEstimate.Size = new System.Drawing.Size(480, 24);
            this.ItemForBudgetPreliminaryEstimate.Text = "Giá trị khái toán";
            this.ItemForBudgetPreliminaryEstimate.TextSize = new System.Drawing.Size(140, 13);
            // 
            // ItemForBudgetEstimate
            // 
            this.ItemForBudgetEstimate.Control = this.BudgetEstimateTextEdit;
            this.ItemForBudgetEstimate.Location = new System.Drawing.Point(0, 94);
            this.ItemForBudgetEstimate.Name = "ItemForBudgetEstimate";
            this.ItemForBudgetEstimate.Size = new System.Drawing.Size(480, 24);
            this.ItemForBudgetEstimate.Text = "Dự toán";
            this.ItemForBudgetEstimate.TextSize = new System.Drawing.Size(140, 13);
            // 
            // ItemForProposedSettlementValue
            // 
            this.ItemForProposedSettlementValue.Control = this.ProposedSettlementValueTextEdit;
            this.ItemForProposedSettlementValue.Location = new System.Drawing.Point(480, 94);
            this.ItemForProposedSettlementValue.Name = "ItemForProposedSettlementValue";
            this.ItemForProposedSettlementValue.Size = new System.Drawing.Size(480, 24);
            this.ItemForProposedSettlementValue.Text = "Đề nghị quyết toán";
            this.ItemForProposedSettlementValue.TextSize = new System.Drawing.Size(140, 13);
            // 
            // ItemForCausesOfFluctuation
            // 
            this.ItemForCausesOfFluctuation.Control = this.CausesOfFluctuationTextEdit;
            this.ItemForCausesOfFluctuation.Location = new System.Drawing.Point(0, 118);
            this.ItemForCausesOfFluctuation.Name = "ItemForCausesOfFluctuation";
            this.ItemForCausesOfFluctuation.Size = new System.Drawing.Size(960, 24);
            this.ItemForCausesOfFluctuation.Text = "Nguyên nhân Tăng/Giảm";
            this.ItemForCausesOfFluctuation.TextSize = new System.Drawing.Size(140, 13);
            // 
            // ItemForNote
            // 
            this.ItemForNote.Control = this.NoteMemoEdit;
            this.ItemForNote.Location = new System.Drawing.Point(0, 142);
            this.ItemForNote.Name = "ItemForNote";
            this.ItemForNote.Size = new System.Drawing.Size(960, 60);
            this.ItemForNote.Text = "Ghi chú";
            this.ItemForNote.TextSize = new System.Drawing.Size(140, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 202);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(640, 30);
            // 
            // lci_Update
            // 
            this.lci_Update.Control = this.bt_update;
            this.lci_Update.Location = new System.Drawing.Point(640, 202);
            this.lci_Update.Name = "lci_Update";
            this.lci_Update.Size = new System.Drawing.Size(160, 30);
            this.lci_Update.TextVisible = false;
            // 
            // lci_Cancel
            // 
            this.lci_Cancel.Control = this.bt_Cancel;
            this.lci_Cancel.Location = new System.Drawing.Point(800, 202);
            this.lci_Cancel.Name = "lci_Cancel";
            this.lci_Cancel.Size = new System.Drawing.Size(160, 30);
            this.lci_Cancel.TextVisible = false;
            // 
            // ucEdit_SubCost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "ucEdit_SubCost";
            this.Size = new System.Drawing.Size(980, 252);
            this.Load += new System.EventHandler(this.ucEdit_SubCost_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SubCostBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl lb_info;
        private DevExpress.XtraEditors.TextEdit txt_Parent;
        private DevExpress.XtraEditors.TextEdit txt_Cost;
        private DevExpress.XtraEditors.TextEdit CodeTextEdit;
        private DevExpress.XtraEditors.TextEdit NameTextEdit;
        private DevExpress.XtraEditors.TextEdit TotalInvestmentCostTextEdit;
        private DevExpress.XtraEditors.TextEdit BudgetPreliminaryEstimateTextEdit;
        private DevExpress.XtraEditors.TextEdit BudgetEstimateTextEdit;
        private DevExpress.XtraEditors.TextEdit ProposedSettlementValueTextEdit;
        private DevExpress.XtraEditors.TextEdit CausesOfFluctuationTextEdit;
        private DevExpress.XtraEditors.MemoEdit NoteMemoEdit;
        private DevExpress.XtraEditors.SimpleButton bt_update;
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private System.Windows.Forms.BindingSource SubCostBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem lci_info;
        private DevExpress.XtraLayout.LayoutControlItem lci_parent;
        private DevExpress.XtraLayout.LayoutControlItem lci_cost;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotalInvestmentCost;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBudgetPreliminaryEstimate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBudgetEstimate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProposedSettlementValue;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCausesOfFluctuation;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNote;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lci_Update;
        private DevExpress.XtraLayout.LayoutControlItem lci_Cancel;
    }
}
