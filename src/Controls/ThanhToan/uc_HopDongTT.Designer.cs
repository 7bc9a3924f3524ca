using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraTreeList.Columns;
using QLTN.Infrastructure.CustomHandler;
using System.Windows.Forms;
using WF_SQLite.Controls.M_SYVILIO;
using WF_SQLite.Controls.Shared;

namespace WF_SQLite.Controls.ThanhToan
{
    partial class uc_HopDongTT
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private uc_Parent slke_parent;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private CustomTreeList tl_data;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit reposlke_Congtrinh;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hpl_File;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoBt_bienBan;
        private LayoutControlItem layoutControlItem2;
        private Panel panel1;
        private LayoutControlItem layoutControlItem3;
        private Button btn_AddHopDong;
        private Button btn_Close;
        private TreeListColumn colCode;
        private TreeListColumn colNguoiDaiDien;
        private TreeListColumn colChucVu;
        private TreeListColumn colName;
        private TreeListColumn colNgayBatDau;
        private TreeListColumn colNgayKetThuc;
        private TreeListColumn colGroupName;
        private TreeListColumn colType;
        private TreeListColumn colStatus;
        private TreeListColumn colTotalValue;
        private System.Windows.Forms.BindingSource fHopDongDtoBindingSource;
        private TreeListColumn col_Action;
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _cts.Cancel();
                _cts.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            panel1 = new System.Windows.Forms.Panel();
            btn_AddHopDong = new System.Windows.Forms.Button();
            btn_Close = new System.Windows.Forms.Button();
            tl_data = new QLTN.Infrastructure.CustomHandler.CustomTreeList();
            colCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colNguoiDaiDien = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colChucVu = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colNgayBatDau = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colNgayKetThuc = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colGroupName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colStatus = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colTotalValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            col_Action = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            fHopDongDtoBindingSource = new System.Windows.Forms.BindingSource(components);
            repoBt_bienBan = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            reposlke_Congtrinh = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            hpl_File = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            slke_parent = new uc_Parent();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tl_data).BeginInit();
            ((System.ComponentModel.ISupportInitialize)fHopDongDtoBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoBt_bienBan).BeginInit();
            ((System.ComponentModel.ISupportInitialize)reposlke_Congtrinh).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSearchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)hpl_File).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(panel1);
            layoutControl1.Controls.Add(tl_data);
            layoutControl1.Controls.Add(slke_parent);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(1, 1);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(1027, 543);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // panel1
            // 
            panel1.Controls.Add(btn_AddHopDong);
            panel1.Controls.Add(btn_Close);
            panel1.Location = new System.Drawing.Point(3, 510);
            panel1.Margin = new System.Windows.Forms.Padding(0);
            panel1.MaximumSize = new System.Drawing.Size(0, 30);
            panel1.MinimumSize = new System.Drawing.Size(0, 30);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1021, 30);
            panel1.TabIndex = 27;
            // 
            // btn_AddHopDong
            // 
            btn_AddHopDong.BackColor = System.Drawing.Color.FromArgb(57, 155, 53);
            btn_AddHopDong.Dock = System.Windows.Forms.DockStyle.Right;
            btn_AddHopDong.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn_AddHopDong.ForeColor = System.Drawing.Color.White;
            btn_AddHopDong.Image = Properties.Resources.icons8_plus_20_white;
            btn_AddHopDong.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_AddHopDong.Location = new System.Drawing.Point(759, 0);
            btn_AddHopDong.Margin = new System.Windows.Forms.Padding(1);
            btn_AddHopDong.Name = "btn_AddHopDong";
            btn_AddHopDong.Size = new System.Drawing.Size(160, 30);
            btn_AddHopDong.TabIndex = 2;
            btn_AddHopDong.Text = "Thêm hợp đồng";
            btn_AddHopDong.UseVisualStyleBackColor = false;
            // 
            // btn_Close
            // 
            btn_Close.BackColor = System.Drawing.Color.FromArgb(227, 50, 45);
            btn_Close.Dock = System.Windows.Forms.DockStyle.Right;
            btn_Close.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn_Close.ForeColor = System.Drawing.Color.White;
            btn_Close.Image = Properties.Resources.icons8_cancel_20_white;
            btn_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_Close.Location = new System.Drawing.Point(919, 0);
            btn_Close.Margin = new System.Windows.Forms.Padding(1);
            btn_Close.Name = "btn_Close";
            btn_Close.Size = new System.Drawing.Size(102, 30);
            btn_Close.TabIndex = 3;
            btn_Close.Text = "Hủy bỏ";
            btn_Close.UseVisualStyleBackColor = false;
            // 
            // tl_data
            // 
            tl_data.Appearance.Caption.Options.UseTextOptions = true;
            tl_data.Appearance.Caption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tl_data.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            tl_data.Appearance.HeaderPanel.Options.UseFont = true;
            tl_data.Appearance.HeaderPanel.Options.UseTextOptions = true;
            tl_data.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tl_data.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { colCode, colName, colNguoiDaiDien, colChucVu, colNgayBatDau, colNgayKetThuc, colGroupName, colType, colStatus, colTotalValue, col_Action });

            tl_data.DataSource = fHopDongDtoBindingSource;
            tl_data.Dropped = false;
            tl_data.KeyFieldName = "Id";
            tl_data.Location = new System.Drawing.Point(3, 43);
            tl_data.Name = "tl_data";
            tl_data.OptionsBehavior.PopulateServiceColumns = true;
            tl_data.OptionsBehavior.ReadOnly = true;
            tl_data.OptionsSelection.EnableAppearanceFocusedRow = false;
            tl_data.OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.True;
            tl_data.OptionsView.EnableAppearanceOddRow = true;
            tl_data.OptionsView.ShowAutoFilterRow = true;
            tl_data.ParentFieldName = "ParentId";
            tl_data.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repoBt_bienBan, reposlke_Congtrinh, hpl_File });

            tl_data.RootValue = new System.Guid("00000000-0000-0000-0000-000000000000");
            tl_data.Size = new System.Drawing.Size(1021, 461);
            tl_data.TabIndex = 26;
            // 
            // colCode
            // 
            colCode.Caption = "Mã HĐ";
            colCode.FieldName = "Code";
            colCode.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            colCode.Name = "colCode";
            colCode.Visible = true;
            colCode.VisibleIndex = 0;
            colCode.Width = 70;
            // 
            // colName
            // 
            colName.Caption = "Tên HĐ";
            colName.FieldName = "Name";
            colName.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            colName.MinWidth = 200;
            colName.Name = "colName";
            colName.Visible = true;
            colName.VisibleIndex = 1;
            colName.Width = 205;
            // 
            // colNguoiDaiDien
            // 
            colNguoiDaiDien.Caption = "Người đại diện";
            colNguoiDaiDien.FieldName = "NguoiDaiDien";
            colNguoiDaiDien.MinWidth = 75;
            colNguoiDaiDien.Name = "colNguoiDaiDien";
            colNguoiDaiDien.Visible = true;
            colNguoiDaiDien.VisibleIndex = 2;
            colNguoiDaiDien.Width = 105;
            // 
            // colChucVu
            // 
            colChucVu.Caption = "Chức vụ";
            colChucVu.FieldName = "ChucVu";
            colChucVu.Name = "colChucVu";
            // 
            // colNgayBatDau
            // 
            colNgayBatDau.Caption = "Ngày bắt đầu";
            colNgayBatDau.FieldName = "NgayBatDau";
            colNgayBatDau.Name = "colNgayBatDau";
            colNgayBatDau.Visible = true;
            colNgayBatDau.VisibleIndex = 3;
            // 
            // colNgayKetThuc
            // 
            colNgayKetThuc.Caption = "Ngày kết thúc";
            colNgayKetThuc.FieldName = "NgayKetThuc";
            colNgayKetThuc.Name = "colNgayKetThuc";
            colNgayKetThuc.Visible = true;
            colNgayKetThuc.VisibleIndex = 4;
            // 
            // colGroupName
            // 
            colGroupName.Caption = "Loại HĐ";
            colGroupName.FieldName = "GroupName";
            colGroupName.Name = "colGroupName";
            colGroupName.Visible = true;
            colGroupName.VisibleIndex = 5;
            // 
            // colType
            // 
            colType.Caption = "Kiểu HĐ";
            colType.FieldName = "Type";
            colType.Name = "colType";
            colType.Visible = true;
            colType.VisibleIndex = 6;
            // 
            // colStatus
            // 
            colStatus.Caption = "Trạng thái HĐ";
            colStatus.FieldName = "Status";
            colStatus.Name = "colStatus";
            colStatus.Visible = true;
            colStatus.VisibleIndex = 7;
            // 
            // colTotalValue
            // 
            colTotalValue.Caption = "Giá trị HĐ";
            colTotalValue.FieldName = "TotalValue";
            colTotalValue.Format.FormatString = "#,##0 VNĐ";
            colTotalValue.Format.FormatType = FormatType.Custom;
            colTotalValue.Name = "colTotalValue";
            colTotalValue.Visible = true;
            colTotalValue.VisibleIndex = 8;
            // 
            // col_Action
            // 
            col_Action.Caption = "Thao tác";
            col_Action.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
            col_Action.Name = "col_Action";
            col_Action.Visible = true;
            col_Action.VisibleIndex = 9;
            // 
            // fHopDongDtoBindingSource
            // 
            fHopDongDtoBindingSource.DataSource = typeof(SYVILIO.Application.Dtos.ThanhToan.FHopDongDto);
            // 
            // repoBt_bienBan
            // 
            repoBt_bienBan.AutoHeight = false;
            repoBt_bienBan.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "BaoGia", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Báo giá", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "XacNhanBaoGia", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Xác nhận báo giá", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "XacNhanKhoiLuong", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Xác nhận khối lượng", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "ThanhToan", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Thanh toán", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "XacNhanThanhToan", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "Xác nhận thanh toán", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            repoBt_bienBan.Name = "repoBt_bienBan";
            repoBt_bienBan.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // reposlke_Congtrinh
            // 
            reposlke_Congtrinh.AutoHeight = false;
            reposlke_Congtrinh.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            reposlke_Congtrinh.DisplayMember = "Name";
            reposlke_Congtrinh.Name = "reposlke_Congtrinh";
            reposlke_Congtrinh.NullText = "[Không thuộc công trình]";
            reposlke_Congtrinh.PopupView = repositoryItemSearchLookUpEdit1View;
            reposlke_Congtrinh.ValueMember = "Id";
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // hpl_File
            // 
            hpl_File.AutoHeight = false;
            hpl_File.DisplayFormat.FormatString = "{0} Files";
            hpl_File.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            hpl_File.Name = "hpl_File";
            // 
            // slke_parent
            // 
            slke_parent.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            slke_parent.Appearance.Options.UseBackColor = true;
            slke_parent.DataSource = typeof(QLTN.Application.Dtos.ParentDto);
            slke_parent.EditValue = null;
            slke_parent.Location = new System.Drawing.Point(3, 3);
            slke_parent.LookAndFeel.SkinName = "WXI";
            slke_parent.LookAndFeel.UseDefaultLookAndFeel = false;
            slke_parent.Margin = new System.Windows.Forms.Padding(0);
            slke_parent.MaximumSize = new System.Drawing.Size(0, 32);
            slke_parent.MinimumSize = new System.Drawing.Size(300, 32);
            slke_parent.Mode = QLTN.Domain.Enums.JobTypeEnum.DuAn;
            slke_parent.Name = "slke_parent";
            slke_parent.NullText = "[Chọn dự án]";
            slke_parent.Size = new System.Drawing.Size(1021, 32);
            slke_parent.TabIndex = 25;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            Root.Size = new System.Drawing.Size(1027, 543);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = slke_parent;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(1027, 40);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = tl_data;
            layoutControlItem2.Location = new System.Drawing.Point(0, 40);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(1027, 467);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = panel1;
            layoutControlItem3.Location = new System.Drawing.Point(0, 507);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(1027, 36);
            layoutControlItem3.TextVisible = false;
            // 
            // uc_HopDongTT
            // 
            Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseFont = true;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(layoutControl1);
            LookAndFeel.SkinName = "WXI";
            LookAndFeel.TouchUIMode = DevExpress.Utils.DefaultBoolean.False;
            LookAndFeel.UseDefaultLookAndFeel = false;
            Name = "uc_HopDongTT";
            Padding = new System.Windows.Forms.Padding(1);
            Size = new System.Drawing.Size(1029, 545);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tl_data).EndInit();
            ((System.ComponentModel.ISupportInitialize)fHopDongDtoBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)repoBt_bienBan).EndInit();
            ((System.ComponentModel.ISupportInitialize)reposlke_Congtrinh).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSearchLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)hpl_File).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ResumeLayout(false);
        }
    }
}
