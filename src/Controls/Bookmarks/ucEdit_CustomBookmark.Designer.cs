namespace WF_SQLite.Controls.Bookmarks
{
    partial class ucEdit_CustomBookmark
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.lb_info = new DevExpress.XtraEditors.LabelControl();
            this.STTTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.GroupTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TenBookmarkTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TenHienThiTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RedirectedDisplayNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.InsertTypeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ContentMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.bt_update = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.bookmarkBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_info = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSTT = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTenBookmark = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTenHienThi = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRedirectedDisplayName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForInsertType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForContent = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_Update = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Cancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bookmarkBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.lb_info);
            this.dataLayoutControl1.Controls.Add(this.STTTextEdit);
            this.dataLayoutControl1.Controls.Add(this.GroupTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TenBookmarkTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TenHienThiTextEdit);
            this.dataLayoutControl1.Controls.Add(this.RedirectedDisplayNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.InsertTypeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ContentMemoEdit);
            this.dataLayoutControl1.Controls.Add(this.bt_update);
            this.dataLayoutControl1.Controls.Add(this.bt_Cancel);
            this.dataLayoutControl1.DataSource = this.bookmarkBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(920, 344);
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
            // STTTextEdit
            // 
            this.STTTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bookmarkBindingSource, "STT", true));
            this.STTTextEdit.Name = "STTTextEdit";
            this.STTTextEdit.StyleController = this.dataLayoutControl1;
            this.STTTextEdit.TabIndex = 2;
            // 
            // GroupTextEdit
            // 
            this.GroupTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bookmarkBindingSource, "Group", true));
            this.GroupTextEdit.Name = "GroupTextEdit";
            this.GroupTextEdit.StyleController = this.dataLayoutControl1;
            this.GroupTextEdit.TabIndex = 3;
            // 
            // TenBookmarkTextEdit
            // 
            this.TenBookmarkTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bookmarkBindingSource, "TenBookmark", true));
            this.TenBookmarkTextEdit.Name = "TenBookmarkTextEdit";
            this.TenBookmarkTextEdit.StyleController = this.dataLayoutControl1;
            this.TenBookmarkTextEdit.TabIndex = 4;
            // 
            // TenHienThiTextEdit
            // 
            this.TenHienThiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bookmarkBindingSource, "TenHienThi", true));
            this.TenHienThiTextEdit.Name = "TenHienThiTextEdit";
            this.TenHienThiTextEdit.StyleController = this.dataLayoutControl1;
            this.TenHienThiTextEdit.TabIndex = 5;
            // 
            // RedirectedDisplayNameTextEdit
            // 
            this.RedirectedDisplayNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bookmarkBindingSource, "RedirectedDisplayName", true));
            this.RedirectedDisplayNameTextEdit.Name = "RedirectedDisplayNameTextEdit";
            this.RedirectedDisplayNameTextEdit.StyleController = this.dataLayoutControl1;
            this.RedirectedDisplayNameTextEdit.TabIndex = 6;
            // 
            // InsertTypeTextEdit
            // 
            this.InsertTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bookmarkBindingSource, "InsertType", true));
            this.InsertTypeTextEdit.Name = "InsertTypeTextEdit";
            this.InsertTypeTextEdit.StyleController = this.dataLayoutControl1;
            this.InsertTypeTextEdit.TabIndex = 7;
            // 
            // ContentMemoEdit
            // 
            this.ContentMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bookmarkBindingSource, "Content", true));
            this.ContentMemoEdit.Name = "ContentMemoEdit";
            this.ContentMemoEdit.StyleController = this.dataLayoutControl1;
            this.ContentMemoEdit.TabIndex = 8;
            // 
            // bt_update
            // 
            this.bt_update.Text = "Đăng ký";
            this.bt_update.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_add;
            this.bt_update.Name = "bt_update";
            this.bt_update.StyleController = this.dataLayoutControl1;
            this.bt_update.TabIndex = 9;
            this.bt_update.Click += new System.EventHandler(this.bt_update_Click);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Text = "Hủy";
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.StyleController = this.dataLayoutControl1;
            this.bt_Cancel.TabIndex = 10;
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // bookmarkBindingSource
            // 
            this.bookmarkBindingSource.DataSource = typeof(PriviNix.ViewModels.SyncSqlite.BookmarkDto);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_info,
            this.ItemForSTT,
            this.ItemForGroup,
            this.ItemForTenBookmark,
            this.ItemForTenHienThi,
            this.ItemForRedirectedDisplayName,
            this.ItemForInsertType,
            this.ItemForContent,
            this.emptySpaceItem1,
            this.lci_Update,
            this.lci_Cancel});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(920, 344);
            this.Root.TextVisible = false;
            // 
            // lci_info
            // 
            this.lci_info.Control = this.lb_info;
            this.lci_info.Location = new System.Drawing.Point(0, 0);
            this.lci_info.Name = "lci_info";
            this.lci_info.Size = new System.Drawing.Size(900, 22);
            this.lci_info.TextVisible = false;
            // 
            // ItemForSTT
            // 
            this.ItemForSTT.Control = this.STTTextEdit;
            this.ItemForSTT.Location = new System.Drawing.Point(0, 22);
            this.ItemForSTT.Name = "ItemForSTT";
            this.ItemForSTT.Size = new System.Drawing.Size(300, 24);
            this.ItemForSTT.Text = "STT";
            this.ItemForSTT.TextSize = new System.Drawing.Size(120, 13);
            // 
            // ItemForGroup
            // 
            this.ItemForGroup.Control = this.GroupTextEdit;
            this.ItemForGroup.Location = new System.Drawing.Point(300, 22);
            this.ItemForGroup.Name = "ItemForGroup";
            this.ItemForGroup.Size = new System.Drawing.Size(600, 24);
            this.ItemForGroup.Text = "Nhóm";
            this.ItemForGroup.TextSize = new System.Drawing.Size(120, 13);
            // 
            // ItemForTenBookmark
            // 
            this.ItemForTenBookmark.Control = this.TenBookmarkTextEdit;
            this.ItemForTenBookmark.Location = new System.Drawing.Point(0, 46);
            this.ItemForTenBookmark.Name = "ItemForTenBookmark";
            this.ItemForTenBookmark.Size = new System.Drawing.Size(450, 24);
            this.ItemForTenBookmark.Text = "Tên bookmark";
            this.ItemForTenBookmark.TextSize = new System.Drawing.Size(120, 13);
            // 
            // ItemForTenHienThi
            // 
            this.ItemForTenHienThi.Control = this.TenHienThiTextEdit;
            this.ItemForTenHienThi.Location = new System.Drawing.Point(450, 46);
            this.ItemForTenHienThi.Name = "ItemForTenHienThi";
            this.ItemForTenHienThi.Size = new System.Drawing.Size(450, 24);
            this.ItemForTenHienThi.Text = "Tên đường dẫn";
            this.ItemForTenHienThi.TextSize = new System.Drawing.Size(120, 13);
            // 
            // ItemForRedirectedDisplayName
            // 
            this.ItemForRedirectedDisplayName.Control = this.RedirectedDisplayNameTextEdit;
            this.ItemForRedirectedDisplayName.Location = new System.Drawing.Point(0, 70);
            this.ItemForRedirectedDisplayName.Name = "ItemForRedirectedDisplayName";
            this.ItemForRedirectedDisplayName.Size = new System.Drawing.Size(450, 24);
            this.ItemForRedirectedDisplayName.Text = "Thay thế cho";
            this.ItemForRedirectedDisplayName.TextSize = new System.Drawing.Size(120, 13);
            // 
            // ItemForInsertType
            // 
            this.ItemForInsertType.Control = this.InsertTypeTextEdit;
            this.ItemForInsertType.Location = new System.Drawing.Point(450, 70);
            this.ItemForInsertType.Name = "ItemForInsertType";
            this.ItemForInsertType.Size = new System.Drawing.Size(450, 24);
            this.ItemForInsertType.Text = "Phương pháp";
            this.ItemForInsertType.TextSize = new System.Drawing.Size(120, 13);
            // 
            // ItemForContent
            // 
            this.ItemForContent.Control = this.ContentMemoEdit;
            this.ItemForContent.Location = new System.Drawing.Point(0, 94);
            this.ItemForContent.Name = "ItemForContent";
            this.ItemForContent.Size = new System.Drawing.Size(900, 200);
            this.ItemForContent.Text = "Nội dung";
            this.ItemForContent.TextSize = new System.Drawing.Size(120, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 294);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(580, 30);
            // 
            // lci_Update
            // 
            this.lci_Update.Control = this.bt_update;
            this.lci_Update.Location = new System.Drawing.Point(580, 294);
            this.lci_Update.Name = "lci_Update";
            this.lci_Update.Size = new System.Drawing.Size(160, 30);
            this.lci_Update.TextVisible = false;
            // 
            // lci_Cancel
            // 
            this.lci_Cancel.Control = this.bt_Cancel;
            this.lci_Cancel.Location = new System.Drawing.Point(740, 294);
            this.lci_Cancel.Name = "lci_Cancel";
            this.lci_Cancel.Size = new System.Drawing.Size(160, 30);
            this.lci_Cancel.TextVisible = false;
            // 
            // ucEdit_CustomBookmark
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "ucEdit_CustomBookmark";
            this.Size = new System.Drawing.Size(920, 344);
            ((System.ComponentModel.ISupportInitialize)(this.bookmarkBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl lb_info;
        private DevExpress.XtraEditors.TextEdit STTTextEdit;
        private DevExpress.XtraEditors.TextEdit GroupTextEdit;
        private DevExpress.XtraEditors.TextEdit TenBookmarkTextEdit;
        private DevExpress.XtraEditors.TextEdit TenHienThiTextEdit;
        private DevExpress.XtraEditors.TextEdit RedirectedDisplayNameTextEdit;
        private DevExpress.XtraEditors.TextEdit InsertTypeTextEdit;
        private DevExpress.XtraEditors.MemoEdit ContentMemoEdit;
        private DevExpress.XtraEditors.SimpleButton bt_update;
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private System.Windows.Forms.BindingSource bookmarkBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem lci_info;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSTT;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGroup;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTenBookmark;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTenHienThi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRedirectedDisplayName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInsertType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForContent;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lci_Update;
        private DevExpress.XtraLayout.LayoutControlItem lci_Cancel;
    }
}
