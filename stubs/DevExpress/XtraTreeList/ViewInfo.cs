// Stands in for DevExpress (XtraTreeList.ViewInfo): the on-screen bounds of the tree list's columns and rows.
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.ViewInfo
{
    public class TreeListViewInfo
    {
        /// <summary>
        /// Builds the bounds from the hosted DataGridView, unlike DevExpress, whose view info comes
        /// from its own layout. Only displayed rows and columns with non-empty header bounds are
        /// kept.
        /// </summary>
        internal TreeListViewInfo(TreeList treeList, TreeList.TreeHost host)
        {
            var grid = host.Grid;
            foreach (var c in host.ShownColumns)
            {
                var r = host.ColumnHeaderBounds(c);
                if (!r.IsEmpty) ColumnsInfo.Columns.Add(new ColumnInfo { Column = (TreeListColumn)c, Bounds = r });
            }
            int first = grid.FirstDisplayedScrollingRowIndex;
            if (first >= 0)
            {
                int n = grid.DisplayedRowCount(true);
                for (int i = first; i < first + n && i < treeList.VisibleRows.Count; i++)
                {
                    var rr = grid.GetRowDisplayRectangle(i, false);
                    var row = new RowInfo { Node = treeList.VisibleRows[i], Bounds = rr };
                    row.IndicatorInfo.Bounds = new Rectangle(rr.X, rr.Y, grid.RowHeadersVisible ? grid.RowHeadersWidth : 0, rr.Height);
                    RowsInfo.Rows.Add(row);
                }
            }
        }

        public ColumnsInfo ColumnsInfo { get; } = new ColumnsInfo();
        public RowsInfo RowsInfo { get; } = new RowsInfo();
    }

    public class ColumnsInfo { public List<ColumnInfo> Columns { get; } = new List<ColumnInfo>(); }
    public class RowsInfo { public List<RowInfo> Rows { get; } = new List<RowInfo>(); }

    public class ColumnInfo
    {
        public TreeListColumn Column { get; internal set; }
        public Rectangle Bounds { get; internal set; }
    }

    public class IndicatorInfo { public Rectangle Bounds { get; internal set; } }

    public class RowInfo
    {
        public TreeListNode Node { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        public IndicatorInfo IndicatorInfo { get; } = new IndicatorInfo();
    }
}
