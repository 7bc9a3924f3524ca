namespace WF_SQLite
{
    partial class XtraForm_PhuLucHopDong
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pn_Top = new DevExpress.XtraEditors.PanelControl();
            lb_GiaiDoan = new DevExpress.XtraEditors.LabelControl();
            cbb_Form = new DevExpress.XtraEditors.ComboBoxEdit();
            btn_ImportExcel = new DevExpress.XtraEditors.SimpleButton();
            btn_SanLuongNgay = new DevExpress.XtraEditors.SimpleButton();
            btn_Close = new DevExpress.XtraEditors.SimpleButton();
            spreadsheetFormulaBar1 = new DevExpress.XtraSpreadsheet.SpreadsheetFormulaBar();
            spreadsheetControl1 = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            pn_Menu = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)pn_Top).BeginInit();
            pn_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbb_Form.Properties).BeginInit();
            SuspendLayout();
            // 
            // pn_Top
            // 
            pn_Top.Controls.Add(lb_GiaiDoan);
            pn_Top.Controls.Add(cbb_Form);
            pn_Top.Controls.Add(btn_ImportExcel);
            pn_Top.Controls.Add(btn_SanLuongNgay);
            pn_Top.Controls.Add(btn_Close);
            pn_Top.Dock = System.Windows.Forms.DockStyle.Top;
            pn_Top.Location = new System.Drawing.Point(0, 0);
            pn_Top.Name = "pn_Top";
            pn_Top.Size = new System.Drawing.Size(1200, 36);
            pn_Top.TabIndex = 0;
            // 
            // lb_GiaiDoan
            // 
            lb_GiaiDoan.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            lb_GiaiDoan.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            lb_GiaiDoan.Appearance.Options.UseFont = true;
            lb_GiaiDoan.Appearance.Options.UseForeColor = true;
            lb_GiaiDoan.Location = new System.Drawing.Point(8, 10);
            lb_GiaiDoan.Name = "lb_GiaiDoan";
            lb_GiaiDoan.Size = new System.Drawing.Size(160, 16);
            lb_GiaiDoan.Text = "Giai đoạn";
            // 
            // cbb_Form
            // 
            cbb_Form.Location = new System.Drawing.Point(176, 7);
            cbb_Form.Name = "cbb_Form";
            cbb_Form.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbb_Form.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbb_Form.Size = new System.Drawing.Size(280, 20);
            cbb_Form.TabIndex = 1;
            cbb_Form.EditValueChanged += cbb_Form_EditValueChanged;
            // 
            // btn_ImportExcel
            // 
            btn_ImportExcel.Location = new System.Drawing.Point(470, 5);
            btn_ImportExcel.Name = "btn_ImportExcel";
            btn_ImportExcel.Size = new System.Drawing.Size(130, 26);
            btn_ImportExcel.TabIndex = 2;
            btn_ImportExcel.Text = "Nhập Excel";
            btn_ImportExcel.Click += btn_ImportExcel_Click;
            // 
            // btn_SanLuongNgay
            // 
            btn_SanLuongNgay.Location = new System.Drawing.Point(606, 5);
            btn_SanLuongNgay.Name = "btn_SanLuongNgay";
            btn_SanLuongNgay.Size = new System.Drawing.Size(130, 26);
            btn_SanLuongNgay.TabIndex = 3;
            btn_SanLuongNgay.Text = "Sản lượng ngày";
            btn_SanLuongNgay.Click += btn_SanLuongNgay_Click;
            // 
            // btn_Close
            // 
            btn_Close.Location = new System.Drawing.Point(742, 5);
            btn_Close.Name = "btn_Close";
            btn_Close.Size = new System.Drawing.Size(100, 26);
            btn_Close.TabIndex = 4;
            btn_Close.Text = "Đóng";
            btn_Close.Click += btn_Close_Click;
            // 
            // spreadsheetFormulaBar1
            // 
            spreadsheetFormulaBar1.Dock = System.Windows.Forms.DockStyle.Top;
            spreadsheetFormulaBar1.Location = new System.Drawing.Point(0, 36);
            spreadsheetFormulaBar1.Name = "spreadsheetFormulaBar1";
            spreadsheetFormulaBar1.Size = new System.Drawing.Size(1200, 24);
            spreadsheetFormulaBar1.SpreadsheetControl = spreadsheetControl1;
            spreadsheetFormulaBar1.TabIndex = 1;
            // 
            // spreadsheetControl1
            // 
            spreadsheetControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            spreadsheetControl1.Location = new System.Drawing.Point(0, 60);
            spreadsheetControl1.Name = "spreadsheetControl1";
            spreadsheetControl1.Size = new System.Drawing.Size(1200, 614);
            spreadsheetControl1.TabIndex = 2;
            // 
            // pn_Menu
            // 
            pn_Menu.Dock = System.Windows.Forms.DockStyle.Bottom;
            pn_Menu.Location = new System.Drawing.Point(0, 674);
            pn_Menu.Name = "pn_Menu";
            pn_Menu.Size = new System.Drawing.Size(1200, 26);
            pn_Menu.TabIndex = 3;
            // 
            // XtraForm_PhuLucHopDong
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1200, 700);
            Controls.Add(spreadsheetControl1);
            Controls.Add(spreadsheetFormulaBar1);
            Controls.Add(pn_Top);
            Controls.Add(pn_Menu);
            Name = "XtraForm_PhuLucHopDong";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Phụ lục hợp đồng";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)cbb_Form.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pn_Top).EndInit();
            pn_Top.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pn_Top;
        private DevExpress.XtraEditors.LabelControl lb_GiaiDoan;
        private DevExpress.XtraEditors.ComboBoxEdit cbb_Form;
        private DevExpress.XtraEditors.SimpleButton btn_ImportExcel;
        private DevExpress.XtraEditors.SimpleButton btn_SanLuongNgay;
        private DevExpress.XtraEditors.SimpleButton btn_Close;
        private DevExpress.XtraSpreadsheet.SpreadsheetFormulaBar spreadsheetFormulaBar1;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControl1;
        private System.Windows.Forms.Panel pn_Menu;
    }
}
