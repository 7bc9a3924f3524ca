namespace WF_SQLite
{
    partial class FormSettingSaveBienBan
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            panel1 = new System.Windows.Forms.Panel();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            rg_PhamVi = new DevExpress.XtraEditors.RadioGroup();
            cbNhomMau = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            panel2 = new System.Windows.Forms.Panel();
            btn_Save = new System.Windows.Forms.Button();
            btn_Huy = new System.Windows.Forms.Button();
            txt_Name = new DevExpress.XtraEditors.TextEdit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            ((System.Windows.Forms.Control)layoutControl1).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)rg_PhamVi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbNhomMau.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt_Name.Properties).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(layoutControl1);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(665, 164);
            panel1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(rg_PhamVi);
            layoutControl1.Controls.Add(cbNhomMau);
            layoutControl1.Controls.Add(txt_Name);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(665, 164);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // rg_PhamVi
            // 
            rg_PhamVi.Location = new System.Drawing.Point(108, 28);
            rg_PhamVi.Margin = new System.Windows.Forms.Padding(0);
            rg_PhamVi.Name = "rg_PhamVi";
            rg_PhamVi.Properties.Appearance.BorderColor = System.Drawing.Color.Green;
            rg_PhamVi.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            rg_PhamVi.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            rg_PhamVi.Properties.Appearance.Options.UseBorderColor = true;
            rg_PhamVi.Properties.Appearance.Options.UseFont = true;
            rg_PhamVi.Properties.Appearance.Options.UseForeColor = true;
            rg_PhamVi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            rg_PhamVi.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            rg_PhamVi.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Áp dụng cho công tác đang chỉnh sửa"), new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Áp dụng cho nhóm mẫu biên bản của công tác"), new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Áp dụng cho công trình hiện hành") });
            rg_PhamVi.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            rg_PhamVi.Properties.Padding = new System.Windows.Forms.Padding(4);
            rg_PhamVi.Size = new System.Drawing.Size(553, 108);
            rg_PhamVi.StyleController = layoutControl1;
            rg_PhamVi.TabIndex = 5;
            rg_PhamVi.SelectedIndexChanged += rg_PhamVi_SelectedIndexChanged;
            // 
            // cbNhomMau
            // 
            cbNhomMau.EditValue = "";
            cbNhomMau.Location = new System.Drawing.Point(108, 140);
            cbNhomMau.Name = "cbNhomMau";
            cbNhomMau.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbNhomMau.Properties.DisplayMember = "Value";
            cbNhomMau.Properties.SeparatorChar = ';';
            cbNhomMau.Properties.ValueMember = "Key";
            cbNhomMau.Size = new System.Drawing.Size(553, 20);
            cbNhomMau.StyleController = layoutControl1;
            cbNhomMau.TabIndex = 6;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            Root.Size = new System.Drawing.Size(665, 164);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = txt_Name;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(661, 24);
            layoutControlItem1.Text = "Tên biên bản mẫu";
            layoutControlItem1.TextSize = new System.Drawing.Size(92, 14);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = rg_PhamVi;
            layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(661, 112);
            layoutControlItem2.Text = "Phạm vi áp dụng";
            layoutControlItem2.TextSize = new System.Drawing.Size(92, 14);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = cbNhomMau;
            layoutControlItem3.Location = new System.Drawing.Point(0, 136);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(661, 24);
            layoutControlItem3.Text = "Nhóm mẫu áp dụng";
            layoutControlItem3.TextSize = new System.Drawing.Size(92, 14);
            // 
            // panel2
            // 
            panel2.Controls.Add(btn_Huy);
            panel2.Controls.Add(btn_Save);
            panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel2.Location = new System.Drawing.Point(0, 161);
            panel2.Name = "panel2";
            panel2.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            panel2.Size = new System.Drawing.Size(665, 25);
            panel2.TabIndex = 1;
            // 
            // btn_Save
            // 
            btn_Save.BackColor = System.Drawing.Color.Green;
            btn_Save.Dock = System.Windows.Forms.DockStyle.Left;
            btn_Save.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            btn_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_Save.ForeColor = System.Drawing.Color.White;
            btn_Save.Location = new System.Drawing.Point(2, 0);
            btn_Save.Name = "btn_Save";
            btn_Save.Size = new System.Drawing.Size(107, 25);
            btn_Save.TabIndex = 0;
            btn_Save.Text = "Lưu cài đặt";
            btn_Save.UseVisualStyleBackColor = false;
            btn_Save.Click += btn_Save_Click;
            // 
            // btn_Huy
            // 
            btn_Huy.BackColor = System.Drawing.Color.OrangeRed;
            btn_Huy.Dock = System.Windows.Forms.DockStyle.Right;
            btn_Huy.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            btn_Huy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_Huy.ForeColor = System.Drawing.Color.White;
            btn_Huy.Location = new System.Drawing.Point(564, 0);
            btn_Huy.Name = "btn_Huy";
            btn_Huy.Size = new System.Drawing.Size(99, 25);
            btn_Huy.TabIndex = 1;
            btn_Huy.Text = "Hủy";
            btn_Huy.UseVisualStyleBackColor = false;
            btn_Huy.Click += btn_Huy_Click;
            // 
            // txt_Name
            // 
            txt_Name.Location = new System.Drawing.Point(108, 4);
            txt_Name.Name = "txt_Name";
            txt_Name.Properties.Appearance.BorderColor = System.Drawing.Color.Green;
            txt_Name.Properties.Appearance.Options.UseBorderColor = true;
            txt_Name.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txt_Name.Size = new System.Drawing.Size(553, 20);
            txt_Name.StyleController = layoutControl1;
            txt_Name.TabIndex = 4;
            // 
            // FormSettingSaveBienBan
            // 
            Appearance.BackColor = System.Drawing.SystemColors.Control;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(665, 186);
            Controls.Add(panel2);
            Controls.Add(panel1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormSettingSaveBienBan";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Cấu hình cài đặt biên bản";
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            ((System.Windows.Forms.Control)layoutControl1).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)rg_PhamVi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbNhomMau.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txt_Name.Properties).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
