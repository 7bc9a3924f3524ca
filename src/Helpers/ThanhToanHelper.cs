/*
 * Builds a payment worksheet in a DevExpress SpreadsheetControl from saved layout data and one
 * stage's work rows. CreateThanhToan resets the document, renumbers the stage's FIRows in place,
 * recreates a sheet named after the form and applies per-column settings. It then writes each
 * saved FCellDataDto cell with its merge, styling, comment and value. Next it draws a border
 * block, imports the FIRows as a 2D array at form.ActiveRowIndex, fills ThanhTienHD with a rounded
 * quantity-times-price formula, and appends a total row and a row rounded to thousands. The sheet
 * edits run inside a BeginUpdate batch that the finally block closes with EndUpdate or
 * CancelUpdate, depending on the complete flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using Newtonsoft.Json;
using SYVILIO.Application.Dtos.ThanhToan;
using SYVILIO.Domain.Entities.ThanhToan;
using SYVILIO.Domain.Enums.ThanhToan;
using WF_SQLite.Helpers;
using WF_SQLite.Properties;
using DevExpress.Export;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using System.Collections.Concurrent;

namespace WF_SQLite.Helpers
{
    public static partial class ThanhToanHelper
    {
        public static void CreateThanhToan(SpreadsheetControl spreadsheet, FFormCTDto form, FGiaiDoanDto gdIndex, List<FColumnDto> allColumns, List<FRowDto> allRows, List<FCellDataDto> allCellDatas)
        {
            // Read only in finally: true selects EndUpdate, false selects CancelUpdate. It becomes
            // true only at the end of the dataRows branch, so an empty FIRows list also ends in
            // CancelUpdate, even though no exception was thrown.
            bool complete = false;
            try
            {
                // The new document and its default font are set up before BeginUpdate, so these
                // steps are not part of the update batch.
                spreadsheet.CreateNewDocument();
                spreadsheet.Document.Styles[0].Font.Name = "Times New Roman";
                spreadsheet.Document.Styles[0].Font.Size = 11;

                spreadsheet.BeginUpdate();

                var workbook = spreadsheet.Document;
                // dataRows is the stage's own list, not a copy, so the RowIndex and STT values set
                // below stay on gdIndex.FIRows after this method returns.
                List<FIRowDto> dataRows = gdIndex.FIRows;
                int stt = 0;
                int activeRowIndex = form.ActiveRowIndex;

                // Gives rows consecutive sheet indexes starting at ActiveRowIndex and numbers only
                // ThanhPhan rows. Example: ActiveRowIndex 5 with rows [other, ThanhPhan,
                // ThanhPhan] gives RowIndex 5, 6, 7 and STT null, "1", "2".
                foreach (var row in dataRows)
                {
                    row.RowIndex = activeRowIndex++;

                    if (row.Type == TypeCongTac.ThanhPhan)
                    {
                        row.STT = (++stt).ToString();
                    }
                    else
                    {
                        row.STT = null;
                    }
                }

                // Saved before the loop advanced activeRowIndex, so the import below lands row i
                // of dataRows on the RowIndex that the loop gave it.
                int startRow = form.ActiveRowIndex;

                // Any sheet already carrying the form's name is dropped first, so Add gets a free
                // name and the indexer lookup that follows returns the new sheet.
                if (workbook.Worksheets.Any(sheet => sheet.Name == form.Name))
                {
                    workbook.Worksheets.Remove(workbook.Worksheets[form.Name]);
                }

                workbook.Worksheets.Add(form.Name);
                Worksheet sheetIndex = workbook.Worksheets[form.Name];
                sheetIndex.ActiveView.ShowGridlines = false;

                // Used as a lookup from column title to column index. The code below reads
                // ThanhTienHD, TenCongTac, Id, KhoiLuongHD, DonGia, STT, MaCongTac and DonVi from
                // it.
                var dicTitles = GetDictionaryByForm(allColumns);

                foreach (var column in allColumns)
                {
                    if (!String.IsNullOrEmpty(column.Format))
                    {
                        sheetIndex.Columns[column.ColumnIndex].NumberFormat = column.Format;
                    }

                    sheetIndex.Columns[column.ColumnIndex].Alignment.WrapText = column.WrapText;

                    sheetIndex.Columns[column.ColumnIndex].WidthInPixels = column.ColumnWidth;

                    // A Horizontal of 0 or less leaves the column's default alignment in place.
                    // Any positive value is cast directly to the DevExpress enum.
                    if (column.Horizontal > 0)
                    {
                        sheetIndex.Columns[column.ColumnIndex].Alignment.Horizontal = (SpreadsheetHorizontalAlignment)column.Horizontal;
                    }

                    // The KhoiLuongPS column is hidden whatever its own Visible flag says.
                    if (dicTitles.ContainsKey(nameof(ItemHopDong.KhoiLuongPS)) && column.ColumnIndex == dicTitles[nameof(ItemHopDong.KhoiLuongPS)])
                    {
                        sheetIndex.Columns[column.ColumnIndex].Visible = false;
                    }

                    if (!column.Visible)
                    {
                        sheetIndex.Columns[column.ColumnIndex].Visible = false;
                    }
                }

                // Create cell data
                if (allRows.Any())
                {
                    // Walks row indexes from 0 up to the highest saved RowIndex. Cell data whose
                    // RowIndex is negative or above that maximum is never written.
                    for (int i = 0; i <= allRows.Max(x => x.RowIndex); i++)
                    {
                        var listCellData = allCellDatas.FindAll(x => x.RowIndex == i);

                        foreach (var cellData in listCellData)
                        {
                            var cell = sheetIndex.Cells[cellData.RowIndex, cellData.ColumnIndex];

                            // A span turns the cell into the top-left corner of a merged block.
                            // Example: RowIndex 0, ColumnIndex 2, ColumnSpan 3, RowSpan 1 gives
                            // cell2 at (0,4), so C1:E1 is merged and styled.
                            if (cellData.ColumnSpan > 1 || cellData.RowSpan > 1)
                            {
                                var cell2 = sheetIndex.Cells[cellData.RowIndex + cellData.RowSpan - 1, cellData.ColumnIndex + cellData.ColumnSpan - 1];
                                CellRange range = sheetIndex.Range[cell.GetReferenceA1() + ":" + cell2.GetReferenceA1()];

                                sheetIndex.MergeCells(range);

                                if (cellData.ForeColor.HasValue)
                                {
                                    range.Font.Color = System.Drawing.Color.FromArgb(cellData.ForeColor.Value);
                                }

                                if (cellData.BackColor.HasValue)
                                {
                                    range.Fill.BackgroundColor = System.Drawing.Color.FromArgb(cellData.BackColor.Value);
                                }

                                range.Alignment.Horizontal = (SpreadsheetHorizontalAlignment)cellData.Horizontal;
                                range.Alignment.Vertical = (SpreadsheetVerticalAlignment)cellData.Vertical;
                                range.Alignment.WrapText = cellData.WrapText;

                                // Border colours are applied only when the stored ARGB integer is
                                // above zero. A null or non-positive value keeps the existing
                                // colour. A style of 0 likewise leaves the line style unchanged.
                                if (cellData.TopBorderColor.HasValue && cellData.TopBorderColor.Value > 0)
                                {
                                    range.Borders.TopBorder.Color = System.Drawing.Color.FromArgb(cellData.TopBorderColor.Value);
                                }

                                if (cellData.TopBorderStyle != 0)
                                {
                                    range.Borders.TopBorder.LineStyle = cellData.TopBorderStyle;
                                }

                                if (cellData.LeftBorderColor.HasValue && cellData.LeftBorderColor.Value > 0)
                                {
                                    range.Borders.LeftBorder.Color = System.Drawing.Color.FromArgb(cellData.LeftBorderColor.Value);
                                }

                                if (cellData.LeftBorderStyle != 0)
                                {
                                    range.Borders.LeftBorder.LineStyle = cellData.LeftBorderStyle;
                                }

                                if (cellData.RightBorderColor.HasValue && cellData.RightBorderColor.Value > 0)
                                {
                                    range.Borders.RightBorder.Color = System.Drawing.Color.FromArgb(cellData.RightBorderColor.Value);
                                }

                                if (cellData.RightBorderStyle != 0)
                                {
                                    range.Borders.RightBorder.LineStyle = cellData.RightBorderStyle;
                                }

                                if (cellData.BottomBorderColor.HasValue && cellData.BottomBorderColor.Value > 0)
                                {
                                    range.Borders.BottomBorder.Color = System.Drawing.Color.FromArgb(cellData.BottomBorderColor.Value);
                                }

                                if (cellData.BottomBorderStyle != 0)
                                {
                                    range.Borders.BottomBorder.LineStyle = cellData.BottomBorderStyle;
                                }

                                if (!String.IsNullOrEmpty(cellData.NumberFormat))
                                {
                                    range.NumberFormat = cellData.NumberFormat;
                                }
                            }
                            else
                            {
                                // Same styling as the merged branch, but applied to the single
                                // cell.
                                if (cellData.ForeColor.HasValue)
                                {
                                    cell.Font.Color = System.Drawing.Color.FromArgb(cellData.ForeColor.Value);
                                }

                                if (cellData.BackColor.HasValue)
                                {
                                    cell.Fill.BackgroundColor = System.Drawing.Color.FromArgb(cellData.BackColor.Value);
                                }

                                cell.Alignment.Horizontal = (SpreadsheetHorizontalAlignment)cellData.Horizontal;
                                cell.Alignment.Vertical = (SpreadsheetVerticalAlignment)cellData.Vertical;
                                cell.Alignment.WrapText = cellData.WrapText;

                                if (cellData.TopBorderColor.HasValue && cellData.TopBorderColor.Value > 0)
                                {
                                    cell.Borders.TopBorder.Color = System.Drawing.Color.FromArgb(cellData.TopBorderColor.Value);
                                }

                                if (cellData.TopBorderStyle != 0)
                                {
                                    cell.Borders.TopBorder.LineStyle = cellData.TopBorderStyle;
                                }

                                if (cellData.LeftBorderColor.HasValue && cellData.LeftBorderColor.Value > 0)
                                {
                                    cell.Borders.LeftBorder.Color = System.Drawing.Color.FromArgb(cellData.LeftBorderColor.Value);
                                }

                                if (cellData.LeftBorderStyle != 0)
                                {
                                    cell.Borders.LeftBorder.LineStyle = cellData.LeftBorderStyle;
                                }

                                if (cellData.RightBorderColor.HasValue && cellData.RightBorderColor.Value > 0)
                                {
                                    cell.Borders.RightBorder.Color = System.Drawing.Color.FromArgb(cellData.RightBorderColor.Value);
                                }

                                if (cellData.RightBorderStyle != 0)
                                {
                                    cell.Borders.RightBorder.LineStyle = cellData.RightBorderStyle;
                                }

                                if (cellData.BottomBorderColor.HasValue && cellData.BottomBorderColor.Value > 0)
                                {
                                    cell.Borders.BottomBorder.Color = System.Drawing.Color.FromArgb(cellData.BottomBorderColor.Value);
                                }

                                if (cellData.BottomBorderStyle != 0)
                                {
                                    cell.Borders.BottomBorder.LineStyle = cellData.BottomBorderStyle;
                                }

                                if (!String.IsNullOrEmpty(cellData.NumberFormat))
                                {
                                    cell.NumberFormat = cellData.NumberFormat;
                                }
                            }

                            // Font size, family and style go on the top-left cell even when a
                            // range was merged.
                            if (cellData.FontSize.HasValue)
                            {
                                cell.Font.Size = cellData.FontSize.Value;
                            }

                            if (!String.IsNullOrEmpty(cellData.FontFamily))
                            {
                                cell.Font.Name = cellData.FontFamily;
                            }

                            // FontStyle is written for every cell, so a stored 0 resets the cell
                            // to the enum's zero style rather than keeping the document default.
                            cell.Font.FontStyle = (SpreadsheetFontStyle)cellData.FontStyle;

                            if (!String.IsNullOrEmpty(cellData.Comment))
                            {
                                // An empty author string is passed. The note box is given a fixed
                                // 350 by 150 size.
                                var comment = sheetIndex.Comments.Add(cell, "", cellData.Comment);
                                comment.Width = 350;
                                comment.Height = 150;
                            }

                            if (cellData.KeyId != null)
                            {
                                // The InfoKey placed in cell.Tag carries the cell's key, its
                                // formula data and the stage's Sort, so later code can map the
                                // cell back to its saved record.
                                InfoKey infoKey = new InfoKey();
                                infoKey.KeyId = cellData.KeyId;
                                infoKey.CellDataId = cellData.Id;
                                infoKey.TitleName = cellData.TitleName;
                                infoKey.Formula = cellData.Formula;
                                infoKey.HasFormula = cellData.HasFormula;
                                infoKey.FormId = cellData.FormId;
                                infoKey.SortId = gdIndex.Sort;
                                cell.Tag = infoKey;

                                // Which KeyId range a cell falls in decides how its stored value
                                // is written. Inside these ranges, a formatted cell is written
                                // only when it has a value. Outside them, a cell without a format
                                // or a value, and text that is neither numeric nor date, goes
                                // through ToThongTinDuAn.
                                if ((cellData.KeyId.Value > 226L && cellData.KeyId.Value < 297L) || cellData.KeyId.Value > 307L)
                                {
                                    if (!String.IsNullOrEmpty(cellData.NumberFormat))
                                    {
                                        if (!String.IsNullOrEmpty(cellData.Value))
                                        {
                                            // A format containing "%" or the accounting pattern
                                            // stores a number, "dd/MM/yyyy" stores a DateTime, and
                                            // any other format keeps the raw text. Example: format
                                            // "0.00%" with Value "0.15" stores 0.15, which
                                            // displays as 15.00%.
                                            if (cellData.NumberFormat.Contains("%") || cellData.NumberFormat.Contains("_-* #,##0_-"))
                                            {
                                                // double.Parse and DateTime.Parse read with the
                                                // current culture and throw on unreadable text. That
                                                // exception reaches the catch below and the batch is
                                                // closed with CancelUpdate.
                                                cell.Value = double.Parse(cellData.Value);
                                            }
                                            else if (cellData.NumberFormat.Contains("dd/MM/yyyy"))
                                            {
                                                cell.Value = DateTime.Parse(cellData.Value);
                                            }
                                            else
                                            {
                                                cell.Value = cellData.Value;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With no number format the stored text is written as is,
                                        // including null or empty.
                                        cell.Value = cellData.Value;
                                    }
                                }
                                else
                                {
                                    if (String.IsNullOrEmpty(cellData.NumberFormat) || String.IsNullOrEmpty(cellData.Value))
                                    {
                                        // ToThongTinDuAn receives both the cell record and the
                                        // stage and supplies the value for these keyed cells.
                                        cell.Value = ToThongTinDuAn(cellData, gdIndex);
                                    }
                                    else if (cellData.NumberFormat.Contains("%") || cellData.NumberFormat.Contains("_-* #,##0_-"))
                                    {
                                        cell.Value = double.Parse(cellData.Value);
                                    }
                                    else if (cellData.NumberFormat.Contains("dd/MM/yyyy"))
                                    {
                                        cell.Value = DateTime.Parse(cellData.Value);
                                    }
                                    else
                                    {
                                        cell.Value = ToThongTinDuAn(cellData, gdIndex);
                                    }
                                }
                            }
                            else
                            {
                                // Cells without a KeyId either get their saved formula, in which
                                // case Value is ignored, or the same format-driven value parsing
                                // as keyed cells.
                                if (cellData.HasFormula)
                                {
                                    cell.Formula = cellData.Formula;
                                }
                                else
                                {
                                    if (!String.IsNullOrEmpty(cellData.NumberFormat))
                                    {
                                        if (!String.IsNullOrEmpty(cellData.Value))
                                        {
                                            if (cellData.NumberFormat.Contains("%") || cellData.NumberFormat.Contains("_-* #,##0_-"))
                                            {
                                                cell.Value = double.Parse(cellData.Value);
                                            }
                                            else if (cellData.NumberFormat.Contains("dd/MM/yyyy"))
                                            {
                                                cell.Value = DateTime.Parse(cellData.Value);
                                            }
                                            else
                                            {
                                                cell.Value = cellData.Value;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        cell.Value = cellData.Value;
                                    }

                                }
                            }
                        }
                    }
                }

                // The saved cells end one row above rowMax (0 with no saved rows). The border block spans columns 0
                // through ThanhTienHD and leaves two extra rows for the total and rounding rows.
                var rowMax = allRows.Select(x => x.RowIndex).DefaultIfEmpty(-1).Max() + 1;
                var colMax = allColumns.Max(x => x.ColumnIndex);

                // FromLTRB takes left, top, right and bottom indexes, with the bottom inclusive.
                // Example: highest saved RowIndex 2 gives rowMax 3, and with 5 data rows the block
                // covers rows 3 to 10 across columns 0 to ThanhTienHD.
                var rangeAll = sheetIndex.Range.FromLTRB(0, rowMax, dicTitles[nameof(ItemHopDong.ThanhTienHD)], rowMax + dataRows.Count() + 2);
                rangeAll.Borders.InsideHorizontalBorders.LineStyle = BorderLineStyle.Dotted;
                rangeAll.Borders.InsideVerticalBorders.LineStyle = BorderLineStyle.Thin;
                rangeAll.Borders.LeftBorder.LineStyle = BorderLineStyle.Medium;
                rangeAll.Borders.TopBorder.LineStyle = BorderLineStyle.Thin;
                rangeAll.Borders.RightBorder.LineStyle = BorderLineStyle.Medium;
                rangeAll.Borders.BottomBorder.LineStyle = BorderLineStyle.Medium;

                // Create dataRow
                if (dataRows.Any())
                {
                    // The imported block starts at column 0 of startRow. rowMax is then moved to
                    // startRow, so the ranges below follow the imported rows rather than the saved
                    // cells.
                    var doc = To2DArrayByFColumn(dataRows.ToList(), allColumns, false);
                    sheetIndex.Import(doc, startRow, 0);
                    rowMax = startRow;

                    // Wraps TenCongTac over the data rows and the footer rows beneath them.
                    CellRange cellRangeBody = sheetIndex.Range.FromLTRB(dicTitles[nameof(ItemHopDong.TenCongTac)], rowMax, dicTitles[nameof(ItemHopDong.TenCongTac)], rowMax + dataRows.Count() + 2);
                    cellRangeBody.Alignment.WrapText = true;

                    // The named Id range covers the data rows plus the total and rounding rows. It
                    // is read into hit before any Id cell is cleared below.
                    CellRange rangeBody = sheetIndex.Range.FromLTRB(dicTitles[nameof(ItemHopDong.Id)], rowMax, dicTitles[nameof(ItemHopDong.Id)], rowMax + dataRows.Count() + 1);
                    rangeBody.Name = "rangeBody";
                    // Maps each plain Id cell's text to its row, skipping empty and formula cells
                    // (the two footer rows have no Id), "0" and "#VALUE!". ToDictionary throws on a
                    // repeated Id, and that exception is caught below, so the whole build is cancelled.
                    var hit = rangeBody.Where(s => !s.Value.IsEmpty && s.HasFormula == false && s.Value.ToString() != "0" && s.Value.ToString() != "#VALUE!").ToDictionary(s => s.Value.ToString(), s => s.RowIndex);
                    // Three sets of non-empty identifiers from the rows (current, old and old CTC
                    // item ids) are passed to HighlightStyleRow together with the Id-to-row map.
                    var ids = new HashSet<string>(dataRows.Where(s => !string.IsNullOrEmpty(s.ItemHopDongId)).Select(s => s.ItemHopDongId));
                    var img = new HashSet<string>(dataRows.Where(s => !string.IsNullOrEmpty(s.OldItemHopDongId)).Select(s => s.OldItemHopDongId));
                    var ind = new HashSet<string>(dataRows.Where(s => !string.IsNullOrEmpty(s.OldItemIdCTC)).Select(s => s.OldItemIdCTC));

                    // Takes the RowIndex of the first ThanhPhan row, so at least one ThanhPhan row
                    // is expected. Rows above it get no amount formula.
                    var rowStart = dataRows.FirstOrDefault(s => s.Type == TypeCongTac.ThanhPhan).RowIndex;

                    //Thanhf tiền HD ~ Khối lượng HD * Đơn giá
                    CellRange cellTotal = sheetIndex.Range.FromLTRB(dicTitles[nameof(ItemHopDong.ThanhTienHD)], rowStart, dicTitles[nameof(ItemHopDong.ThanhTienHD)], rowMax + dataRows.Count());
                    cellTotal.Formula = $"=ROUND({sheetIndex.Rows[rowStart][dicTitles[nameof(ItemHopDong.KhoiLuongHD)]].GetReferenceA1()}*{sheetIndex.Rows[rowStart][dicTitles[nameof(ItemHopDong.DonGia)]].GetReferenceA1()};0)";

                    HighlightStyleRow(spreadsheet, sheetIndex, hit, dicTitles[nameof(ItemHopDong.ThanhTienHD)], ids, img, ind);

                    // Unlike ids, this set keeps empty strings, so Id cells whose text is empty
                    // also match. The matching Id cells are cleared after highlighting has used
                    // their values.
                    HashSet<string> lstIds = new HashSet<string>(dataRows.FindAll(s => s.ItemHopDongId != null).Select(s => s.ItemHopDongId));
                    var cells = rangeBody.Where(cell => lstIds.Contains(cell.Value.ToString()));
                    var cellRanges = cells.Select(s => sheetIndex.Rows[s.RowIndex][dicTitles[nameof(ItemHopDong.Id)]]).ToArray();
                    // Union is only called when at least one cell matched.
                    if (cellRanges.Length != 0)
                        sheetIndex.Range.Union(cellRanges).Value = null;

                    // rowMax now points at the first row below the imported data, which becomes
                    // the total row.
                    rowMax += dataRows.Count();

                    sheetIndex.Rows[rowMax][dicTitles["STT"]].Value = null;
                    sheetIndex.Rows[rowMax][dicTitles["MaCongTac"]].Value = null;
                    sheetIndex.Rows[rowMax][dicTitles["DonVi"]].Value = null;
                    sheetIndex.Rows[rowMax][dicTitles["TenCongTac"]].Value = "Tổng cộng";
                    // The sum always starts at sheet row 3 (index 2) and ends at the row above.
                    // Example: ThanhTienHD in G and rowMax 12 gives =SUM(G3:G12).
                    sheetIndex.Rows[rowMax][dicTitles["ThanhTienHD"]].Formula = $"=SUM({sheetIndex.Rows[2][dicTitles["ThanhTienHD"]].GetReferenceA1()}:{sheetIndex.Rows[rowMax - 1][dicTitles["ThanhTienHD"]].GetReferenceA1()})";
                    // Bold and blue are set on the whole sheet row, not only on the written cells.
                    sheetIndex.Rows[rowMax].Font.Bold = true;
                    sheetIndex.Rows[rowMax].Font.Color = System.Drawing.Color.Blue;
                    rowMax++;

                    sheetIndex.Rows[rowMax][dicTitles["STT"]].Value = null;
                    sheetIndex.Rows[rowMax][dicTitles["MaCongTac"]].Value = null;
                    sheetIndex.Rows[rowMax][dicTitles["DonVi"]].Value = null;
                    sheetIndex.Rows[rowMax][dicTitles["TenCongTac"]].Value = "Làm tròn";
                    // A -3 precision rounds the total to thousands. Example: 1,234,567 becomes
                    // 1,235,000.
                    sheetIndex.Rows[rowMax][dicTitles["ThanhTienHD"]].Formula = $"=ROUND({sheetIndex.Rows[rowMax - 1][dicTitles["ThanhTienHD"]].GetReferenceA1()};-3)";
                    sheetIndex.Rows[rowMax].Font.Bold = true;
                    sheetIndex.Rows[rowMax].Font.Color = System.Drawing.Color.Blue;

                    // Limits the shown area to dicTitles["Id"] columns and to rows up to four past
                    // the bottom of the border block.
                    spreadsheet.WorksheetDisplayArea.SetSize(sheetIndex.Index, dicTitles["Id"], rangeAll.BottomRowIndex + 4);
                    // ActiveRowIndex equals startRow, so the selection lands on the first imported
                    // row.
                    spreadsheet.Selection = sheetIndex.Rows[form.ActiveRowIndex][form.ActiveColumnIndex];
                    workbook.Worksheets.ActiveWorksheet = sheetIndex;
                    complete = true;
                }
            }
            catch (Exception)
            {
                // The flag is cleared again before rethrowing, so finally takes the CancelUpdate
                // branch and the caller still receives the original exception.
                complete = false;
                throw;
            }
            finally
            {
                // EndUpdate closes the batch with a repaint. CancelUpdate closes it without one,
                // and the edits already made stay in the document.
                if (complete)
                {
                    spreadsheet.EndUpdate();
                }
                else
                {
                    spreadsheet.CancelUpdate();
                }
            }
        }
    }
}
