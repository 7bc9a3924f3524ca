/*
 * A popup container editor that shows an image instead of text and toggles its popup when the
 * image is clicked. The repository item stores Glyph and raises a properties change when it is
 * set. The editor handles that change by copying the glyph into its picture box. The inner text
 * box is hidden at construction and again after every refresh or glyph update, so it stays hidden
 * whatever the base editor does. The tooltip is attached to the picture box only while
 * ShowToolTips is on.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WF_SQLite.CustomDevExEditor
{
    public class RepositoryItemCustomPopupContainerEdit : RepositoryItemPopupContainerEdit
    {
        private Image _glyph;

        /// <summary>Hình hiển thị thay cho chữ (vd: chuông thông báo).</summary>
        public Image Glyph { get => _glyph; set { _glyph = value; OnPropertiesChanged(); } }

        protected override BaseEdit CreateEditorCore() => new CustomPopupContainerEdit();
    }

    /// <summary>
    /// PopupContainerEdit hiển thị hình Glyph thay cho ô chữ; bấm vào hình thì mở popup.
    /// ShowToolTips bật thì rê chuột hiện ToolTipTitle/ToolTip.
    /// </summary>
    public class CustomPopupContainerEdit : PopupContainerEdit
    {
        private readonly PictureBox pic_Glyph;
        private readonly ToolTip toolTip = new ToolTip();
        private bool _showToolTips;

        public CustomPopupContainerEdit()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // Docked to fill and centred, the picture covers the editor; BringToFront keeps it
            // above the inner text box.
            pic_Glyph = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.CenterImage, BackColor = Color.Transparent, Cursor = Cursors.Hand };
            Controls.Add(pic_Glyph);
            pic_Glyph.BringToFront();
            textBox.Visible = false;
            // Clicking the picture toggles the popup: an open one closes, a closed one opens.
            pic_Glyph.Click += (s, e) => { if (IsPopupOpen) ClosePopup(); else ShowPopup(); };
            // Runs before any Glyph is assigned; later glyph changes arrive through
            // OnPropertiesChanged.
            UpdateGlyph();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCustomPopupContainerEdit();

        /// <summary>
        /// The cast holds because CreateRepositoryItem always creates this item type.
        /// </summary>
        public new RepositoryItemCustomPopupContainerEdit Properties => (RepositoryItemCustomPopupContainerEdit)base.Properties;

        [DefaultValue(false)]
        public bool ShowToolTips
        {
            get => _showToolTips;
            // ToolTip and ToolTipTitle are read only here, so set them before turning ShowToolTips
            // on.
            set { _showToolTips = value; UpdateToolTip(); }
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            UpdateGlyph();
        }

        public override void RefreshDisplay()
        {
            base.RefreshDisplay();
            if (textBox != null) textBox.Visible = false;
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            // The null check covers calls made before pic_Glyph is assigned.
            if (pic_Glyph != null) pic_Glyph.BackColor = BackColor;
        }

        private void UpdateGlyph()
        {
            // Returns early while the picture box is not yet created, such as during base
            // construction.
            if (pic_Glyph == null || !(base.Properties is RepositoryItemCustomPopupContainerEdit p)) return;
            pic_Glyph.Image = p.Glyph;
            if (textBox != null) textBox.Visible = false;
        }

        private void UpdateToolTip()
        {
            toolTip.ToolTipTitle = ToolTipTitle ?? "";
            // Passing null removes the tooltip, so turning ShowToolTips off clears it.
            toolTip.SetToolTip(pic_Glyph, _showToolTips ? ToolTip : null);
        }

        protected override void Dispose(bool disposing)
        {
            // The ToolTip is not held in a components container, so it is disposed here.
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
