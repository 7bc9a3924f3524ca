using QLTN.Infrastructure.CustomHandler;
using WF_SQLite.Controls.Shared;

namespace WF_SQLite.Controls
{
    partial class uc_ConstructionGantt
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pn_Top = new DevExpress.XtraEditors.PanelControl();
            slke_parent = new uc_Parent();
            bt_AddRoute = new DevExpress.XtraEditors.SimpleButton();
            bt_Import = new DevExpress.XtraEditors.SimpleButton();
            bt_Reload = new DevExpress.XtraEditors.SimpleButton();
            tl_data = new CustomTreeList();
            colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colKind = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colUnit = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colContractVolume = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colPlannedVolume = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colConstructionVolume = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colPrice = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colStartDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colFinishDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            col_Action = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)pn_Top).BeginInit();
            pn_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tl_data).BeginInit();
            SuspendLayout();
            // 
            // pn_Top
            // 
            pn_Top.Controls.Add(bt_Reload);
            pn_Top.Controls.Add(bt_Import);
            pn_Top.Controls.Add(bt_AddRoute);
            pn_Top.Controls.Add(slke_parent);
            pn_Top.Dock = System.Windows.Forms.DockStyle.Top;
            pn_Top.Location = new System.Drawing.Point(0, 0);
            pn_Top.Name = "pn_Top";
            pn_Top.Size = new System.Drawing.Size(1000, 40);
            pn_Top.TabIndex = 0;
            // 
            // slke_parent
            // 
            slke_parent.Dock = System.Windows.Forms.DockStyle.Fill;
            slke_parent.Name = "slke_parent";
            slke_parent.TabIndex = 0;
            // 
            // bt_AddRoute
            // 
            bt_AddRoute.Dock = System.Windows.Forms.DockStyle.Right;
            bt_AddRoute.Name = "bt_AddRoute";
            bt_AddRoute.Size = new System.Drawing.Size(120, 36);
            bt_AddRoute.Text = "Thêm phân tuyến";
            bt_AddRoute.Click += bt_AddRoute_Click;
            // 
            // bt_Import
            // 
            bt_Import.Dock = System.Windows.Forms.DockStyle.Right;
            bt_Import.Name = "bt_Import";
            bt_Import.Size = new System.Drawing.Size(120, 36);
            bt_Import.Text = "Nhập Excel";
            bt_Import.Click += bt_Import_Click;
            // 
            // bt_Reload
            // 
            bt_Reload.Dock = System.Windows.Forms.DockStyle.Right;
            bt_Reload.Name = "bt_Reload";
            bt_Reload.Size = new System.Drawing.Size(120, 36);
            bt_Reload.Text = "Tải lại";
            bt_Reload.Click += bt_Reload_Click;
            // 
            // tl_data
            // 
            tl_data.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { colName, colKind, colCode, colUnit, colContractVolume, colPlannedVolume, colConstructionVolume, colPrice, colStartDate, colFinishDate, col_Action });
            tl_data.Dock = System.Windows.Forms.DockStyle.Fill;
            tl_data.KeyFieldName = "Id";
            tl_data.ParentFieldName = "ParentId";
            tl_data.Location = new System.Drawing.Point(0, 40);
            tl_data.Name = "tl_data";
            tl_data.OptionsBehavior.Editable = true;
            tl_data.Size = new System.Drawing.Size(1000, 460);
            tl_data.TabIndex = 1;
            // 
            // colName
            // 
            colName.Caption = "Tên công tác";
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.OptionsColumn.AllowEdit = false;
            colName.Visible = true;
            colName.VisibleIndex = 0;
            colName.Width = 300;
            // 
            // colKind
            // 
            colKind.Caption = "Loại";
            colKind.FieldName = "Kind";
            colKind.Name = "colKind";
            colKind.OptionsColumn.AllowEdit = false;
            colKind.Visible = true;
            colKind.VisibleIndex = 1;
            colKind.Width = 90;
            // 
            // colCode
            // 
            colCode.Caption = "Mã hiệu";
            colCode.FieldName = "Code";
            colCode.Name = "colCode";
            colCode.OptionsColumn.AllowEdit = false;
            colCode.Visible = true;
            colCode.VisibleIndex = 2;
            colCode.Width = 90;
            // 
            // colUnit
            // 
            colUnit.Caption = "Đơn vị";
            colUnit.FieldName = "Unit";
            colUnit.Name = "colUnit";
            colUnit.OptionsColumn.AllowEdit = false;
            colUnit.Visible = true;
            colUnit.VisibleIndex = 3;
            colUnit.Width = 70;
            // 
            // colContractVolume
            // 
            colContractVolume.Caption = "KL hợp đồng";
            colContractVolume.FieldName = "ContractVolume";
            colContractVolume.Name = "colContractVolume";
            colContractVolume.OptionsColumn.AllowEdit = false;
            colContractVolume.Visible = true;
            colContractVolume.VisibleIndex = 4;
            colContractVolume.Width = 90;
            colContractVolume.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            colContractVolume.Format.FormatString = "#,##0.###";
            // 
            // colPlannedVolume
            // 
            colPlannedVolume.Caption = "KL kế hoạch";
            colPlannedVolume.FieldName = "PlannedVolume";
            colPlannedVolume.Name = "colPlannedVolume";
            colPlannedVolume.OptionsColumn.AllowEdit = false;
            colPlannedVolume.Visible = true;
            colPlannedVolume.VisibleIndex = 5;
            colPlannedVolume.Width = 90;
            colPlannedVolume.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPlannedVolume.Format.FormatString = "#,##0.###";
            // 
            // colConstructionVolume
            // 
            colConstructionVolume.Caption = "KL thi công";
            colConstructionVolume.FieldName = "ConstructionVolume";
            colConstructionVolume.Name = "colConstructionVolume";
            colConstructionVolume.OptionsColumn.AllowEdit = false;
            colConstructionVolume.Visible = true;
            colConstructionVolume.VisibleIndex = 6;
            colConstructionVolume.Width = 90;
            colConstructionVolume.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            colConstructionVolume.Format.FormatString = "#,##0.###";
            // 
            // colPrice
            // 
            colPrice.Caption = "Đơn giá";
            colPrice.FieldName = "Price";
            colPrice.Name = "colPrice";
            colPrice.OptionsColumn.AllowEdit = false;
            colPrice.Visible = true;
            colPrice.VisibleIndex = 7;
            colPrice.Width = 100;
            colPrice.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPrice.Format.FormatString = "#,##0.###";
            // 
            // colStartDate
            // 
            colStartDate.Caption = "Bắt đầu";
            colStartDate.FieldName = "StartDate";
            colStartDate.Name = "colStartDate";
            colStartDate.OptionsColumn.AllowEdit = false;
            colStartDate.Visible = true;
            colStartDate.VisibleIndex = 8;
            colStartDate.Width = 90;
            colStartDate.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            colStartDate.Format.FormatString = "dd/MM/yyyy";
            // 
            // colFinishDate
            // 
            colFinishDate.Caption = "Kết thúc";
            colFinishDate.FieldName = "FinishDate";
            colFinishDate.Name = "colFinishDate";
            colFinishDate.OptionsColumn.AllowEdit = false;
            colFinishDate.Visible = true;
            colFinishDate.VisibleIndex = 9;
            colFinishDate.Width = 90;
            colFinishDate.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            colFinishDate.Format.FormatString = "dd/MM/yyyy";
            // 
            // col_Action
            // 
            col_Action.Caption = "Thao tác";
            col_Action.Name = "col_Action";
            col_Action.Visible = true;
            col_Action.VisibleIndex = 10;
            col_Action.Width = 110;
            // 
            // uc_ConstructionGantt
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tl_data);
            Controls.Add(pn_Top);
            Name = "uc_ConstructionGantt";
            Size = new System.Drawing.Size(1000, 500);
            ((System.ComponentModel.ISupportInitialize)tl_data).EndInit();
            ((System.ComponentModel.ISupportInitialize)pn_Top).EndInit();
            pn_Top.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pn_Top;
        private uc_Parent slke_parent;
        private DevExpress.XtraEditors.SimpleButton bt_AddRoute;
        private DevExpress.XtraEditors.SimpleButton bt_Import;
        private DevExpress.XtraEditors.SimpleButton bt_Reload;
        private CustomTreeList tl_data;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colKind;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colUnit;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colContractVolume;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPlannedVolume;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colConstructionVolume;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPrice;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colStartDate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFinishDate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_Action;
    }
}
