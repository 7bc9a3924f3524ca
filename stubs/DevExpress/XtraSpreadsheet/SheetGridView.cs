// Stands in for DevExpress (the drawing part of DevExpress.XtraSpreadsheet), which no registry serves.
// The grid that shows one worksheet: column letters and row numbers as headers, each cell's formatted text,
// its font weight and colours, hidden rows and columns, column widths; edits go back to the sheet.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.Spreadsheet;

namespace DevExpress.XtraSpreadsheet.Internal
{
    internal class SheetGridView : DataGridView
    {
        private readonly SpreadsheetControl _owner;
        private Worksheet _sheet;
        private bool _showing;

        public SheetGridView(SpreadsheetControl owner)
        {
            _owner = owner;
            VirtualMode = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersWidth = 50;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            BackgroundColor = SystemColors.Window;
        }

        public void ShowSheet(Worksheet sheet, Size? displayArea)
        {
            _showing = true;
            try
            {
                _sheet = sheet;
                int cols = 0, rows = 0;
                if (sheet != null)
                {
                    var used = sheet.XL.LastCellUsed(XLCellsUsedOptions.All);
                    // Without a display area, this stub shows only the used range, padded to at
                    // least 10 columns and 30 rows, and not the whole sheet that DevExpress
                    // scrolls through. For example, a last used cell of D5 gives 10 columns and 30
                    // rows, and one of L40 gives 12 columns and 40 rows.
                    cols = Math.Max(used?.Address.ColumnNumber ?? 0, 10);
                    rows = Math.Max(used?.Address.RowNumber ?? 0, 30);
                    if (displayArea.HasValue)
                    {
                        cols = Math.Max(1, displayArea.Value.Width);
                        rows = Math.Max(1, displayArea.Value.Height);
                    }
                }
                RowCount = 0;
                if (ColumnCount != cols)
                {
                    Columns.Clear();
                    for (int c = 0; c < cols; c++)
                        Columns.Add(new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.NotSortable });
                }
                for (int c = 0; c < cols; c++)
                {
                    var column = sheet.Columns[c];
                    Columns[c].HeaderText = column.Heading;
                    Columns[c].Width = Math.Max(2, column.WidthInPixels);
                    Columns[c].Visible = column.Visible;
                }
                RowCount = rows;
                for (int r = 0; r < rows; r++)
                {
                    Rows[r].HeaderCell.Value = (r + 1).ToString();
                    if (sheet.XL.Row(r + 1).IsHidden) Rows[r].Visible = false;
                }
                GridColor = sheet != null && sheet.ActiveView.ShowGridlines ? SystemColors.ControlDark : SystemColors.Window;
                Invalidate();
            }
            finally
            {
                _showing = false;
            }
        }

        public void ShowSelection(CellRange range)
        {
            if (_sheet == null || range.Worksheet != _sheet) return;
            if (range.TopRowIndex >= RowCount || range.LeftColumnIndex >= ColumnCount) return;
            var cell = this[range.LeftColumnIndex, range.TopRowIndex];
            if (!cell.Visible) return;
            _showing = true;
            try
            {
                CurrentCell = cell;
            }
            finally
            {
                _showing = false;
            }
        }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValueNeeded(e);
            if (_sheet == null) return;
            e.Value = _sheet.Cells[e.RowIndex, e.ColumnIndex].DisplayText;
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            if (_sheet == null) e.Cancel = true;
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            // The editor starts from the formula (or raw value), not the formatted text; written to the editor, not
            // to the cell, which would push it to the sheet and redraw the grid, ending the edit before a key lands.
            var cell = _sheet.Cells[CurrentCell.RowIndex, CurrentCell.ColumnIndex];
            e.Control.Text = cell.HasFormula ? cell.Formula : cell.Value.ToString();
        }

        protected override void OnCellValuePushed(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValuePushed(e);
            if (_sheet != null) _owner.OnCellEdited(_sheet, e.RowIndex, e.ColumnIndex, e.Value?.ToString());
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (_sheet == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var style = _sheet.XL.Cell(e.RowIndex + 1, e.ColumnIndex + 1).Style;
            var font = style.Font;
            // This stub takes only bold and italic from the cell font and draws the text in the
            // grid's own font name and size, while DevExpress draws each cell in its own font,
            // underline included.
            var fs = (font.Bold ? FontStyle.Bold : 0) | (font.Italic ? FontStyle.Italic : 0);
            if (fs != FontStyle.Regular) e.CellStyle.Font = new Font(Font, fs);
            var fore = XLColorsView.From(font.FontColor);
            if (!fore.IsEmpty) e.CellStyle.ForeColor = fore;
            if (style.Fill.PatternType != XLFillPatternValues.None)
            {
                var back = XLColorsView.From(style.Fill.BackgroundColor);
                if (!back.IsEmpty) e.CellStyle.BackColor = back;
            }
            e.CellStyle.WrapMode = style.Alignment.WrapText ? DataGridViewTriState.True : DataGridViewTriState.False;
            switch (style.Alignment.Horizontal)
            {
                case XLAlignmentHorizontalValues.Center: e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; break;
                case XLAlignmentHorizontalValues.Right: e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; break;
                case XLAlignmentHorizontalValues.Left: e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft; break;
                default:
                    var value = _sheet.XL.Cell(e.RowIndex + 1, e.ColumnIndex + 1).Value;
                    e.CellStyle.Alignment = value.IsNumber || value.IsDateTime ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
                    break;
            }
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (_showing || _sheet == null || CurrentCell == null) return;
            _owner.OnGridSelection(_sheet.Cells[CurrentCell.RowIndex, CurrentCell.ColumnIndex]);
        }

        private static class XLColorsView
        {
            public static Color From(XLColor c)
            {
                try
                {
                    // Theme and indexed colours give Color.Empty in this stub, so such cells keep
                    // the grid's default colours, while DevExpress resolves and draws them.
                    return c != null && c.HasValue && c.ColorType == XLColorType.Color ? c.Color : Color.Empty;
                }
                catch (Exception)
                {
                    return Color.Empty;
                }
            }
        }
    }
}
