namespace WF_SQLite
{
    partial class FormInsertBookMask
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_InsertBookMark = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.col_TenBm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Group = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tl_source = new QLTN.Infrastructure.CustomHandler.CustomTreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.bienBanSourceDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_InsertBookMark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_source)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bienBanSourceDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 315);
            this.gridControl.LookAndFeel.SkinName = "Office 2010 Blue";
            this.gridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_InsertBookMark});
            this.gridControl.Size = new System.Drawing.Size(503, 204);
            this.gridControl.TabIndex = 2;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.col_TenBm,
            this.col_Group});
            this.gridView.DetailHeight = 325;
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupCount = 1;
            this.gridView.GroupFormat = "[#image]{1} {2}";
            this.gridView.Name = "gridView";
            this.gridView.OptionsSelection.CheckBoxSelectorColumnWidth = 50;
            this.gridView.OptionsSelection.CheckBoxSelectorField = "Checked";
            this.gridView.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.col_Group, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Tên đường dẫn";
            this.gridColumn1.FieldName = "TenHienThi";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Chèn";
            this.gridColumn2.ColumnEdit = this.btn_InsertBookMark;
            this.gridColumn2.MaxWidth = 40;
            this.gridColumn2.MinWidth = 40;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 40;
            // 
            // btn_InsertBookMark
            // 
            this.btn_InsertBookMark.AutoHeight = false;
            editorButtonImageOptions1.SvgImage = global::WF_SQLite.Properties.Resources.expandbookmark;
            this.btn_InsertBookMark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btn_InsertBookMark.Name = "btn_InsertBookMark";
            this.btn_InsertBookMark.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btn_InsertBookMark.Click += new System.EventHandler(this.btn_InsertBookMark_Click);
            // 
            // col_TenBm
            // 
            this.col_TenBm.Caption = "gridColumn3";
            this.col_TenBm.FieldName = "TenBookmark";
            this.col_TenBm.Name = "col_TenBm";
            // 
            // col_Group
            // 
            this.col_Group.Caption = "gridColumn3";
            this.col_Group.FieldName = "Group";
            this.col_Group.Name = "col_Group";
            this.col_Group.Visible = true;
            this.col_Group.VisibleIndex = 2;
            // 
            // tl_source
            // 
            this.tl_source.CheckBoxFieldName = "Check";
            this.tl_source.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.tl_source.DataSource = this.bienBanSourceDtoBindingSource;
            this.tl_source.Dock = System.Windows.Forms.DockStyle.Top;
            this.tl_source.Dropped = false;
            this.tl_source.Location = new System.Drawing.Point(0, 94);
            this.tl_source.Name = "tl_source";
            this.tl_source.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Radio;
            this.tl_source.RootValue = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tl_source.Size = new System.Drawing.Size(503, 221);
            this.tl_source.TabIndex = 3;
            this.tl_source.Visible = false;
            this.tl_source.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tl_source_FocusedNodeChanged);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Tên";
            this.treeListColumn1.FieldName = "Name";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // bienBanSourceDtoBindingSource
            // 
            this.bienBanSourceDtoBindingSource.DataSource = typeof(QLTN.Application.Dtos.BienBanSourceDto);
            // 
            // radioGroup1
            // 
            this.radioGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radioGroup1.Location = new System.Drawing.Point(0, 0);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Columns = 2;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Thông thường", true, null, "Normal"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Phân loại nhà thầu", true, null, "Contractor"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Nhà thầu", true, null, "SingleContractor"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Liên kết biên bản", true, null, "Document"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Chi phí", true, null, "Cost"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Hệ thống", true, null, "System"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Phân loại gói thầu", true, null, "BiddingType"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gói thầu", true, null, "Bid"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gói thầu theo Loại nhà thầu", true, null, "BInC")});
            this.radioGroup1.Size = new System.Drawing.Size(503, 94);
            this.radioGroup1.TabIndex = 4;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // FormInsertBookMask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.tl_source);
            this.Controls.Add(this.radioGroup1);
            this.Name = "FormInsertBookMask";
            this.Size = new System.Drawing.Size(503, 519);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_InsertBookMark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_source)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bienBanSourceDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_InsertBookMark;
        private QLTN.Infrastructure.CustomHandler.CustomTreeList tl_source;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private System.Windows.Forms.BindingSource bienBanSourceDtoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn col_TenBm;
        private DevExpress.XtraGrid.Columns.GridColumn col_Group;
    }
}
