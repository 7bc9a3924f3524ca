namespace WF_SQLite.Controls.ThanhToan
{
    partial class XtraForm_PLHopDongDetail
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraForm_PLHopDongDetail));
            panel1 = new System.Windows.Forms.Panel();
            standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar4 = new DevExpress.XtraBars.Bar();
            btn_AddSanLuong = new DevExpress.XtraBars.BarButtonItem();
            btn_SaveData = new DevExpress.XtraBars.BarButtonItem();
            btn_Huy = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSTT = new DevExpress.XtraGrid.Columns.GridColumn();
            colTenCongTac = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            colKLHD = new DevExpress.XtraGrid.Columns.GridColumn();
            colDonVi = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit2).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(standaloneBarDockControl1);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 550);
            panel1.MaximumSize = new System.Drawing.Size(0, 30);
            panel1.MinimumSize = new System.Drawing.Size(0, 30);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1054, 30);
            panel1.TabIndex = 0;
            // 
            // standaloneBarDockControl1
            // 
            standaloneBarDockControl1.CausesValidation = false;
            standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            standaloneBarDockControl1.Location = new System.Drawing.Point(0, 0);
            standaloneBarDockControl1.Manager = barManager1;
            standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            standaloneBarDockControl1.Size = new System.Drawing.Size(1054, 30);
            standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar4 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.DockControls.Add(standaloneBarDockControl1);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { btn_SaveData, btn_AddSanLuong, btn_Huy });
            barManager1.MaxItemId = 3;
            barManager1.OptionsLayout.AllowAddNewItems = false;
            // 
            // bar4
            // 
            bar4.BarAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            bar4.BarAppearance.Disabled.Options.UseFont = true;
            bar4.BarAppearance.Hovered.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            bar4.BarAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            bar4.BarAppearance.Hovered.ForeColor = System.Drawing.Color.White;
            bar4.BarAppearance.Hovered.Options.UseBackColor = true;
            bar4.BarAppearance.Hovered.Options.UseFont = true;
            bar4.BarAppearance.Hovered.Options.UseForeColor = true;
            bar4.BarAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            bar4.BarAppearance.Normal.Options.UseFont = true;
            bar4.BarAppearance.Pressed.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            bar4.BarAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            bar4.BarAppearance.Pressed.ForeColor = System.Drawing.Color.White;
            bar4.BarAppearance.Pressed.Options.UseBackColor = true;
            bar4.BarAppearance.Pressed.Options.UseFont = true;
            bar4.BarAppearance.Pressed.Options.UseForeColor = true;
            bar4.BarName = "Custom 5";
            bar4.DockCol = 0;
            bar4.DockRow = 0;
            bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar4.FloatLocation = new System.Drawing.Point(86, 652);
            bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btn_AddSanLuong, true), new DevExpress.XtraBars.LinkPersistInfo(btn_SaveData, true), new DevExpress.XtraBars.LinkPersistInfo(btn_Huy) });
            bar4.Offset = 2;
            bar4.OptionsBar.AllowQuickCustomization = false;
            bar4.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.None;
            bar4.OptionsBar.DrawBorder = false;
            bar4.OptionsBar.DrawDragBorder = false;
            bar4.OptionsBar.MinHeight = 30;
            bar4.StandaloneBarDockControl = standaloneBarDockControl1;
            bar4.Text = "Custom 5";
            // 
            // btn_AddSanLuong
            // 
            btn_AddSanLuong.Caption = "Thêm sản lượng ngày";
            btn_AddSanLuong.Id = 1;
            btn_AddSanLuong.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btn_AddSanLuong.ImageOptions.SvgImage");
            btn_AddSanLuong.ItemAppearance.Hovered.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            btn_AddSanLuong.ItemAppearance.Hovered.ForeColor = System.Drawing.Color.White;
            btn_AddSanLuong.ItemAppearance.Hovered.Options.UseBackColor = true;
            btn_AddSanLuong.ItemAppearance.Hovered.Options.UseForeColor = true;
            btn_AddSanLuong.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Green;
            btn_AddSanLuong.ItemAppearance.Normal.Options.UseForeColor = true;
            btn_AddSanLuong.ItemAppearance.Pressed.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            btn_AddSanLuong.ItemAppearance.Pressed.ForeColor = System.Drawing.Color.White;
            btn_AddSanLuong.ItemAppearance.Pressed.Options.UseBackColor = true;
            btn_AddSanLuong.ItemAppearance.Pressed.Options.UseForeColor = true;
            btn_AddSanLuong.Name = "btn_AddSanLuong";
            btn_AddSanLuong.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            btn_AddSanLuong.ItemClick += barButtonItem2_ItemClick;
            // 
            // btn_SaveData
            // 
            btn_SaveData.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            btn_SaveData.Caption = "Lưu dữ liệu";
            btn_SaveData.Id = 0;
            btn_SaveData.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btn_SaveData.ImageOptions.SvgImage");
            btn_SaveData.ItemAppearance.Hovered.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            btn_SaveData.ItemAppearance.Hovered.ForeColor = System.Drawing.Color.White;
            btn_SaveData.ItemAppearance.Hovered.Options.UseBackColor = true;
            btn_SaveData.ItemAppearance.Hovered.Options.UseForeColor = true;
            btn_SaveData.ItemAppearance.Normal.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Hyperlink;
            btn_SaveData.ItemAppearance.Normal.Options.UseForeColor = true;
            btn_SaveData.ItemAppearance.Pressed.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            btn_SaveData.ItemAppearance.Pressed.ForeColor = System.Drawing.Color.White;
            btn_SaveData.ItemAppearance.Pressed.Options.UseBackColor = true;
            btn_SaveData.ItemAppearance.Pressed.Options.UseForeColor = true;
            btn_SaveData.Name = "btn_SaveData";
            btn_SaveData.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            btn_SaveData.ItemClick += btn_SaveData_ItemClick;
            // 
            // btn_Huy
            // 
            btn_Huy.Caption = "Hủy";
            btn_Huy.Id = 2;
            btn_Huy.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btn_Huy.ImageOptions.SvgImage");
            btn_Huy.ItemAppearance.Hovered.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            btn_Huy.ItemAppearance.Hovered.ForeColor = System.Drawing.Color.White;
            btn_Huy.ItemAppearance.Hovered.Options.UseBackColor = true;
            btn_Huy.ItemAppearance.Hovered.Options.UseForeColor = true;
            btn_Huy.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Red;
            btn_Huy.ItemAppearance.Normal.Options.UseForeColor = true;
            btn_Huy.ItemAppearance.Pressed.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            btn_Huy.ItemAppearance.Pressed.ForeColor = System.Drawing.Color.White;
            btn_Huy.ItemAppearance.Pressed.Options.UseBackColor = true;
            btn_Huy.ItemAppearance.Pressed.Options.UseForeColor = true;
            btn_Huy.Name = "btn_Huy";
            btn_Huy.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            btn_Huy.ItemClick += btn_Huy_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(1054, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 580);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(1054, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 580);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1054, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 580);
            // 
            // gridControl
            // 
            gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl.Location = new System.Drawing.Point(0, 0);
            gridControl.MainView = gridView;
            gridControl.MenuManager = barManager1;
            gridControl.Name = "gridControl";
            gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemMemoEdit1, repositoryItemMemoEdit2 });
            gridControl.Size = new System.Drawing.Size(1054, 550);
            gridControl.TabIndex = 32;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            gridView.Appearance.HeaderPanel.Options.UseFont = true;
            gridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridView.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gridView.Appearance.Row.Options.UseFont = true;
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colSTT, colTenCongTac, colKLHD, colDonVi });
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.AllowSortAnimation = DevExpress.Utils.DefaultBoolean.True;
            gridView.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.True;
            gridView.OptionsFilter.AllowFilterEditor = false;
            gridView.OptionsFilter.InHeaderSearchMode = DevExpress.XtraGrid.Views.Grid.GridInHeaderSearchMode.AutoFilterRow;
            gridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsView.RowAutoHeight = true;
            gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridView.OptionsView.ShowGroupPanel = false;
            // 
            // colSTT
            // 
            colSTT.Caption = "STT";
            colSTT.FieldName = "STTGoc";
            colSTT.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            colSTT.MaxWidth = 50;
            colSTT.MinWidth = 50;
            colSTT.Name = "colSTT";
            colSTT.OptionsColumn.AllowEdit = false;
            colSTT.Visible = true;
            colSTT.VisibleIndex = 0;
            colSTT.Width = 50;
            // 
            // colTenCongTac
            // 
            colTenCongTac.AppearanceCell.Options.UseTextOptions = true;
            colTenCongTac.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            colTenCongTac.Caption = "Tên công tác";
            colTenCongTac.ColumnEdit = repositoryItemMemoEdit1;
            colTenCongTac.FieldName = "TenCongTac";
            colTenCongTac.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            colTenCongTac.MaxWidth = 400;
            colTenCongTac.MinWidth = 200;
            colTenCongTac.Name = "colTenCongTac";
            colTenCongTac.OptionsColumn.AllowEdit = false;
            colTenCongTac.Visible = true;
            colTenCongTac.VisibleIndex = 1;
            colTenCongTac.Width = 250;
            // 
            // repositoryItemMemoEdit1
            // 
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colKLHD
            // 
            colKLHD.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            colKLHD.AppearanceCell.Options.UseBackColor = true;
            colKLHD.Caption = "Khối lượng hợp đồng";
            colKLHD.FieldName = "KhoiLuongHD";
            colKLHD.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            colKLHD.MaxWidth = 100;
            colKLHD.Name = "colKLHD";
            colKLHD.OptionsColumn.AllowEdit = false;
            colKLHD.Visible = true;
            colKLHD.VisibleIndex = 3;
            colKLHD.Width = 100;
            // 
            // colDonVi
            // 
            colDonVi.AppearanceCell.Options.UseTextOptions = true;
            colDonVi.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            colDonVi.Caption = "Đơn vị";
            colDonVi.ColumnEdit = repositoryItemMemoEdit2;
            colDonVi.FieldName = "DonVi";
            colDonVi.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            colDonVi.MaxWidth = 65;
            colDonVi.MinWidth = 65;
            colDonVi.Name = "colDonVi";
            colDonVi.OptionsColumn.AllowEdit = false;
            colDonVi.Visible = true;
            colDonVi.VisibleIndex = 2;
            colDonVi.Width = 65;
            // 
            // repositoryItemMemoEdit2
            // 
            repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // XtraForm_PLHopDongDetail
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(1054, 580);
            Controls.Add(gridControl);
            Controls.Add(panel1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.Image = Properties.Resources.fa21;
            LookAndFeel.SkinName = "WXI";
            LookAndFeel.UseDefaultLookAndFeel = false;
            Name = "XtraForm_PLHopDongDetail";
            Text = "XtraForm_PLHopDongDetail";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        System.Collections.Generic.List<SYVILIO.Application.Dtos.ThanhToan.FDailyOutputDto> _dailyOutputDto = new System.Collections.Generic.List<SYVILIO.Application.Dtos.ThanhToan.FDailyOutputDto>();
        private SYVILIO.Application.Dtos.ThanhToan.FGiaiDoanDto _giaiDoanDto;
        private SYVILIO.Domain.Enums.ThanhToan.TypeDailyOutput _typeDaily;
        private System.Data.DataTable dataTable;
        private WF_SQLite.Interfaces.ThanhToan.IFDailyOutputService _fDailyOutputService = Unity.UnityContainerExtensions.Resolve<WF_SQLite.Interfaces.ThanhToan.IFDailyOutputService>(ConfigUnity.Container);
        private readonly System.Threading.CancellationTokenSource _cts = new System.Threading.CancellationTokenSource();
        System.Collections.Generic.List<System.DateTime> colDateSanLuongs = new System.Collections.Generic.List<System.DateTime>();
        private SYVILIO.Application.Dtos.ThanhToan.FHopDongDto _hopDongDto;
        System.Collections.Generic.Dictionary<(System.Guid RowId, System.DateTime Date), double> _outputByRowDate = new System.Collections.Generic.Dictionary<(System.Guid RowId, System.DateTime Date), double>();
        System.Collections.Generic.Dictionary<(System.Guid RowId, System.DateTime Date), double> _outputByRowDateOld = new System.Collections.Generic.Dictionary<(System.Guid RowId, System.DateTime Date), double>();
        private int PageIndex = 0;
        private int PageSize = 5;
        private int TotalPage = 0;

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btn_SaveData;
        private DevExpress.XtraBars.BarButtonItem btn_AddSanLuong;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarButtonItem btn_Huy;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colSTT;
        private DevExpress.XtraGrid.Columns.GridColumn colTenCongTac;
        private DevExpress.XtraGrid.Columns.GridColumn colDonVi;
        private DevExpress.XtraGrid.Columns.GridColumn colKLHD;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
    }
}
