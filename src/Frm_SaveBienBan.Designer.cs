namespace WF_SQLite
{
    partial class Frm_SaveBienBan
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            panel2 = new System.Windows.Forms.Panel();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            panel1 = new System.Windows.Forms.Panel();
            layoutControlsSave = new DevExpress.XtraLayout.LayoutControl();
            btn_Save = new DevExpress.XtraEditors.SimpleButton();
            btn_SaveNew = new DevExpress.XtraEditors.SimpleButton();
            btn_Huy = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroupSave = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItemSaveAs = new DevExpress.XtraLayout.LayoutControlItem();
            panel3 = new System.Windows.Forms.Panel();
            radioGroup = new DevExpress.XtraEditors.RadioGroup();
            txtName = new DevExpress.XtraEditors.TextEdit();
            cbNhomMau = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            layoutControlItemNhomMau = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlsSave).BeginInit();
            layoutControlsSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupSave).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemSave).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemSaveAs).BeginInit();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)radioGroup.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbNhomMau.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemNhomMau).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemName).BeginInit();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.Controls.Add(layoutControl2);
            panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel2.Location = new System.Drawing.Point(0, 90);
            panel2.Margin = new System.Windows.Forms.Padding(0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(408, 53);
            panel2.TabIndex = 4;
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(txtName);
            layoutControl2.Controls.Add(cbNhomMau);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(408, 53);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemNhomMau, layoutControlItemName });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(408, 53);
            layoutControlGroup1.TextVisible = false;
            // 
            // panel1
            // 
            panel1.Controls.Add(layoutControlsSave);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 143);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(408, 33);
            panel1.TabIndex = 3;
            // 
            // layoutControlsSave
            // 
            layoutControlsSave.Controls.Add(btn_Save);
            layoutControlsSave.Controls.Add(btn_SaveNew);
            layoutControlsSave.Controls.Add(btn_Huy);
            layoutControlsSave.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlsSave.Location = new System.Drawing.Point(0, 0);
            layoutControlsSave.Name = "layoutControlsSave";
            layoutControlsSave.Root = layoutControlGroupSave;
            layoutControlsSave.Size = new System.Drawing.Size(408, 33);
            layoutControlsSave.TabIndex = 0;
            layoutControlsSave.Text = "layoutControl1";
            // 
            // btn_Save
            // 
            btn_Save.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            btn_Save.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btn_Save.Appearance.Options.UseBackColor = true;
            btn_Save.Appearance.Options.UseFont = true;
            btn_Save.DialogResult = System.Windows.Forms.DialogResult.OK;
            btn_Save.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btn_Save.ImageOptions.SvgImage = Properties.Resources.actions_checkcircled;
            btn_Save.Location = new System.Drawing.Point(28, 2);
            btn_Save.Name = "btn_Save";
            btn_Save.Size = new System.Drawing.Size(124, 36);
            btn_Save.StyleController = layoutControlsSave;
            btn_Save.TabIndex = 4;
            btn_Save.Text = "LƯU THAY ĐỔI";
            btn_Save.Click += btn_Save_Click;
            // 
            // btn_SaveNew
            // 
            btn_SaveNew.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            btn_SaveNew.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btn_SaveNew.Appearance.ForeColor = System.Drawing.Color.Black;
            btn_SaveNew.Appearance.Options.UseBackColor = true;
            btn_SaveNew.Appearance.Options.UseBorderColor = true;
            btn_SaveNew.Appearance.Options.UseFont = true;
            btn_SaveNew.Appearance.Options.UseForeColor = true;
            btn_SaveNew.Appearance.Options.UseImage = true;
            btn_SaveNew.DialogResult = System.Windows.Forms.DialogResult.OK;
            btn_SaveNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btn_SaveNew.Location = new System.Drawing.Point(156, 2);
            btn_SaveNew.Name = "btn_SaveNew";
            btn_SaveNew.Size = new System.Drawing.Size(102, 22);
            btn_SaveNew.StyleController = layoutControlsSave;
            btn_SaveNew.TabIndex = 5;
            btn_SaveNew.Text = "LƯU MẪU MỚI";
            btn_SaveNew.Click += btn_SaveNew_Click;
            // 
            // btn_Huy
            // 
            btn_Huy.Appearance.BackColor = System.Drawing.Color.Tomato;
            btn_Huy.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 224, 192);
            btn_Huy.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btn_Huy.Appearance.Options.UseBackColor = true;
            btn_Huy.Appearance.Options.UseFont = true;
            btn_Huy.Location = new System.Drawing.Point(262, 2);
            btn_Huy.Name = "btn_Huy";
            btn_Huy.Size = new System.Drawing.Size(117, 22);
            btn_Huy.StyleController = layoutControlsSave;
            btn_Huy.TabIndex = 6;
            btn_Huy.Text = "HỦY THAY ĐỔI";
            btn_Huy.Click += btn_Huy_Click;
            // 
            // layoutControlGroupSave
            // 
            layoutControlGroupSave.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroupSave.GroupBordersVisible = false;
            layoutControlGroupSave.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem1, layoutControlItemSave, layoutControlItem1, emptySpaceItem3, layoutControlItemSaveAs });
            layoutControlGroupSave.Name = "layoutControlGroupSave";
            layoutControlGroupSave.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroupSave.Size = new System.Drawing.Size(391, 40);
            layoutControlGroupSave.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(26, 40);
            // 
            // layoutControlItemSave
            // 
            layoutControlItemSave.Control = btn_Save;
            layoutControlItemSave.Location = new System.Drawing.Point(26, 0);
            layoutControlItemSave.Name = "layoutControlItemSave";
            layoutControlItemSave.Size = new System.Drawing.Size(128, 40);
            layoutControlItemSave.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = btn_Huy;
            layoutControlItem1.Location = new System.Drawing.Point(260, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(121, 40);
            layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.Location = new System.Drawing.Point(381, 0);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(10, 40);
            // 
            // layoutControlItemSaveAs
            // 
            layoutControlItemSaveAs.Control = btn_SaveNew;
            layoutControlItemSaveAs.Location = new System.Drawing.Point(154, 0);
            layoutControlItemSaveAs.Name = "layoutControlItemSaveAs";
            layoutControlItemSaveAs.Size = new System.Drawing.Size(106, 40);
            layoutControlItemSaveAs.TextVisible = false;
            // 
            // panel3
            // 
            panel3.Controls.Add(radioGroup);
            panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            panel3.Location = new System.Drawing.Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(408, 90);
            panel3.TabIndex = 5;
            // 
            // radioGroup
            // 
            radioGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            radioGroup.EditValue = 3;
            radioGroup.Location = new System.Drawing.Point(0, 0);
            radioGroup.Name = "radioGroup";
            radioGroup.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            radioGroup.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            radioGroup.Properties.Appearance.Options.UseFont = true;
            radioGroup.Properties.Appearance.Options.UseForeColor = true;
            radioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Áp dụng cho công tác đang chỉnh sửa"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Áp dụng cho nhóm mẫu biên bản của công tác"), new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Áp dụng cho công trình hiện hành") });
            radioGroup.Size = new System.Drawing.Size(408, 90);
            radioGroup.TabIndex = 0;
            radioGroup.SelectedIndexChanged += radioGroup_SelectedIndexChanged;
            // 
            // txtName
            // 
            txtName.Location = new System.Drawing.Point(86, 28);
            txtName.Name = "txtName";
            txtName.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtName.Properties.Appearance.Options.UseFont = true;
            txtName.Size = new System.Drawing.Size(320, 22);
            txtName.StyleController = layoutControl2;
            txtName.TabIndex = 6;
            // 
            // cbNhomMau
            // 
            cbNhomMau.EditValue = "";
            cbNhomMau.Location = new System.Drawing.Point(86, 2);
            cbNhomMau.Name = "cbNhomMau";
            cbNhomMau.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbNhomMau.Properties.Appearance.Options.UseFont = true;
            cbNhomMau.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbNhomMau.Properties.DisplayMember = "Value";
            cbNhomMau.Properties.SelectAllItemCaption = "Chọn tất cả";
            cbNhomMau.Properties.SeparatorChar = ';';
            cbNhomMau.Properties.ValueMember = "Key";
            cbNhomMau.Size = new System.Drawing.Size(320, 22);
            cbNhomMau.StyleController = layoutControl2;
            cbNhomMau.TabIndex = 4;
            cbNhomMau.EditValueChanged += cbNhomMau_EditValueChanged;
            // 
            // layoutControlItemNhomMau
            // 
            layoutControlItemNhomMau.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            layoutControlItemNhomMau.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItemNhomMau.Control = cbNhomMau;
            layoutControlItemNhomMau.Location = new System.Drawing.Point(0, 0);
            layoutControlItemNhomMau.Name = "layoutControlItemNhomMau";
            layoutControlItemNhomMau.Size = new System.Drawing.Size(408, 26);
            layoutControlItemNhomMau.Text = "Nhóm mẫu";
            layoutControlItemNhomMau.TextSize = new System.Drawing.Size(72, 15);
            // 
            // layoutControlItemName
            // 
            layoutControlItemName.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            layoutControlItemName.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItemName.Control = txtName;
            layoutControlItemName.Location = new System.Drawing.Point(0, 26);
            layoutControlItemName.Name = "layoutControlItemName";
            layoutControlItemName.Size = new System.Drawing.Size(408, 27);
            layoutControlItemName.Text = "Tên biên bản";
            layoutControlItemName.TextSize = new System.Drawing.Size(72, 15);
            // 
            // Frm_SaveBienBan
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(408, 176);
            Controls.Add(panel3);
            Controls.Add(panel2);
            Controls.Add(panel1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Frm_SaveBienBan";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Cấu hình áp dụng mẫu biên bản";
            FormClosing += Frm_SaveBienBan_FormClosing;
            Load += Frm_SaveBienBan_Load;
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlsSave).EndInit();
            layoutControlsSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupSave).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemSave).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemSaveAs).EndInit();
            panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)radioGroup.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbNhomMau.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemNhomMau).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemName).EndInit();
            ResumeLayout(false);
        }

        #endregion

        public QLTN.Domain.Enums.EnumAction _enumAction;
        public QLTN.Domain.Enums.BienBanAction _bienBanAction;
        public QLTN.Application.Dtos.BienBanWithCaiDatDto _bienBan;
        public string _loaiBienBan;
        public object _nhomMauIds;
        public string _NameNew;
        public System.Guid? _nhomBienBanId;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        public DevExpress.XtraEditors.RadioGroup radioGroup;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        public DevExpress.XtraEditors.CheckedComboBoxEdit cbNhomMau;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNhomMau;
        private DevExpress.XtraLayout.LayoutControl layoutControlsSave;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSave;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSave;
        private DevExpress.XtraEditors.SimpleButton btn_SaveNew;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSaveAs;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraEditors.SimpleButton btn_Huy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
