namespace WF_SQLite.View.Syvilio.User
{
    partial class uc_CaiDatKhoaCung
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pn_Top = new DevExpress.XtraEditors.PanelControl();
            lb_Title = new DevExpress.XtraEditors.LabelControl();
            bt_Reload = new DevExpress.XtraEditors.SimpleButton();
            bt_Delete = new DevExpress.XtraEditors.SimpleButton();
            gc_User = new DevExpress.XtraGrid.GridControl();
            gv_User = new DevExpress.XtraGrid.Views.Grid.GridView();
            colFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)pn_Top).BeginInit();
            pn_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gc_User).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gv_User).BeginInit();
            SuspendLayout();
            // 
            // pn_Top
            // 
            pn_Top.Controls.Add(lb_Title);
            pn_Top.Controls.Add(bt_Reload);
            pn_Top.Controls.Add(bt_Delete);
            pn_Top.Dock = System.Windows.Forms.DockStyle.Top;
            pn_Top.Location = new System.Drawing.Point(0, 0);
            pn_Top.Name = "pn_Top";
            pn_Top.Size = new System.Drawing.Size(800, 40);
            pn_Top.TabIndex = 0;
            // 
            // lb_Title
            // 
            lb_Title.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            lb_Title.Appearance.Options.UseFont = true;
            lb_Title.Location = new System.Drawing.Point(8, 11);
            lb_Title.Name = "lb_Title";
            lb_Title.TabIndex = 0;
            lb_Title.Text = "DANH SÁCH NHÂN VIÊN";
            // 
            // bt_Reload
            // 
            bt_Reload.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            bt_Reload.Location = new System.Drawing.Point(592, 7);
            bt_Reload.Name = "bt_Reload";
            bt_Reload.Size = new System.Drawing.Size(96, 26);
            bt_Reload.TabIndex = 1;
            bt_Reload.Text = "Tải lại";
            bt_Reload.Click += bt_Reload_Click;
            // 
            // bt_Delete
            // 
            bt_Delete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            bt_Delete.Appearance.ForeColor = System.Drawing.Color.Red;
            bt_Delete.Appearance.Options.UseForeColor = true;
            bt_Delete.Location = new System.Drawing.Point(696, 7);
            bt_Delete.Name = "bt_Delete";
            bt_Delete.Size = new System.Drawing.Size(96, 26);
            bt_Delete.TabIndex = 2;
            bt_Delete.Text = "Xóa";
            bt_Delete.Click += bt_Delete_Click;
            // 
            // gc_User
            // 
            gc_User.Dock = System.Windows.Forms.DockStyle.Fill;
            gc_User.Location = new System.Drawing.Point(0, 40);
            gc_User.MainView = gv_User;
            gc_User.Name = "gc_User";
            gc_User.Size = new System.Drawing.Size(800, 560);
            gc_User.TabIndex = 1;
            gc_User.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_User });
            // 
            // gv_User
            // 
            gv_User.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colFullName, colEmail });
            gv_User.GridControl = gc_User;
            gv_User.Name = "gv_User";
            gv_User.OptionsBehavior.Editable = false;
            gv_User.OptionsView.ShowGroupPanel = false;
            // 
            // colFullName
            // 
            colFullName.Caption = "Họ và tên";
            colFullName.FieldName = "FullName";
            colFullName.Name = "colFullName";
            colFullName.Visible = true;
            colFullName.VisibleIndex = 0;
            colFullName.Width = 250;
            // 
            // colEmail
            // 
            colEmail.Caption = "Email";
            colEmail.FieldName = "Email";
            colEmail.Name = "colEmail";
            colEmail.Visible = true;
            colEmail.VisibleIndex = 1;
            colEmail.Width = 300;
            // 
            // uc_CaiDatKhoaCung
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gc_User);
            Controls.Add(pn_Top);
            Name = "uc_CaiDatKhoaCung";
            Size = new System.Drawing.Size(800, 600);
            Load += uc_CaiDatKhoaCung_Load;
            ((System.ComponentModel.ISupportInitialize)pn_Top).EndInit();
            pn_Top.ResumeLayout(false);
            pn_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gc_User).EndInit();
            ((System.ComponentModel.ISupportInitialize)gv_User).EndInit();
            ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.PanelControl pn_Top;
        private DevExpress.XtraEditors.LabelControl lb_Title;
        private DevExpress.XtraEditors.SimpleButton bt_Reload;
        private DevExpress.XtraEditors.SimpleButton bt_Delete;
        private DevExpress.XtraGrid.GridControl gc_User;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_User;
        private DevExpress.XtraGrid.Columns.GridColumn colFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
    }
}
