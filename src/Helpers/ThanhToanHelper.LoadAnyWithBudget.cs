/*
 * Builds a worksheet in a DevExpress spreadsheet control from stored form data: first the column
 * layout, then per-cell merges, styles, comments and values, then a block of budget rows imported
 * as an array. The single method wraps the build in BeginUpdate, and its finally block either
 * commits with EndUpdate or calls CancelUpdate when a step throws. Keyed cells get an InfoKey tag
 * and typed values, some produced by ToThongTinDuAn or taken from the budget list. It ends by
 * sizing the display area to the used range, selecting the form's active cell and activating the
 * new sheet.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace WF_SQLite.Helpers
{
    public static partial class ThanhToanHelper
    {      
        
        /// <summary>
        /// Any sheet already named form.Name is replaced, so calling again with the same form
        /// rebuilds that sheet rather than adding a second one. The budgetDtos items are changed in
        /// place, because IsEditable is set to false on each of them.
        /// </summary>
        public static void handerLoadAny(
        SpreadsheetControl spreadsheet,
        SYVILIO.Application.Dtos.ThanhToan.FFormCTDto form,
        List<SYVILIO.Application.Dtos.ThanhToan.FColumnDto> allColumns,
        List<SYVILIO.Application.Dtos.ThanhToan.FRowDto> allRows,
        List<SYVILIO.Application.Dtos.ThanhToan.FCellDataDto> allCellDatas,
        List<SYVILIO.Application.Dtos.ThanhToan.TemplateGridRowDto> budgetDtos,
        List<SYVILIO.Application.Dtos.ThanhToan.FTemplateValueDto> templateValues,
        XtraForm_PhuLucHopDong.CellUpdate2Handler onCellUpdated)
        {
            
            // A null control or document ends the call silently, before any update is begun.
            if (spreadsheet == null || spreadsheet.Document == null) return;
            DevExpress.Spreadsheet.IWorkbook workbook = spreadsheet.Document;
            // Set to true only as the last step of the try, so the finally block commits just when
            // every step got through.
            bool isSuccess = false;
            try
            {                
                // The Normal style is set before BeginUpdate; cells that give no FontFamily or
                // FontSize keep this Times New Roman 11.
                spreadsheet.Document.Styles[BuiltInStyleId.Normal].Font.Name = "Times New Roman";
                spreadsheet.Document.Styles[BuiltInStyleId.Normal].Font.Size = 11;

                spreadsheet.BeginUpdate();
                // Removing first keeps Add from meeting a sheet name already in use.
                if (workbook.Worksheets.Any(s => s.Name == form.Name))
                {
                    workbook.Worksheets.Remove(workbook.Worksheets[form.Name]);
                }
                workbook.Worksheets.Add(form.Name);
                var sheet = workbook.Worksheets[form.Name];
                // Used here only for the "KhoiLuongPS" key; the column at that index is hidden
                // even when its Visible flag is true.
                Dictionary<string, int> allColumnsIndex = GetDictionaryByForm(allColumns);
                sheet.ActiveView.ShowGridlines = false;
                foreach (var columnProp in form.FColumns)
                {
                    if (!string.IsNullOrEmpty(columnProp.Format))
                    {
                        // Column settings act as whole-column defaults; the per-cell NumberFormat
                        // written later overrides them for that cell.
                        sheet.Columns[columnProp.ColumnIndex].NumberFormat = columnProp.Format;
                    }
                    sheet.Columns[columnProp.ColumnIndex].Alignment.WrapText = columnProp.WrapText;
                    sheet.Columns[columnProp.ColumnIndex].WidthInPixels = columnProp.ColumnWidth;
                    // A Horizontal of 0 leaves the column's alignment as it is; any other value is
                    // cast straight to SpreadsheetHorizontalAlignment.
                    if (columnProp.Horizontal > 0)
                    {
                        sheet.Columns[columnProp.ColumnIndex].Alignment.Horizontal = (DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment)columnProp.Horizontal;
                    }
                    if (columnProp.Visible == false || (allColumnsIndex.ContainsKey("KhoiLuongPS") && columnProp.ColumnIndex == allColumnsIndex["KhoiLuongPS"]))
                    {
                        sheet.Columns[columnProp.ColumnIndex].Visible = false;
                    }
                }
                if (allRows.Any())
                {
                    // Walks every index from 0 to the highest RowIndex; the cells are taken by
                    // index, so an index with no row (a gap) is no fault.
                    for (int i = 0; i <= allRows.Max(x => x.RowIndex); i++)
                    {
                        // Each pass scans all of allCellDatas, so the work grows as rows times
                        // cells, and a cell whose RowIndex is above the highest RowIndex in
                        // allRows is not visited.
                        var cells = allCellDatas.FindAll(x => x.RowIndex == i);
                        foreach (var cell in cells)
                        {
                            // Row and column indexes are zero-based, so RowIndex 0 with
                            // ColumnIndex 0 is A1.
                            var c = ((DevExpress.Spreadsheet.CellRange)sheet.Cells)[cell.RowIndex, cell.ColumnIndex];
                            if (cell.ColumnSpan > 1 || cell.RowSpan > 1)
                            {
                                // Bottom-right corner of the span: a cell at row 2, column 1 with
                                // ColumnSpan 3 and RowSpan 2 ends at row 3, column 3, so the
                                // merged range is B3:D4.
                                var cell2Domain = ((DevExpress.Spreadsheet.CellRange)sheet.Cells)[cell.RowIndex + cell.RowSpan - 1, cell.ColumnIndex + cell.ColumnSpan - 1];
                                DevExpress.Spreadsheet.CellRange mergCell = sheet.Range[c.GetReferenceA1() + ":" + cell2Domain.GetReferenceA1()];
                                sheet.MergeCells(mergCell);
                                // In a merged block, colours, alignment, borders and number format
                                // go to the whole range, so every edge of the block carries the
                                // border.
                                if (cell.ForeColor.HasValue)
                                    (mergCell).Font.Color = Color.FromArgb(cell.ForeColor.Value);
                                if (cell.BackColor.HasValue)
                                    (mergCell).Fill.BackgroundColor = Color.FromArgb(cell.BackColor.Value);
                                (mergCell).Alignment.Horizontal = (DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment)cell.Horizontal;
                                (mergCell).Alignment.Vertical = (DevExpress.Spreadsheet.SpreadsheetVerticalAlignment)cell.Vertical;
                                (mergCell).Alignment.WrapText = cell.WrapText;
                                // A border colour is applied only when it is a positive value, and
                                // a line style of 0 leaves the existing style unchanged.
                                if (cell.TopBorderColor.HasValue && cell.TopBorderColor.Value > 0)
                                    (mergCell).Borders.TopBorder.Color = Color.FromArgb(cell.TopBorderColor.Value);
                                if (cell.TopBorderStyle != 0)
                                    mergCell.Borders.TopBorder.LineStyle = cell.TopBorderStyle;
                                if (cell.LeftBorderColor.HasValue && cell.LeftBorderColor.Value > 0)
                                    (mergCell).Borders.LeftBorder.Color = Color.FromArgb(cell.LeftBorderColor.Value);
                                if (cell.LeftBorderStyle != 0)
                                    mergCell.Borders.LeftBorder.LineStyle = cell.LeftBorderStyle;
                                if (cell.RightBorderColor.HasValue && cell.RightBorderColor.Value > 0)
                                    (mergCell).Borders.RightBorder.Color = Color.FromArgb(cell.RightBorderColor.Value);
                                if (cell.RightBorderStyle != 0)
                                    mergCell.Borders.RightBorder.LineStyle = cell.RightBorderStyle;
                                if (cell.BottomBorderColor.HasValue && cell.BottomBorderColor.Value > 0)
                                    (mergCell).Borders.BottomBorder.Color = Color.FromArgb(cell.BottomBorderColor.Value);
                                if (cell.BottomBorderStyle != 0)
                                    mergCell.Borders.BottomBorder.LineStyle = cell.BottomBorderStyle;
                                if (!string.IsNullOrEmpty(cell.NumberFormat))
                                {
                                    mergCell.NumberFormat = cell.NumberFormat;
                                }
                            }
                            else
                            {
                                // Same rules as the merged branch, applied to the single cell.
                                if (cell.ForeColor.HasValue)
                                    (c).Font.Color = Color.FromArgb(cell.ForeColor.Value);
                                if (cell.BackColor.HasValue)
                                    (c).Fill.BackgroundColor = Color.FromArgb(cell.BackColor.Value);
                                (c).Alignment.Horizontal = (DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment)cell.Horizontal;
                                (c).Alignment.Vertical = (DevExpress.Spreadsheet.SpreadsheetVerticalAlignment)cell.Vertical;
                                (c).Alignment.WrapText = cell.WrapText;
                                if (cell.TopBorderColor.HasValue && cell.TopBorderColor.Value > 0)
                                    (c).Borders.TopBorder.Color = Color.FromArgb(cell.TopBorderColor.Value);
                                if (cell.TopBorderStyle != 0)
                                    (c).Borders.TopBorder.LineStyle = cell.TopBorderStyle;
                                if (cell.LeftBorderColor.HasValue && cell.LeftBorderColor.Value > 0)
                                    (c).Borders.LeftBorder.Color = Color.FromArgb(cell.LeftBorderColor.Value);
                                if (cell.LeftBorderStyle != 0)
                                    c.Borders.LeftBorder.LineStyle = cell.LeftBorderStyle;
                                if (cell.RightBorderColor.HasValue && cell.RightBorderColor.Value > 0)
                                    (c).Borders.RightBorder.Color = Color.FromArgb(cell.RightBorderColor.Value);
                                if (cell.RightBorderStyle != 0)
                                    c.Borders.RightBorder.LineStyle = cell.RightBorderStyle;
                                if (cell.BottomBorderColor.HasValue && cell.BottomBorderColor.Value > 0)
                                    (c).Borders.BottomBorder.Color = Color.FromArgb(cell.BottomBorderColor.Value);
                                if (cell.BottomBorderStyle != 0)
                                    c.Borders.BottomBorder.LineStyle = cell.BottomBorderStyle;
                                if (!string.IsNullOrEmpty(cell.NumberFormat))
                                {
                                    c.NumberFormat = cell.NumberFormat;
                                }
                            }
                            // Font settings go to the top-left cell in both branches; in a merged
                            // block that is the cell whose content is shown.
                            if (cell.FontSize.HasValue)
                                c.Font.Size = cell.FontSize.Value;
                            if (!string.IsNullOrEmpty(cell.FontFamily))
                                c.Font.Name = cell.FontFamily;
                            c.Font.FontStyle = (DevExpress.Spreadsheet.SpreadsheetFontStyle)cell.FontStyle;
                            if (!string.IsNullOrEmpty(cell.Comment))
                            {
                                // The comment gets an empty author string and a fixed size of 350
                                // by 150.
                                var createC = sheet.Comments.Add(c, "", cell.Comment);
                                createC.Width = 350;
                                createC.Height = 150;
                            }
                            // The Tag holds an InfoKey with the key, cell data id, title, formula
                            // and form id; for keyed cells the formula lives only in this tag and
                            // is never set on the cell.
                            if (cell.KeyId.HasValue)
                            {
								SYVILIO.Application.Dtos.ThanhToan.InfoKey key = new SYVILIO.Application.Dtos.ThanhToan.InfoKey
								{
                                    KeyId = cell.KeyId,
                                    CellDataId = cell.Id,
                                    TitleName = cell.TitleName,
                                    Formula = cell.Formula,
                                    HasFormula = cell.HasFormula,
                                    FormId = cell.FormId,
                                };
                                (c).Tag = key;
                                // KeyId 227 to 296 inclusive: with a number format and an empty
                                // value nothing is written, so the cell stays blank; with no
                                // format the raw string is written.
                                if( cell.KeyId.Value > 226 &&  cell.KeyId.Value < 297)
                                {
                                    if (!string.IsNullOrEmpty(cell.NumberFormat))
                                    {
                                        if (!string.IsNullOrEmpty(cell.Value))
                                        {
                                            // The format picks the type: one containing "%" or
                                            // "_-* #,##0_-" goes through double.Parse, one with
                                            // "dd/MM/yyyy" through DateTime.Parse, both under the
                                            // current culture; other formats use ToThongTinDuAn
                                            // with a new FGiaiDoanDto. Text that fails to parse
                                            // throws, and the whole load is cancelled.
                                            if (cell.NumberFormat.Contains("%") || cell.NumberFormat.Contains("_-* #,##0_-"))
                                            {
                                                (c).Value = double.Parse(cell.Value);
                                            }
                                            else if (cell.NumberFormat.Contains("dd/MM/yyyy"))
                                                (c).Value = DateTime.Parse(cell.Value);
                                            else
                                                (c).Value = ToThongTinDuAn(cell, new SYVILIO.Application.Dtos.ThanhToan.FGiaiDoanDto());
                                        }
                                    }

                                    else
                                        (c).Value = cell.Value;
                                } else
                                {
                                    // Outside that KeyId range an empty value is not parsed; like
                                    // text that is neither numeric nor date, it goes through
                                    // ToThongTinDuAn.
                                    if (!string.IsNullOrEmpty(cell.NumberFormat))
                                    {
                                        if (string.IsNullOrEmpty(cell.Value))
                                            (c).Value = ToThongTinDuAn(cell, new SYVILIO.Application.Dtos.ThanhToan.FGiaiDoanDto());
                                        else if (cell.NumberFormat.Contains("%") || cell.NumberFormat.Contains("_-* #,##0_-"))
                                        {
                                            (c).Value = double.Parse(cell.Value);
                                        }
                                        else if (cell.NumberFormat.Contains("dd/MM/yyyy"))
                                            (c).Value = DateTime.Parse(cell.Value);
                                        else
                                            (c).Value = ToThongTinDuAn(cell, new SYVILIO.Application.Dtos.ThanhToan.FGiaiDoanDto());
                                    }

                                    else
                                    {
                                        // KeyId 170 with no number format ignores cell.Value and
                                        // takes the Value of the first budget row with
                                        // ChapThuanDauTu set, or null when no row has it.
                                        if (cell.KeyId.Value == 170)
                                        {
                                            (c).Value = budgetDtos.Find(x => x.ChapThuanDauTu == true)?.Value;
                                        }
                                        else
                                            (c).Value = cell.Value;
                                    }
                                }
                               
                            }
                            else
                            {
                                // Cells without a KeyId get either their formula or their value as
                                // a string, never both.
                                if (cell.HasFormula)
                                    (c).Formula = cell.Formula;
                                else
                                {
                                    // With a number format an empty value is skipped and the cell
                                    // stays blank; without one the value is written even when
                                    // empty.
                                    if (!string.IsNullOrEmpty(cell.NumberFormat))
                                    {
                                        if (!string.IsNullOrEmpty(cell.Value))
                                        {
                                            c.Value = cell.Value;
                                        }
                                    }
                                    else
                                        c.Value = cell.Value;
                                }
                            }
                        }
                    }
                }
               
                // Zero-based row 9, which is row 10 in A1 terms, is where the top-left of the
                // budget array lands, in column A.
                int styleStart = 9;
                if (budgetDtos.Any())
                {
                    object[,] ts = ToArrayData(budgetDtos, templateValues, allColumns);
                  
                    // With more than 7 budget rows, Count − 7 rows are inserted at index 10 and
                    // the rows below move down; 10 budget rows insert 3 rows. RowFormatMode.None
                    // gives the new rows no formatting from their neighbours.
                    if (budgetDtos.Count - 7 > 0)
                    {
                        sheet.Rows.Insert(styleStart + 1, budgetDtos.Count - 7, RowFormatMode.None);
                    }
                    // ToArrayData builds the array from the budget rows, template values and
                    // columns, and Import writes it starting at row 9, column 0.
                    sheet.Import(ts, styleStart, 0);
                    // Marks every budget row read-only on the caller's own objects.
                    budgetDtos.ForEach(x => x.IsEditable = false);
                    // Rows whose Key contains one of the three phrases are shown bold and black
                    // from column B to F. RowIndex is used directly as the A1 row number, so
                    // RowIndex 12 gives B12:F12.
                    var delArr = budgetDtos.FindAll(x => (x.Key.Contains("Tổng ngân sách") || x.Key.Contains("Trạng thái giải ngân nguồn vốn WB") || x.Key.Contains("Tổng giá trị giải ngân")));
                    var rangeDel = delArr.Select(x => sheet.Range["B" + x.RowIndex + ":F" + x.RowIndex]).ToArray();
                    if (rangeDel.Length > 0)
                    {
                        sheet.Range.Union(rangeDel).Font.Color = Color.Black;
                        sheet.Range.Union(rangeDel).Font.Bold = true;
                    }

                }
                DevExpress.Spreadsheet.CellRange usedRange = sheet.GetUsedRange();
                // The display area is cut to the used range: a used range ending at column index 5
                // and row index 30 gives 6 columns and 31 rows.
                spreadsheet.WorksheetDisplayArea.SetSize(sheet.Index, usedRange.RightColumnIndex + 1, usedRange.BottomRowIndex + 1);              
                // ActiveRowIndex and ActiveColumnIndex are zero-based and pick the cell selected
                // once loading is done.
                spreadsheet.Selection = sheet.Rows[form.ActiveRowIndex][form.ActiveColumnIndex];
                workbook.Worksheets.ActiveWorksheet = sheet;
                isSuccess = true;
            }
            catch (Exception)
            {
                // The update is cancelled and the exception passed on to the caller.
                isSuccess = false;
                throw;
            }
            finally
            {
               
                // EndUpdate applies the batched changes; after a failure CancelUpdate runs
                // instead, while the rethrown exception goes on to the caller.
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
