using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace WF_SQLite.Tests
{
    /// <summary>Reaches a screen's designer fields (its buttons, editors, grids) as a user reaches what they show.</summary>
    public static class Ui
    {
        public static T Get<T>(object screen, string field)
        {
            for (var type = screen.GetType(); type != null; type = type.BaseType)
            {
                var info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (info != null) return (T)info.GetValue(screen);
            }
            throw new MissingFieldException(screen.GetType().Name, field);
        }

        /// <summary>A left click (mouse down and up) on a tree list's cell, at a point of the cell as shown (scrolled to with the
        /// scroll bar, as a user would; a point outside the shown area fails), through the grid's own mouse handling; what the
        /// click starts afterwards has run when this returns.</summary>
        public static void ClickCell(TreeList tl, TreeListNode node, TreeListColumn col, Func<Rectangle, Point> at)
        {
            var grid = tl.Controls.OfType<DataGridView>().First();
            int c = tl.VisibleColumns.IndexOf(col), r = tl.GetVisibleIndexByNode(node);
            tl.MakeNodeVisible(node);
            grid.Refresh(); // the grid as shown before a user clicks (Mono sets its scroll bars when it paints)
            var bar = (ScrollBar)typeof(DataGridView).GetProperty("HorizontalScrollBar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid);
            var vbar = (ScrollBar)typeof(DataGridView).GetProperty("VerticalScrollBar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid);
            int left = grid.RowHeadersVisible ? grid.RowHeadersWidth : 0;
            var shown = new Rectangle(left, 0, grid.ClientSize.Width - left - (vbar.Visible ? vbar.Width : 0), grid.ClientSize.Height - (bar.Visible ? bar.Height : 0));
            var column = grid.GetColumnDisplayRectangle(c, false);
            if (bar.Visible && (column.Left < shown.Left || column.Right > shown.Right))
            {
                // the user drags the scroll bar's thumb to the column, as far as the bar goes, through the values between
                // (Mono's thumb at the bar's end stops one short of its last value)
                int to = Math.Min(grid.Columns.Cast<DataGridViewColumn>().Take(c).Sum(x => x.Width), bar.Maximum - bar.LargeChange);
                for (int v = bar.Value; v != to; bar.Value = v)
                {
                    v += Math.Max(-10, Math.Min(10, to - v));
                    typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar, new object[] { new ScrollEventArgs(ScrollEventType.ThumbTrack, v) });
                }
                typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar, new object[] { new ScrollEventArgs(ScrollEventType.ThumbPosition, bar.Value) });
            }
            var p = at(grid.GetCellDisplayRectangle(c, r, false));
            if (!shown.Contains(p)) throw new InvalidOperationException($"the cell's point {p} is not shown ({shown}): a user can't click it");
            foreach (var m in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(DataGridView).GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0) });
            Application.DoEvents();
        }

        /// <summary>Selects the row, then clicks a button of its cell (the first that matches) in the middle of where the cell draws it.</summary>
        public static void ClickRowButton(TreeList tl, TreeListNode node, TreeListColumn col, Func<EditorButton, bool> which)
        {
            tl.FocusedNode = node;
            var host = typeof(TreeList).GetField("host", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tl);
            var item = (RepositoryItemButtonEdit)host.GetType().GetMethod("GetEdit").Invoke(host, new object[] { tl.GetVisibleIndexByNode(node), col });
            var rects = host.GetType().BaseType.GetMethod("ButtonRects", BindingFlags.Static | BindingFlags.NonPublic);
            ClickCell(tl, node, col, cell =>
            {
                var r = ((List<KeyValuePair<EditorButton, Rectangle>>)rects.Invoke(null, new object[] { item, cell })).First(kv => which(kv.Key)).Value;
                return new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
            });
        }
    }
}
