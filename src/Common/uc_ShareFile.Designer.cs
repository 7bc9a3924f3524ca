namespace WF_SQLite.Common
{
    partial class uc_ShareFile
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            lb_Title = new DevExpress.XtraEditors.LabelControl();
            lb_FileName = new DevExpress.XtraEditors.LabelControl();
            ce_Share = new DevExpress.XtraEditors.CheckEdit();
            bt_Save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)ce_Share.Properties).BeginInit();
            SuspendLayout();
            // 
            // lb_Title
            // 
            lb_Title.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            lb_Title.Appearance.Options.UseFont = true;
            lb_Title.Location = new System.Drawing.Point(10, 10);
            lb_Title.Name = "lb_Title";
            lb_Title.TabIndex = 0;
            lb_Title.Text = "Chia sẻ file";
            // 
            // lb_FileName
            // 
            lb_FileName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lb_FileName.Location = new System.Drawing.Point(10, 38);
            lb_FileName.Name = "lb_FileName";
            lb_FileName.Size = new System.Drawing.Size(340, 18);
            lb_FileName.TabIndex = 1;
            // 
            // ce_Share
            // 
            ce_Share.Location = new System.Drawing.Point(10, 62);
            ce_Share.Name = "ce_Share";
            ce_Share.Properties.Caption = "Cho phép chia sẻ file này";
            ce_Share.Size = new System.Drawing.Size(340, 22);
            ce_Share.TabIndex = 2;
            // 
            // bt_Save
            // 
            bt_Save.Enabled = false;
            bt_Save.Location = new System.Drawing.Point(230, 94);
            bt_Save.Name = "bt_Save";
            bt_Save.Size = new System.Drawing.Size(120, 26);
            bt_Save.TabIndex = 3;
            bt_Save.Text = "Lưu";
            bt_Save.Click += bt_Save_Click;
            // 
            // uc_ShareFile
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(lb_Title);
            Controls.Add(lb_FileName);
            Controls.Add(ce_Share);
            Controls.Add(bt_Save);
            Name = "uc_ShareFile";
            Size = new System.Drawing.Size(360, 130);
            Load += uc_ShareFile_Load;
            ((System.ComponentModel.ISupportInitialize)ce_Share.Properties).EndInit();
            ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.LabelControl lb_Title;
        private DevExpress.XtraEditors.LabelControl lb_FileName;
        private DevExpress.XtraEditors.CheckEdit ce_Share;
        private DevExpress.XtraEditors.SimpleButton bt_Save;
    }
}
