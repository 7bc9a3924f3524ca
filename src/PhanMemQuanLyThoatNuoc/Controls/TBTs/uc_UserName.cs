/*
 * Wraps one DevExpress ButtonEdit that fills the control and shows a user-icon glyph button,
 * giving forms a user-name box. Text and BackColor read and write the editor, not the UserControl,
 * and any typing resets its colour to white.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PhanMemQuanLyThoatNuoc.Controls.TBTs
{
    public class uc_UserName : UserControl
    {
        private ButtonEdit EmailButtonEdit;
        private DXValidationProvider dxValidationProvider1;
        private System.ComponentModel.IContainer components = null;
        public uc_UserName()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the validation provider's result for the editors registered with it.
        /// </summary>
        public bool CustomValidate()
        {
            return dxValidationProvider1.Validate();
        }

        /// <summary>
        /// Routes every colour change, including the reset in the TextChanged handler, to the
        /// editor.
        /// </summary>
        public override Color BackColor { get => EmailButtonEdit.BackColor; set => EmailButtonEdit.BackColor = value; }

        public override string Text
        {
            get
            {
                return EmailButtonEdit.Text;
            }
            set { EmailButtonEdit.Text = value; }
        }

        /// <summary>
        /// Any edit, even clearing the box, clears a colour highlight set by a caller.
        /// </summary>
        private void EmailButtonEdit_TextChanged(object sender, EventArgs e)
        {
            BackColor = Color.White;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            EditorButtonImageOptions editorButtonImageOptions2 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            EmailButtonEdit = new ButtonEdit();
            dxValidationProvider1 = new DXValidationProvider(components);
            ((ISupportInitialize)EmailButtonEdit.Properties).BeginInit();
            ((ISupportInitialize)dxValidationProvider1).BeginInit();
            SuspendLayout();
            // 
            // EmailButtonEdit
            // 
            EmailButtonEdit.Dock = DockStyle.Fill;
            EmailButtonEdit.EditValue = "";
            EmailButtonEdit.Location = new Point(0, 0);
            EmailButtonEdit.Name = "EmailButtonEdit";
            EmailButtonEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            editorButtonImageOptions2.SvgImage = WF_SQLite.Properties.Resources.actions_user;
            editorButtonImageOptions2.SvgImageSize = new Size(16, 16);
            EmailButtonEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "Key", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "\"Nhập tên người dùng\"", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            EmailButtonEdit.Size = new Size(196, 24);
            EmailButtonEdit.TabIndex = 7;
            EmailButtonEdit.TextChanged += new EventHandler(EmailButtonEdit_TextChanged);
            // 
            // uc_UserName
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;

            Controls.Add(EmailButtonEdit);
            Name = "uc_UserName";
            Size = new Size(196, 25);
            ((ISupportInitialize)EmailButtonEdit.Properties).EndInit();
            ((ISupportInitialize)dxValidationProvider1).EndInit();
            ResumeLayout(false);
        }
    }
}
