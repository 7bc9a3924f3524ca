// Stands in for DevExpress (DevExpress.XtraLayout.LayoutControl): a WinForms panel that places the
// controls of its items at the positions the designer gave them, paints their captions, group frames
// and tab headers, stretches the items when the panel grows, and hides items set to Never (closing
// the rows that only they used).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class OptionsItemText
    {
        public TextAlignMode TextAlignMode { get; set; }
    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        LayoutControlGroup root;
        int lockCount;
        bool inLayout;
        readonly HashSet<Control> hiddenByLayout = new HashSet<Control>();
        readonly HashSet<Control> disabledByLayout = new HashSet<Control>();
        readonly List<Action<Graphics>> painters = new List<Action<Graphics>>();
        readonly List<KeyValuePair<Rectangle, Action>> clickZones = new List<KeyValuePair<Rectangle, Action>>();

        public LayoutControl()
        {
            DoubleBuffered = true;
            AutoScroll = true;
            // The look-and-feel object is created here, but none of the painting below reads it.
            // Captions, group frames and tab headers are drawn with TextRenderer and fixed system
            // colors, whereas DevExpress paints them through the active skin.
            LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel(this);
            Root = new LayoutControlGroup { Name = "Root", TextVisible = false, GroupBordersVisible = false };
        }

        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; }

        public LayoutControlGroup Root
        {
            get => root;
            set
            {
                if (root != null) root.OwnerControl = null;
                root = value;
                if (root != null) { root.OwnerControl = this; root.Parent = null; }
                RequestLayout();
            }
        }

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        /// <summary>Every item of the layout, groups included, at any depth.</summary>
        public ReadOnlyCollection<BaseLayoutItem> Items
        {
            get
            {
                var all = new List<BaseLayoutItem>();
                void Walk(BaseLayoutItem i)
                {
                    all.Add(i);
                    if (i is LayoutControlGroup g) foreach (var c in g.Items) Walk(c);
                    if (i is TabbedControlGroup t) foreach (var c in t.TabPages) Walk(c);
                }
                if (root != null) Walk(root);
                return all.AsReadOnly();
            }
        }

        public void BeginInit() => lockCount++;
        public void EndInit() { if (lockCount > 0) lockCount--; RequestLayout(); }
        public void BeginUpdate() => lockCount++;
        public void EndUpdate() { if (lockCount > 0) lockCount--; RequestLayout(); }

        internal void RequestLayout()
        {
            if (lockCount > 0 || inLayout || IsDisposed) return;
            ArrangeItems();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (lockCount == 0 && !inLayout) ArrangeItems();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (var z in clickZones.ToList())
                if (z.Key.Contains(e.Location)) { z.Value(); break; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var p in painters) p(e.Graphics);
        }

        // ---- placing -------------------------------------------------------------------------------

        class Span { public float A, B; public bool Hidden, Stretch; }

        class Entry
        {
            public BaseLayoutItem Item;
            public RectangleF Rect;     // design coordinates of the whole layout
            public RectangleF Content;  // groups: the part their items use
            public bool Hidden, Disabled;
        }

        /// <summary>Maps a design coordinate onto the control: rows and columns that only hidden items
        /// use close up, and the extra room goes to the rows and columns whose items can grow.</summary>
        class AxisMap
        {
            float[] edges, mapped;
            public float Total;

            public AxisMap(List<Span> spans, float designTotal, float actualTotal)
            {
                var set = new SortedSet<float> { 0, designTotal };
                foreach (var s in spans) { set.Add(Math.Max(0, Math.Min(designTotal, s.A))); set.Add(Math.Max(0, Math.Min(designTotal, s.B))); }
                edges = set.ToArray();
                int n = edges.Length - 1;
                var len = new float[Math.Max(n, 0)];
                var flex = new bool[Math.Max(n, 0)];
                float fixedSum = 0, flexSum = 0;
                for (int i = 0; i < n; i++)
                {
                    float lo = edges[i], hi = edges[i + 1];
                    var cover = spans.Where(s => s.A < hi && s.B > lo).ToList();
                    bool collapsed = cover.Count > 0 && cover.All(s => s.Hidden);
                    len[i] = collapsed ? 0 : hi - lo;
                    flex[i] = cover.Any(s => !s.Hidden && s.Stretch);
                    if (flex[i]) flexSum += len[i]; else fixedSum += len[i];
                }
                float scale = flexSum > 0 ? Math.Max(0, (actualTotal - fixedSum) / flexSum) : 1;
                mapped = new float[edges.Length];
                for (int i = 0; i < n; i++) mapped[i + 1] = mapped[i] + (flex[i] ? len[i] * scale : len[i]);
                Total = mapped[mapped.Length - 1];
            }

            public float Map(float v)
            {
                if (edges.Length < 2) return v;
                if (v <= edges[0]) return mapped[0] + (v - edges[0]);
                for (int i = 0; i < edges.Length - 1; i++)
                {
                    if (v <= edges[i + 1])
                    {
                        float w = edges[i + 1] - edges[i];
                        return w <= 0 ? mapped[i] : mapped[i] + (v - edges[i]) / w * (mapped[i + 1] - mapped[i]);
                    }
                }
                return mapped[mapped.Length - 1] + (v - edges[edges.Length - 1]);
            }
        }

        /// <summary>Gives sizes to items built in code without them: one under the other.</summary>
        static void EnsureSizes(LayoutControlGroup g, int width)
        {
            if (g.Items.Count == 0 || g.Items.Any(i => !i.Size.IsEmpty)) return;
            int y = 0;
            foreach (var i in g.Items)
            {
                int h = 26;
                if (i is LayoutControlItem lci && lci.Control != null) h = Math.Max(20, lci.Control.Height) + 4;
                if (i is LayoutControlGroup sub) { EnsureSizes(sub, width); h = sub.Size.Height; }
                i.Location = new Point(0, y);
                i.Size = new Size(width, h);
                y += h;
            }
            if (g.Size.IsEmpty || g.Size.Height < y) g.Size = new Size(width, y);
        }

        static IEnumerable<BaseLayoutItem> Children(BaseLayoutItem i)
            => i is LayoutControlGroup g ? g.Items : i is TabbedControlGroup t ? (IEnumerable<BaseLayoutItem>)t.TabPages : Enumerable.Empty<BaseLayoutItem>();

        void Collect(BaseLayoutItem item, PointF origin, bool hidden, bool disabled, List<Entry> list)
        {
            bool isRoot = item == root;
            var rect = new RectangleF(isRoot ? PointF.Empty : new PointF(origin.X + item.Location.X, origin.Y + item.Location.Y), item.Size);
            hidden |= item.IsHidden;
            if (item is LayoutControlGroup grp) disabled |= !grp.Enabled;
            var e = new Entry { Item = item, Rect = rect, Content = rect, Hidden = hidden, Disabled = disabled };
            list.Add(e);
            var kids = Children(item).ToList();
            if (kids.Count == 0) return;
            float maxR = kids.Max(k => (float)k.Location.X + k.Size.Width), maxB = kids.Max(k => (float)k.Location.Y + k.Size.Height);
            float offX = Math.Max(0, (rect.Width - maxR) / 2), offY = Math.Max(0, rect.Height - maxB - offX);
            e.Content = new RectangleF(rect.X + offX, rect.Y + offY, maxR, maxB);
            var tabs = item as TabbedControlGroup;
            foreach (var k in kids)
                Collect(k, e.Content.Location, hidden || (tabs != null && k != tabs.SelectedTabPage), disabled, list);
        }

        static bool GrowsWide(BaseLayoutItem i) => !(i.SizeConstraintsType == SizeConstraintsType.Custom && i.MaxSize.Width > 0);

        static bool GrowsTall(BaseLayoutItem i)
        {
            if (i.SizeConstraintsType == SizeConstraintsType.Custom && i.MaxSize.Height > 0) return false;
            if (i is EmptySpaceItem) return true;
            int caption = i.TextVisible && (i.TextLocation == Locations.Top || i.TextLocation == Locations.Bottom) ? Math.Max(15, i.TextSize.Height) + 2 : 0;
            return i.Size.Height - caption > 40;
        }

        void ArrangeItems()
        {
            if (root == null || inLayout || IsDisposed) return;
            inLayout = true;
            SuspendLayout();
            try
            {
                EnsureSizes(root, Math.Max(ClientSize.Width, 100));
                var entries = new List<Entry>();
                Collect(root, PointF.Empty, false, false, entries);
                var xs = new List<Span>(); var ys = new List<Span>();
                foreach (var e in entries)
                {
                    if (e.Item == root) continue;
                    bool leaf = !(e.Item is LayoutControlGroup || e.Item is TabbedControlGroup);
                    if (leaf)
                    {
                        xs.Add(new Span { A = e.Rect.Left, B = e.Rect.Right, Hidden = e.Hidden, Stretch = GrowsWide(e.Item) });
                        ys.Add(new Span { A = e.Rect.Top, B = e.Rect.Bottom, Hidden = e.Hidden, Stretch = GrowsTall(e.Item) });
                    }
                    else
                    {
                        // the frame of a group: its caption band and borders
                        xs.Add(new Span { A = e.Rect.Left, B = e.Content.Left, Hidden = e.Hidden });
                        xs.Add(new Span { A = e.Content.Right, B = e.Rect.Right, Hidden = e.Hidden });
                        ys.Add(new Span { A = e.Rect.Top, B = e.Content.Top, Hidden = e.Hidden });
                        ys.Add(new Span { A = e.Content.Bottom, B = e.Rect.Bottom, Hidden = e.Hidden });
                    }
                }
                xs.RemoveAll(s => s.B <= s.A); ys.RemoveAll(s => s.B <= s.A);
                var client = ClientSize;
                var mx = new AxisMap(xs, root.Size.Width, client.Width);
                var my = new AxisMap(ys, root.Size.Height, client.Height);
                var scroll = AutoScrollPosition;
                Rectangle Map(RectangleF r)
                {
                    int l = (int)Math.Round(mx.Map(r.Left)), t = (int)Math.Round(my.Map(r.Top));
                    int rr = (int)Math.Round(mx.Map(r.Right)), b = (int)Math.Round(my.Map(r.Bottom));
                    return new Rectangle(l + scroll.X, t + scroll.Y, Math.Max(0, rr - l), Math.Max(0, b - t));
                }

                painters.Clear();
                clickZones.Clear();
                foreach (var e in entries)
                {
                    if (e.Item == root) continue;
                    var r = Map(e.Rect);
                    if (e.Item is LayoutControlItem lci) PlaceItem(lci, r, e);
                    else if (!e.Hidden && e.Item is LayoutControlGroup g) AddGroupFrame(g, r, Map(e.Content));
                    else if (!e.Hidden && e.Item is TabbedControlGroup t) AddTabs(t, r, Map(e.Content));
                    else if (!e.Hidden && e.Item is EmptySpaceItem es && es.TextVisible && !string.IsNullOrEmpty(es.Text))
                        AddCaption(es, es.Text, r);
                }
                var need = new Size(mx.Total > client.Width + 1 ? (int)mx.Total : 0, my.Total > client.Height + 1 ? (int)my.Total : 0);
                if (AutoScrollMinSize != need) AutoScrollMinSize = need;
            }
            finally
            {
                ResumeLayout(false);
                inLayout = false;
            }
            Invalidate();
        }

        void PlaceItem(LayoutControlItem item, Rectangle r, Entry e)
        {
            var c = item.Control;
            if (c == null) return;
            if (c.Parent == null) Controls.Add(c);
            // Visible/Enabled read back the parents' state too, so what the layout changed is kept apart
            if (e.Hidden)
            {
                hiddenByLayout.Add(c);
                c.Visible = false;
                return;
            }
            if (hiddenByLayout.Remove(c)) c.Visible = true;
            if (e.Disabled) { disabledByLayout.Add(c); c.Enabled = false; }
            else if (disabledByLayout.Remove(c)) c.Enabled = true;

            var p = item.Padding;
            var inner = new Rectangle(r.X + p.Left, r.Y + p.Top, Math.Max(0, r.Width - p.Width), Math.Max(0, r.Height - p.Height));
            var ctl = inner;
            if (item.TextVisible && !string.IsNullOrEmpty(item.Text))
            {
                var font = item.AppearanceItemCaption.Options.UseFont ? item.AppearanceItemCaption.Font : Font;
                var measured = TextRenderer.MeasureText(item.Text, font);
                int gap = item.TextToControlDistance;
                Rectangle cap;
                switch (item.TextLocation)
                {
                    case Locations.Top:
                        {
                            int h = item.TextSize.Height > 0 ? item.TextSize.Height : measured.Height;
                            cap = new Rectangle(inner.X, inner.Y, inner.Width, h);
                            ctl = new Rectangle(inner.X, inner.Y + h + 2, inner.Width, Math.Max(0, inner.Height - h - 2));
                            break;
                        }
                    case Locations.Bottom:
                        {
                            int h = item.TextSize.Height > 0 ? item.TextSize.Height : measured.Height;
                            cap = new Rectangle(inner.X, inner.Bottom - h, inner.Width, h);
                            ctl = new Rectangle(inner.X, inner.Y, inner.Width, Math.Max(0, inner.Height - h - 2));
                            break;
                        }
                    case Locations.Right:
                        {
                            int w = item.TextSize.Width > 0 ? item.TextSize.Width : measured.Width;
                            cap = new Rectangle(inner.Right - w, inner.Y, w, inner.Height);
                            ctl = new Rectangle(inner.X, inner.Y, Math.Max(0, inner.Width - w - gap), inner.Height);
                            break;
                        }
                    default:
                        {
                            // Each caption's width comes from that item's own TextSize or its
                            // measured text. Captions are not lined up across a group, whereas
                            // DevExpress does that under the default AlignInGroups text alignment.
                            int w = item.TextSize.Width > 0 ? item.TextSize.Width : measured.Width;
                            cap = new Rectangle(inner.X, inner.Y, w, inner.Height);
                            ctl = new Rectangle(inner.X + w + gap, inner.Y, Math.Max(0, inner.Width - w - gap), inner.Height);
                            break;
                        }
                }
                AddCaption(item, item.Text, cap);
            }
            // Only MaxSize limits the control's bounds. MinSize is never read, whereas DevExpress
            // keeps an item with Custom size constraints at least as large as its MinSize.
            if (item.SizeConstraintsType == SizeConstraintsType.Custom && item.MaxSize.Width > 0 && ctl.Width > item.MaxSize.Width - p.Width)
                ctl.Width = Math.Max(0, item.MaxSize.Width - p.Width);
            if (item.SizeConstraintsType == SizeConstraintsType.Custom && item.MaxSize.Height > 0 && ctl.Height > item.MaxSize.Height - p.Height)
                ctl.Height = Math.Max(0, item.MaxSize.Height - p.Height);
            c.Bounds = ctl;
            if (c.Height < ctl.Height)
            {
                // a control that keeps its own height (a one-line editor) sits in the middle unless told otherwise
                bool top = item.ContentVertAlignment == VertAlignment.Top ||
                           item.ControlAlignment == ContentAlignment.TopLeft || item.ControlAlignment == ContentAlignment.TopCenter || item.ControlAlignment == ContentAlignment.TopRight;
                if (!top) c.Top = ctl.Y + (ctl.Height - c.Height) / 2;
            }
        }

        void AddCaption(BaseLayoutItem item, string text, Rectangle cap)
        {
            var app = item.AppearanceItemCaption;
            painters.Add(g =>
            {
                var font = app.Options.UseFont ? app.Font : Font;
                var color = app.Options.UseForeColor ? app.ForeColor : ForeColor;
                if (app.Options.UseBackColor && !app.BackColor.IsEmpty) using (var b = new SolidBrush(app.BackColor)) g.FillRectangle(b, cap);
                var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
                if (item is BaseLayoutItem && item.TextLocation == Locations.Right) flags |= TextFormatFlags.Right;
                TextRenderer.DrawText(g, text, font, cap, color, flags);
            });
        }

        void AddGroupFrame(LayoutControlGroup g, Rectangle r, Rectangle content)
        {
            if (!g.GroupBordersVisible || r.Width < 4 || r.Height < 4) return;
            painters.Add(gr =>
            {
                var border = g.AppearanceGroup.BorderColor.IsEmpty ? SystemColors.ControlDark : g.AppearanceGroup.BorderColor;
                using (var pen = new Pen(border)) gr.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
                if (g.TextVisible && content.Top - r.Top > 4)
                {
                    var band = new Rectangle(r.X + 1, r.Y + 1, r.Width - 2, content.Top - r.Top - 2);
                    using (var b = new SolidBrush(SystemColors.ControlLight)) gr.FillRectangle(b, band);
                    var font = g.AppearanceGroup.Options.UseFont ? g.AppearanceGroup.Font : Font;
                    var color = g.AppearanceGroup.Options.UseForeColor ? g.AppearanceGroup.ForeColor : ForeColor;
                    TextRenderer.DrawText(gr, g.Text, font, new Rectangle(band.X + 6, band.Y, band.Width - 6, band.Height), color,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                }
            });
        }

        void AddTabs(TabbedControlGroup t, Rectangle r, Rectangle content)
        {
            int headerH = Math.Max(20, content.Top - r.Top - 2);
            var font = t.AppearanceTabPage.Header.Options.UseFont ? t.AppearanceTabPage.Header.Font : Font;
            int x = r.X + 2;
            var tabs = new List<KeyValuePair<Rectangle, LayoutControlGroup>>();
            foreach (var page in t.TabPages.OfType<LayoutControlGroup>())
            {
                if (page.IsHidden) continue;
                int w = TextRenderer.MeasureText(page.Text, font).Width + 16;
                var tr = new Rectangle(x, r.Y, w, headerH);
                tabs.Add(new KeyValuePair<Rectangle, LayoutControlGroup>(tr, page));
                var p = page;
                clickZones.Add(new KeyValuePair<Rectangle, Action>(tr, () => t.SelectedTabPage = p));
                x += w + 1;
            }
            painters.Add(g =>
            {
                using (var pen = new Pen(SystemColors.ControlDark))
                {
                    g.DrawRectangle(pen, r.X, r.Y + headerH, r.Width - 1, Math.Max(0, r.Height - headerH - 1));
                    foreach (var tab in tabs)
                    {
                        bool sel = tab.Value == t.SelectedTabPage;
                        using (var b = new SolidBrush(sel ? SystemColors.Window : SystemColors.ControlLight)) g.FillRectangle(b, tab.Key);
                        g.DrawRectangle(pen, tab.Key.X, tab.Key.Y, tab.Key.Width - 1, tab.Key.Height - (sel ? 0 : 1));
                        var f = sel && t.AppearanceTabPage.HeaderActive.Options.UseFont ? t.AppearanceTabPage.HeaderActive.Font : font;
                        var color = t.AppearanceTabPage.Header.Options.UseForeColor ? t.AppearanceTabPage.Header.ForeColor : ForeColor;
                        TextRenderer.DrawText(g, tab.Value.Text, f, tab.Key, color, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
                    }
                }
            });
        }
    }
}
