/*
 * Rebuilds one form as a fresh DevExpress worksheet, starting from stored column, row and cell
 * records. It drops any sheet with the form's name and creates a new one. Column widths, formats
 * and visibility are applied first. Then, row by row, each cell record is merged or styled, given
 * a comment, and filled: keyed cells get an InfoKey tag and a typed or computed value, and the
 * other cells get a formula or a raw value. Last, the display area is trimmed to the used range,
 * the stored active cell is selected, and the sheet is activated, all inside one update batch.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using MoreLinq;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SYVILIO.Application.Dtos.ThanhToan;
using SYVILIO.Domain.Entities.ThanhToan;

namespace WF_SQLite.Helpers
{
    public static partial class ThanhToanHelper
    {
        /// <summary>
        /// Rebuilds the worksheet named after the form from column, row and cell data. Everything
        /// runs between BeginUpdate and EndUpdate so the control redraws once; any exception
        /// cancels the whole batch and is passed on to the caller.
        /// </summary>
        public static void handerLoadAny(SpreadsheetControl spreadsheet, FFormCTDto form, Worksheet sheetPLSoure, FGiaiDoanDto gdIndex, List<FColumnDto> allColumnSoures, List<FColumnDto> allColumns, List<FRowDto> allRows, List<FCellDataDto> allCellDatas, HashSet<string> hashSetHMs, HashSet<string> hashSetNhoms, HashSet<string> hashSetMoTas)
        {
            // Stays false until the last step succeeds, so the finally block cancels the batch
            // whenever any earlier step throws.
            bool isSuccess = false;
            var workbook = spreadsheet.Document;
            try
            {
                spreadsheet.BeginUpdate();
                // Removing any sheet with the same name before adding means the load always starts
                // on an empty sheet, with no old merges, styles or values left behind.
                if (workbook.Worksheets.Any(x => x.Name == form.Name))
                {
                    workbook.Worksheets.Remove(workbook.Worksheets[form.Name]);
                }
                workbook.Worksheets.Add(form.Name);
                var worksheet = workbook.Worksheets[form.Name];
                var dicForm = GetDictionaryByForm(allColumnSoures);
                var dicFormBaoCao = GetDictionaryByForm(allColumns);

                // Gridlines are hidden, so the only lines shown are the borders set from the cell
                // records below.
                worksheet.ActiveView.ShowGridlines = false;

                #region Column

                // Column settings go on whole columns, so cells inherit the number format, wrap
                // and width unless a cell record overrides them later.
                foreach (var col in allColumns)
                {
                    if (!string.IsNullOrEmpty(col.Format))
                    {
                        worksheet.Columns[col.ColumnIndex].NumberFormat = col.Format;
                    }
                    worksheet.Columns[col.ColumnIndex].Alignment.WrapText = col.WrapText;
                    worksheet.Columns[col.ColumnIndex].WidthInPixels = col.ColumnWidth;
                    // A Horizontal of zero or less keeps the column's default alignment; only a
                    // positive value is cast to the DevExpress enum.
                    if (col.Horizontal > 0)
                    {
                        worksheet.Columns[col.ColumnIndex].Alignment.Horizontal = (SpreadsheetHorizontalAlignment)col.Horizontal;
                    }
                    // The operators group as !Visible || (has key && index matches), so a column
                    // is hidden either when its record says so or when its index equals the
                    // "KhoiLuongPS" entry of the map built from allColumns. Columns are never set
                    // visible here; on the new sheet they start visible.
                    if (!col.Visible || dicFormBaoCao.ContainsKey("KhoiLuongPS") && col.ColumnIndex == dicFormBaoCao["KhoiLuongPS"])
                    {
                        worksheet.Columns[col.ColumnIndex].Visible = false;
                    }

                }

                #endregion

                #region Cell

                // The guard is needed because Max throws on an empty sequence; with no rows, no
                // cell is written at all.
                if (allRows.Any())
                {
                    // Walks every row index from 0 to the highest one present; the cells are
                    // taken by index, so an index with no stored row (a gap) is no fault.
                    for (int i = 0; i <= allRows.Max(x => x.RowIndex); i++)
                    {
                        // Each row index scans the whole cell list again, so the work grows with
                        // the highest row index times the number of cell records.
                        var cells = allCellDatas.FindAll(x => x.RowIndex == i);
                        foreach (var cell in cells)
                        {
                            // The top-left cell of a span is the one that later receives the font,
                            // comment, tag and value, which is what a merged region displays.
                            Cell cellFirst = worksheet.Cells[cell.RowIndex, cell.ColumnIndex];
                            if (cell.ColumnSpan > 1 || cell.RowSpan > 1)
                            {
                                // The bottom-right corner is the start plus span minus one on each
                                // axis. For example, a cell at row 2, column 3 with RowSpan 2 and
                                // ColumnSpan 3 ends at row 3, column 5, which gives the zero-based
                                // A1 range D3:F4.
                                Cell reactTwoCell = worksheet.Cells[cell.RowIndex + cell.RowSpan - 1, cell.ColumnIndex + cell.ColumnSpan - 1];
                                CellRange cellrange = worksheet.Range[cellFirst.GetReferenceA1() + ":" + reactTwoCell.GetReferenceA1()];
                                worksheet.MergeCells(cellrange);
                                if (cell.ForeColor.HasValue)
                                    cellrange.Font.Color = Color.FromArgb(cell.ForeColor.Value);
                                if (cell.BackColor.HasValue)
                                    cellrange.Fill.BackgroundColor = Color.FromArgb(cell.BackColor.Value);
                                // Alignment is always assigned by casting the stored ints, so a
                                // zero in the record still overwrites whatever the column set.
                                cellrange.Alignment.Horizontal = (SpreadsheetHorizontalAlignment)cell.Horizontal;
                                cellrange.Alignment.Vertical = (SpreadsheetVerticalAlignment)cell.Vertical;
                                cellrange.Alignment.WrapText = cell.WrapText;

                                // A border color is applied only when it is present and positive,
                                // and a line style only when it is non-zero, so missing or zero
                                // values leave that edge as it was.
                                if (cell.TopBorderColor.HasValue && cell.TopBorderColor.Value > 0)
                                    cellrange.Borders.TopBorder.Color = Color.FromArgb(cell.TopBorderColor.Value);
                                if (cell.TopBorderStyle != 0)
                                    cellrange.Borders.TopBorder.LineStyle = cell.TopBorderStyle;
                                if (cell.LeftBorderColor.HasValue && cell.LeftBorderColor.Value > 0)
                                    cellrange.Borders.LeftBorder.Color = Color.FromArgb(cell.LeftBorderColor.Value);
                                if (cell.LeftBorderStyle != 0)
                                    cellrange.Borders.LeftBorder.LineStyle = cell.LeftBorderStyle;
                                if (cell.RightBorderColor.HasValue && cell.RightBorderColor.Value > 0)
                                    cellrange.Borders.RightBorder.Color = Color.FromArgb(cell.RightBorderColor.Value);
                                if (cell.RightBorderStyle != 0)
                                    cellrange.Borders.RightBorder.LineStyle = cell.RightBorderStyle;
                                if (cell.BottomBorderColor.HasValue && cell.BottomBorderColor.Value > 0)
                                    cellrange.Borders.BottomBorder.Color = Color.FromArgb(cell.BottomBorderColor.Value);
                                if (cell.BottomBorderStyle != 0)
                                    cellrange.Borders.BottomBorder.LineStyle = cell.BottomBorderStyle;
                                if (!string.IsNullOrEmpty(cell.NumberFormat))
                                {
                                    cellrange.NumberFormat = cell.NumberFormat;
                                }
                            }
                            else
                            {
                                // The single-cell branch applies the same rules as the merged
                                // branch, only to the one cell instead of the range.
                                if (cell.ForeColor.HasValue)
                                    cellFirst.Font.Color = Color.FromArgb(cell.ForeColor.Value);
                                if (cell.BackColor.HasValue)
                                    cellFirst.Fill.BackgroundColor = Color.FromArgb(cell.BackColor.Value);
                                cellFirst.Alignment.Horizontal = (SpreadsheetHorizontalAlignment)cell.Horizontal;
                                cellFirst.Alignment.Vertical = (SpreadsheetVerticalAlignment)cell.Vertical;
                                cellFirst.Alignment.WrapText = cell.WrapText;
                                if (cell.TopBorderColor.HasValue && cell.TopBorderColor.Value > 0)
                                    cellFirst.Borders.TopBorder.Color = Color.FromArgb(cell.TopBorderColor.Value);
                                if (cell.TopBorderStyle != 0)
                                    cellFirst.Borders.TopBorder.LineStyle = cell.TopBorderStyle;
                                if (cell.LeftBorderColor.HasValue && cell.LeftBorderColor.Value > 0)
                                    cellFirst.Borders.LeftBorder.Color = Color.FromArgb(cell.LeftBorderColor.Value);
                                if (cell.LeftBorderStyle != 0)
                                    cellFirst.Borders.LeftBorder.LineStyle = cell.LeftBorderStyle;
                                if (cell.RightBorderColor.HasValue && cell.RightBorderColor.Value > 0)
                                    cellFirst.Borders.RightBorder.Color = Color.FromArgb(cell.RightBorderColor.Value);
                                if (cell.RightBorderStyle != 0)
                                    cellFirst.Borders.RightBorder.LineStyle = cell.RightBorderStyle;
                                if (cell.BottomBorderColor.HasValue && cell.BottomBorderColor.Value > 0)
                                    cellFirst.Borders.BottomBorder.Color = Color.FromArgb(cell.BottomBorderColor.Value);
                                if (cell.BottomBorderStyle != 0)
                                    cellFirst.Borders.BottomBorder.LineStyle = cell.BottomBorderStyle;
                                if (!string.IsNullOrEmpty(cell.NumberFormat))
                                {
                                    cellFirst.NumberFormat = cell.NumberFormat;
                                }

                            }
                            // Size and family are set only when given, but FontStyle is always
                            // cast and assigned, so the stored int decides the style of every
                            // cell.
                            if (cell.FontSize.HasValue) cellFirst.Font.Size = cell.FontSize.Value;
                            if (!string.IsNullOrEmpty(cell.FontFamily)) cellFirst.Font.Name = cell.FontFamily;
                            cellFirst.Font.FontStyle = (SpreadsheetFontStyle)cell.FontStyle;
                            if (!string.IsNullOrEmpty(cell.Comment))
                            {
                                // The comment is added with an empty author and given a fixed 350
                                // by 150 size, whatever its text length.
                                var comment = worksheet.Comments.Add(cellFirst, "", cell.Comment);
                                comment.Width = 350;
                                comment.Height = 150;
                            }
                            // A non-null KeyId marks a keyed cell. The cell's Tag carries an
                            // InfoKey with its record id, title, formula data, form id and the
                            // stage's Sort value, so the sheet cell keeps a link to its source
                            // record.
                            if (cell.KeyId != null)
                            {
                                var infoKey = new InfoKey
                                {
                                    KeyId = cell.KeyId,
                                    CellDataId = cell.Id,
                                    TitleName = cell.TitleName,
                                    Formula = cell.Formula,
                                    HasFormula = cell.HasFormula,
                                    FormId = cell.FormId,
                                    SortId = gdIndex.Sort
                                };
                                cellFirst.Tag = infoKey;
                                // Key ids from 227 to 296, and from 308 up, take the typed value
                                // only when both a number format and a non-empty value are
                                // present. All other keys with a number format parse a non-empty
                                // value, and a non-numeric value there throws, which cancels the
                                // whole load.
                                if (cell.KeyId.Value >= 227L && cell.KeyId.Value <= 296L || cell.KeyId.Value >= 308L)
                                {
                                    // In this range, a number format with an empty value leaves
                                    // the cell blank, and no number format writes the raw string,
                                    // even when it is empty.
                                    if (!string.IsNullOrEmpty(cell.NumberFormat))
                                    {
                                        if (!string.IsNullOrEmpty(cell.Value))
                                        {
                                            // A percent or accounting pattern turns the text into
                                            // a double, and a dd/MM/yyyy pattern into a DateTime,
                                            // both parsed with the current culture. Any other
                                            // format stores the text unchanged.
                                            if (cell.NumberFormat.Contains("%") || cell.NumberFormat.Contains("_-* #,##0_-"))
                                            {
                                                cellFirst.Value = double.Parse(cell.Value);
                                            }
                                            else if (cell.NumberFormat.Contains("dd/MM/yyyy"))
                                                cellFirst.Value = DateTime.Parse(cell.Value);
                                            else
                                                cellFirst.Value = cell.Value;
                                        }
                                    }
                                    else
                                        cellFirst.Value = cell.Value;
                                }
                                else
                                {
                                    // For the other keys, a number format with an empty value, or
                                    // with a format that is neither numeric nor a date, takes its
                                    // value from ToThongTinDuAn using the cell and the stage
                                    // instead of the stored text.
                                    if (!string.IsNullOrEmpty(cell.NumberFormat))
                                    {
                                        if (string.IsNullOrEmpty(cell.Value))
                                            cellFirst.Value = ToThongTinDuAn(cell, gdIndex);
                                        else if (cell.NumberFormat.Contains("%") || cell.NumberFormat.Contains("_-* #,##0_-"))
                                        {
                                            cellFirst.Value = double.Parse(cell.Value);
                                        }
                                        else if (cell.NumberFormat.Contains("dd/MM/yyyy"))
                                            cellFirst.Value = DateTime.Parse(cell.Value);
                                        else
                                            cellFirst.Value = ToThongTinDuAn(cell, gdIndex);
                                    }
                                    else
                                        cellFirst.Value = cell.Value;
                                }
                            }
                            else
                            {

                                // Cells with no key either get their formula or their stored text.
                                // Unlike keyed cells, their value is never parsed, so a numeric
                                // format still holds a string here.
                                if (cell.HasFormula)
                                    cellFirst.Formula = cell.Formula;
                                else
                                {
                                    // Định dạng
                                    if (!string.IsNullOrEmpty(cell.NumberFormat))
                                    {
                                        // With a number format, an empty value is skipped, so the
                                        // cell stays blank instead of being set to an empty
                                        // string.
                                        if (!string.IsNullOrEmpty(cell.Value))
                                        {
                                            cellFirst.Value = cell.Value;
                                        }
                                    }
                                    else
                                        cellFirst.Value = cell.Value;
                                }

                            }
                        }
                    }
                }
                #endregion

                var range = worksheet.GetUsedRange();
                // Limits the visible area to the used range (SetSize takes counts: last index + 1).
                spreadsheet.WorksheetDisplayArea.SetSize(worksheet.Index, range.RightColumnIndex + 1, range.BottomRowIndex + 1);
                // Row, then column, picks the single stored active cell. If those indices are
                // outside the used range, the selection falls outside the display area set just
                // above.
                spreadsheet.Selection = worksheet.Rows[form.ActiveRowIndex][form.ActiveColumnIndex];
                workbook.Worksheets.ActiveWorksheet = worksheet;

                // Set only after every step has succeeded, so the finally block commits the batch
                // with EndUpdate.
                isSuccess = true;
            }
            catch (Exception)
            {
                isSuccess = false;
                // A bare rethrow keeps the original exception and stack trace for the caller,
                // after the flag has ensured the finally block cancels the update.
                throw;
            }
            finally
            {
                // Every exit from the try, success or failure, ends the batch begun earlier:
                // EndUpdate applies and redraws the changes, and CancelUpdate is used on failure.
                if (isSuccess)
                {
                    spreadsheet.EndUpdate();
                }
                else
                    spreadsheet.CancelUpdate();
            }
        }
    }
}
