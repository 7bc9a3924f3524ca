// Stands in for DevExpress (DevExpress.XtraBars.BarManager, Bar and the dock controls): each bar is a
// WinForms ToolStrip placed in the dock control that matches its DockStyle (or in its standalone dock
// control), holding one strip item per link.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// A bar's strip is rebuilt when the bar is added, or when its links, DockStyle, standalone
    /// host or Visible change, unless BeginInit/BeginUpdate calls outnumber EndInit/EndUpdate.
    /// Rebuild disposes the old strip items and adds one per link, with a separator before each
    /// BeginGroup link but the first. It then gives the strip to its host, which for Top and Bottom
    /// docks sets its own height to the strips' total.
    /// </summary>
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags]
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarAutoPopupMode { Default, All, OnlyMenu, None }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool DrawBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public int MinHeight { get; set; }
        public BarAutoPopupMode AutoPopupMode { get; set; }
    }

    public class BarManagerOptionsLayout
    {
        public bool AllowAddNewItems { get; set; } = true;
    }

    public class BarItems : Collection<BarItem>
    {
        readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
        }
    }

    public class Bars : Collection<Bar>
    {
        readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        protected override void InsertItem(int index, Bar bar)
        {
            base.InsertItem(index, bar);
            bar.Manager = manager;
            manager.Refresh();
        }
    }

    public class BarDockControls : Collection<BarDockControl>
    {
        readonly BarManager manager;
        internal BarDockControls(BarManager manager) { this.manager = manager; }
        protected override void InsertItem(int index, BarDockControl item)
        {
            if (Contains(item)) return;
            base.InsertItem(index, item);
            if (item.Manager != manager) item.Manager = manager;
        }
    }

    public class BarManager : Component, ISupportInitialize
    {
        int lockCount;

        public BarManager()
        {
            Items = new BarItems(this);
            Bars = new Bars(this);
            DockControls = new BarDockControls(this);
        }

        public BarManager(IContainer container) : this() { container?.Add(this); }

        public BarItems Items { get; }
        public Bars Bars { get; }
        public BarDockControls DockControls { get; }
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public BarManagerOptionsLayout OptionsLayout { get; } = new BarManagerOptionsLayout();

        public void BeginInit() => lockCount++;
        public void EndInit() { if (lockCount > 0) lockCount--; Refresh(); }
        public void BeginUpdate() => lockCount++;
        public void EndUpdate() { if (lockCount > 0) lockCount--; Refresh(); }

        internal bool Locked => lockCount > 0;

        /// <summary>Rebuilds every bar's strip and puts it in its dock control.</summary>
        internal void Refresh()
        {
            if (Locked) return;
            foreach (var bar in Bars.ToList()) bar.Rebuild();
        }

        internal BarDockControl DockControlFor(BarDockStyle style)
        {
            // BarDockStyle.None falls to a Top dock here, so such a bar sits docked rather than
            // floating as in DevExpress.
            var dock = style == BarDockStyle.Bottom ? DockStyle.Bottom : style == BarDockStyle.Left ? DockStyle.Left : style == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
            var found = DockControls.FirstOrDefault(d => !(d is StandaloneBarDockControl) && d.Dock == dock);
            if (found == null && Form != null)
            {
                found = new BarDockControl { Dock = dock, Manager = this, CausesValidation = false };
                Form.Controls.Add(found);
            }
            return found;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var b in Bars.ToList()) b.Dispose();
            base.Dispose(disposing);
        }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        readonly Bar bar;
        internal LinksInfo(Bar bar) { this.bar = bar; }
        public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) Add(l); }
        protected override void InsertItem(int index, LinkPersistInfo item) { base.InsertItem(index, item); bar.Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); bar.Changed(); }
        protected override void ClearItems() { base.ClearItems(); bar.Changed(); }
    }

    public class Bar : Component
    {
        BarDockStyle dockStyle = BarDockStyle.Top;
        StandaloneBarDockControl standalone;
        bool visible = true;
        ToolStrip strip;

        public Bar() { LinksPersistInfo = new LinksInfo(this); }
        public Bar(BarManager manager) : this(manager, "") { }
        public Bar(BarManager manager, string name) : this()
        {
            BarName = name;
            Text = name;
            Manager = manager;
        }

        public BarManager Manager { get; set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// DockCol, DockRow, Offset, FloatLocation and CanDockStyle are not used. A bar's place
        /// follows the order its strip reaches the dock control, and bars cannot be dragged or
        /// floated, unlike DevExpress.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public int Offset { get; set; }
        public Point FloatLocation { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        /// <summary>
        /// Of OptionsBar only MinHeight is used; UseWholeRow, AllowQuickCustomization and the
        /// border options change nothing here, unlike DevExpress.
        /// </summary>
        public BarOptions OptionsBar { get; } = new BarOptions();
        public StateAppearances BarAppearance { get; } = new StateAppearances();
        public LinksInfo LinksPersistInfo { get; }

        /// <summary>The links of the bar, in order (the same links LinksPersistInfo holds).</summary>
        public ReadOnlyCollection<BarItemLink> ItemLinks => LinksPersistInfo.Select(l => l.Link).ToList().AsReadOnly();

        public BarDockStyle DockStyle { get => dockStyle; set { dockStyle = value; Changed(); } }
        public StandaloneBarDockControl StandaloneBarDockControl { get => standalone; set { standalone = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; if (strip != null) strip.Visible = value; Changed(); } }

        public BarItemLink AddItem(BarItem item)
        {
            var info = new LinkPersistInfo(item);
            LinksPersistInfo.Add(info);
            return info.Link;
        }

        internal void Changed()
        {
            if (Manager == null || Manager.Locked || !Manager.Bars.Contains(this)) return;
            Rebuild();
        }

        internal void Rebuild()
        {
            BarDockControl host = DockStyle == BarDockStyle.Standalone ? (BarDockControl)standalone : Manager?.DockControlFor(DockStyle);
            if (host == null) return;
            if (strip == null || strip.IsDisposed)
            {
                strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = System.Windows.Forms.DockStyle.Top, CanOverflow = true };
                strip.RenderMode = ToolStripRenderMode.System;
            }
            var font = BarAppearance.Normal.Options.UseFont ? BarAppearance.Normal.Font : host is StandaloneBarDockControl sb && sb.Appearance.Options.UseFont ? sb.Appearance.Font : null;
            if (font != null) strip.Font = font;
            if (OptionsBar.MinHeight > 0) strip.MinimumSize = new Size(0, OptionsBar.MinHeight);
            strip.SuspendLayout();
            var old = strip.Items.Cast<ToolStripItem>().ToList();
            strip.Items.Clear();
            foreach (var si in old) si.Dispose();
            bool first = true;
            foreach (var info in LinksPersistInfo)
            {
                if (info.BeginGroup && !first) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(info.Item.NewStripItem(info.Link));
                first = false;
            }
            strip.ResumeLayout(true);
            strip.Visible = Visible;
            host.AddStrip(strip);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && strip != null) strip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>The area of a form that holds the bars docked at one side.</summary>
    public class BarDockControl : Panel
    {
        BarManager manager;

        public BarManager Manager
        {
            get => manager;
            set
            {
                manager = value;
                if (value != null && !value.DockControls.Contains(this)) value.DockControls.Add(this);
            }
        }

        internal void AddStrip(ToolStrip strip)
        {
            if (strip.Parent != this)
            {
                Controls.Add(strip);
                strip.SizeChanged += (s, e) => FitStrips();
                strip.VisibleChanged += (s, e) => FitStrips();
            }
            FitStrips();
        }

        void FitStrips()
        {
            if (this is StandaloneBarDockControl) return;
            int h = Controls.OfType<ToolStrip>().Where(t => t.Visible || !IsHandleCreated).Sum(t => t.Height);
            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom) Height = h;
        }
    }

    /// <summary>A dock control placed anywhere (often inside a layout) that holds bars set to Standalone.</summary>
    public class StandaloneBarDockControl : BarDockControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
