namespace WF_SQLite.App.Controls
{
    using PriviNix.ViewModels.SyncSqlite;
    using WF_SQLite.Properties;

    partial class FormBienBanOfCongTac
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pn_Top;
        private DevExpress.XtraEditors.LabelControl lb_title;
        private DevExpress.XtraEditors.SimpleButton bt_Save;
        private DevExpress.XtraEditors.SimpleButton bt_SaveTemplate;
        private DevExpress.XtraEditors.SimpleButton bt_SettingSave;
        private DevExpress.XtraEditors.SimpleButton bt_CaiDat;
        private DevExpress.XtraEditors.SimpleButton bt_InsertBookmark;
        private DevExpress.XtraEditors.PanelControl pn_List;
        private DevExpress.XtraGrid.GridControl gc_BienBan;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_BienBan;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoryName;
        private DevExpress.XtraGrid.Columns.GridColumn colSubCategoryName;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colLoaiBienBanName;
        private System.Windows.Forms.Splitter splitterList;
        private DevExpress.XtraRichEdit.RichEditControl richEditControl1;
        private System.Windows.Forms.Splitter splitterBookmark;
        private DevExpress.XtraEditors.PanelControl pn_Bookmark;
        private WF_SQLite.FormInsertBookMask insertBookMask;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pn_Top = new DevExpress.XtraEditors.PanelControl();
            lb_title = new DevExpress.XtraEditors.LabelControl();
            bt_Save = new DevExpress.XtraEditors.SimpleButton();
            bt_SaveTemplate = new DevExpress.XtraEditors.SimpleButton();
            bt_SettingSave = new DevExpress.XtraEditors.SimpleButton();
            bt_CaiDat = new DevExpress.XtraEditors.SimpleButton();
            bt_InsertBookmark = new DevExpress.XtraEditors.SimpleButton();
            pn_List = new DevExpress.XtraEditors.PanelControl();
            gc_BienBan = new DevExpress.XtraGrid.GridControl();
            gv_BienBan = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCategoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            colSubCategoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colLoaiBienBanName = new DevExpress.XtraGrid.Columns.GridColumn();
            splitterList = new System.Windows.Forms.Splitter();
            richEditControl1 = new DevExpress.XtraRichEdit.RichEditControl();
            splitterBookmark = new System.Windows.Forms.Splitter();
            pn_Bookmark = new DevExpress.XtraEditors.PanelControl();
            insertBookMask = new WF_SQLite.FormInsertBookMask();
            ((System.ComponentModel.ISupportInitialize)pn_Top).BeginInit();
            pn_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pn_List).BeginInit();
            pn_List.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gc_BienBan).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pn_Bookmark).BeginInit();
            pn_Bookmark.SuspendLayout();
            SuspendLayout();
            // 
            // pn_Top
            // 
            pn_Top.Controls.Add(bt_InsertBookmark);
            pn_Top.Controls.Add(bt_CaiDat);
            pn_Top.Controls.Add(bt_SettingSave);
            pn_Top.Controls.Add(bt_SaveTemplate);
            pn_Top.Controls.Add(bt_Save);
            pn_Top.Controls.Add(lb_title);
            pn_Top.Dock = System.Windows.Forms.DockStyle.Top;
            pn_Top.Name = "pn_Top";
            pn_Top.Size = new System.Drawing.Size(1100, 36);
            // 
            // lb_title
            // 
            lb_title.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            lb_title.Appearance.ForeColor = System.Drawing.Color.Blue;
            lb_title.Appearance.Options.UseFont = true;
            lb_title.Appearance.Options.UseForeColor = true;
            lb_title.Location = new System.Drawing.Point(8, 10);
            lb_title.Name = "lb_title";
            lb_title.AutoSize = true;
            lb_title.Text = "Biên bản";
            // 
            // bt_Save
            // 
            bt_Save.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            bt_Save.ImageOptions.SvgImage = Resources.updatedataextract;
            bt_Save.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bt_Save.Location = new System.Drawing.Point(460, 5);
            bt_Save.Name = "bt_Save";
            bt_Save.Size = new System.Drawing.Size(110, 26);
            bt_Save.Text = "Lưu biên bản";
            bt_Save.Click += bt_Save_Click;
            // 
            // bt_SaveTemplate
            // 
            bt_SaveTemplate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            bt_SaveTemplate.Location = new System.Drawing.Point(575, 5);
            bt_SaveTemplate.Name = "bt_SaveTemplate";
            bt_SaveTemplate.Size = new System.Drawing.Size(100, 26);
            bt_SaveTemplate.Text = "Lưu mẫu";
            bt_SaveTemplate.Click += bt_SaveTemplate_Click;
            // 
            // bt_SettingSave
            // 
            bt_SettingSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            bt_SettingSave.Location = new System.Drawing.Point(680, 5);
            bt_SettingSave.Name = "bt_SettingSave";
            bt_SettingSave.Size = new System.Drawing.Size(110, 26);
            bt_SettingSave.Text = "Cài đặt lưu";
            bt_SettingSave.Click += bt_SettingSave_Click;
            // 
            // bt_CaiDat
            // 
            bt_CaiDat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            bt_CaiDat.Location = new System.Drawing.Point(795, 5);
            bt_CaiDat.Name = "bt_CaiDat";
            bt_CaiDat.Size = new System.Drawing.Size(150, 26);
            bt_CaiDat.Text = "Cài đặt biên bản";
            bt_CaiDat.Click += bt_CaiDat_Click;
            // 
            // bt_InsertBookmark
            // 
            bt_InsertBookmark.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            bt_InsertBookmark.ImageOptions.SvgImage = Resources.actions_add;
            bt_InsertBookmark.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bt_InsertBookmark.Location = new System.Drawing.Point(950, 5);
            bt_InsertBookmark.Name = "bt_InsertBookmark";
            bt_InsertBookmark.Size = new System.Drawing.Size(140, 26);
            bt_InsertBookmark.Text = "Chèn đường dẫn";
            bt_InsertBookmark.Click += bt_InsertBookmark_Click;
            // 
            // pn_List
            // 
            pn_List.Controls.Add(gc_BienBan);
            pn_List.Dock = System.Windows.Forms.DockStyle.Left;
            pn_List.Name = "pn_List";
            pn_List.Size = new System.Drawing.Size(320, 600);
            // 
            // gc_BienBan
            // 
            gc_BienBan.Dock = System.Windows.Forms.DockStyle.Fill;
            gc_BienBan.MainView = gv_BienBan;
            gc_BienBan.Name = "gc_BienBan";
            gc_BienBan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_BienBan });
            // 
            // gv_BienBan
            // 
            gv_BienBan.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCategoryName, colSubCategoryName, colName, colLoaiBienBanName });
            gv_BienBan.GridControl = gc_BienBan;
            gv_BienBan.Name = "gv_BienBan";
            gv_BienBan.OptionsBehavior.Editable = false;
            gv_BienBan.FocusedRowChanged += gv_BienBan_FocusedRowChanged;
            colCategoryName.Caption = "Danh mục";
            colCategoryName.FieldName = "CategoryName";
            colCategoryName.Name = "colCategoryName";
            colCategoryName.Visible = true;
            colCategoryName.VisibleIndex = 0;
            colSubCategoryName.Caption = "Phân loại";
            colSubCategoryName.FieldName = "SubCategoryName";
            colSubCategoryName.Name = "colSubCategoryName";
            colSubCategoryName.Visible = true;
            colSubCategoryName.VisibleIndex = 1;
            colName.Caption = "Tên biên bản";
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.Visible = true;
            colName.VisibleIndex = 2;
            colLoaiBienBanName.Caption = "Loại biên bản";
            colLoaiBienBanName.FieldName = "LoaiBienBanName";
            colLoaiBienBanName.Name = "colLoaiBienBanName";
            colLoaiBienBanName.Visible = true;
            colLoaiBienBanName.VisibleIndex = 3;
            // 
            // splitterList
            // 
            splitterList.Dock = System.Windows.Forms.DockStyle.Left;
            splitterList.Name = "splitterList";
            splitterList.Size = new System.Drawing.Size(4, 600);
            // 
            // richEditControl1
            // 
            richEditControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            richEditControl1.Name = "richEditControl1";
            // 
            // splitterBookmark
            // 
            splitterBookmark.Dock = System.Windows.Forms.DockStyle.Right;
            splitterBookmark.Name = "splitterBookmark";
            splitterBookmark.Size = new System.Drawing.Size(4, 600);
            splitterBookmark.Visible = false;
            // 
            // pn_Bookmark
            // 
            pn_Bookmark.Controls.Add(insertBookMask);
            pn_Bookmark.Dock = System.Windows.Forms.DockStyle.Right;
            pn_Bookmark.Name = "pn_Bookmark";
            pn_Bookmark.Size = new System.Drawing.Size(420, 600);
            pn_Bookmark.Visible = false;
            // 
            // insertBookMask
            // 
            insertBookMask.Dock = System.Windows.Forms.DockStyle.Fill;
            insertBookMask.Name = "insertBookMask";
            // 
            // FormBienBanOfCongTac
            // 
            Controls.Add(richEditControl1);
            Controls.Add(splitterBookmark);
            Controls.Add(pn_Bookmark);
            Controls.Add(splitterList);
            Controls.Add(pn_List);
            Controls.Add(pn_Top);
            Name = "FormBienBanOfCongTac";
            Size = new System.Drawing.Size(1100, 636);
            Load += FormBienBanOfCongTac_Load;
            ((System.ComponentModel.ISupportInitialize)pn_Top).EndInit();
            pn_Top.ResumeLayout(false);
            pn_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pn_List).EndInit();
            pn_List.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gc_BienBan).EndInit();
            ((System.ComponentModel.ISupportInitialize)pn_Bookmark).EndInit();
            pn_Bookmark.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
