// Stands in for DevExpress (DevExpress.Utils.VisualEffects and DevExpress.Utils.Behaviors): a badge shown as a small label on its target control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.VisualEffects
{
    /// <summary>
    /// A Badge keeps a child Label on its target control. Update rebuilds that label when the
    /// target, Visible or Properties.Text changes, and Place positions it from Properties.Location
    /// and Offset. AdornerUIManager calls Update on its elements only at EndInit and Show.
    /// </summary>
    public enum BadgePaintStyle { Default, Critical, Information, Question, Success, Warning }

    public class AdornerElement
    {
        Control target;
        bool visible = true;
        public Control TargetElement { get => target; set { target = value; Update(); } }
        public bool Visible { get => visible; set { visible = value; Update(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        protected internal virtual void Update() { }
    }

    public class BadgeProperties
    {
        internal Action Changed;
        string text = "";
        public string Text { get => text; set { text = value ?? ""; Changed?.Invoke(); } }
        public ContentAlignment Location { get; set; } = ContentAlignment.TopRight;
        public BadgePaintStyle PaintStyle { get; set; }
        public DefaultBoolean TrimByParent { get; set; }
        public Point Offset { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }

    public class Badge : AdornerElement
    {
        Label label;
        public Badge() { Properties.Changed = Update; }
        public BadgeProperties Properties { get; } = new BadgeProperties();

        protected internal override void Update()
        {
            var t = TargetElement;
            if (t == null) { label?.Dispose(); label = null; return; }
            // Set from another thread (a hub's callback), the badge is redrawn on its target's thread.
            if (t.InvokeRequired) { t.BeginInvoke((Action)Update); return; }
            if (label == null || label.IsDisposed)
            {
                label = new Label { AutoSize = true, ForeColor = Color.White, Padding = new Padding(3, 1, 3, 1), Font = new Font(SystemFonts.DefaultFont.FontFamily, 8, FontStyle.Bold) };
                t.Controls.Add(label);
                t.Resize += (s, e) => Place();
            }
            if (label.Parent != t) { label.Parent?.Controls.Remove(label); t.Controls.Add(label); }
            // Only Critical and Success get their own color; every other style, Warning included,
            // gets the same blue, whereas DevExpress paints Warning in its own color.
            label.BackColor = Properties.PaintStyle == BadgePaintStyle.Critical ? Color.FromArgb(196, 43, 28) : Properties.PaintStyle == BadgePaintStyle.Success ? Color.FromArgb(16, 124, 16) : Color.FromArgb(0, 120, 215);
            if (Appearance.Options.UseFont) label.Font = Appearance.Font;
            label.Text = Properties.Text;
            label.Visible = Visible && Properties.Text.Length > 0;
            label.BringToFront();
            Place();
        }

        void Place()
        {
            if (label == null || TargetElement == null) return;
            var t = TargetElement; var a = Properties.Location; var sz = label.PreferredSize;
            int x = (a == ContentAlignment.TopLeft || a == ContentAlignment.MiddleLeft || a == ContentAlignment.BottomLeft) ? 0
                : (a == ContentAlignment.TopCenter || a == ContentAlignment.MiddleCenter || a == ContentAlignment.BottomCenter) ? (t.Width - sz.Width) / 2 : t.Width - sz.Width;
            int y = (a == ContentAlignment.TopLeft || a == ContentAlignment.TopCenter || a == ContentAlignment.TopRight) ? 0
                : (a == ContentAlignment.MiddleLeft || a == ContentAlignment.MiddleCenter || a == ContentAlignment.MiddleRight) ? (t.Height - sz.Height) / 2 : t.Height - sz.Height;
            label.Location = new Point(x + Properties.Offset.X, y + Properties.Offset.Y);
        }
    }

    public class AdornerElementCollection : List<AdornerElement> { }

    public class AdornerUIManager : Component, ISupportInitialize
    {
        public AdornerUIManager() { }
        public AdornerUIManager(IContainer container) { container?.Add(this); }
        public AdornerElementCollection Elements { get; } = new AdornerElementCollection();
        public Control Owner { get; set; }
        public void BeginInit() { }
        public void EndInit() { foreach (var e in Elements) e.Update(); }
        public void Show() { foreach (var e in Elements) e.Update(); }
        public void Hide() { }
    }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
