namespace WF_SQLite.View.SYVILIO.Admin
{
    partial class uc_UserInParent<TDto>
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pn_Top = new DevExpress.XtraEditors.PanelControl();
            uc_Parent1 = new WF_SQLite.Controls.Shared.uc_Parent();
            lb_User = new DevExpress.XtraEditors.LabelControl();
            lue_User = new DevExpress.XtraEditors.LookUpEdit();
            bt_Add = new DevExpress.XtraEditors.SimpleButton();
            bt_Remove = new DevExpress.XtraEditors.SimpleButton();
            gc_User = new DevExpress.XtraGrid.GridControl();
            gv_User = new DevExpress.XtraGrid.Views.Grid.GridView();
            colFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)pn_Top).BeginInit();
            pn_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lue_User.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gc_User).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gv_User).BeginInit();
            SuspendLayout();
            // 
            // pn_Top
            // 
            pn_Top.Controls.Add(uc_Parent1);
            pn_Top.Controls.Add(lb_User);
            pn_Top.Controls.Add(lue_User);
            pn_Top.Controls.Add(bt_Add);
            pn_Top.Controls.Add(bt_Remove);
            pn_Top.Dock = System.Windows.Forms.DockStyle.Top;
            pn_Top.Location = new System.Drawing.Point(0, 0);
            pn_Top.Name = "pn_Top";
            pn_Top.Size = new System.Drawing.Size(800, 72);
            pn_Top.TabIndex = 0;
            // 
            // uc_Parent1
            // 
            uc_Parent1.Location = new System.Drawing.Point(8, 8);
            uc_Parent1.Name = "uc_Parent1";
            uc_Parent1.Size = new System.Drawing.Size(500, 25);
            uc_Parent1.TabIndex = 0;
            // 
            // lb_User
            // 
            lb_User.Location = new System.Drawing.Point(8, 44);
            lb_User.Name = "lb_User";
            lb_User.TabIndex = 1;
            lb_User.Text = "Người dùng";
            // 
            // lue_User
            // 
            lue_User.Location = new System.Drawing.Point(80, 41);
            lue_User.Name = "lue_User";
            lue_User.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lue_User.Properties.DisplayMember = "Email";
            lue_User.Properties.NullText = "[Chọn người dùng]";
            lue_User.Properties.ValueMember = "Id";
            lue_User.Size = new System.Drawing.Size(260, 20);
            lue_User.TabIndex = 2;
            // 
            // bt_Add
            // 
            bt_Add.Location = new System.Drawing.Point(348, 38);
            bt_Add.Name = "bt_Add";
            bt_Add.Size = new System.Drawing.Size(96, 26);
            bt_Add.TabIndex = 3;
            bt_Add.Text = "Thêm";
            bt_Add.Click += bt_Add_Click;
            // 
            // bt_Remove
            // 
            bt_Remove.Appearance.ForeColor = System.Drawing.Color.Red;
            bt_Remove.Appearance.Options.UseForeColor = true;
            bt_Remove.Location = new System.Drawing.Point(452, 38);
            bt_Remove.Name = "bt_Remove";
            bt_Remove.Size = new System.Drawing.Size(130, 26);
            bt_Remove.TabIndex = 4;
            bt_Remove.Click += bt_Remove_Click;
            // 
            // gc_User
            // 
            gc_User.Dock = System.Windows.Forms.DockStyle.Fill;
            gc_User.Location = new System.Drawing.Point(0, 72);
            gc_User.MainView = gv_User;
            gc_User.Name = "gc_User";
            gc_User.Size = new System.Drawing.Size(800, 528);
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
            // uc_UserInParent
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gc_User);
            Controls.Add(pn_Top);
            Name = GetType().Name;
            Size = new System.Drawing.Size(800, 600);
            Load += uc_UserInParent_Load;
            ((System.ComponentModel.ISupportInitialize)pn_Top).EndInit();
            pn_Top.ResumeLayout(false);
            pn_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)lue_User.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gc_User).EndInit();
            ((System.ComponentModel.ISupportInitialize)gv_User).EndInit();
            ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.PanelControl pn_Top;
        private WF_SQLite.Controls.Shared.uc_Parent uc_Parent1;
        private DevExpress.XtraEditors.LabelControl lb_User;
        private DevExpress.XtraEditors.LookUpEdit lue_User;
        private DevExpress.XtraEditors.SimpleButton bt_Add;
        private DevExpress.XtraEditors.SimpleButton bt_Remove;
        private DevExpress.XtraGrid.GridControl gc_User;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_User;
        private DevExpress.XtraGrid.Columns.GridColumn colFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
    }
}
