// Stand-in for the 3D model (IFC) viewer: its designer part.
namespace WF_SQLite.Controls.IfcViewer
{
    partial class IfcWebviewer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            lb_Info = new DevExpress.XtraEditors.LabelControl();
            SuspendLayout();
            // 
            // lb_Info
            // 
            lb_Info.Appearance.Options.UseTextOptions = true;
            lb_Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lb_Info.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lb_Info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lb_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            lb_Info.Name = "lb_Info";
            lb_Info.TabIndex = 0;
            lb_Info.Text = "Trình xem mô hình 3D (IFC) không có trong bản này.";
            // 
            // IfcWebviewer
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(lb_Info);
            Name = "IfcWebviewer";
            Size = new System.Drawing.Size(800, 600);
            ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.LabelControl lb_Info;
    }
}
