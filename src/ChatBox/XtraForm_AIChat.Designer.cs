namespace WF_SQLite.ChatBox
{
    partial class XtraForm_AIChat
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
            SuspendLayout();
            // 
            // XtraForm_AIChat
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(500, 600);
            Text = "Trí tuệ nhân tạo 360";
            Name = "XtraForm_AIChat";
            ResumeLayout(false);
        }
        #endregion
    }
}
