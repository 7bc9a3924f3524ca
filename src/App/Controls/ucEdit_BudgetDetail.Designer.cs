namespace WF_SQLite.App.Controls
{
    partial class ucEdit_BudgetDetail
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEdit_BudgetDetail));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            lb_info = new DevExpress.XtraEditors.LabelControl();
            NameTextEdit = new DevExpress.XtraEditors.TextEdit();
            bt_update = new DevExpress.XtraEditors.SimpleButton();
            slke_cost = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View_Period = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            slke_subcost = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View_Period1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForName = new DevExpress.XtraLayout.LayoutControlItem();
            lci_Update = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            lci_cost = new DevExpress.XtraLayout.LayoutControlItem();
            lci_subcost = new DevExpress.XtraLayout.LayoutControlItem();
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            budgetDetailDtoBindingSource = new System.Windows.Forms.BindingSource(components);
            costDtoBindingSource = new System.Windows.Forms.BindingSource(components);
            subCostDtoBindingSource = new System.Windows.Forms.BindingSource(components);
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl2)).BeginInit();
            dataLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(NameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(slke_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(searchLookUpEdit1View_Period)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(slke_subcost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(searchLookUpEdit1View_Period1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_Update)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_cost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_subcost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(budgetDetailDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(costDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(subCostDtoBindingSource)).BeginInit();
            SuspendLayout();
            // 
            // bt_Cancel
            // 
            bt_Cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            bt_Cancel.Appearance.Options.UseFont = true;
            bt_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            bt_Cancel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bt_Cancel.ImageOptions.SvgImage");
            bt_Cancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bt_Cancel.Location = new System.Drawing.Point(962, 84);
            bt_Cancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            bt_Cancel.Name = "bt_Cancel";
            bt_Cancel.Size = new System.Drawing.Size(94, 22);
            bt_Cancel.StyleController = dataLayoutControl2;
            bt_Cancel.TabIndex = 26;
            bt_Cancel.Text = "Hủy bỏ";
            bt_Cancel.Click += bt_Cancel_Click;
            // 
            // dataLayoutControl2
            // 
            dataLayoutControl2.Controls.Add(lb_info);
            dataLayoutControl2.Controls.Add(NameTextEdit);
            dataLayoutControl2.Controls.Add(bt_Cancel);
            dataLayoutControl2.Controls.Add(bt_update);
            dataLayoutControl2.Controls.Add(slke_cost);
            dataLayoutControl2.Controls.Add(slke_subcost);
            dataLayoutControl2.DataSource = budgetDetailDtoBindingSource;
            dataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl2.Location = new System.Drawing.Point(0, 0);
            dataLayoutControl2.Name = "dataLayoutControl2";
            dataLayoutControl2.Root = Root;
            dataLayoutControl2.Size = new System.Drawing.Size(1068, 119);
            dataLayoutControl2.TabIndex = 4;
            dataLayoutControl2.Text = "dataLayoutControl2";
            // 
            // lb_info
            // 
            lb_info.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            lb_info.Appearance.ForeColor = System.Drawing.Color.Blue;
            lb_info.Appearance.Options.UseFont = true;
            lb_info.Appearance.Options.UseForeColor = true;
            lb_info.Location = new System.Drawing.Point(12, 12);
            lb_info.Name = "lb_info";
            lb_info.Size = new System.Drawing.Size(49, 16);
            lb_info.StyleController = dataLayoutControl2;
            lb_info.TabIndex = 34;
            lb_info.Text = "Caption";
            // 
            // NameTextEdit
            // 
            NameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", budgetDetailDtoBindingSource, "Value", true));
            NameTextEdit.Location = new System.Drawing.Point(59, 32);
            NameTextEdit.Name = "NameTextEdit";
            NameTextEdit.Properties.DisplayFormat.FormatString = "n0";
            NameTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            NameTextEdit.Properties.EditFormat.FormatString = "n0";
            NameTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            NameTextEdit.Size = new System.Drawing.Size(997, 20);
            NameTextEdit.StyleController = dataLayoutControl2;
            NameTextEdit.TabIndex = 4;
            // 
            // bt_update
            // 
            bt_update.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            bt_update.Appearance.Options.UseFont = true;
            bt_update.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bt_update.ImageOptions.SvgImage");
            bt_update.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bt_update.Location = new System.Drawing.Point(868, 84);
            bt_update.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            bt_update.Name = "bt_update";
            bt_update.Size = new System.Drawing.Size(90, 22);
            bt_update.StyleController = dataLayoutControl2;
            bt_update.TabIndex = 27;
            bt_update.Text = "Cập nhật";
            bt_update.Click += bt_update_Click;
            // 
            // slke_cost
            // 
            slke_cost.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", budgetDetailDtoBindingSource, "CostId", true));
            slke_cost.Location = new System.Drawing.Point(59, 56);
            slke_cost.Name = "slke_cost";
            slke_cost.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            slke_cost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "List", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Quản lý danh sách", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            slke_cost.Properties.DataSource = costDtoBindingSource;
            slke_cost.Properties.DisplayMember = "Name";
            slke_cost.Properties.NullText = "[Chọn chi phí]";
            slke_cost.Properties.PopupView = searchLookUpEdit1View_Period;
            slke_cost.Properties.ValueMember = "Id";
            slke_cost.Size = new System.Drawing.Size(473, 22);
            slke_cost.StyleController = dataLayoutControl2;
            slke_cost.TabIndex = 35;
            slke_cost.EditValueChanged += slke_cost_EditValueChanged;
            // 
            // searchLookUpEdit1View_Period
            // 
            searchLookUpEdit1View_Period.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn3, gridColumn1 });
            searchLookUpEdit1View_Period.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View_Period.Name = "searchLookUpEdit1View_Period";
            searchLookUpEdit1View_Period.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View_Period.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Tên";
            gridColumn3.FieldName = "Name";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Mã";
            gridColumn1.FieldName = "Code";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 1;
            // 
            // slke_subcost
            // 
            slke_subcost.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", budgetDetailDtoBindingSource, "SubCostId", true));
            slke_subcost.Location = new System.Drawing.Point(583, 56);
            slke_subcost.Name = "slke_subcost";
            slke_subcost.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            slke_subcost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "List", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Quản lý danh sách", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            slke_subcost.Properties.DataSource = subCostDtoBindingSource;
            slke_subcost.Properties.DisplayMember = "Name";
            slke_subcost.Properties.NullText = "[Chọn phụ phí]";
            slke_subcost.Properties.PopupView = searchLookUpEdit1View_Period1;
            slke_subcost.Properties.ValueMember = "Id";
            slke_subcost.Size = new System.Drawing.Size(473, 22);
            slke_subcost.StyleController = dataLayoutControl2;
            slke_subcost.TabIndex = 35;
            // 
            // searchLookUpEdit1View_Period1
            // 
            searchLookUpEdit1View_Period1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn31, gridColumn2 });
            searchLookUpEdit1View_Period1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View_Period1.Name = "searchLookUpEdit1View_Period1";
            searchLookUpEdit1View_Period1.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View_Period1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn31
            // 
            gridColumn31.Caption = "Tên";
            gridColumn31.FieldName = "Name";
            gridColumn31.Name = "gridColumn31";
            gridColumn31.Visible = true;
            gridColumn31.VisibleIndex = 0;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup3 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1068, 119);
            Root.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.AllowDrawBackground = false;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForName, lci_Update, layoutControlItem3, layoutControlItem2, emptySpaceItem1, lci_cost, lci_subcost });
            layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup3.Name = "autoGeneratedGroup0";
            layoutControlGroup3.Size = new System.Drawing.Size(1048, 99);
            // 
            // ItemForName
            // 
            ItemForName.Control = NameTextEdit;
            ItemForName.Location = new System.Drawing.Point(0, 20);
            ItemForName.Name = "ItemForName";
            ItemForName.Size = new System.Drawing.Size(1048, 24);
            ItemForName.Text = "Giá trị";
            // 
            // lci_Update
            // 
            lci_Update.Control = bt_update;
            lci_Update.Location = new System.Drawing.Point(856, 72);
            lci_Update.Name = "lci_Update";
            lci_Update.Size = new System.Drawing.Size(94, 27);
            lci_Update.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = bt_Cancel;
            layoutControlItem3.Location = new System.Drawing.Point(950, 72);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(98, 27);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = lb_info;
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(1048, 20);
            layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 72);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(856, 27);
            // 
            // lci_cost
            // 
            lci_cost.Control = slke_cost;
            lci_cost.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lci_cost.CustomizationFormText = "Chi phí";
            lci_cost.Location = new System.Drawing.Point(0, 44);
            lci_cost.MaxSize = new System.Drawing.Size(0, 28);
            lci_cost.MinSize = new System.Drawing.Size(175, 28);
            lci_cost.Name = "lci_cost";
            lci_cost.Size = new System.Drawing.Size(524, 28);
            lci_cost.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lci_cost.Text = "Chi phí";
            // 
            // lci_subcost
            // 
            lci_subcost.Control = slke_subcost;
            lci_subcost.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lci_subcost.CustomizationFormText = "Kì hạn";
            lci_subcost.Location = new System.Drawing.Point(524, 44);
            lci_subcost.MaxSize = new System.Drawing.Size(0, 28);
            lci_subcost.MinSize = new System.Drawing.Size(175, 28);
            lci_subcost.Name = "lci_subcost";
            lci_subcost.Size = new System.Drawing.Size(524, 28);
            lci_subcost.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lci_subcost.Text = "Phụ phí";
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Location = new System.Drawing.Point(0, 127);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.Root = layoutControlGroup1;
            dataLayoutControl1.Size = new System.Drawing.Size(1084, 320);
            dataLayoutControl1.TabIndex = 3;
            dataLayoutControl1.Text = "dataLayoutControl2";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup2 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(1084, 320);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AllowDrawBackground = false;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "autoGeneratedGroup0";
            layoutControlGroup2.Size = new System.Drawing.Size(1064, 300);
            // 
            // budgetDetailDtoBindingSource
            // 
            budgetDetailDtoBindingSource.DataSource = typeof(QLTN.Domain.Entities.Budgets.BudgetDetailDto);
            // 
            // costDtoBindingSource
            // 
            costDtoBindingSource.DataSource = typeof(QLTN.Application.Dtos.Cost.CostDto);
            // 
            // subCostDtoBindingSource
            // 
            subCostDtoBindingSource.DataSource = typeof(QLTN.Application.Dtos.Cost.SubCostDto);
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Mã";
            gridColumn2.FieldName = "Code";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            // 
            // ucEdit_BudgetDetail
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(dataLayoutControl2);
            Controls.Add(dataLayoutControl1);
            Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            Name = "ucEdit_BudgetDetail";
            Size = new System.Drawing.Size(1068, 119);
            Load += ucEdit_BudgetDetail_Load;
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl2)).EndInit();
            dataLayoutControl2.ResumeLayout(false);
            dataLayoutControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(NameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(slke_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(searchLookUpEdit1View_Period)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(slke_subcost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(searchLookUpEdit1View_Period1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_Update)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_cost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_subcost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataLayoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(budgetDetailDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(costDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(subCostDtoBindingSource)).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private DevExpress.XtraEditors.SimpleButton bt_update;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.LabelControl lb_info;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        private DevExpress.XtraEditors.TextEdit NameTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForName;
        private DevExpress.XtraLayout.LayoutControlItem lci_Update;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.BindingSource budgetDetailDtoBindingSource;
        private DevExpress.XtraEditors.SearchLookUpEdit slke_cost;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View_Period;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraLayout.LayoutControlItem lci_cost;
        private DevExpress.XtraEditors.SearchLookUpEdit slke_subcost;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View_Period1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraLayout.LayoutControlItem lci_subcost;
        private System.Windows.Forms.BindingSource costDtoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.BindingSource subCostDtoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    }
}
