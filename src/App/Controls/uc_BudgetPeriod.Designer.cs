namespace WF_SQLite.App.Controls
{
    partial class uc_BudgetPeriod
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lb_info = new DevExpress.XtraEditors.LabelControl();
            this.tl_data = new QLTN.Infrastructure.CustomHandler.CustomTreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colStartDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFinishDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPeriodUnit = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_Action = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.de_Start = new DevExpress.XtraEditors.DateEdit();
            this.de_Finish = new DevExpress.XtraEditors.DateEdit();
            this.look_Unit = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_refresh = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Add = new WF_SQLite.Controls.CustomButton.CusBt_Add();
            this.bt_Save = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_info = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_tlData = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Start = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Finish = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Unit = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_refresh = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Add = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Save = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Finish.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_Unit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lb_info);
            this.layoutControl1.Controls.Add(this.tl_data);
            this.layoutControl1.Controls.Add(this.txt_Name);
            this.layoutControl1.Controls.Add(this.de_Start);
            this.layoutControl1.Controls.Add(this.de_Finish);
            this.layoutControl1.Controls.Add(this.look_Unit);
            this.layoutControl1.Controls.Add(this.btn_refresh);
            this.layoutControl1.Controls.Add(this.bt_Add);
            this.layoutControl1.Controls.Add(this.bt_Save);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(600, 400);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lb_info
            // 
            this.lb_info.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lb_info.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lb_info.Appearance.Options.UseFont = true;
            this.lb_info.Appearance.Options.UseForeColor = true;
            this.lb_info.Name = "lb_info";
            this.lb_info.StyleController = this.layoutControl1;
            this.lb_info.TabIndex = 0;
            this.lb_info.Text = "Thêm kỳ hạn";
            // 
            // tl_data
            // 
            this.tl_data.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName,
            this.colStartDate,
            this.colFinishDate,
            this.colPeriodUnit,
            this.col_Action});
            this.tl_data.KeyFieldName = "Id";
            this.tl_data.ParentFieldName = "";
            this.tl_data.Name = "tl_data";
            this.tl_data.OptionsBehavior.ReadOnly = true;
            this.tl_data.OptionsView.ShowAutoFilterRow = true;
            this.tl_data.OptionsView.EnableAppearanceOddRow = true;
            this.tl_data.TabIndex = 1;
            this.tl_data.CustomColumnDisplayText += new DevExpress.XtraTreeList.CustomColumnDisplayTextEventHandler(this.tl_data_CustomColumnDisplayText);
            this.tl_data.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.tl_data_CustomNodeCellEdit);
            // 
            // colName
            // 
            this.colName.Caption = "Tên kỳ hạn";
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 200;
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 250;
            // 
            // colStartDate
            // 
            this.colStartDate.Caption = "Bắt đầu";
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 1;
            this.colStartDate.Width = 100;
            // 
            // colFinishDate
            // 
            this.colFinishDate.Caption = "Kết thúc";
            this.colFinishDate.FieldName = "FinishDate";
            this.colFinishDate.Name = "colFinishDate";
            this.colFinishDate.Visible = true;
            this.colFinishDate.VisibleIndex = 2;
            this.colFinishDate.Width = 100;
            // 
            // colPeriodUnit
            // 
            this.colPeriodUnit.Caption = "Đơn vị";
            this.colPeriodUnit.FieldName = "PeriodUnit";
            this.colPeriodUnit.Name = "colPeriodUnit";
            this.colPeriodUnit.Visible = true;
            this.colPeriodUnit.VisibleIndex = 3;
            this.colPeriodUnit.Width = 80;
            // 
            // col_Action
            // 
            this.col_Action.Caption = "Thao tác";
            this.col_Action.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
            this.col_Action.MaxWidth = 100;
            this.col_Action.MinWidth = 100;
            this.col_Action.Name = "col_Action";
            this.col_Action.Visible = true;
            this.col_Action.VisibleIndex = 4;
            this.col_Action.Width = 100;
            // 
            // txt_Name
            // 
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Properties.MaxLength = 255;
            this.txt_Name.StyleController = this.layoutControl1;
            this.txt_Name.TabIndex = 2;
            // 
            // de_Start
            // 
            this.de_Start.Name = "de_Start";
            this.de_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.de_Start.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.de_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_Start.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.de_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_Start.StyleController = this.layoutControl1;
            this.de_Start.TabIndex = 6;
            // 
            // de_Finish
            // 
            this.de_Finish.Name = "de_Finish";
            this.de_Finish.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.de_Finish.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.de_Finish.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_Finish.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.de_Finish.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_Finish.StyleController = this.layoutControl1;
            this.de_Finish.TabIndex = 7;
            // 
            // look_Unit
            // 
            this.look_Unit.Name = "look_Unit";
            this.look_Unit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.look_Unit.Properties.NullText = "[Chọn đơn vị]";
            this.look_Unit.Properties.ShowHeader = false;
            this.look_Unit.Properties.ShowFooter = false;
            this.look_Unit.StyleController = this.layoutControl1;
            this.look_Unit.TabIndex = 8;
            // 
            // btn_refresh
            // 
            this.btn_refresh.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_refresh;
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.StyleController = this.layoutControl1;
            this.btn_refresh.TabIndex = 3;
            this.btn_refresh.Text = "Tải lại";
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // bt_Add
            // 
            this.bt_Add.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.AddBold;
            this.bt_Add.Name = "bt_Add";
            this.bt_Add.StyleController = this.layoutControl1;
            this.bt_Add.TabIndex = 4;
            this.bt_Add.Text = "Thêm mới";
            this.bt_Add.Click += new System.EventHandler(this.bt_Add_Click);
            // 
            // bt_Save
            // 
            this.bt_Save.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.Save2;
            this.bt_Save.Name = "bt_Save";
            this.bt_Save.StyleController = this.layoutControl1;
            this.bt_Save.TabIndex = 5;
            this.bt_Save.Text = "Lưu";
            this.bt_Save.Click += new System.EventHandler(this.bt_Save_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_info,
            this.lci_tlData,
            this.lci_Name,
            this.lci_Start,
            this.lci_Finish,
            this.lci_Unit,
            this.emptySpaceItem1,
            this.lci_refresh,
            this.lci_Add,
            this.lci_Save});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(600, 400);
            this.Root.TextVisible = false;
            // 
            // lci_info
            // 
            this.lci_info.Control = this.lb_info;
            this.lci_info.Location = new System.Drawing.Point(0, 0);
            this.lci_info.Name = "lci_info";
            this.lci_info.Size = new System.Drawing.Size(580, 20);
            this.lci_info.TextVisible = false;
            // 
            // lci_tlData
            // 
            this.lci_tlData.Control = this.tl_data;
            this.lci_tlData.Location = new System.Drawing.Point(0, 20);
            this.lci_tlData.Name = "lci_tlData";
            this.lci_tlData.Size = new System.Drawing.Size(580, 268);
            this.lci_tlData.TextVisible = false;
            // 
            // lci_Name
            // 
            this.lci_Name.Control = this.txt_Name;
            this.lci_Name.Location = new System.Drawing.Point(0, 288);
            this.lci_Name.Name = "lci_Name";
            this.lci_Name.Size = new System.Drawing.Size(580, 24);
            this.lci_Name.Text = "Tên kỳ hạn";
            // 
            // lci_Start
            // 
            this.lci_Start.Control = this.de_Start;
            this.lci_Start.Location = new System.Drawing.Point(0, 312);
            this.lci_Start.Name = "lci_Start";
            this.lci_Start.Size = new System.Drawing.Size(200, 24);
            this.lci_Start.Text = "Bắt đầu";
            // 
            // lci_Finish
            // 
            this.lci_Finish.Control = this.de_Finish;
            this.lci_Finish.Location = new System.Drawing.Point(200, 312);
            this.lci_Finish.Name = "lci_Finish";
            this.lci_Finish.Size = new System.Drawing.Size(200, 24);
            this.lci_Finish.Text = "Kết thúc";
            // 
            // lci_Unit
            // 
            this.lci_Unit.Control = this.look_Unit;
            this.lci_Unit.Location = new System.Drawing.Point(400, 312);
            this.lci_Unit.Name = "lci_Unit";
            this.lci_Unit.Size = new System.Drawing.Size(180, 24);
            this.lci_Unit.Text = "Đơn vị";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 336);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(250, 44);
            // 
            // lci_refresh
            // 
            this.lci_refresh.Control = this.btn_refresh;
            this.lci_refresh.Location = new System.Drawing.Point(250, 336);
            this.lci_refresh.Name = "lci_refresh";
            this.lci_refresh.Size = new System.Drawing.Size(110, 44);
            this.lci_refresh.TextVisible = false;
            // 
            // lci_Add
            // 
            this.lci_Add.Control = this.bt_Add;
            this.lci_Add.Location = new System.Drawing.Point(360, 336);
            this.lci_Add.Name = "lci_Add";
            this.lci_Add.Size = new System.Drawing.Size(110, 44);
            this.lci_Add.TextVisible = false;
            // 
            // lci_Save
            // 
            this.lci_Save.Control = this.bt_Save;
            this.lci_Save.Location = new System.Drawing.Point(470, 336);
            this.lci_Save.Name = "lci_Save";
            this.lci_Save.Size = new System.Drawing.Size(110, 44);
            this.lci_Save.TextVisible = false;
            // 
            // uc_BudgetPeriod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "uc_BudgetPeriod";
            this.Size = new System.Drawing.Size(600, 400);
            this.Load += new System.EventHandler(this.uc_BudgetPeriod_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_Finish.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_Unit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl lb_info;
        private QLTN.Infrastructure.CustomHandler.CustomTreeList tl_data;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colStartDate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFinishDate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPeriodUnit;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_Action;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraEditors.DateEdit de_Start;
        private DevExpress.XtraEditors.DateEdit de_Finish;
        private DevExpress.XtraEditors.LookUpEdit look_Unit;
        private DevExpress.XtraEditors.SimpleButton btn_refresh;
        private WF_SQLite.Controls.CustomButton.CusBt_Add bt_Add;
        private DevExpress.XtraEditors.SimpleButton bt_Save;
        private DevExpress.XtraLayout.LayoutControlItem lci_info;
        private DevExpress.XtraLayout.LayoutControlItem lci_tlData;
        private DevExpress.XtraLayout.LayoutControlItem lci_Name;
        private DevExpress.XtraLayout.LayoutControlItem lci_Start;
        private DevExpress.XtraLayout.LayoutControlItem lci_Finish;
        private DevExpress.XtraLayout.LayoutControlItem lci_Unit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lci_refresh;
        private DevExpress.XtraLayout.LayoutControlItem lci_Add;
        private DevExpress.XtraLayout.LayoutControlItem lci_Save;
    }
}
