// Stands in for DevExpress (DevExpress.XtraEditors.StepProgressBar): a painted WinForms control with a
// row of steps. Selecting a step (by click or SelectItem) marks it and the steps before it, and raises
// SelectedItemChanged.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class StepProgressBarItemImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }

    public class StepProgressBarItemContentBlock
    {
        internal StepProgressBarItem Owner;
        string caption;
        public string Caption { get => caption; set { caption = value; Owner?.Owner?.Invalidate(); } }
        public StepProgressBarItemImageOptions ActiveStateImageOptions { get; } = new StepProgressBarItemImageOptions();
        public StepProgressBarItemImageOptions InactiveStateImageOptions { get; } = new StepProgressBarItemImageOptions();
    }

    public class StepProgressBarItem : Component
    {
        public StepProgressBarItem()
        {
            ContentBlock1 = new StepProgressBarItemContentBlock { Owner = this };
            ContentBlock2 = new StepProgressBarItemContentBlock { Owner = this };
        }

        public string Name { get; set; }
        public StepProgressBarItemContentBlock ContentBlock1 { get; }
        public StepProgressBarItemContentBlock ContentBlock2 { get; }
        internal StepProgressBar Owner { get; set; }
    }

    public class StepProgressBarItemCollection : Collection<StepProgressBarItem>
    {
        readonly StepProgressBar owner;
        internal StepProgressBarItemCollection(StepProgressBar owner) { this.owner = owner; }
        public void AddRange(StepProgressBarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, StepProgressBarItem item) { base.InsertItem(index, item); item.Owner = owner; owner.Invalidate(); }
        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            item.Owner = null;
            if (owner.SelectedItem == item) owner.SetSelected(null, false);
            owner.Invalidate();
        }
        protected override void ClearItems()
        {
            foreach (var i in this) i.Owner = null;
            base.ClearItems();
            owner.SetSelected(null, false);
            owner.Invalidate();
        }
    }

    public class StepProgressBarSelectedItemChangedEventArgs : EventArgs
    {
        public StepProgressBarSelectedItemChangedEventArgs(IReadOnlyList<StepProgressBarItem> selectedItems) { SelectedItems = selectedItems; }
        /// <summary>The steps reached: the selected one and every step before it.</summary>
        public IReadOnlyList<StepProgressBarItem> SelectedItems { get; }
    }

    public delegate void StepProgressBarSelectedItemChangedEventHandler(object sender, StepProgressBarSelectedItemChangedEventArgs e);

    public class StepProgressBar : Control
    {
        StepProgressBarItem selected;

        public StepProgressBar()
        {
            Items = new StepProgressBarItemCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Size = new Size(400, 70);
        }

        public StepProgressBarItemCollection Items { get; }
        const int IndicatorLineThickness = 3;

        public event StepProgressBarSelectedItemChangedEventHandler SelectedItemChanged;

        public StepProgressBarItem SelectedItem => selected;
        int SelectedItemIndex => selected == null ? -1 : Items.IndexOf(selected);

        public void SelectItem(StepProgressBarItem item)
        {
            if (item != null && !Items.Contains(item)) return;
            SetSelected(item, true);
        }

        internal void SetSelected(StepProgressBarItem item, bool raise)
        {
            if (selected == item) return;
            selected = item;
            Invalidate();
            if (!raise) return;
            var reached = item == null ? new List<StepProgressBarItem>() : Items.Take(Items.IndexOf(item) + 1).ToList();
            SelectedItemChanged?.Invoke(this, new StepProgressBarSelectedItemChangedEventArgs(reached.AsReadOnly()));
        }

        RectangleF StepCircle(int i)
        {
            int n = Math.Max(1, Items.Count);
            float slot = Width / (float)n;
            float d = Math.Min(22, Height / 3f);
            return new RectangleF(slot * i + slot / 2 - d / 2, Height / 2f - d / 2, d, d);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            int sel = SelectedItemIndex;
            float slot = Width / (float)Math.Max(1, Items.Count);
            for (int i = 0; i < Items.Count; i++)
            {
                var c = StepCircle(i);
                if (i > 0)
                {
                    var p = StepCircle(i - 1);
                    using (var pen = new Pen(i <= sel ? SystemColors.Highlight : SystemColors.ControlDark, IndicatorLineThickness))
                        g.DrawLine(pen, p.Right, c.Y + c.Height / 2, c.X, c.Y + c.Height / 2);
                }
                using (var b = new SolidBrush(i <= sel ? SystemColors.Highlight : SystemColors.ControlLight)) g.FillEllipse(b, c);
                g.DrawEllipse(SystemPens.ControlDark, c);
                var item = Items[i];
                var font = i == sel ? new Font(Font, FontStyle.Bold) : Font;
                var top = new Rectangle((int)(slot * i), 0, (int)slot, (int)c.Y);
                var bottom = new Rectangle((int)(slot * i), (int)c.Bottom, (int)slot, Height - (int)c.Bottom);
                // The stub never draws images: an SVG image set on the first block's active state
                // only puts a check-mark character before its caption, and Image and
                // InactiveStateImageOptions are ignored, while the DevExpress control shows these
                // images in the step's content blocks.
                var img = item.ContentBlock1.ActiveStateImageOptions.SvgImage != null ? "✓ " : "";
                TextRenderer.DrawText(g, img + (item.ContentBlock1.Caption ?? ""), font, top, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.Bottom | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                TextRenderer.DrawText(g, item.ContentBlock2.Caption ?? "", font, bottom, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.Top | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                if (font != Font) font.Dispose();
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (Items.Count == 0) return;
            int i = (int)(e.X / (Width / (float)Items.Count));
            if (i >= 0 && i < Items.Count) SelectItem(Items[i]);
        }
    }
}
