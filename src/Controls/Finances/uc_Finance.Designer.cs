using QLTN.Infrastructure.CustomHandler;
using WF_SQLite.Controls.Shared;

namespace WF_SQLite.Controls.Finances
{
    partial class uc_Finance
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pn_Top = new DevExpress.XtraEditors.PanelControl();
            slke_parent = new uc_Parent();
            bt_AddContract = new DevExpress.XtraEditors.SimpleButton();
            tl_data = new CustomTreeList();
            colCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colCategory = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colStartDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colEndDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colTotalValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colStatus = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            col_Action = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)pn_Top).BeginInit();
            pn_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tl_data).BeginInit();
            SuspendLayout();
            // 
            // pn_Top
            // 
            pn_Top.Controls.Add(slke_parent);
            pn_Top.Controls.Add(bt_AddContract);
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
            // bt_AddContract
            // 
            bt_AddContract.Dock = System.Windows.Forms.DockStyle.Right;
            bt_AddContract.Name = "bt_AddContract";
            bt_AddContract.Size = new System.Drawing.Size(140, 36);
            bt_AddContract.Text = "Thêm hợp đồng";
            bt_AddContract.Click += bt_AddContract_Click;
            // 
            // tl_data
            // 
            tl_data.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { colCode, colName, colCategory, colStartDate, colEndDate, colTotalValue, colStatus, col_Action });
            tl_data.Dock = System.Windows.Forms.DockStyle.Fill;
            tl_data.KeyFieldName = "Id";
            tl_data.ParentFieldName = "ParentId";
            tl_data.Location = new System.Drawing.Point(0, 40);
            tl_data.Name = "tl_data";
            tl_data.OptionsBehavior.Editable = true;
            tl_data.Size = new System.Drawing.Size(1000, 460);
            tl_data.TabIndex = 1;
            // 
            // colCode
            // 
            colCode.Caption = "Số hợp đồng";
            colCode.FieldName = "Code";
            colCode.Name = "colCode";
            colCode.OptionsColumn.AllowEdit = false;
            colCode.Visible = true;
            colCode.VisibleIndex = 0;
            colCode.Width = 100;
            // 
            // colName
            // 
            colName.Caption = "Tên hợp đồng / đợt thanh toán";
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.OptionsColumn.AllowEdit = false;
            colName.Visible = true;
            colName.VisibleIndex = 1;
            colName.Width = 280;
            // 
            // colCategory
            // 
            colCategory.Caption = "Danh mục";
            colCategory.FieldName = "Category";
            colCategory.Name = "colCategory";
            colCategory.OptionsColumn.AllowEdit = false;
            colCategory.Visible = true;
            colCategory.VisibleIndex = 2;
            colCategory.Width = 140;
            // 
            // colStartDate
            // 
            colStartDate.Caption = "Ngày bắt đầu";
            colStartDate.FieldName = "StartDate";
            colStartDate.Name = "colStartDate";
            colStartDate.OptionsColumn.AllowEdit = false;
            colStartDate.Visible = true;
            colStartDate.VisibleIndex = 3;
            colStartDate.Width = 90;
            colStartDate.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            colStartDate.Format.FormatString = "dd/MM/yyyy";
            // 
            // colEndDate
            // 
            colEndDate.Caption = "Ngày kết thúc";
            colEndDate.FieldName = "EndDate";
            colEndDate.Name = "colEndDate";
            colEndDate.OptionsColumn.AllowEdit = false;
            colEndDate.Visible = true;
            colEndDate.VisibleIndex = 4;
            colEndDate.Width = 90;
            colEndDate.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            colEndDate.Format.FormatString = "dd/MM/yyyy";
            // 
            // colTotalValue
            // 
            colTotalValue.Caption = "Giá trị";
            colTotalValue.FieldName = "TotalValue";
            colTotalValue.Name = "colTotalValue";
            colTotalValue.OptionsColumn.AllowEdit = false;
            colTotalValue.Visible = true;
            colTotalValue.VisibleIndex = 5;
            colTotalValue.Width = 120;
            colTotalValue.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTotalValue.Format.FormatString = "#,##0";
            // 
            // colStatus
            // 
            colStatus.Caption = "Tình trạng";
            colStatus.FieldName = "Status";
            colStatus.Name = "colStatus";
            colStatus.OptionsColumn.AllowEdit = false;
            colStatus.Visible = true;
            colStatus.VisibleIndex = 6;
            colStatus.Width = 110;
            // 
            // col_Action
            // 
            col_Action.Caption = "Thao tác";
            col_Action.Name = "col_Action";
            col_Action.Visible = true;
            col_Action.VisibleIndex = 7;
            col_Action.Width = 130;
            // 
            // uc_Finance
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tl_data);
            Controls.Add(pn_Top);
            Name = "uc_Finance";
            Size = new System.Drawing.Size(1000, 500);
            ((System.ComponentModel.ISupportInitialize)tl_data).EndInit();
            ((System.ComponentModel.ISupportInitialize)pn_Top).EndInit();
            pn_Top.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pn_Top;
        private uc_Parent slke_parent;
        private DevExpress.XtraEditors.SimpleButton bt_AddContract;
        private CustomTreeList tl_data;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCategory;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colStartDate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEndDate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTotalValue;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colStatus;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_Action;
    }
}
