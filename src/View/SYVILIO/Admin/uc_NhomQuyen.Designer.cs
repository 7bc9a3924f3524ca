namespace WF_SQLite.View.SYVILIO.Admin
{
    partial class uc_NhomQuyen
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pn_Top = new DevExpress.XtraEditors.PanelControl();
            lb_Title = new DevExpress.XtraEditors.LabelControl();
            lb_Name = new DevExpress.XtraEditors.LabelControl();
            txt_Name = new DevExpress.XtraEditors.TextEdit();
            lb_Description = new DevExpress.XtraEditors.LabelControl();
            txt_Description = new DevExpress.XtraEditors.TextEdit();
            bt_Add = new DevExpress.XtraEditors.SimpleButton();
            bt_Edit = new DevExpress.XtraEditors.SimpleButton();
            bt_Delete = new DevExpress.XtraEditors.SimpleButton();
            bt_Reload = new DevExpress.XtraEditors.SimpleButton();
            gc_Role = new DevExpress.XtraGrid.GridControl();
            gv_Role = new DevExpress.XtraGrid.Views.Grid.GridView();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)pn_Top).BeginInit();
            pn_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt_Name.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_Description.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gc_Role).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gv_Role).BeginInit();
            SuspendLayout();
            // 
            // pn_Top
            // 
            pn_Top.Controls.Add(lb_Title);
            pn_Top.Controls.Add(lb_Name);
            pn_Top.Controls.Add(txt_Name);
            pn_Top.Controls.Add(lb_Description);
            pn_Top.Controls.Add(txt_Description);
            pn_Top.Controls.Add(bt_Add);
            pn_Top.Controls.Add(bt_Edit);
            pn_Top.Controls.Add(bt_Delete);
            pn_Top.Controls.Add(bt_Reload);
            pn_Top.Dock = System.Windows.Forms.DockStyle.Top;
            pn_Top.Location = new System.Drawing.Point(0, 0);
            pn_Top.Name = "pn_Top";
            pn_Top.Size = new System.Drawing.Size(800, 104);
            pn_Top.TabIndex = 0;
            // 
            // lb_Title
            // 
            lb_Title.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            lb_Title.Appearance.Options.UseFont = true;
            lb_Title.Location = new System.Drawing.Point(8, 8);
            lb_Title.Name = "lb_Title";
            lb_Title.TabIndex = 0;
            lb_Title.Text = "NHÓM QUYỀN";
            // 
            // lb_Name
            // 
            lb_Name.Location = new System.Drawing.Point(8, 41);
            lb_Name.Name = "lb_Name";
            lb_Name.TabIndex = 1;
            lb_Name.Text = "Tên nhóm quyền";
            // 
            // txt_Name
            // 
            txt_Name.Location = new System.Drawing.Point(110, 38);
            txt_Name.Name = "txt_Name";
            txt_Name.Size = new System.Drawing.Size(260, 20);
            txt_Name.TabIndex = 2;
            // 
            // lb_Description
            // 
            lb_Description.Location = new System.Drawing.Point(8, 71);
            lb_Description.Name = "lb_Description";
            lb_Description.TabIndex = 3;
            lb_Description.Text = "Mô tả";
            // 
            // txt_Description
            // 
            txt_Description.Location = new System.Drawing.Point(110, 68);
            txt_Description.Name = "txt_Description";
            txt_Description.Size = new System.Drawing.Size(260, 20);
            txt_Description.TabIndex = 4;
            // 
            // bt_Add
            // 
            bt_Add.Location = new System.Drawing.Point(380, 36);
            bt_Add.Name = "bt_Add";
            bt_Add.Size = new System.Drawing.Size(96, 26);
            bt_Add.TabIndex = 5;
            bt_Add.Text = "Thêm";
            bt_Add.Click += bt_Add_Click;
            // 
            // bt_Edit
            // 
            bt_Edit.Location = new System.Drawing.Point(484, 36);
            bt_Edit.Name = "bt_Edit";
            bt_Edit.Size = new System.Drawing.Size(96, 26);
            bt_Edit.TabIndex = 6;
            bt_Edit.Text = "Sửa";
            bt_Edit.Click += bt_Edit_Click;
            // 
            // bt_Delete
            // 
            bt_Delete.Appearance.ForeColor = System.Drawing.Color.Red;
            bt_Delete.Appearance.Options.UseForeColor = true;
            bt_Delete.Location = new System.Drawing.Point(588, 36);
            bt_Delete.Name = "bt_Delete";
            bt_Delete.Size = new System.Drawing.Size(96, 26);
            bt_Delete.TabIndex = 7;
            bt_Delete.Text = "Xóa";
            bt_Delete.Click += bt_Delete_Click;
            // 
            // bt_Reload
            // 
            bt_Reload.Location = new System.Drawing.Point(380, 66);
            bt_Reload.Name = "bt_Reload";
            bt_Reload.Size = new System.Drawing.Size(96, 26);
            bt_Reload.TabIndex = 8;
            bt_Reload.Text = "Tải lại";
            bt_Reload.Click += bt_Reload_Click;
            // 
            // gc_Role
            // 
            gc_Role.Dock = System.Windows.Forms.DockStyle.Fill;
            gc_Role.Location = new System.Drawing.Point(0, 104);
            gc_Role.MainView = gv_Role;
            gc_Role.Name = "gc_Role";
            gc_Role.Size = new System.Drawing.Size(800, 496);
            gc_Role.TabIndex = 1;
            gc_Role.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_Role });
            // 
            // gv_Role
            // 
            gv_Role.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colName, colDescription });
            gv_Role.GridControl = gc_Role;
            gv_Role.Name = "gv_Role";
            gv_Role.OptionsBehavior.Editable = false;
            gv_Role.OptionsView.ShowGroupPanel = false;
            gv_Role.FocusedRowChanged += gv_Role_FocusedRowChanged;
            // 
            // colName
            // 
            colName.Caption = "Tên nhóm quyền";
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.Visible = true;
            colName.VisibleIndex = 0;
            colName.Width = 250;
            // 
            // colDescription
            // 
            colDescription.Caption = "Mô tả";
            colDescription.FieldName = "Description";
            colDescription.Name = "colDescription";
            colDescription.Visible = true;
            colDescription.VisibleIndex = 1;
            colDescription.Width = 400;
            // 
            // uc_NhomQuyen
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gc_Role);
            Controls.Add(pn_Top);
            Name = "uc_NhomQuyen";
            Size = new System.Drawing.Size(800, 600);
            Load += uc_NhomQuyen_Load;
            ((System.ComponentModel.ISupportInitialize)pn_Top).EndInit();
            pn_Top.ResumeLayout(false);
            pn_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txt_Name.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_Description.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gc_Role).EndInit();
            ((System.ComponentModel.ISupportInitialize)gv_Role).EndInit();
            ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.PanelControl pn_Top;
        private DevExpress.XtraEditors.LabelControl lb_Title;
        private DevExpress.XtraEditors.LabelControl lb_Name;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private DevExpress.XtraEditors.LabelControl lb_Description;
        private DevExpress.XtraEditors.TextEdit txt_Description;
        private DevExpress.XtraEditors.SimpleButton bt_Add;
        private DevExpress.XtraEditors.SimpleButton bt_Edit;
        private DevExpress.XtraEditors.SimpleButton bt_Delete;
        private DevExpress.XtraEditors.SimpleButton bt_Reload;
        private DevExpress.XtraGrid.GridControl gc_Role;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Role;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
    }
}
