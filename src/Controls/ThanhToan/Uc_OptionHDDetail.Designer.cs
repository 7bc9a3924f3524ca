namespace WF_SQLite.Controls.ThanhToan
{
    partial class Uc_OptionHDDetail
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
            rdg_Option = new DevExpress.XtraEditors.RadioGroup();
            lb_StartDate = new DevExpress.XtraEditors.LabelControl();
            de_StartDate = new DevExpress.XtraEditors.DateEdit();
            lb_EndDate = new DevExpress.XtraEditors.LabelControl();
            de_EndDate = new DevExpress.XtraEditors.DateEdit();
            btn_OK = new DevExpress.XtraEditors.SimpleButton();
            btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)rdg_Option.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)de_StartDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)de_EndDate.Properties).BeginInit();
            SuspendLayout();
            // 
            // rdg_Option
            // 
            rdg_Option.Location = new System.Drawing.Point(12, 12);
            rdg_Option.Name = "rdg_Option";
            rdg_Option.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Đọc sản lượng ngày từ Excel"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Thêm ngày sản lượng")});
            rdg_Option.Size = new System.Drawing.Size(336, 56);
            rdg_Option.TabIndex = 0;
            // 
            // lb_StartDate
            // 
            lb_StartDate.Location = new System.Drawing.Point(12, 82);
            lb_StartDate.Name = "lb_StartDate";
            lb_StartDate.Size = new System.Drawing.Size(70, 13);
            lb_StartDate.Text = "Từ ngày";
            // 
            // de_StartDate
            // 
            de_StartDate.EditValue = null;
            de_StartDate.Location = new System.Drawing.Point(100, 78);
            de_StartDate.Name = "de_StartDate";
            de_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            de_StartDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            de_StartDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            de_StartDate.Size = new System.Drawing.Size(248, 20);
            de_StartDate.TabIndex = 1;
            // 
            // lb_EndDate
            // 
            lb_EndDate.Location = new System.Drawing.Point(12, 110);
            lb_EndDate.Name = "lb_EndDate";
            lb_EndDate.Size = new System.Drawing.Size(70, 13);
            lb_EndDate.Text = "Đến ngày";
            // 
            // de_EndDate
            // 
            de_EndDate.EditValue = null;
            de_EndDate.Location = new System.Drawing.Point(100, 106);
            de_EndDate.Name = "de_EndDate";
            de_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            de_EndDate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            de_EndDate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            de_EndDate.Size = new System.Drawing.Size(248, 20);
            de_EndDate.TabIndex = 2;
            // 
            // btn_OK
            // 
            btn_OK.Location = new System.Drawing.Point(100, 142);
            btn_OK.Name = "btn_OK";
            btn_OK.Size = new System.Drawing.Size(120, 26);
            btn_OK.TabIndex = 3;
            btn_OK.Text = "Đồng ý";
            btn_OK.Click += btn_OK_Click;
            // 
            // btn_Cancel
            // 
            btn_Cancel.Location = new System.Drawing.Point(228, 142);
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.Size = new System.Drawing.Size(120, 26);
            btn_Cancel.TabIndex = 4;
            btn_Cancel.Text = "Hủy";
            btn_Cancel.Click += btn_Cancel_Click;
            // 
            // Uc_OptionHDDetail
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(rdg_Option);
            Controls.Add(lb_StartDate);
            Controls.Add(de_StartDate);
            Controls.Add(lb_EndDate);
            Controls.Add(de_EndDate);
            Controls.Add(btn_OK);
            Controls.Add(btn_Cancel);
            Name = "Uc_OptionHDDetail";
            Size = new System.Drawing.Size(360, 180);
            Text = "Thêm sản lượng ngày";
            ((System.ComponentModel.ISupportInitialize)rdg_Option.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)de_StartDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)de_EndDate.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.RadioGroup rdg_Option;
        private DevExpress.XtraEditors.LabelControl lb_StartDate;
        private DevExpress.XtraEditors.DateEdit de_StartDate;
        private DevExpress.XtraEditors.LabelControl lb_EndDate;
        private DevExpress.XtraEditors.DateEdit de_EndDate;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
    }
}
