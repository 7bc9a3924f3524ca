using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
using System.Windows.Forms;

namespace WF_SQLite.Helpers
{
    public static class GridViewHelper
    {

        /// <summary>
        /// Focuses the clicked ButtonEdit cell, opens its editor and clicks the button under the
        /// pointer. One click on a button then works without first activating the editor.
        /// </summary>
        public static void HandleButtonEditButtonClick(GridView view, MouseEventArgs args)
        {
            // Lấy thông tin về điểm click
            GridHitInfo hitInfo = view.CalcHitInfo(args.Location);

            // Kiểm tra xem click có nằm trên ô dữ liệu (InRowCell) hay không
            if (hitInfo.InRowCell)
            {
                // Kiểm tra RealColumnEdit (nếu cột sử dụng Editor trực tiếp)
                if (hitInfo.Column.RealColumnEdit is RepositoryItemButtonEdit repositoryItem)
                {
                    // Đặt cột và dòng làm trung tâm
                    view.FocusedColumn = hitInfo.Column;
                    // Focus must move to this cell before ShowEditor, which opens the editor of
                    // the focused cell.
                    view.FocusedRowHandle = hitInfo.RowHandle;

                    // Hiển thị trình soạn thảo
                    view.ShowEditor();
                    if (!(view.ActiveEditor is ButtonEdit))
                        return;

                    // Lấy thông tin chi tiết về vị trí nút
                    GridViewInfo viewInfo = view.GetViewInfo() as GridViewInfo;
                    GridCellInfo cellInfo = viewInfo.GetGridCellInfo(hitInfo);

                    if (cellInfo != null && cellInfo.Column != null && cellInfo.Column.View != null)
                    {
                        // Tính toán vị trí offset chính xác của nút
                        Point cellPoint = GetCellPoint(cellInfo, args.Location);

                        // Lấy editor info
                        ButtonEditViewInfo editorInfo = cellInfo.ViewInfo as ButtonEditViewInfo;
                        // The point is made relative to the cell value rectangle before the
                        // buttons are hit-tested.
                        EditorButtonObjectInfoArgs buttonInfo = editorInfo.ButtonInfoByPoint(cellPoint);

                        // Nếu tìm thấy nút, thực hiện click
                        if (buttonInfo != null)
                        {
                            (view.ActiveEditor as ButtonEdit).PerformClick(buttonInfo.Button);
                        }
                        // Marked handled even when no button was hit, so the grid does not go on
                        // processing this mouse event.
                        DXMouseEventArgs.GetMouseArgs(args).Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Example: a click at (150, 40) in a cell whose value rectangle starts at (100, 30) gives
        /// (50, 10).
        /// </summary>
        private static Point GetCellPoint(object cellInfo, Point point)
        {
            if (cellInfo is GridCellInfo gridCellInfo)
                point.Offset(-gridCellInfo.CellValueRect.X, -gridCellInfo.CellValueRect.Y);

            // Điều chỉnh vị trí nếu cần
            return point;
        }
    }
}
