// Stands in for DevExpress (DevExpress.XtraEditors.ViewInfo and .Drawing, DevExpress.Utils.DXMouseEventArgs): where an editor's buttons lie, for hit tests.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Drawing
{
    public class ObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
    }

    public class EditorButtonObjectInfoArgs : ObjectInfoArgs
    {
        public EditorButtonObjectInfoArgs(EditorButton button, Rectangle bounds) { Button = button; Bounds = bounds; }
        public EditorButton Button { get; }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>An editor's value and bounds (in a cell or control).</summary>
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item) { Item = item; }
        public RepositoryItem Item { get; }
        public Rectangle Bounds { get; set; }
        public object EditValue { get; set; }
        public string DisplayText => Item?.GetDisplayText(EditValue) ?? "";
    }

    /// <summary>Lays the visible buttons out from the right edge of the bounds.</summary>
    public class ButtonEditViewInfo : BaseEditViewInfo
    {
        /// <summary>Width of a button without a caption.</summary>
        public const int ButtonWidth = 24;

        public ButtonEditViewInfo(RepositoryItemButtonEdit item) : base(item) { }
        public new RepositoryItemButtonEdit Item => (RepositoryItemButtonEdit)base.Item;

        public IList<EditorButtonObjectInfoArgs> ButtonsInfo
        {
            get
            {
                var result = new List<EditorButtonObjectInfoArgs>();
                if (Item == null) return result;
                int x = Bounds.Width - 1;
                var visible = new List<EditorButton>();
                foreach (EditorButton b in Item.Buttons) if (b.Visible) visible.Add(b);
                for (int i = visible.Count - 1; i >= 0; i--)
                {
                    var b = visible[i];
                    int w = b.Width > 0 ? b.Width : string.IsNullOrEmpty(b.Caption) ? ButtonWidth : Math.Max(ButtonWidth, TextRenderer.MeasureText(b.Caption, SystemFonts.DefaultFont).Width + 8);
                    x -= w;
                    result.Insert(0, new EditorButtonObjectInfoArgs(b, new Rectangle(x, 1, w, Math.Max(0, Bounds.Height - 3))));
                }
                return result;
            }
        }

        /// <summary>The button under a point given relative to the bounds; null when none.</summary>
        public EditorButtonObjectInfoArgs ButtonInfoByPoint(Point point)
        {
            foreach (var info in ButtonsInfo) if (info.Bounds.Contains(point)) return info;
            return null;
        }
    }
}

namespace DevExpress.Utils
{
    /// <summary>Mouse arguments with a Handled flag.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta, bool handled) : this(buttons, clicks, x, y, delta) { Handled = handled; }
        public bool Handled { get; set; }
        public bool IsHMouseWheel { get; set; }

        /// <summary>The same arguments as DXMouseEventArgs (they are returned as they are when already one).</summary>
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) => e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        public static DXMouseEventArgs GetMouseArgs(Control control, EventArgs e)
        {
            if (e is MouseEventArgs me) return GetMouseArgs(me);
            var p = control?.PointToClient(Control.MousePosition) ?? Point.Empty;
            return new DXMouseEventArgs(Control.MouseButtons, 0, p.X, p.Y, 0);
        }
    }
}
