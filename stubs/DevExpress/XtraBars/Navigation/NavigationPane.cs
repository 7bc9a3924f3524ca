// Stands in for DevExpress (DevExpress.XtraBars.Navigation.NavigationPane): a WinForms panel with a
// strip of page buttons. Collapsed it shows only the strip; a click on a button opens the pane at
// RegularSize with that page, a click on the open page's button collapses it again.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public enum NavigationPaneState { Default, Expanded, Collapsed }

    public class StateChangingEventArgs : CancelEventArgs
    {
        public StateChangingEventArgs(NavigationPaneState oldState, NavigationPaneState state) { OldState = oldState; State = state; }
        public NavigationPaneState OldState { get; }
        public NavigationPaneState State { get; }
    }

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(NavigationPaneState oldState, NavigationPaneState state) { OldState = oldState; State = state; }
        public NavigationPaneState OldState { get; }
        public NavigationPaneState State { get; }
    }

    public delegate void StateChangingEventHandler(object sender, StateChangingEventArgs e);
    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs e);

    public class NavigationPageBase : Panel
    {
        string caption;
        public string Caption { get => caption; set { caption = value; (Parent as NavigationPane)?.Invalidate(); } }
    }

    public class NavigationPage : NavigationPageBase { }

    public class NavigationPageCollection : Collection<NavigationPageBase>
    {
        readonly NavigationPane pane;
        internal NavigationPageCollection(NavigationPane pane) { this.pane = pane; }
        public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, NavigationPageBase item)
        {
            if (Contains(item)) return;
            base.InsertItem(index, item);
            if (item.Parent != pane) pane.Controls.Add(item);
            pane.Arrange();
        }
    }

    public class NavigationPane : Control, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so pages added during designer
        /// initialization are arranged at once, while DevExpress holds off layout until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        const int StripWidth = 27;
        NavigationPaneState state = NavigationPaneState.Default;
        NavigationPageBase selected;

        public NavigationPane()
        {
            Pages = new NavigationPageCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public NavigationPageCollection Pages { get; }
        public Size RegularSize { get; set; } = new Size(300, 300);
        /// <summary>
        /// ItemOrientation is only stored here; page buttons are always drawn as a vertical strip
        /// with rotated captions, whereas DevExpress lays out its page headers by this setting.
        /// </summary>
        public Orientation ItemOrientation { get; set; } = Orientation.Vertical;

        public event StateChangingEventHandler StateChanging;
        public event StateChangedEventHandler StateChanged;
        public NavigationPageBase SelectedPage
        {
            get => selected;
            set
            {
                if (selected == value) return;
                selected = value;
                Arrange();
            }
        }

        public NavigationPaneState State
        {
            get => state;
            set
            {
                if (state == value) return;
                var old = state;
                var args = new StateChangingEventArgs(old, value);
                StateChanging?.Invoke(this, args);
                if (args.Cancel) return;
                state = value;
                if (Dock == DockStyle.Left || Dock == DockStyle.Right || Dock == DockStyle.None)
                    Width = value == NavigationPaneState.Collapsed ? StripWidth : Math.Max(StripWidth + 20, RegularSize.Width);
                Arrange();
                StateChanged?.Invoke(this, new StateChangedEventArgs(old, value));
            }
        }

        bool StripOnRight => Dock != DockStyle.Left;

        Rectangle StripRect => StripOnRight ? new Rectangle(Width - StripWidth, 0, StripWidth, Height) : new Rectangle(0, 0, StripWidth, Height);

        Rectangle ButtonRect(int index, Graphics g)
        {
            int y = 4;
            for (int i = 0; i < Pages.Count; i++)
            {
                int len = TextRenderer.MeasureText(Pages[i].Caption ?? "", Font).Width + 20;
                var r = new Rectangle(StripRect.X + 1, y, StripWidth - 2, len);
                if (i == index) return r;
                y += len + 2;
            }
            return Rectangle.Empty;
        }

        internal void Arrange()
        {
            var content = StripOnRight ? new Rectangle(0, 0, Math.Max(0, Width - StripWidth), Height) : new Rectangle(StripWidth, 0, Math.Max(0, Width - StripWidth), Height);
            bool open = state != NavigationPaneState.Collapsed;
            foreach (var p in Pages)
            {
                p.Bounds = content;
                p.Visible = open && p == (selected ?? Pages.FirstOrDefault());
            }
            Invalidate();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is NavigationPageBase p && !Pages.Contains(p)) Pages.Add(p);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Arrange();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            using (var b = new SolidBrush(SystemColors.ControlLight)) g.FillRectangle(b, StripRect);
            for (int i = 0; i < Pages.Count; i++)
            {
                var r = ButtonRect(i, g);
                bool active = state != NavigationPaneState.Collapsed && Pages[i] == (selected ?? Pages.FirstOrDefault());
                using (var b = new SolidBrush(active ? SystemColors.Highlight : SystemColors.Control)) g.FillRectangle(b, r);
                g.DrawRectangle(SystemPens.ControlDark, r);
                var state0 = g.Save();
                g.TranslateTransform(r.X + r.Width / 2f + Font.Height / 2f, r.Y + 10);
                g.RotateTransform(90);
                using (var tb = new SolidBrush(active ? SystemColors.HighlightText : ForeColor)) g.DrawString(Pages[i].Caption ?? "", Font, tb, 0, 0);
                g.Restore(state0);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            using (var g = CreateGraphics())
                for (int i = 0; i < Pages.Count; i++)
                {
                    if (!ButtonRect(i, g).Contains(e.Location)) continue;
                    var page = Pages[i];
                    if (state != NavigationPaneState.Collapsed && page == selected) { State = NavigationPaneState.Collapsed; return; }
                    SelectedPage = page;
                    State = NavigationPaneState.Expanded;
                    return;
                }
        }
    }
}
