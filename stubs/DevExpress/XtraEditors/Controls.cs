// Stands in for DevExpress (DevExpress.XtraEditors forms, buttons, labels, panels, check/radio/picture editors) on their WinForms counterparts.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    public class XtraForm : Form
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; }
        public XtraForm() { LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel(this); }
        /// <summary>
        /// The stub itself never applies this form's LookAndFeel, Appearance, AllowFormSkin or
        /// IconOptions, so the form keeps the plain WinForms look and icon. A DevExpress XtraForm
        /// paints its skin and appearance and shows the IconOptions icon.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowFormSkin { get; set; } = true;
        public FormShowMode ShowMode { get; set; }
        public IconOptions IconOptions { get; } = new IconOptions();
    }
    public enum FormShowMode { Default, AfterInitialization }
    public class IconOptions : ImageOptions { public Icon Icon { get; set; } public bool ShowIcon { get; set; } = true; }

    public class XtraUserControl : UserControl
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; }
        public XtraUserControl() { LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class StyleController : Component
    {
        public StyleController() { }
        public StyleController(IContainer container) { container?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public BorderStyles BorderStyle { get; set; }
    }

    public class SimpleButtonImageOptions : ImageOptions
    {
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; } = -1;
        public ImageLocation Location { get; set; }
    }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Only Appearance is ever applied to this button, through ApplyTo on its Changed event.
        /// The hovered, pressed and disabled appearances are stored and never used here, whereas
        /// DevExpress switches to each one in its matching state.
        /// </summary>
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public DevExpress.XtraEditors.Controls.PaintStyles PaintStyle { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowGlyphSkinning { get; set; }
        /// <summary>
        /// StyleController and ToolTip are plain stored values in this stub, so no controller
        /// appearance is applied and no tooltip is shown. In DevExpress a style controller sets the
        /// button's look, and the ToolTip text appears on hover.
        /// </summary>
        public object StyleController { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
        public new Image Image { get => ImageOptions.Image ?? base.Image; set { ImageOptions.Image = value; base.Image = value; } }

        /// <summary>
        /// Mono's Button drops a caption whose line is taller than the button less 4 px a side (a bold
        /// 10 pt caption in a 22 px button); the real button draws it centred, so it is drawn here.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!string.IsNullOrEmpty(Text) && TextRenderer.MeasureText(Text, Font).Height > ClientSize.Height - 8)
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.HidePrefix);
        }
    }

    public class LabelControlAppearanceObject : AppearanceObject
    {
        public Color LinkColor { get; set; }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        public new LabelControlAppearanceObject Appearance { get; } = new LabelControlAppearanceObject();
        public LabelControlAppearanceObject AppearanceHovered { get; } = new LabelControlAppearanceObject();
        public LabelControlAppearanceObject AppearancePressed { get; } = new LabelControlAppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        /// <summary>
        /// Only Default and Horizontal turn AutoSize on. Vertical turns it off, so the label keeps
        /// its set size, whereas a DevExpress LabelControl in that mode wraps its text and grows in
        /// height.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
        LabelAutoSizeMode autoSizeMode;
        /// <summary>
        /// AllowHtmlString, LineVisible and LineOrientation are only stored here: the text is drawn
        /// as plain characters, markup tags included, and no line is drawn. DevExpress renders the
        /// markup and draws the line when these are set.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        public DevExpress.Utils.Drawing.LineOrientation LineOrientation { get; set; }
        public bool LineVisible { get; set; }
        public object StyleController { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }

        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.Options.UseLinkColor && !Appearance.LinkColor.IsEmpty) ForeColor = Appearance.LinkColor;
            if (Appearance.Options.UseTextOptions || Appearance.TextOptions.HAlignment != HorzAlignment.Default || Appearance.TextOptions.VAlignment != VertAlignment.Default)
                TextAlign = Appearance.TextOptions.ToContentAlignment();
        }
    }

    public class HyperlinkClickEventArgs : EventArgs
    {
        public string Text { get; set; }
        public string Link { get; set; }
        public MouseEventArgs MouseArgs { get; set; }
    }
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);

    /// <summary>A label that looks like a link and raises HyperlinkClick when clicked.</summary>
    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl() { ForeColor = Color.Blue; Cursor = Cursors.Hand; Font = new Font(Font, FontStyle.Underline); }
        public event HyperlinkClickEventHandler HyperlinkClick;
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            HyperlinkClick?.Invoke(this, new HyperlinkClickEventArgs { Text = Text, Link = Text });
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        BorderStyles borderStyle;
        public bool ShowCaption { get; set; }
        public string ToolTip { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with a caption (a WinForms GroupBox look-alike).</summary>
    public class GroupControl : PanelControl
    {
        public GroupControl() { Padding = new Padding(2, 22, 2, 2); ShowCaption = true; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public GroupStyle GroupStyle { get; set; }
        /// <summary>
        /// OnPaint never draws these header buttons and GroupStyle is ignored, while DevExpress
        /// shows custom header buttons in the caption bar.
        /// </summary>
        public EditorButtonCollection CustomHeaderButtons { get; } = new EditorButtonCollection();
        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!ShowCaption) return;
            var font = AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font;
            using (var b = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(b, 0, 0, Width, 20);
            TextRenderer.DrawText(e.Graphics, Text, font, new Rectangle(4, 0, Width - 8, 20), AppearanceCaption.Options.UseForeColor ? AppearanceCaption.ForeColor : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
    }

    public class SplitterControl : Splitter
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
    }

    public class SplitGroupPanel : PanelControl { }

    /// <summary>Two panels with a movable splitter; Horizontal puts them side by side.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        readonly Splitter splitter = new Splitter();
        bool horizontal = true;
        int position = 100;
        SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        SplitPanelVisibility visibility;

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel { BorderStyle = BorderStyles.NoBorder };
            Panel2 = new SplitGroupPanel { BorderStyle = BorderStyles.NoBorder, Dock = DockStyle.Fill };
            Controls.Add(Panel2); Controls.Add(splitter); Controls.Add(Panel1);
            splitter.SplitterMoved += (s, e) => position = fixedPanel == SplitFixedPanel.Panel2 ? (horizontal ? Panel1.Width : Panel1.Height) : (horizontal ? Panel1.Width : Panel1.Height);
            Arrange();
        }

        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }
        public bool Horizontal { get => horizontal; set { horizontal = value; Arrange(); } }
        public bool IsSplitterFixed { get => !splitter.Enabled; set => splitter.Enabled = !value; }
        public SplitFixedPanel FixedPanel { get => fixedPanel; set { fixedPanel = value; Arrange(); } }
        public SplitPanelVisibility PanelVisibility { get => visibility; set { visibility = value; Arrange(); } }
        public int SplitterPosition { get => position; set { position = value; Arrange(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        /// <summary>
        /// Setting Collapsed only stores the flag and changes no layout, unlike the DevExpress
        /// control, which collapses one of its panels.
        /// </summary>
        public bool Collapsed { get; set; }

        void Arrange()
        {
            if (Panel1 == null) return;
            var first = fixedPanel == SplitFixedPanel.Panel2 ? Panel2 : Panel1;
            var other = first == Panel1 ? Panel2 : Panel1;
            var dock = horizontal ? (first == Panel1 ? DockStyle.Left : DockStyle.Right) : (first == Panel1 ? DockStyle.Top : DockStyle.Bottom);
            first.Dock = dock; splitter.Dock = dock; other.Dock = DockStyle.Fill;
            if (horizontal) first.Width = Math.Max(0, position); else first.Height = Math.Max(0, position);
            Panel1.Visible = visibility != SplitPanelVisibility.Panel2;
            Panel2.Visible = visibility != SplitPanelVisibility.Panel1;
            splitter.Visible = visibility == SplitPanelVisibility.Both;
            Controls.SetChildIndex(other, 0);
            Controls.SetChildIndex(splitter, 1);
            Controls.SetChildIndex(first, 2);
        }

        public void BeginInit() { }
        public void EndInit() => Arrange();
    }

    /// <summary>A check box editor; its value is ValueChecked/ValueUnchecked (true/false by default).</summary>
    public class CheckEdit : BaseEdit
    {
        protected readonly CheckBox checkBox;
        bool syncing;

        public CheckEdit()
        {
            checkBox = new CheckBox { Dock = DockStyle.Fill, AutoSize = false };
            checkBox.CheckStateChanged += (s, e) =>
            {
                if (syncing) return;
                if (ReadOnly) { RefreshDisplay(); return; }
                SetEditValue(Properties.FromCheckState(checkBox.CheckState), true);
            };
            Controls.Add(checkBox);
            ForwardEvents(checkBox);
            InnerFocusControl = checkBox;
            base.EditValue = false;
            RefreshDisplay();
        }

        protected override Size DefaultSize => new Size(75, 20);
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        public event EventHandler CheckedChanged { add => Properties.CheckedChanged += value; remove => Properties.CheckedChanged -= value; }
        public event EventHandler CheckStateChanged { add => Properties.CheckStateChanged += value; remove => Properties.CheckStateChanged -= value; }

        public bool Checked { get => CheckState == CheckState.Checked; set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        public CheckState CheckState { get => Properties.ToCheckState(EditValue); set => EditValue = Properties.FromCheckState(value); }
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
        public override string DisplayText => Properties.Caption;

        public void Toggle() => Checked = !Checked;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Properties.RaiseCheckedChanged(this);
        }

        public override void RefreshDisplay()
        {
            if (checkBox == null) return;
            syncing = true;
            try
            {
                checkBox.Text = Properties.Caption;
                checkBox.ThreeState = Properties.AllowGrayed;
                checkBox.CheckState = Properties.ToCheckState(EditValue);
                checkBox.AutoCheck = !Properties.ReadOnly;
                Properties.Appearance.ApplyTo(checkBox);
            }
            finally { syncing = false; }
        }
    }

    /// <summary>An on/off switch (a check box underneath).</summary>
    public class ToggleSwitch : CheckEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemToggleSwitch();
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;
        public bool IsOn { get => Checked; set => Checked = value; }
        public event EventHandler Toggled { add => base.Properties.CheckedChanged += value; remove => base.Properties.CheckedChanged -= value; }
        public override void RefreshDisplay()
        {
            base.RefreshDisplay();
            if (checkBox != null && base.Properties is RepositoryItemToggleSwitch p && p.ShowText && string.IsNullOrEmpty(p.Caption))
                checkBox.Text = Checked ? p.OnText : p.OffText;
        }
    }

    /// <summary>Radio buttons for Properties.Items; the value is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly FlowLayoutPanel panel;
        bool syncing;

        public RadioGroup()
        {
            panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, WrapContents = true };
            Controls.Add(panel);
            InnerFocusControl = panel;
            RefreshDisplay();
        }

        protected override Size DefaultSize => new Size(100, 96);
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }

        /// <summary>The item chosen last: items may share a value (null), so the index is kept, not found from the value.</summary>
        int selectedIndex = -1;

        public int SelectedIndex
        {
            get => selectedIndex >= 0 && selectedIndex < Properties.Items.Count && ImageComboBoxItemCollection.ValuesEqual(Properties.Items[selectedIndex].Value, EditValue)
                ? selectedIndex : Properties.Items.GetItemIndexByValue(EditValue);
            set
            {
                int old = SelectedIndex;
                selectedIndex = value;
                if (!SetEditValue(value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null, true) && SelectedIndex != old)
                    Properties.RaiseSelectedIndexChanged(this);
            }
        }

        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.RaiseSelectedIndexChanged(this); }

        protected override void OnPropertiesChanged()
        {
            if (panel == null) return;
            panel.SuspendLayout();
            foreach (Control c in panel.Controls.Cast<Control>().ToList()) c.Dispose();
            panel.Controls.Clear();
            var p = Properties;
            panel.FlowDirection = p.ItemsLayout == RadioGroupItemsLayout.Flow || p.Columns > 1 ? FlowDirection.LeftToRight : FlowDirection.TopDown;
            int cols = p.Columns > 0 ? p.Columns : (p.ItemsLayout == RadioGroupItemsLayout.Flow ? 0 : 1);
            for (int i = 0; i < p.Items.Count; i++)
            {
                var item = p.Items[i];
                if (!item.Visible) continue;
                var rb = new RadioButton { Text = item.Description, AutoSize = true, Enabled = item.Enabled, Tag = i, Margin = new Padding(3, 2, 8, 2) };
                if (cols > 0 && p.ItemsLayout != RadioGroupItemsLayout.Flow && p.Columns > 0) rb.AutoSize = false;
                if (cols > 1) rb.Width = Math.Max(40, (Width - 8) / cols);
                rb.CheckedChanged += (s, e) =>
                {
                    var r = (RadioButton)s;
                    if (syncing || !r.Checked) return;
                    if (ReadOnly) { RefreshDisplay(); return; }
                    SelectedIndex = (int)r.Tag;
                };
                rb.Click += (s, e) => OnClick(e);
                panel.Controls.Add(rb);
            }
            panel.ResumeLayout();
            RefreshDisplay();
        }

        public override void RefreshDisplay()
        {
            if (panel == null) return;
            syncing = true;
            try
            {
                int sel = SelectedIndex;
                foreach (RadioButton rb in panel.Controls.OfType<RadioButton>()) rb.Checked = (int)rb.Tag == sel;
            }
            finally { syncing = false; }
        }
    }

    /// <summary>A text editor showing a link; a click raises OpenLink and, unless handled, opens the link.</summary>
    public class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit()
        {
            textBox.ForeColor = Color.Blue;
            textBox.Font = new Font(textBox.Font, FontStyle.Underline);
            textBox.Cursor = Cursors.Hand;
            textBox.Click += (s, e) => { if (Properties.SingleClick || !AllowTypingHere) ShowBrowser(); };
            textBox.DoubleClick += (s, e) => ShowBrowser();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemHyperLinkEdit();
        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;
        public event OpenLinkEventHandler OpenLink { add => Properties.OpenLink += value; remove => Properties.OpenLink -= value; }
        bool AllowTypingHere => AllowTyping;

        public override string DisplayText => string.IsNullOrEmpty(Properties.Caption) ? base.DisplayText : Properties.Caption;

        /// <summary>Raises OpenLink and opens the value when no handler did.</summary>
        public void ShowBrowser()
        {
            if (Properties.RaiseOpenLink(this, EditValue)) return;
            var link = Convert.ToString(EditValue);
            if (string.IsNullOrWhiteSpace(link)) return;
            try { Process.Start(new ProcessStartInfo(link) { UseShellExecute = true }); } catch (Exception) { }
        }
    }

    /// <summary>An image editor (a PictureBox inside); its value is an Image or the bytes of one.</summary>
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox pictureBox;
        public PictureEdit()
        {
            pictureBox = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
            Controls.Add(pictureBox);
            ForwardEvents(pictureBox);
        }
        protected override Size DefaultSize => new Size(100, 96);
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        public Image Image { get => pictureBox.Image; set => EditValue = value; }
        public override void RefreshDisplay()
        {
            if (pictureBox == null) return;
            var v = EditValue;
            Image img = v as Image;
            if (img == null && v is byte[] bytes && bytes.Length > 0)
                try { img = Image.FromStream(new MemoryStream(bytes)); } catch (Exception) { img = null; }
            pictureBox.Image = img;
            var m = Properties.SizeMode;
            // StretchHorizontal, StretchVertical and Squeeze all fall back to Zoom, which also
            // enlarges small images. In DevExpress, Squeeze shows an image that fits at its own
            // size and only shrinks larger ones.
            pictureBox.SizeMode = m == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : m == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.Zoom;
        }
        public void LoadImage() { using (var d = new OpenFileDialog()) if (d.ShowDialog(this) == DialogResult.OK) EditValue = Image.FromFile(d.FileName); }
    }

    /// <summary>A progress bar; its value is the position.</summary>
    public class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar;
        public ProgressBarControl()
        {
            bar = new ProgressBar { Dock = DockStyle.Fill };
            Controls.Add(bar);
            base.EditValue = 0;
            RefreshDisplay();
        }
        protected override Size DefaultSize => new Size(100, 18);
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        public int Position { get { try { return Convert.ToInt32(EditValue ?? 0); } catch (Exception) { return 0; } } set => EditValue = value; }
        public void Increment(int value) => Position += value;
        public void PerformStep() => Position += Properties.Step;
        public override void RefreshDisplay()
        {
            if (bar == null) return;
            bar.Minimum = Properties.Minimum; bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position));
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum PaintStyles { Default, Light }
}

namespace DevExpress.Utils.Drawing
{
    public enum LineOrientation { Default, Horizontal, Vertical }
}
