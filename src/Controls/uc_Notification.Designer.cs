namespace WF_SQLite.Controls
{
    partial class uc_Notification
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            gc_Notification = new DevExpress.XtraGrid.GridControl();
            gv_Notification = new DevExpress.XtraGrid.Views.Grid.GridView();
            colContent = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreatedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)gc_Notification).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gv_Notification).BeginInit();
            SuspendLayout();
            // 
            // gc_Notification
            // 
            gc_Notification.Dock = System.Windows.Forms.DockStyle.Fill;
            gc_Notification.Location = new System.Drawing.Point(0, 0);
            gc_Notification.MainView = gv_Notification;
            gc_Notification.Name = "gc_Notification";
            gc_Notification.Size = new System.Drawing.Size(400, 300);
            gc_Notification.TabIndex = 0;
            gc_Notification.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_Notification });
            // 
            // gv_Notification
            // 
            gv_Notification.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colContent, colCreatedOn });
            gv_Notification.GridControl = gc_Notification;
            gv_Notification.Name = "gv_Notification";
            gv_Notification.OptionsBehavior.Editable = false;
            gv_Notification.OptionsView.ShowGroupPanel = false;
            // 
            // colContent
            // 
            colContent.Caption = "Nội dung";
            colContent.FieldName = "Content";
            colContent.Name = "colContent";
            colContent.Visible = true;
            colContent.VisibleIndex = 0;
            colContent.Width = 280;
            // 
            // colCreatedOn
            // 
            colCreatedOn.Caption = "Thời gian";
            colCreatedOn.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            colCreatedOn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colCreatedOn.FieldName = "CreatedOn";
            colCreatedOn.Name = "colCreatedOn";
            colCreatedOn.Visible = true;
            colCreatedOn.VisibleIndex = 1;
            colCreatedOn.Width = 110;
            // 
            // uc_Notification
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gc_Notification);
            Name = "uc_Notification";
            Size = new System.Drawing.Size(400, 300);
            ((System.ComponentModel.ISupportInitialize)gc_Notification).EndInit();
            ((System.ComponentModel.ISupportInitialize)gv_Notification).EndInit();
            ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraGrid.GridControl gc_Notification;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Notification;
        private DevExpress.XtraGrid.Columns.GridColumn colContent;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedOn;
    }
}
