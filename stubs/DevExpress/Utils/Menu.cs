// Stands in for DevExpress (DevExpress.Utils.Menu): popup menu items that show as a WinForms ContextMenuStrip.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Svg;

namespace DevExpress.Utils.Menu
{
    /// <summary>
    /// Menu items that become WinForms ToolStrip items only when a menu is shown: DXPopupMenu
    /// builds a fresh ContextMenuStrip from its visible items each time ShowPopup runs, adds a
    /// separator before each item marked BeginGroup unless it comes first, forwards clicks to the
    /// items' Click events and disposes the strip after it closes.
    /// </summary>
    public class DXMenuItem
    {
        public DXMenuItem() : this("") { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
        public DXMenuItem(string caption, EventHandler click, SvgImage svgImage) : this(caption, click) { SvgImage = svgImage; }

        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public object Tag { get; set; }
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public SvgImage SvgImage { get => ImageOptions.SvgImage; set => ImageOptions.SvgImage = value; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Keys Shortcut { get; set; }
        public event EventHandler Click;

        /// <summary>Raises Click as a menu click would.</summary>
        public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);

        /// <summary>The WinForms menu item that shows this item.</summary>
        public virtual ToolStripItem CreateToolStripItem()
        {
            var t = new ToolStripMenuItem(Caption, ImageOptions.Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            if (Appearance.Options.UseFont) t.Font = Appearance.Font;
            if (Appearance.Options.UseForeColor) t.ForeColor = Appearance.ForeColor;
            t.Click += (s, e) => PerformClick();
            return t;
        }
    }

    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption) : base(caption) { }
        public DXMenuCheckItem(string caption, bool check) : base(caption) { Checked = check; }
        public DXMenuCheckItem(string caption, bool check, Image image, EventHandler checkedChanged) : base(caption, null, image) { Checked = check; if (checkedChanged != null) CheckedChanged += checkedChanged; }
        public bool Checked { get; set; }
        public event EventHandler CheckedChanged;
        public override ToolStripItem CreateToolStripItem()
        {
            var t = (ToolStripMenuItem)base.CreateToolStripItem();
            t.Checked = Checked;
            t.Click += (s, e) => { Checked = !Checked; CheckedChanged?.Invoke(this, EventArgs.Empty); };
            return t;
        }
    }

    public class DXMenuItemCollection : List<DXMenuItem>
    {
        public new DXMenuItem Add(DXMenuItem item) { base.Add(item); return item; }
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXSubMenuItem(string caption, EventHandler click) : base(caption, click) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
        public event EventHandler BeforePopup;

        public override ToolStripItem CreateToolStripItem()
        {
            var t = (ToolStripMenuItem)base.CreateToolStripItem();
            t.DropDownOpening += (s, e) => BeforePopup?.Invoke(this, EventArgs.Empty);
            AddItems(t.DropDownItems, Items);
            return t;
        }

        internal static void AddItems(ToolStripItemCollection target, IEnumerable<DXMenuItem> items)
        {
            foreach (var i in items)
            {
                if (!i.Visible) continue;
                if (i.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(i.CreateToolStripItem());
            }
        }
    }

    public enum MenuViewType { Menu, RibbonMiniToolbar }

    /// <summary>A popup menu; ShowPopup shows it as a ContextMenuStrip.</summary>
    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }
        public DXPopupMenu(EventHandler beforePopup) { if (beforePopup != null) BeforePopup += beforePopup; }
        public MenuViewType MenuViewType { get; set; }

        public ContextMenuStrip CreateContextMenuStrip()
        {
            var strip = new ContextMenuStrip();
            AddItems(strip.Items, Items);
            return strip;
        }

        public void ShowPopup(Control control, Point position)
        {
            if (control == null || Items.Count == 0) return;
            var strip = CreateContextMenuStrip();
            strip.Closed += (s, e) => control.BeginInvoke(new Action(strip.Dispose));
            strip.Show(control, position);
        }
    }
}
