namespace PhanMemQuanLyThoatNuoc.Controls.TBTs
{
    partial class uc_BriefInfo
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

        #region Component Designer generated code
        private void InitializeComponent()
        {
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            popupContainerEdit1 = new DevExpress.XtraEditors.PopupContainerEdit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupContainerControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupContainerEdit1.Properties).BeginInit();
            SuspendLayout();
            // 
            // pictureEdit1
            // 
            pictureEdit1.Dock = System.Windows.Forms.DockStyle.Left;
            pictureEdit1.EditValue = WF_SQLite.Properties.Resources.avatar;
            pictureEdit1.Location = new System.Drawing.Point(0, 0);
            pictureEdit1.MaximumSize = new System.Drawing.Size(32, 32);
            pictureEdit1.MinimumSize = new System.Drawing.Size(32, 32);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pictureEdit1.Properties.SvgImageSize = new System.Drawing.Size(32, 32);
            pictureEdit1.Size = new System.Drawing.Size(32, 32);
            pictureEdit1.TabIndex = 0;
            // 
            // popupContainerControl1
            // 
            popupContainerControl1.Location = new System.Drawing.Point(0, 25);
            popupContainerControl1.Name = "popupContainerControl1";
            popupContainerControl1.Size = new System.Drawing.Size(297, 114);
            popupContainerControl1.TabIndex = 2;
            // 
            // popupContainerEdit1
            // 
            popupContainerEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            popupContainerEdit1.EditValue = "Đăng nhập";
            popupContainerEdit1.Location = new System.Drawing.Point(32, 0);
            popupContainerEdit1.Name = "popupContainerEdit1";
            popupContainerEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            popupContainerEdit1.Properties.Appearance.Font = new System.Drawing.Font("Arial", 13F);
            popupContainerEdit1.Properties.Appearance.Options.UseBackColor = true;
            popupContainerEdit1.Properties.Appearance.Options.UseFont = true;
            popupContainerEdit1.Properties.Appearance.Options.UseTextOptions = true;
            popupContainerEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            popupContainerEdit1.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            popupContainerEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            popupContainerEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            popupContainerEdit1.Properties.PopupControl = popupContainerControl1;
            popupContainerEdit1.Properties.PopupSizeable = false;
            popupContainerEdit1.Size = new System.Drawing.Size(266, 24);
            popupContainerEdit1.TabIndex = 3;
            popupContainerEdit1.QueryPopUp += popupContainerEdit1_QueryPopUp;
            // 
            // uc_BriefInfo
            // 
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Controls.Add(popupContainerControl1);
            Controls.Add(popupContainerEdit1);
            Controls.Add(pictureEdit1);
            MaximumSize = new System.Drawing.Size(300, 32);
            MinimumSize = new System.Drawing.Size(300, 32);
            Name = "uc_BriefInfo";
            Size = new System.Drawing.Size(298, 30);
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupContainerControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupContainerEdit1.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit1;
    }
}
