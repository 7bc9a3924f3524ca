namespace WF_SQLite.App.Controls.Edit
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using QLTN.Application.Dtos.Cost;
    using QLTN.Application.Models;
    using QLTN.Domain.Enums;
    using QLTN.Infrastructure.Helpers;

    using WF_SQLite.App.UcHelper;
    using WF_SQLite.Interfaces.Cost;
    using WF_SQLite.Properties;

    public partial class ucEdit_Cost
    {

        #region Methods
        /// <summary>
        ///  Required method for Designer support - do not modify 
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.lb_info = new DevExpress.XtraEditors.LabelControl();
            this.bt_update = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.txtCate = new DevExpress.XtraEditors.TextEdit();
            this.DetailsTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.TotalInvestmentCostTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BudgetEstimateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ProposedSettlementValueTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CausesOfFluctuationTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BudgetPreliminaryEstimateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDetails = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_parent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotalInvestmentCost = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForProposedSettlementValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCausesOfFluctuation = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBudgetPreliminaryEstimate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBudgetEstimate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Update = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.CostBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalInvestmentCostTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BudgetEstimateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProposedSettlementValueTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CausesOfFluctuationTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BudgetPreliminaryEstimateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_parent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalInvestmentCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProposedSettlementValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCausesOfFluctuation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBudgetPreliminaryEstimate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBudgetEstimate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Update)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.textEdit1);
            this.dataLayoutControl1.Controls.Add(this.textEdit2);
            this.dataLayoutControl1.Controls.Add(this.lb_info);
            this.dataLayoutControl1.Controls.Add(this.bt_update);
            this.dataLayoutControl1.Controls.Add(this.bt_Cancel);
            this.dataLayoutControl1.Controls.Add(this.txtCate);
            this.dataLayoutControl1.Controls.Add(this.DetailsTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TotalInvestmentCostTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BudgetEstimateTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ProposedSettlementValueTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CausesOfFluctuationTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BudgetPreliminaryEstimateTextEdit);
            this.dataLayoutControl1.DataSource = this.CostBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1229, -534, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(988, 259);
            this.dataLayoutControl1.TabIndex = 2;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.CostBindingSource, "Code", true));
            this.textEdit1.Location = new System.Drawing.Point(131, 46);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(51, 20);
            this.textEdit1.StyleController = this.dataLayoutControl1;
            this.textEdit1.TabIndex = 50;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.CostBindingSource, "Name", true));
            this.textEdit2.Location = new System.Drawing.Point(315, 46);
            this.textEdit2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(671, 20);
            this.textEdit2.StyleController = this.dataLayoutControl1;
            this.textEdit2.TabIndex = 47;
            // 
            // lb_info
            // 
            this.lb_info.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lb_info.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lb_info.Appearance.Options.UseFont = true;
            this.lb_info.Appearance.Options.UseForeColor = true;
            this.lb_info.Location = new System.Drawing.Point(2, 2);
            this.lb_info.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lb_info.Name = "lb_info";
            this.lb_info.Size = new System.Drawing.Size(34, 16);
            this.lb_info.StyleController = this.dataLayoutControl1;
            this.lb_info.TabIndex = 8;
            this.lb_info.Text = "Thêm";
            // 
            // bt_update
            // 
            this.bt_update.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bt_update.Appearance.Options.UseFont = true;
            this.bt_update.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.updatedataextract;
            this.bt_update.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bt_update.Location = new System.Drawing.Point(331, 235);
            this.bt_update.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_update.Name = "bt_update";
            this.bt_update.Size = new System.Drawing.Size(325, 22);
            this.bt_update.StyleController = this.dataLayoutControl1;
            this.bt_update.TabIndex = 27;
            this.bt_update.Text = "Cập nhật";
            this.bt_update.Click += new System.EventHandler(this.bt_update_Click);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bt_Cancel.Appearance.Options.UseFont = true;
            this.bt_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_Cancel.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_deletecircled;
            this.bt_Cancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bt_Cancel.Location = new System.Drawing.Point(660, 235);
            this.bt_Cancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(326, 22);
            this.bt_Cancel.StyleController = this.dataLayoutControl1;
            this.bt_Cancel.TabIndex = 26;
            this.bt_Cancel.Text = "Hủy bỏ";
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // txtCate
            // 
            this.txtCate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.CostBindingSource, "ProjectName", true));
            this.txtCate.Enabled = false;
            this.txtCate.Location = new System.Drawing.Point(131, 22);
            this.txtCate.Name = "txtCate";
            this.txtCate.Properties.ReadOnly = true;
            this.txtCate.Size = new System.Drawing.Size(855, 20);
            this.txtCate.StyleController = this.dataLayoutControl1;
            this.txtCate.TabIndex = 45;
            // 
            // DetailsTextEdit
            // 
            this.DetailsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.CostBindingSource, "Note", true));
            this.DetailsTextEdit.Location = new System.Drawing.Point(131, 142);
            this.DetailsTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.DetailsTextEdit.Name = "DetailsTextEdit";
            this.DetailsTextEdit.Size = new System.Drawing.Size(855, 89);
            this.DetailsTextEdit.StyleController = this.dataLayoutControl1;
            this.DetailsTextEdit.TabIndex = 43;
            // 
            // TotalInvestmentCostTextEdit
            // 
            this.TotalInvestmentCostTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.CostBindingSource, "TotalInvestmentCost", true));
            this.TotalInvestmentCostTextEdit.Location = new System.Drawing.Point(131, 70);
            this.TotalInvestmentCostTextEdit.Name = "TotalInvestmentCostTextEdit";
            this.TotalInvestmentCostTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TotalInvestmentCostTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TotalInvestmentCostTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TotalInvestmentCostTextEdit.Properties.DisplayFormat.FormatString = "n0";
            this.TotalInvestmentCostTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TotalInvestmentCostTextEdit.Properties.EditFormat.FormatString = "n0";
            this.TotalInvestmentCostTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TotalInvestmentCostTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TotalInvestmentCostTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.TotalInvestmentCostTextEdit.Properties.MaskSettings.Set("mask", "N0");
            this.TotalInvestmentCostTextEdit.Size = new System.Drawing.Size(361, 20);
            this.TotalInvestmentCostTextEdit.StyleController = this.dataLayoutControl1;
            this.TotalInvestmentCostTextEdit.TabIndex = 51;
            // 
            // BudgetEstimateTextEdit
            // 
            this.BudgetEstimateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.CostBindingSource, "BudgetEstimate", true));
            this.BudgetEstimateTextEdit.Location = new System.Drawing.Point(131, 94);
            this.BudgetEstimateTextEdit.Name = "BudgetEstimateTextEdit";
            this.BudgetEstimateTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BudgetEstimateTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BudgetEstimateTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BudgetEstimateTextEdit.Properties.DisplayFormat.FormatString = "n0";
            this.BudgetEstimateTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BudgetEstimateTextEdit.Properties.EditFormat.FormatString = "n0";
            this.BudgetEstimateTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BudgetEstimateTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BudgetEstimateTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.BudgetEstimateTextEdit.Properties.MaskSettings.Set("mask", "N0");
            this.BudgetEstimateTextEdit.Size = new System.Drawing.Size(361, 20);
            this.BudgetEstimateTextEdit.StyleController = this.dataLayoutControl1;
            this.BudgetEstimateTextEdit.TabIndex = 52;
            // 
            // ProposedSettlementValueTextEdit
            // 
            this.ProposedSettlementValueTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.CostBindingSource, "ProposedSettlementValue", true));
            this.ProposedSettlementValueTextEdit.Location = new System.Drawing.Point(625, 94);
            this.ProposedSettlementValueTextEdit.Name = "ProposedSettlementValueTextEdit";
            this.ProposedSettlementValueTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ProposedSettlementValueTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ProposedSettlementValueTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ProposedSettlementValueTextEdit.Properties.DisplayFormat.FormatString = "n0";
            this.ProposedSettlementValueTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ProposedSettlementValueTextEdit.Properties.EditFormat.FormatString = "n0";
            this.ProposedSettlementValueTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ProposedSettlementValueTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ProposedSettlementValueTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.ProposedSettlementValueTextEdit.Properties.MaskSettings.Set("mask", "N0");
            this.ProposedSettlementValueTextEdit.Size = new System.Drawing.Size(361, 20);
            this.ProposedSettlementValueTextEdit.StyleController = this.dataLayoutControl1;
            this.ProposedSettlementValueTextEdit.TabIndex = 53;
            // 
            // CausesOfFluctuationTextEdit
            // 
            this.CausesOfFluctuationTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.CostBindingSource, "CausesOfFluctuation", true));
            this.CausesOfFluctuationTextEdit.Location = new System.Drawing.Point(131, 118);
            this.CausesOfFluctuationTextEdit.Name = "CausesOfFluctuationTextEdit";
            this.CausesOfFluctuationTextEdit.Properties.DisplayFormat.FormatString = "n0";
            this.CausesOfFluctuationTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CausesOfFluctuationTextEdit.Properties.EditFormat.FormatString = "n0";
            this.CausesOfFluctuationTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CausesOfFluctuationTextEdit.Size = new System.Drawing.Size(855, 20);
            this.CausesOfFluctuationTextEdit.StyleController = this.dataLayoutControl1;
            this.CausesOfFluctuationTextEdit.TabIndex = 54;
            // 
            // BudgetPreliminaryEstimateTextEdit
            // 
            this.BudgetPreliminaryEstimateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.CostBindingSource, "BudgetPreliminaryEstimate", true));
            this.BudgetPreliminaryEstimateTextEdit.Location = new System.Drawing.Point(625, 70);
            this.BudgetPreliminaryEstimateTextEdit.Name = "BudgetPreliminaryEstimateTextEdit";
            this.BudgetPreliminaryEstimateTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BudgetPreliminaryEstimateTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BudgetPreliminaryEstimateTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BudgetPreliminaryEstimateTextEdit.Properties.DisplayFormat.FormatString = "n0";
            this.BudgetPreliminaryEstimateTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BudgetPreliminaryEstimateTextEdit.Properties.EditFormat.FormatString = "n0";
            this.BudgetPreliminaryEstimateTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BudgetPreliminaryEstimateTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BudgetPreliminaryEstimateTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.BudgetPreliminaryEstimateTextEdit.Properties.MaskSettings.Set("mask", "N0");
            this.BudgetPreliminaryEstimateTextEdit.Size = new System.Drawing.Size(361, 20);
            this.BudgetPreliminaryEstimateTextEdit.StyleController = this.dataLayoutControl1;
            this.BudgetPreliminaryEstimateTextEdit.TabIndex = 55;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlItem3,
            this.lci_Update,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(988, 259);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.ItemForDetails,
            this.lci_parent,
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.ItemForTotalInvestmentCost,
            this.ItemForProposedSettlementValue,
            this.ItemForCausesOfFluctuation,
            this.ItemForBudgetPreliminaryEstimate,
            this.ItemForBudgetEstimate});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(988, 233);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lb_info;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(988, 20);
            this.layoutControlItem4.TextVisible = false;
            // 
            // ItemForDetails
            // 
            this.ItemForDetails.Control = this.DetailsTextEdit;
            this.ItemForDetails.Location = new System.Drawing.Point(0, 140);
            this.ItemForDetails.Name = "ItemForDetails";
            this.ItemForDetails.Size = new System.Drawing.Size(988, 93);
            this.ItemForDetails.Text = "Ghi chú";
            this.ItemForDetails.TextSize = new System.Drawing.Size(117, 13);
            // 
            // lci_parent
            // 
            this.lci_parent.Control = this.txtCate;
            this.lci_parent.Location = new System.Drawing.Point(0, 20);
            this.lci_parent.Name = "lci_parent";
            this.lci_parent.Size = new System.Drawing.Size(988, 24);
            this.lci_parent.Text = "Parent";
            this.lci_parent.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEdit2;
            this.layoutControlItem1.Location = new System.Drawing.Point(184, 44);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(804, 24);
            this.layoutControlItem1.Text = "Tên";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEdit1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(184, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(184, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(184, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Mã hiệu";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(117, 13);
            // 
            // ItemForTotalInvestmentCost
            // 
            this.ItemForTotalInvestmentCost.Control = this.TotalInvestmentCostTextEdit;
            this.ItemForTotalInvestmentCost.Location = new System.Drawing.Point(0, 68);
            this.ItemForTotalInvestmentCost.Name = "ItemForTotalInvestmentCost";
            this.ItemForTotalInvestmentCost.Size = new System.Drawing.Size(494, 24);
            this.ItemForTotalInvestmentCost.Text = "Tổng mức đầu tư";
            this.ItemForTotalInvestmentCost.TextSize = new System.Drawing.Size(117, 13);
            // 
            // ItemForProposedSettlementValue
            // 
            this.ItemForProposedSettlementValue.Control = this.ProposedSettlementValueTextEdit;
            this.ItemForProposedSettlementValue.Location = new System.Drawing.Point(494, 92);
            this.ItemForProposedSettlementValue.Name = "ItemForProposedSettlementValue";
            this.ItemForProposedSettlementValue.Size = new System.Drawing.Size(494, 24);
            this.ItemForProposedSettlementValue.Text = "Đề nghị quyết toán";
            this.ItemForProposedSettlementValue.TextSize = new System.Drawing.Size(117, 13);
            // 
            // ItemForCausesOfFluctuation
            // 
            this.ItemForCausesOfFluctuation.Control = this.CausesOfFluctuationTextEdit;
            this.ItemForCausesOfFluctuation.Location = new System.Drawing.Point(0, 116);
            this.ItemForCausesOfFluctuation.Name = "ItemForCausesOfFluctuation";
            this.ItemForCausesOfFluctuation.Size = new System.Drawing.Size(988, 24);
            this.ItemForCausesOfFluctuation.Text = "Nguyên nhân Tăng/giảm";
            this.ItemForCausesOfFluctuation.TextSize = new System.Drawing.Size(117, 13);
            // 
            // ItemForBudgetPreliminaryEstimate
            // 
            this.ItemForBudgetPreliminaryEstimate.Control = this.BudgetPreliminaryEstimateTextEdit;
            this.ItemForBudgetPreliminaryEstimate.Location = new System.Drawing.Point(494, 68);
            this.ItemForBudgetPreliminaryEstimate.Name = "ItemForBudgetPreliminaryEstimate";
            this.ItemForBudgetPreliminaryEstimate.Size = new System.Drawing.Size(494, 24);
            this.ItemForBudgetPreliminaryEstimate.Text = "Khái toán";
            this.ItemForBudgetPreliminaryEstimate.TextSize = new System.Drawing.Size(117, 13);
            // 
            // ItemForBudgetEstimate
            // 
            this.ItemForBudgetEstimate.Control = this.BudgetEstimateTextEdit;
            this.ItemForBudgetEstimate.Location = new System.Drawing.Point(0, 92);
            this.ItemForBudgetEstimate.Name = "ItemForBudgetEstimate";
            this.ItemForBudgetEstimate.Size = new System.Drawing.Size(494, 24);
            this.ItemForBudgetEstimate.Text = "Dự toán";
            this.ItemForBudgetEstimate.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.bt_Cancel;
            this.layoutControlItem3.Location = new System.Drawing.Point(658, 233);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(330, 26);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lci_Update
            // 
            this.lci_Update.Control = this.bt_update;
            this.lci_Update.Location = new System.Drawing.Point(329, 233);
            this.lci_Update.Name = "lci_Update";
            this.lci_Update.Size = new System.Drawing.Size(329, 26);
            this.lci_Update.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 233);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(329, 26);
            // 
            // CostBindingSource
            // 
            this.CostBindingSource.DataSource = typeof(QLTN.Application.Dtos.Cost.CostDto);
            // 
            // ucEdit_Cost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ucEdit_Cost";
            this.Size = new System.Drawing.Size(988, 259);
            this.Load += new System.EventHandler(this.ucEdit_Cost_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            this.dataLayoutControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalInvestmentCostTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BudgetEstimateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProposedSettlementValueTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CausesOfFluctuationTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BudgetPreliminaryEstimateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_parent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalInvestmentCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProposedSettlementValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCausesOfFluctuation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBudgetPreliminaryEstimate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBudgetEstimate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Update)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Methods

        #region Fields
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.LabelControl lb_info;
        private DevExpress.XtraEditors.SimpleButton bt_update;
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem lci_Update;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.BindingSource CostBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDetails;
        private DevExpress.XtraLayout.LayoutControlItem lci_parent;
        private DevExpress.XtraEditors.TextEdit txtCate;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.MemoEdit DetailsTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit TotalInvestmentCostTextEdit;
        private DevExpress.XtraEditors.TextEdit BudgetEstimateTextEdit;
        private DevExpress.XtraEditors.TextEdit ProposedSettlementValueTextEdit;
        private DevExpress.XtraEditors.TextEdit CausesOfFluctuationTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotalInvestmentCost;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProposedSettlementValue;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCausesOfFluctuation;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBudgetEstimate;
        private DevExpress.XtraEditors.TextEdit BudgetPreliminaryEstimateTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBudgetPreliminaryEstimate;

        #endregion Fields
    }
}
