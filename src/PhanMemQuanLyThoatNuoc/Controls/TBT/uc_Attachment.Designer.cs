namespace PhanMemQuanLyThoatNuoc.Controls.TBT
{
    partial class uc_Attachment
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.bt_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.bt_download = new DevExpress.XtraEditors.SimpleButton();
            this.bt_filter = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lb_Ten = new DevExpress.XtraEditors.LabelControl();
            this.tl_data = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_Action = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.coltreeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.fileViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rice_Share = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.bt_ThemFile = new DevExpress.XtraEditors.SimpleButton();
            this.bt_ThemLink = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Caption = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_openDialog = new System.Windows.Forms.OpenFileDialog();
            this.m_saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.m_folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileViewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rice_Share)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Caption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.bt_Delete);
            this.layoutControl1.Controls.Add(this.bt_download);
            this.layoutControl1.Controls.Add(this.bt_filter);
            this.layoutControl1.Controls.Add(this.comboBoxEdit1);
            this.layoutControl1.Controls.Add(this.lb_Ten);
            this.layoutControl1.Controls.Add(this.tl_data);
            this.layoutControl1.Controls.Add(this.bt_ThemFile);
            this.layoutControl1.Controls.Add(this.bt_ThemLink);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(884, 280);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // bt_Delete
            // 
            this.bt_Delete.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.bt_Delete.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_Delete.Appearance.Options.UseBackColor = true;
            this.bt_Delete.Appearance.Options.UseFont = true;
            this.bt_Delete.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_deletecircled;
            this.bt_Delete.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bt_Delete.Location = new System.Drawing.Point(422, 246);
            this.bt_Delete.Name = "bt_Delete";
            this.bt_Delete.Size = new System.Drawing.Size(152, 22);
            this.bt_Delete.StyleController = this.layoutControl1;
            this.bt_Delete.TabIndex = 11;
            this.bt_Delete.Text = "Xóa các file đã chọn";
            this.bt_Delete.Click += new System.EventHandler(this.bt_Delete_Click);
            // 
            // bt_download
            // 
            this.bt_download.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.bt_download.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_download.Appearance.Options.UseBackColor = true;
            this.bt_download.Appearance.Options.UseFont = true;
            this.bt_download.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_arrow2down;
            this.bt_download.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bt_download.Location = new System.Drawing.Point(286, 246);
            this.bt_download.Name = "bt_download";
            this.bt_download.Size = new System.Drawing.Size(132, 22);
            this.bt_download.StyleController = this.layoutControl1;
            this.bt_download.TabIndex = 10;
            this.bt_download.Text = "Tải các file đã chọn";
            this.bt_download.Click += new System.EventHandler(this.bt_download_Click);
            // 
            // bt_filter
            // 
            this.bt_filter.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.bt_filter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_filter.Appearance.Options.UseBackColor = true;
            this.bt_filter.Appearance.Options.UseFont = true;
            this.bt_filter.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.singlemasterfilter;
            this.bt_filter.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bt_filter.Location = new System.Drawing.Point(218, 246);
            this.bt_filter.Name = "bt_filter";
            this.bt_filter.Size = new System.Drawing.Size(64, 22);
            this.bt_filter.StyleController = this.layoutControl1;
            this.bt_filter.TabIndex = 9;
            this.bt_filter.Text = "Lọc";
            this.bt_filter.Click += new System.EventHandler(this.bt_filter_Click);
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(85, 246);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "Tất cả",
            "Hình ảnh",
            "Excel",
            "Word",
            "Khác"});
            this.comboBoxEdit1.Size = new System.Drawing.Size(129, 20);
            this.comboBoxEdit1.StyleController = this.layoutControl1;
            this.comboBoxEdit1.TabIndex = 8;
            this.comboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
            // 
            // lb_Ten
            // 
            this.lb_Ten.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lb_Ten.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lb_Ten.Appearance.Options.UseFont = true;
            this.lb_Ten.Appearance.Options.UseForeColor = true;
            this.lb_Ten.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lb_Ten.Location = new System.Drawing.Point(12, 12);
            this.lb_Ten.Name = "lb_Ten";
            this.lb_Ten.Size = new System.Drawing.Size(860, 19);
            this.lb_Ten.StyleController = this.layoutControl1;
            this.lb_Ten.TabIndex = 7;
            this.lb_Ten.Text = "Công tác";
            // 
            // tl_data
            // 
            this.tl_data.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tl_data.Appearance.HeaderPanel.Options.UseFont = true;
            this.tl_data.CheckBoxFieldName = "Check";
            this.tl_data.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.col_Action,
            this.coltreeListColumn3});
            this.tl_data.DataSource = this.fileViewModelBindingSource;
            this.tl_data.KeyFieldName = "Code";
            this.tl_data.Location = new System.Drawing.Point(12, 35);
            this.tl_data.Name = "tl_data";
            this.tl_data.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.tl_data.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tl_data.OptionsView.RootCheckBoxStyle = DevExpress.XtraTreeList.NodeCheckBoxStyle.Check;
            this.tl_data.ParentFieldName = "ParentCode";
            this.tl_data.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rice_Share});
            this.tl_data.Size = new System.Drawing.Size(860, 207);
            this.tl_data.TabIndex = 6;
            this.tl_data.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.tl_data_CustomNodeCellEdit);
            this.tl_data.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.tl_data_NodeCellStyle);
            this.tl_data.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.tl_data_CustomDrawNodeCell);
            this.tl_data.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.tl_data_PopupMenuShowing);
            this.tl_data.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tl_data_CellValueChanged);
            this.tl_data.DataSourceChanged += new System.EventHandler(this.tl_data_DataSourceChanged);
            this.tl_data.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tl_data_MouseDown);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "STT";
            this.treeListColumn1.FieldName = "STT";
            this.treeListColumn1.MaxWidth = 70;
            this.treeListColumn1.MinWidth = 70;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.FixedWidth = true;
            this.treeListColumn1.OptionsColumn.ReadOnly = true;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 70;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "Tên File";
            this.treeListColumn2.FieldName = "FileNameDisplay";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.ReadOnly = true;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 596;
            // 
            // col_Action
            // 
            this.col_Action.Caption = "Thao tác";
            this.col_Action.MaxWidth = 75;
            this.col_Action.MinWidth = 75;
            this.col_Action.Name = "col_Action";
            this.col_Action.OptionsColumn.ReadOnly = true;
            this.col_Action.Visible = true;
            this.col_Action.VisibleIndex = 3;
            // 
            // coltreeListColumn3
            // 
            this.coltreeListColumn3.Caption = "Chia sẻ File";
            this.coltreeListColumn3.FieldName = "IsShare";
            this.coltreeListColumn3.MaxWidth = 100;
            this.coltreeListColumn3.Name = "coltreeListColumn3";
            this.coltreeListColumn3.OptionsColumn.ReadOnly = true;
            this.coltreeListColumn3.Visible = true;
            this.coltreeListColumn3.VisibleIndex = 2;
            this.coltreeListColumn3.Width = 76;
            // 
            // fileViewModelBindingSource
            // 
            this.fileViewModelBindingSource.DataSource = typeof(global::QLTN.Application.Models.FileViewModel);
            // 
            // rice_Share
            // 
            this.rice_Share.AutoHeight = false;
            this.rice_Share.Name = "rice_Share";
            this.rice_Share.CheckedChanged += new System.EventHandler(this.rice_Share_CheckedChanged);
            // 
            // bt_ThemFile
            // 
            this.bt_ThemFile.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.bt_ThemFile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_ThemFile.Appearance.Options.UseBackColor = true;
            this.bt_ThemFile.Appearance.Options.UseFont = true;
            this.bt_ThemFile.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.bt_ThemFile.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_add;
            this.bt_ThemFile.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bt_ThemFile.Location = new System.Drawing.Point(634, 246);
            this.bt_ThemFile.Name = "bt_ThemFile";
            this.bt_ThemFile.Size = new System.Drawing.Size(112, 22);
            this.bt_ThemFile.StyleController = this.layoutControl1;
            this.bt_ThemFile.TabIndex = 4;
            this.bt_ThemFile.Text = "Thêm file";
            this.bt_ThemFile.Click += new System.EventHandler(this.bt_ThemFile_Click);
            // 
            // bt_ThemLink
            // 
            this.bt_ThemLink.Appearance.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.bt_ThemLink.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_ThemLink.Appearance.Options.UseBackColor = true;
            this.bt_ThemLink.Appearance.Options.UseFont = true;
            this.bt_ThemLink.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.bt_ThemLink.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_hyperlink1;
            this.bt_ThemLink.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bt_ThemLink.Location = new System.Drawing.Point(750, 246);
            this.bt_ThemLink.Name = "bt_ThemLink";
            this.bt_ThemLink.Size = new System.Drawing.Size(122, 22);
            this.bt_ThemLink.StyleController = this.layoutControl1;
            this.bt_ThemLink.TabIndex = 5;
            this.bt_ThemLink.Text = "Thêm Link";
            this.bt_ThemLink.Click += new System.EventHandler(this.bt_ThemLink_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.lci_Caption,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(884, 280);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.tl_data;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(864, 211);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(566, 234);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(56, 26);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.bt_ThemFile;
            this.layoutControlItem1.Location = new System.Drawing.Point(622, 234);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(116, 26);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.bt_ThemLink;
            this.layoutControlItem2.Location = new System.Drawing.Point(738, 234);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(126, 26);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lci_Caption
            // 
            this.lci_Caption.Control = this.lb_Ten;
            this.lci_Caption.Location = new System.Drawing.Point(0, 0);
            this.lci_Caption.Name = "lci_Caption";
            this.lci_Caption.Size = new System.Drawing.Size(864, 23);
            this.lci_Caption.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.comboBoxEdit1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(206, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(206, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(206, 26);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Chọn loại file";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.bt_filter;
            this.layoutControlItem6.Location = new System.Drawing.Point(206, 234);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(68, 26);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(68, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(68, 26);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.bt_download;
            this.layoutControlItem7.Location = new System.Drawing.Point(274, 234);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(136, 26);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(136, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(136, 26);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.bt_Delete;
            this.layoutControlItem8.Location = new System.Drawing.Point(410, 234);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(156, 26);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(156, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(156, 26);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextVisible = false;
            // 
            // m_openDialog
            // 
            this.m_openDialog.FileName = "openFileDialog1";
            // 
            // uc_Attachment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "uc_Attachment";
            this.Size = new System.Drawing.Size(884, 280);
            this.Load += new System.EventHandler(this.uc_Attachment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileViewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rice_Share)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Caption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraTreeList.TreeList tl_data;
        private DevExpress.XtraEditors.SimpleButton bt_ThemFile;
        private DevExpress.XtraEditors.SimpleButton bt_ThemLink;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl lb_Ten;
        private DevExpress.XtraLayout.LayoutControlItem lci_Caption;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton bt_filter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.BindingSource fileViewModelBindingSource;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_Action;
        private System.Windows.Forms.OpenFileDialog m_openDialog;
        private DevExpress.XtraEditors.SimpleButton bt_Delete;
        private DevExpress.XtraEditors.SimpleButton bt_download;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private System.Windows.Forms.SaveFileDialog m_saveFileDialog;
        private System.Windows.Forms.FolderBrowserDialog m_folderBrowserDialog;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rice_Share;
    }
}
