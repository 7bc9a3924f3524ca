namespace WF_SQLite.App.Controls
{
    partial class uc_Budget
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_Budget));
            this.tl_data = new QLTN.Infrastructure.CustomHandler.CustomTreeList();
            this.colSTT = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.coltreeListColumn61 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.coltreeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.coltreeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.coltreeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.coltreeListColumn51 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_Action = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.budgetDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repobuttonXoa = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.hpl_File = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.bt_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btn_SaveSort = new DevExpress.XtraEditors.SimpleButton();
            this.slke_parent = new WF_SQLite.Controls.Shared.uc_Parent();
            this.btn_refresh = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Add = new WF_SQLite.Controls.CustomButton.CusBt_Add();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.budgetDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repobuttonXoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hpl_File)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // tl_data
            // 
            this.tl_data.AllowDrop = true;
            this.tl_data.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tl_data.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Blue;
            this.tl_data.Appearance.HeaderPanel.Options.UseFont = true;
            this.tl_data.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.tl_data.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.tl_data.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tl_data.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tl_data.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.tl_data.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tl_data.Appearance.Row.Options.UseFont = true;
            this.tl_data.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colSTT,
            this.coltreeListColumn61,
            this.coltreeListColumn6,
            this.coltreeListColumn4,
            this.coltreeListColumn5,
            this.coltreeListColumn51,
            this.col_Action});
            this.tl_data.DataSource = this.budgetDtoBindingSource;
            this.tl_data.Dropped = false;
            this.tl_data.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tl_data.KeyFieldName = "Id";
            this.tl_data.Location = new System.Drawing.Point(12, 41);
            this.tl_data.LookAndFeel.SkinName = "WXI";
            this.tl_data.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tl_data.Name = "tl_data";
            this.tl_data.OptionsBehavior.PopulateServiceColumns = true;
            this.tl_data.OptionsBehavior.ReadOnly = true;
            this.tl_data.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.tl_data.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.tl_data.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.tl_data.OptionsView.EnableAppearanceOddRow = true;
            this.tl_data.OptionsView.ShowAutoFilterRow = true;
            this.tl_data.ParentFieldName = "ParentId";
            this.tl_data.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2,
            this.repobuttonXoa,
            this.repositoryItemMemoEdit3,
            this.hpl_File});
            this.tl_data.RootValue = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tl_data.Size = new System.Drawing.Size(1028, 358);
            this.tl_data.TabIndex = 0;
            this.tl_data.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.tl_data_CustomNodeCellEdit);
            this.tl_data.DataSourceChanged += new System.EventHandler(this.tl_data_DataSourceChanged);
            // 
            // colSTT
            // 
            this.colSTT.Caption = "STT";
            this.colSTT.FieldName = "STT";
            this.colSTT.MaxWidth = 75;
            this.colSTT.MinWidth = 75;
            this.colSTT.Name = "colSTT";
            this.colSTT.OptionsColumn.FixedWidth = true;
            this.colSTT.Visible = true;
            this.colSTT.VisibleIndex = 0;
            // 
            // coltreeListColumn61
            // 
            this.coltreeListColumn61.Caption = "Tên nguồn vốn";
            this.coltreeListColumn61.ColumnEdit = this.repositoryItemMemoEdit1;
            this.coltreeListColumn61.FieldName = "Name";
            this.coltreeListColumn61.MinWidth = 200;
            this.coltreeListColumn61.Name = "coltreeListColumn61";
            this.coltreeListColumn61.Visible = true;
            this.coltreeListColumn61.VisibleIndex = 1;
            this.coltreeListColumn61.Width = 200;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // coltreeListColumn6
            // 
            this.coltreeListColumn6.Caption = "Tên kì hạn";
            this.coltreeListColumn6.ColumnEdit = this.repositoryItemMemoEdit2;
            this.coltreeListColumn6.FieldName = "PeriodNameWithPeriod";
            this.coltreeListColumn6.MinWidth = 100;
            this.coltreeListColumn6.Name = "coltreeListColumn6";
            this.coltreeListColumn6.Visible = true;
            this.coltreeListColumn6.VisibleIndex = 2;
            this.coltreeListColumn6.Width = 100;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // coltreeListColumn4
            // 
            this.coltreeListColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.coltreeListColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coltreeListColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.coltreeListColumn4.Caption = "Tên nguồn ngân sách";
            this.coltreeListColumn4.ColumnEdit = this.repositoryItemMemoEdit3;
            this.coltreeListColumn4.FieldName = "SourceName";
            this.coltreeListColumn4.Name = "coltreeListColumn4";
            this.coltreeListColumn4.Visible = true;
            this.coltreeListColumn4.VisibleIndex = 3;
            this.coltreeListColumn4.Width = 174;
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // coltreeListColumn5
            // 
            this.coltreeListColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.coltreeListColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coltreeListColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.coltreeListColumn5.Caption = "Giá trị";
            this.coltreeListColumn5.FieldName = "Value";
            this.coltreeListColumn5.Format.FormatString = "#,##0 ₫";
            this.coltreeListColumn5.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltreeListColumn5.Name = "coltreeListColumn5";
            this.coltreeListColumn5.Visible = true;
            this.coltreeListColumn5.VisibleIndex = 4;
            this.coltreeListColumn5.Width = 175;
            // 
            // coltreeListColumn51
            // 
            this.coltreeListColumn51.Caption = "Ghi chú";
            this.coltreeListColumn51.FieldName = "Note";
            this.coltreeListColumn51.Name = "coltreeListColumn51";
            this.coltreeListColumn51.Visible = true;
            this.coltreeListColumn51.VisibleIndex = 5;
            this.coltreeListColumn51.Width = 172;
            // 
            // col_Action
            // 
            this.col_Action.Caption = "Thao tác";
            this.col_Action.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
            this.col_Action.MaxWidth = 100;
            this.col_Action.MinWidth = 100;
            this.col_Action.Name = "col_Action";
            this.col_Action.Visible = true;
            this.col_Action.VisibleIndex = 6;
            this.col_Action.Width = 100;
            // 
            // budgetDtoBindingSource
            // 
            this.budgetDtoBindingSource.DataSource = typeof(QLTN.Domain.Entities.Budgets.BudgetDto);
            // 
            // repobuttonXoa
            // 
            this.repobuttonXoa.AutoHeight = false;
            this.repobuttonXoa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repobuttonXoa.Name = "repobuttonXoa";
            this.repobuttonXoa.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repobuttonXoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repobuttonXoa_ButtonClick);
            // 
            // hpl_File
            // 
            this.hpl_File.AutoHeight = false;
            this.hpl_File.DisplayFormat.FormatString = "{0} Files";
            this.hpl_File.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.hpl_File.Name = "hpl_File";
            // 
            // bt_cancel
            // 
            this.bt_cancel.Appearance.BackColor = System.Drawing.Color.Red;
            this.bt_cancel.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_cancel.Appearance.Options.UseBackColor = true;
            this.bt_cancel.Appearance.Options.UseFont = true;
            this.bt_cancel.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.bt_cancel.AppearanceDisabled.Options.UseFont = true;
            this.bt_cancel.AppearanceHovered.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.bt_cancel.AppearanceHovered.Options.UseFont = true;
            this.bt_cancel.AppearancePressed.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.bt_cancel.AppearancePressed.Options.UseFont = true;
            this.bt_cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_cancel.ImageOptions.Image")));
            this.bt_cancel.Location = new System.Drawing.Point(948, 403);
            this.bt_cancel.MaximumSize = new System.Drawing.Size(0, 40);
            this.bt_cancel.MinimumSize = new System.Drawing.Size(0, 40);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(92, 40);
            this.bt_cancel.StyleController = this.layoutControl1;
            this.bt_cancel.TabIndex = 16;
            this.bt_cancel.Text = "Hủy bỏ";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btn_SaveSort);
            this.layoutControl1.Controls.Add(this.slke_parent);
            this.layoutControl1.Controls.Add(this.btn_refresh);
            this.layoutControl1.Controls.Add(this.bt_cancel);
            this.layoutControl1.Controls.Add(this.bt_Add);
            this.layoutControl1.Controls.Add(this.tl_data);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1270, 87, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1052, 455);
            this.layoutControl1.TabIndex = 17;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btn_SaveSort
            // 
            this.btn_SaveSort.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_SaveSort.Appearance.ForeColor = System.Drawing.Color.Green;
            this.btn_SaveSort.Appearance.Options.UseFont = true;
            this.btn_SaveSort.Appearance.Options.UseForeColor = true;
            this.btn_SaveSort.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btn_SaveSort.AppearanceDisabled.Options.UseFont = true;
            this.btn_SaveSort.AppearanceHovered.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btn_SaveSort.AppearanceHovered.Options.UseFont = true;
            this.btn_SaveSort.AppearancePressed.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btn_SaveSort.AppearancePressed.Options.UseFont = true;
            this.btn_SaveSort.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.Save2;
            this.btn_SaveSort.Location = new System.Drawing.Point(518, 403);
            this.btn_SaveSort.MaximumSize = new System.Drawing.Size(0, 40);
            this.btn_SaveSort.MinimumSize = new System.Drawing.Size(0, 40);
            this.btn_SaveSort.Name = "btn_SaveSort";
            this.btn_SaveSort.Size = new System.Drawing.Size(152, 40);
            this.btn_SaveSort.StyleController = this.layoutControl1;
            this.btn_SaveSort.TabIndex = 23;
            this.btn_SaveSort.Text = "Lưu sắp xếp";
            this.btn_SaveSort.Click += new System.EventHandler(this.btn_SaveSort_Click);
            // 
            // slke_parent
            // 
            this.slke_parent.DataSource = typeof(QLTN.Application.Dtos.ParentDto);
            this.slke_parent.EditValue = null;
            this.slke_parent.Location = new System.Drawing.Point(12, 12);
            this.slke_parent.MaximumSize = new System.Drawing.Size(0, 25);
            this.slke_parent.MinimumSize = new System.Drawing.Size(300, 25);
            this.slke_parent.Mode = QLTN.Domain.Enums.JobTypeEnum.None;
            this.slke_parent.Name = "slke_parent";
            this.slke_parent.NullText = "[Chọn dự án]";
            this.slke_parent.Size = new System.Drawing.Size(1028, 25);
            this.slke_parent.TabIndex = 22;
            this.slke_parent.EditValueChanged += new System.EventHandler(this.searchLookUpEdit1_EditValueChanged);
            // 
            // btn_refresh
            // 
            this.btn_refresh.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_refresh.Appearance.Options.UseFont = true;
            this.btn_refresh.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btn_refresh.AppearanceDisabled.Options.UseFont = true;
            this.btn_refresh.AppearanceHovered.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btn_refresh.AppearanceHovered.Options.UseFont = true;
            this.btn_refresh.AppearancePressed.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btn_refresh.AppearancePressed.Options.UseFont = true;
            this.btn_refresh.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_refresh;
            this.btn_refresh.Location = new System.Drawing.Point(674, 403);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(116, 40);
            this.btn_refresh.StyleController = this.layoutControl1;
            this.btn_refresh.TabIndex = 19;
            this.btn_refresh.Text = "Tải lại";
            this.btn_refresh.Click += new System.EventHandler(this.bt_refresh_Click);
            // 
            // bt_Add
            // 
            this.bt_Add.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_Add.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.bt_Add.Appearance.Options.UseFont = true;
            this.bt_Add.Appearance.Options.UseForeColor = true;
            this.bt_Add.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.bt_Add.AppearanceDisabled.Options.UseFont = true;
            this.bt_Add.AppearanceHovered.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.bt_Add.AppearanceHovered.Options.UseFont = true;
            this.bt_Add.AppearancePressed.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.bt_Add.AppearancePressed.Options.UseFont = true;
            this.bt_Add.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.AddBold;
            this.bt_Add.Location = new System.Drawing.Point(794, 403);
            this.bt_Add.MaximumSize = new System.Drawing.Size(0, 40);
            this.bt_Add.MinimumSize = new System.Drawing.Size(0, 40);
            this.bt_Add.Name = "bt_Add";
            this.bt_Add.Size = new System.Drawing.Size(150, 40);
            this.bt_Add.StyleController = this.layoutControl1;
            this.bt_Add.TabIndex = 15;
            this.bt_Add.Text = "Thêm ngân sách";
            this.bt_Add.Click += new System.EventHandler(this.bt_Add_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem8,
            this.layoutControlItem6,
            this.layoutControlItem5});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1052, 455);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tl_data;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1032, 362);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.bt_Add;
            this.layoutControlItem2.Location = new System.Drawing.Point(782, 391);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(154, 36);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(154, 44);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.bt_cancel;
            this.layoutControlItem3.Location = new System.Drawing.Point(936, 391);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(96, 44);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem4.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 391);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(506, 44);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btn_refresh;
            this.layoutControlItem8.Location = new System.Drawing.Point(662, 391);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(78, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(120, 44);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.slke_parent;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1032, 29);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btn_SaveSort;
            this.layoutControlItem5.Location = new System.Drawing.Point(506, 391);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(156, 44);
            this.layoutControlItem5.TextVisible = false;
            // 
            // uc_Budget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "uc_Budget";
            this.Size = new System.Drawing.Size(1052, 455);
            this.Load += new System.EventHandler(this.uc_Budget_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.budgetDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repobuttonXoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hpl_File)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }

        private QLTN.Infrastructure.CustomHandler.CustomTreeList tl_data;
        private DevExpress.XtraEditors.SimpleButton bt_cancel;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private WF_SQLite.Controls.CustomButton.CusBt_Add bt_Add;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btn_refresh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repobuttonXoa;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSTT;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_Action;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hpl_File;
        private WF_SQLite.Controls.Shared.uc_Parent slke_parent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumn5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumn51;
        private System.Windows.Forms.BindingSource budgetDtoBindingSource;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumn6;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumn61;
        private DevExpress.XtraEditors.SimpleButton btn_SaveSort;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
