// Stands in for DevExpress (DevExpress.XtraBars items): bar items shown as WinForms tool strip items.
// Each link of an item gets its own ToolStripItem; a click raises ItemClick, a check item raises
// CheckedChanged, and Caption/Enabled/Visibility/Checked/appearance changes reach every strip item.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// ApplyTo copies an item's state onto each of its strip items. Font and colors come from
    /// ItemAppearance.Normal where its option is set, and from Appearance otherwise. A strip item
    /// leaves StripItems when it is disposed.
    /// </summary>
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum CheckBoxVisibility { None, BeforeText, AfterText }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public abstract class BarItem : Component
    {
        string caption;
        bool enabled = true;
        BarItemVisibility visibility;
        internal readonly List<ToolStripItem> StripItems = new List<ToolStripItem>();

        protected BarItem()
        {
            Appearance.Changed += (s, e) => UpdateStripItems();
            ItemAppearance.Normal.Changed += (s, e) => UpdateStripItems();
        }

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Caption { get => caption; set { caption = value; UpdateStripItems(); } }
        public bool Enabled { get => enabled; set { enabled = value; UpdateStripItems(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; UpdateStripItems(); } }
        public BarItemPaintStyle PaintStyle { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public StateAppearances ItemAppearance { get; } = new StateAppearances();

        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick as a user's click on the item does.</summary>
        public void PerformClick() => OnClick(null);

        protected internal virtual void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        internal virtual ToolStripItem CreateStripItem(BarItemLink link)
        {
            var b = new ToolStripButton();
            b.Click += (s, e) => OnClick(link);
            return b;
        }

        internal ToolStripItem NewStripItem(BarItemLink link)
        {
            var si = CreateStripItem(link);
            StripItems.Add(si);
            si.Disposed += (s, e) => StripItems.Remove(si);
            ApplyTo(si);
            return si;
        }

        internal void UpdateStripItems() { foreach (var si in StripItems.ToList()) ApplyTo(si); }

        protected virtual void ApplyTo(ToolStripItem si)
        {
            si.Text = Caption;
            si.Enabled = Enabled;
            si.Visible = Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing;
            si.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            // Only ImageOptions.Image is used; SvgImage is ignored here, while DevExpress draws
            // SVG images on bar items.
            si.Image = ImageOptions.Image;
            si.DisplayStyle = si.Image != null && PaintStyle == BarItemPaintStyle.CaptionGlyph ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
            var a = Appearance;
            // Hovered, Pressed and Disabled appearances are never applied, unlike DevExpress,
            // which paints those states.
            var n = ItemAppearance.Normal;
            if (n.Options.UseFont) si.Font = n.Font; else if (a.Options.UseFont) si.Font = a.Font;
            if (n.Options.UseBackColor) si.BackColor = n.BackColor; else if (a.Options.UseBackColor) si.BackColor = a.BackColor;
            if (n.Options.UseForeColor) si.ForeColor = n.ForeColor; else if (a.Options.UseForeColor) si.ForeColor = a.ForeColor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var si in StripItems.ToList()) si.Dispose();
            base.Dispose(disposing);
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption)
        {
            Caption = caption;
            manager?.Items.Add(this);
        }
    }

    public class BarCheckItem : BarItem
    {
        bool isChecked;

        public BarCheckItem() { }
        public BarCheckItem(BarManager manager, bool check) { Checked = check; manager?.Items.Add(this); }

        public CheckBoxVisibility CheckBoxVisibility { get; set; }

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                UpdateStripItems();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        public event ItemClickEventHandler CheckedChanged;

        protected internal override void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            Checked = !Checked;
            base.OnClick(link);
        }

        protected override void ApplyTo(ToolStripItem si)
        {
            base.ApplyTo(si);
            if (si is ToolStripButton b) b.Checked = Checked;
            if (CheckBoxVisibility != CheckBoxVisibility.None || this is BarToggleSwitchItem)
                si.Text = (Checked ? "☑ " : "☐ ") + Caption;
        }
    }

    /// <summary>
    /// A toggle switch is only a check mark before the caption here, not a switch as in DevExpress.
    /// </summary>
    public class BarToggleSwitchItem : BarCheckItem { }

    /// <summary>An item that carries an editor value; shown as a caption and a text box.</summary>
    public class BarEditItem : BarItem
    {
        object editValue;

        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                UpdateStripItems();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        /// <summary>
        /// A plain text box is used whatever Edit holds, while in DevExpress the Edit repository
        /// item decides which editor the bar shows.
        /// </summary>
        internal override ToolStripItem CreateStripItem(BarItemLink link)
        {
            var box = new ToolStripTextBox { AutoSize = false, Width = 100 };
            box.Leave += (s, e) => { if (box.Text != (Convert.ToString(EditValue) ?? "")) EditValue = box.Text; };
            box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) EditValue = box.Text; };
            return box;
        }

        protected override void ApplyTo(ToolStripItem si)
        {
            base.ApplyTo(si);
            if (si is ToolStripTextBox box)
            {
                box.ToolTipText = Caption;
                box.Text = EditValue is DateTime d ? d.ToShortDateString() : Convert.ToString(EditValue) ?? "";
            }
        }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string Caption => Item.Caption;
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Link = new BarItemLink(item) { BeginGroup = beginGroup }; }

        internal BarItemLink Link { get; }
        public BarItem Item => Link.Item;
        public bool BeginGroup { get => Link.BeginGroup; set => Link.BeginGroup = value; }
    }
}
