/*
 * Builds a fresh worksheet, named after the form, in the control's workbook from layout data. It
 * sets column widths, formats and visibility first, then writes every layout cell with its merge,
 * colors, borders, font, note, tag and value. When the source sheet defines rangeBodyInHD, it then
 * writes contract items and extra items as rows of formulas that point back at the source sheet,
 * sets each listed item's RowIndex to its new row, and passes their codes to HighlightStyleRow.
 * All work runs between BeginUpdate and either EndUpdate, when the run completes, or CancelUpdate,
 * after which the exception is rethrown. It finishes by selecting the form's active cell and
 * making the new sheet the active one.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using QLTN.Application;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SYVILIO.Application.Dtos.ThanhToan;

namespace WF_SQLite.Helpers
{
    public static partial class ThanhToanHelper
    {
        /// <summary>
        /// sheetPLSoure is the sheet every generated formula refers to, and gdIndex supplies both
        /// Sort (stored in each cell tag) and FIRows (the items laid out in the body). allColumns
        /// must hold at least one column, because Max is taken on it both for the "Id" column and
        /// for the display area size. Besides the sheet itself, the visible effect of a call is the
        /// RowIndex written on each contract and extra item it lays out.
        /// </summary>
        public static void handerLoadQT3A254(SpreadsheetControl spreadsheet, FFormCTDto form, Worksheet sheetPLSoure, FGiaiDoanDto gdIndex, List<FColumnDto> allColumnSoures, List<FColumnDto> allColumns, List<FRowDto> allRows, List<FCellDataDto> allCellDatas, HashSet<string> hashSetHMs, HashSet<string> hashSetNhoms, HashSet<string> hashSetMoTas)
        {
            // Stays false until the very last step succeeds; the finally block reads it to choose
            // between EndUpdate and CancelUpdate, so it must be set only after everything else has
            // run.
            var result = false;
            var workbook = spreadsheet.Document;
            try
            {
                // Holds back redrawing while the sheet is built; the lock must always be released,
                // which the finally block does on every path, success or exception.
                spreadsheet.BeginUpdate();
                {
                    // Any sheet already carrying the form's name is removed first, so each call
                    // rebuilds from a blank sheet instead of layering new cells over old content.
                    if (workbook.Worksheets.Any(w => w.Name == form.Name))
                    {
                        workbook.Worksheets.Remove(workbook.Worksheets[form.Name]);
                    }
                    workbook.Worksheets.Add(form.Name);
                    var sheetIndex = workbook.Worksheets[form.Name];
                    // Both results are read below as key-to-column-index maps: dic gives columns
                    // on the source sheet, dicTitles columns on the new sheet, and a key is linked
                    // only when both maps hold it.
                    var dic = GetDictionaryByForm(allColumnSoures);
                    var dicTitles = GetDictionaryByForm(allColumns);
                    sheetIndex.ActiveView.ShowGridlines = false;

                    // A layout without an "Id" column gets one placed just past its last column;
                    // for example, a highest ColumnIndex of 9 puts "Id" at 10.
                    if (!dicTitles.ContainsKey("Id"))
                    {
                        dicTitles.Add("Id", allColumns.Max(m => m.ColumnIndex) + 1);
                    }

                    // handler column
                    foreach (var column in allColumns)
                    {
                        // The column number format is set only when one is given, so an empty
                        // Format keeps the sheet default.
                        if (!string.IsNullOrEmpty(column.Format))
                        {
                            sheetIndex.Columns[column.ColumnIndex].NumberFormat = column.Format;
                        }
                        sheetIndex.Columns[column.ColumnIndex].Alignment.WrapText = column.WrapText;
                        sheetIndex.Columns[column.ColumnIndex].WidthInPixels = column.ColumnWidth;
                        // A Horizontal of 0 leaves the column alignment untouched; positive values
                        // are cast straight to the library's alignment enum.
                        if (column.Horizontal > 0)
                        {
                            sheetIndex.Columns[column.ColumnIndex].Alignment.Horizontal = (SpreadsheetHorizontalAlignment)column.Horizontal;
                        }

                        // A column is hidden when flagged invisible, and the KhoiLuongPS column is
                        // hidden whatever its own Visible flag says.
                        if (column.Visible == false
                            || (dicTitles.ContainsKey("KhoiLuongPS") && column.ColumnIndex == dicTitles["KhoiLuongPS"]))
                        {
                            sheetIndex.Columns[column.ColumnIndex].Visible = false;
                        }
                    }

                    // handler cell
                    if (allRows.Any())
                    {
                        // Walks layout rows by RowIndex from 0 to the largest one; the cells are
                        // taken by index, so a missing index (a gap) is no fault.
                        for (int i = 0; i <= allRows.Max(m => m.RowIndex); i++)
                        {
                            // The loop bound comes from allRows, so cell data whose RowIndex is
                            // above the largest layout row, or below zero, is never written.
                            var cellDatas = allCellDatas.FindAll(f => f.RowIndex == i);
                            foreach (var cellData in cellDatas)
                            {
                                // This is the anchor cell; for a merge it is the top-left corner,
                                // and font, note, tag and value are written only to it further
                                // below.
                                var cell = sheetIndex.Cells[cellData.RowIndex, cellData.ColumnIndex];
                                if (cellData.ColumnSpan > 1 || cellData.RowSpan > 1)
                                {
                                    // The opposite corner comes from the spans: a cell at row 3,
                                    // column 1 with RowSpan 2 and ColumnSpan 3 covers rows 3 to 4
                                    // and columns 1 to 3, which is B4:D5 in A1 form.
                                    var cell2 = sheetIndex.Cells[cellData.RowIndex + cellData.RowSpan - 1, cellData.ColumnIndex + cellData.ColumnSpan - 1];
                                    var range = sheetIndex.Range[cell.GetReferenceA1() + ":" + cell2.GetReferenceA1()];
                                    sheetIndex.MergeCells(range);

                                    // For a merge, colors, alignment, borders and number format go
                                    // on the whole range so every merged cell carries them; a
                                    // single cell gets the same set of rules in the else branch.
                                    if (cellData.ForeColor != null) range.Font.Color = Color.FromArgb(cellData.ForeColor.Value);
                                    if (cellData.BackColor != null) range.Fill.BackgroundColor = Color.FromArgb(cellData.BackColor.Value);
                                    // Alignment and wrap are always written from the stored values
                                    // cast to the library enums, while fore and back colors are
                                    // applied only when present.
                                    range.Alignment.Horizontal = (SpreadsheetHorizontalAlignment)cellData.Horizontal;
                                    range.Alignment.Vertical = (SpreadsheetVerticalAlignment)cellData.Vertical;
                                    range.Alignment.WrapText = cellData.WrapText;

                                    // Each side is handled on its own: a border color is applied
                                    // only when present and above zero, and a border style only
                                    // when non-zero, so a side without data keeps whatever border
                                    // it had.
                                    if (cellData.TopBorderColor != null && cellData.TopBorderColor.Value > 0) range.Borders.TopBorder.Color = Color.FromArgb(cellData.TopBorderColor.Value);
                                    if (cellData.TopBorderStyle != 0) range.Borders.TopBorder.LineStyle = cellData.TopBorderStyle;
                                    if (cellData.LeftBorderColor != null && cellData.LeftBorderColor.Value > 0) range.Borders.LeftBorder.Color = Color.FromArgb(cellData.LeftBorderColor.Value);
                                    if (cellData.LeftBorderStyle != 0) range.Borders.LeftBorder.LineStyle = cellData.LeftBorderStyle;
                                    if (cellData.RightBorderColor != null && cellData.RightBorderColor.Value > 0) range.Borders.RightBorder.Color = Color.FromArgb(cellData.RightBorderColor.Value);
                                    if (cellData.RightBorderStyle != 0) range.Borders.RightBorder.LineStyle = cellData.RightBorderStyle;
                                    if (cellData.BottomBorderColor != null && cellData.BottomBorderColor.Value > 0) range.Borders.BottomBorder.Color = Color.FromArgb(cellData.BottomBorderColor.Value);
                                    if (cellData.BottomBorderStyle != 0) range.Borders.BottomBorder.LineStyle = cellData.BottomBorderStyle;
                                    if (!string.IsNullOrEmpty(cellData.NumberFormat))
                                    {
                                        range.NumberFormat = cellData.NumberFormat;
                                    }
                                }
                                else
                                {
                                    // Same rules as the merged branch, applied to the single cell
                                    // only.
                                    if (cellData.ForeColor != null) cell.Font.Color = Color.FromArgb(cellData.ForeColor.Value);
                                    if (cellData.BackColor != null) cell.Fill.BackgroundColor = Color.FromArgb(cellData.BackColor.Value);
                                    cell.Alignment.Horizontal = (SpreadsheetHorizontalAlignment)cellData.Horizontal;
                                    cell.Alignment.Vertical = (SpreadsheetVerticalAlignment)cellData.Vertical;
                                    cell.Alignment.WrapText = cellData.WrapText;

                                    if (cellData.TopBorderColor != null && cellData.TopBorderColor.Value > 0) cell.Borders.TopBorder.Color = Color.FromArgb(cellData.TopBorderColor.Value);
                                    if (cellData.TopBorderStyle != 0) cell.Borders.TopBorder.LineStyle = cellData.TopBorderStyle;
                                    if (cellData.LeftBorderColor != null && cellData.LeftBorderColor.Value > 0) cell.Borders.LeftBorder.Color = Color.FromArgb(cellData.LeftBorderColor.Value);
                                    if (cellData.LeftBorderStyle != 0) cell.Borders.LeftBorder.LineStyle = cellData.LeftBorderStyle;
                                    if (cellData.RightBorderColor != null && cellData.RightBorderColor.Value > 0) cell.Borders.RightBorder.Color = Color.FromArgb(cellData.RightBorderColor.Value);
                                    if (cellData.RightBorderStyle != 0) cell.Borders.RightBorder.LineStyle = cellData.RightBorderStyle;
                                    if (cellData.BottomBorderColor != null && cellData.BottomBorderColor.Value > 0) cell.Borders.BottomBorder.Color = Color.FromArgb(cellData.BottomBorderColor.Value);
                                    if (cellData.BottomBorderStyle != 0) cell.Borders.BottomBorder.LineStyle = cellData.BottomBorderStyle;
                                    if (!string.IsNullOrEmpty(cellData.NumberFormat))
                                    {
                                        cell.NumberFormat = cellData.NumberFormat;
                                    }
                                }

                                // Tùy chỉnh
                                if (cellData.FontSize != null) cell.Font.Size = cellData.FontSize.Value;
                                // Size and family are applied only when given, but FontStyle is
                                // always written, so a stored zero is set as-is. These font
                                // settings reach only the anchor cell, also for a merged range.
                                if (!string.IsNullOrEmpty(cellData.FontFamily)) cell.Font.Name = cellData.FontFamily;
                                cell.Font.FontStyle = (SpreadsheetFontStyle)cellData.FontStyle;

                                if (!string.IsNullOrEmpty(cellData.Comment))
                                {
                                    // A note is added only for non-empty text, with an empty
                                    // author and a fixed size of 350 by 150.
                                    var comment = sheetIndex.Comments.Add(cell, "", cellData.Comment);
                                    comment.Width = 350;
                                    comment.Height = 150;
                                }

                                // Add key vào cell
                                if (cellData.KeyId != null)
                                {
                                    // Only cells with a KeyId get a tag; it carries the key, the
                                    // cell data id, title, formula data and form id, plus
                                    // gdIndex.Sort as SortId.
                                    var key = new InfoKey
                                    {
                                        KeyId = cellData.KeyId,
                                        CellDataId = cellData.Id,
                                        TitleName = cellData.TitleName,
                                        Formula = cellData.Formula,
                                        HasFormula = cellData.HasFormula,
                                        FormId = cellData.FormId,
                                        SortId = gdIndex.Sort,
                                    };
                                    cell.Tag = key;

                                    // Keys from 227 to 296 and keys above 307 are left empty when
                                    // the stored value is empty. Every other key parses a stored
                                    // value whenever a percent, number or date format is set.
                                    if ((cellData.KeyId.Value > 226 && cellData.KeyId.Value < 297)
                                        || cellData.KeyId.Value > 307)
                                    {
                                        if (!string.IsNullOrEmpty(cellData.NumberFormat))
                                        {
                                            if (!string.IsNullOrEmpty(cellData.Value))
                                            {
                                                // The number format decides how the stored text is
                                                // parsed: a "%" or the accounting pattern "_-*
                                                // #,##0_-" gives a double, "dd/MM/yyyy" gives a
                                                // DateTime, and any other format falls to
                                                // ToThongTinDuAn. For example, format "0.00%" with
                                                // stored "0.15" stores the number 0.15, shown as
                                                // 15.00%. Parsing follows the current culture, and
                                                // text that does not parse throws, which cancels the
                                                // whole update.
                                                if (cellData.NumberFormat.Contains("%") || cellData.NumberFormat.Contains("_-* #,##0_-"))
                                                {
                                                    cell.Value = double.Parse(cellData.Value);
                                                }
                                                else if (cellData.NumberFormat.Contains("dd/MM/yyyy"))
                                                    cell.Value = DateTime.Parse(cellData.Value);
                                                else
                                                    cell.Value = ToThongTinDuAn(cellData, gdIndex);
                                            }
                                        }
                                        else cell.Value = ToThongTinDuAn(cellData, gdIndex);
                                    }
                                    else
                                    {
                                        // Outside that key range, parsing needs both a format and
                                        // a value; every other case, including a format with an
                                        // empty value, takes its value from ToThongTinDuAn.
                                        if (!string.IsNullOrEmpty(cellData.NumberFormat) && !string.IsNullOrEmpty(cellData.Value))
                                        {
                                            if (cellData.NumberFormat.Contains("%") || cellData.NumberFormat.Contains("_-* #,##0_-"))
                                            {
                                                cell.Value = double.Parse(cellData.Value);
                                            }
                                            else if (cellData.NumberFormat.Contains("dd/MM/yyyy"))
                                                cell.Value = DateTime.Parse(cellData.Value);
                                            else
                                                cell.Value = ToThongTinDuAn(cellData, gdIndex);
                                        }
                                        else cell.Value = ToThongTinDuAn(cellData, gdIndex);
                                    }
                                }
                                else
                                {
                                    // Cells without a key get the formula text when HasFormula is
                                    // set; otherwise the stored text is written as-is without
                                    // parsing. With a number format, an empty value is skipped so
                                    // the cell stays blank; without one, the value is written even
                                    // when empty.
                                    if (cellData.HasFormula)
                                        cell.Formula = cellData.Formula;
                                    else
                                    {
                                        if (!string.IsNullOrEmpty(cellData.NumberFormat))
                                        {
                                            if (!string.IsNullOrEmpty(cellData.Value))
                                            {
                                                cell.Value = cellData.Value;
                                            }
                                        }
                                        else
                                            cell.Value = cellData.Value;
                                    }
                                }
                            }
                        }
                    }

                    // fill data
                    var usedRange = sheetPLSoure.GetUsedRange();

                    // Everything below runs only when the source sheet defines rangeBodyInHD;
                    // without it the new sheet holds just the layout, and the display area is left
                    // unsized.
                    if (sheetPLSoure.DefinedNames.Contains("rangeBodyInHD"))
                    {
                        // Contract items and extra items, as the appendix import marks them and as
                        // the source sheet lays them out in rangeBodyInHD and its extra blocks.
                        var listHMs = gdIndex.FIRows.FindAll(f => f.IsHopDong);
                        // Items are split by IsHopDong: flagged items are the contract items in
                        // listHMs, and the rest are the extra items in listNhoms.
                        var listNhoms = gdIndex.FIRows.FindAll(f => !f.IsHopDong);

                        // The source body starts at rangeBodyInHD's top row, and its bottom moves
                        // to each later block that is defined, in turn, so the last defined block
                        // sets the end row.
                        var startRowIndex = -1;
                        var endRowIndex = -1;
                        if (sheetPLSoure.DefinedNames.Contains("rangeBodyInHD"))
                        {
                            var rangeBodyInHD = sheetPLSoure.Range["rangeBodyInHD"];
                            startRowIndex = rangeBodyInHD.TopRowIndex;
                            endRowIndex = rangeBodyInHD.BottomRowIndex;
                        }
                        if (sheetPLSoure.DefinedNames.Contains("rangeBodyInPSHD"))
                        {
                            var rangeBodyInPSHD = sheetPLSoure.Range["rangeBodyInPSHD"];
                            endRowIndex = rangeBodyInPSHD.BottomRowIndex;
                        }
                        if (sheetPLSoure.DefinedNames.Contains("rangeBodyOutPSHD"))
                        {
                            var rangeBodyOutPSHD = sheetPLSoure.Range["rangeBodyOutPSHD"];
                            endRowIndex = rangeBodyOutPSHD.BottomRowIndex;
                        }
                        // The source range covers every column up to the source's used right edge
                        // across those body rows.
                        var range = sheetPLSoure.Range.FromLTRB(0, startRowIndex, usedRange.RightColumnIndex, endRowIndex);
                        // Min and Max throw when no cell data matches, so the layout must contain
                        // at least one cell with these titles. For example, a top title on row
                        // index 8 and the lowest total on row index 14 give range_1 as A9:H15.
                        var yTop = allCellDatas.FindAll(f => f.TitleName == "TKKT2_TENHANGMUC" || f.TitleName == "TKKT2_TENNHOM").Min(m => m.RowIndex);
                        var yBottom = allCellDatas.FindAll(f => f.TitleName == "TKKT2_THANHTIENKHHT" || f.TitleName == "TKKT2_TENSTT" || f.TitleName == "TKKT2_TKKTHT" || f.TitleName == "TKKT2_TKKTPS").Max(m => m.RowIndex);

                        // Each of the four named ranges spans columns 0 to 7, that is A to H.
                        var source_1 = sheetIndex.Range.FromLTRB(0, yTop, 7, yBottom);
                        // Setting Name registers the range as a defined name on the new sheet; in
                        // this method only range_1 is read back, as rangeHMs.
                        source_1.Name = "range_1";

                        yTop = allCellDatas.FindAll(f => f.TitleName == "TKKT2_TENHANGMUC" || f.TitleName == "TKKT2_TENNHOM").Min(m => m.RowIndex);
                        // range_2 shares range_1's top but ends at the lowest row holding a cell
                        // of this form in columns 0 to 2.
                        yBottom = allCellDatas.FindAll(f => f.FormId == form.Id && f.ColumnIndex < 3).Max(m => m.RowIndex);

                        var source_2 = sheetIndex.Range.FromLTRB(0, yTop, 7, yBottom);
                        source_2.Name = "range_2";

                        // range_3 follows the same rule as range_1, using the TKKT4 titles.
                        yTop = allCellDatas.FindAll(f => f.TitleName == "TKKT4_TENHANGMUC" || f.TitleName == "TKKT4_TENNHOM").Min(m => m.RowIndex);
                        yBottom = allCellDatas.FindAll(f => f.TitleName == "TKKT4_THANHTIENKHHT" || f.TitleName == "TKKT4_TENSTT" || f.TitleName == "TKKT4_TKKTHT" || f.TitleName == "TKKT4_TKKTPS").Max(m => m.RowIndex);

                        var source_3 = sheetIndex.Range.FromLTRB(0, yTop, 7, yBottom);
                        source_3.Name = "range_3";

                        // range_4 covers every row that holds any cell of this form.
                        yTop = allCellDatas.FindAll(f => f.FormId == form.Id).Min(m => m.RowIndex);
                        yBottom = allCellDatas.FindAll(f => f.FormId == form.Id).Max(m => m.RowIndex);

                        var source_4 = sheetIndex.Range.FromLTRB(0, yTop, 7, yBottom);
                        source_4.Name = "range_4";

                        // The top row of range_1 sits just above the first contract item; items
                        // fill rows from TopRowIndex + 1 down.
                        var rangeHMs = sheetIndex.Range["range_1"];

                        // The in-contract extra block takes the extra items the source sheet puts in
                        // rangeBodyInPSHD, and the full listNhoms fills the out-of-contract block.
                        var listNhomIns = listNhoms.FindAll(f => f.PSHDType == SYVILIO.Domain.Enum.ProjectSubItemTypeEnum.InContract);

                        // set shift row for table: room for the contract items above "Tổng cộng"
                        var countShift = listHMs.Count - 4;
                        // The layout reserves four item rows. With 7 contract items, 3 rows are
                        // inserted at TopRowIndex + 2, below the first item row, and everything
                        // beneath moves down by 3; with 4 or fewer items nothing is inserted.
                        // RowFormatMode.None keeps the new rows from copying a neighbour's format.
                        if (countShift > 0)
                            sheetIndex.Rows.Insert(rangeHMs.TopRowIndex + 2, countShift, RowFormatMode.None);

                        if (sheetPLSoure.DefinedNames.Contains("rangeBodyInHD"))
                        {
                            var rangeBodyInHD = sheetPLSoure.Range["rangeBodyInHD"];
                            startRowIndex = rangeBodyInHD.TopRowIndex;
                            endRowIndex = rangeBodyInHD.BottomRowIndex;
                            var rangeSheet = sheetIndex.Range.FromLTRB(0, rangeHMs.TopRowIndex + 1, dicTitles["GhiChu"], rangeHMs.TopRowIndex + listHMs.Count);
                            var keyCheck = CommonConstants.lstColumns;
                            // Only keys from CommonConstants.lstColumns found in both maps are
                            // linked; each target column across all contract item rows receives a
                            // formula to the source body's top row in the matching source column.
                            foreach (var key in keyCheck)
                            {
                                if (dicTitles.ContainsKey(key))
                                {
                                    if (dic.ContainsKey(key))
                                    {
                                        var range1 = sheetIndex.Range.FromLTRB(dicTitles[key], rangeHMs.TopRowIndex + 1, dicTitles[key], rangeHMs.TopRowIndex + listHMs.Count);
                                        // For a source sheet named Src, body top index 11 and
                                        // source column 3, the text is "='Src'!D12". The A1
                                        // reference has no $ signs, so across the range it stays
                                        // relative: the first item row points at source row 12,
                                        // the next at row 13, and so on.
                                        range1.Formula = "='" + sheetPLSoure.Name + "'!" + sheetPLSoure.Rows[rangeBodyInHD.TopRowIndex][dic[key]].GetReferenceA1();
                                    }
                                }
                            }

                            // highlight styleRow
                            var hashSetAlls = new HashSet<string>(listHMs.FindAll(f => f.SortId == 0).Select(m => m.RowSource.Ma));
                            // Item codes (RowSource.Ma) are grouped by SortId 0 to 3; groups 1 to
                            // 3 go to HighlightStyleRow as sets, while group 0 chooses which rows
                            // are passed along with their indexes.
                            var hashSetNhoms2 = new HashSet<string>(listHMs.FindAll(f => f.SortId == 1).Select(m => m.RowSource.Ma));
                            var hashSetHms = new HashSet<string>(listHMs.FindAll(f => f.SortId == 2).Select(m => m.RowSource.Ma));
                            var hashSetMoTa = new HashSet<string>(listHMs.FindAll(f => f.SortId == 3).Select(m => m.RowSource.Ma));

                            // Numbering starts so that the first contract item gets TopRowIndex +
                            // 1; with a top of 10, items get 11, 12 and so on, the same rows that
                            // received formulas above.
                            var start = rangeHMs.TopRowIndex;
                            listHMs.ForEach(row =>
                            {
                                start++;
                                row.RowIndex = start;
                            });
                            // ToDictionary throws when two selected items share a code, so codes
                            // in group 0 must be unique among the contract items.
                            var dicISelects = listHMs.FindAll(m => hashSetAlls.Contains(m.RowSource.Ma)).ToDictionary(m => m.RowSource.Ma, m => m.RowIndex);
                            HighlightStyleRow(spreadsheet, sheetIndex, dicISelects, dicTitles["ThanhTienKLHetKN"], hashSetNhoms2, hashSetHms, hashSetMoTa);

                            var indexs = dicISelects.Values;
                            // For every selected row, the cell one column right of ColumnValue is
                            // cleared after the formulas are written; for example, ColumnValue 5
                            // clears column index 6, that is G. The clear is skipped when no row
                            // was selected.
                            var cellRanges = indexs.Select(i => sheetIndex.Rows[i][dicTitles["ColumnValue"] + 1]).ToArray();
                            if (cellRanges.Length > 0)
                                sheetIndex.Range.Union(cellRanges).Value = null;
                        }
                        // The extra-item section runs when either extra block is defined on the
                        // source sheet, and always after the contract items have been placed.
                        if (sheetPLSoure.DefinedNames.Contains("rangeBodyInPSHD") || sheetPLSoure.DefinedNames.Contains("rangeBodyOutPSHD"))
                        {
                            // The in-contract block is read here only when it is defined; with
                            // only rangeBodyOutPSHD the row indexes are left as they were.
                            var rangeBodyInPSHD = sheetPLSoure.DefinedNames.Contains("rangeBodyInPSHD") ? sheetPLSoure.Range["rangeBodyInPSHD"] : null;
                            var rangeBodyInHD = sheetPLSoure.Range["rangeBodyInHD"];
                            // When the in-contract block exists, the start and end row markers
                            // switch to its rows.
                            startRowIndex = rangeBodyInPSHD?.TopRowIndex ?? startRowIndex;
                            endRowIndex = rangeBodyInPSHD?.BottomRowIndex ?? endRowIndex;

                            // Extra items go under the layout's own "Phát sinh" row, just below the
                            // contract items' "Tổng cộng", beneath that bold blue heading (which sums
                            // the extra rows) and then a heading for each block that has rows.
                            var indexStart = rangeHMs.TopRowIndex + Math.Max(listHMs.Count, 4) + 2;
                            // indexStart is the sheet row for "Phát sinh". With TopRowIndex 10 and
                            // 7 contract items it is 10 + 7 + 2 = 19; with only 2 items, the four
                            // reserved rows still count, giving 10 + 4 + 2 = 16.
                            sheetIndex.Rows[indexStart][dicTitles["TenCongTac"]].Value = "Phát sinh";
                            // The SUM spans rows indexStart + 1 through indexStart + 1 +
                            // listNhomIns.Count in the ThanhTienHD column. With indexStart 19 and
                            // 3 in-contract items that is row indexes 20 to 23, which is A1 rows
                            // 21 to 24: the in-contract heading and its three items when that
                            // block is written.
                            sheetIndex.Rows[indexStart][dicTitles["ThanhTienHD"]].Formula = "=SUM(" + sheetIndex.Range.FromLTRB(dicTitles["ThanhTienHD"], indexStart + 1, dicTitles["ThanhTienHD"], indexStart + 1 + listNhomIns.Count).GetReferenceA1() + ")";
                            sheetIndex.Rows[indexStart].Font.Bold = true;
                            sheetIndex.Rows[indexStart].Font.Color = Color.Blue;
                            // Each heading and each block advances indexStart past what it wrote,
                            // so the blocks stack one directly under the other with no gaps.
                            indexStart++;

                            // The in-contract heading and its rows are written only when the
                            // source defines rangeBodyInPSHD.
                            if (sheetPLSoure.DefinedNames.Contains("rangeBodyInPSHD"))
                            {
                                sheetIndex.Rows[indexStart][dicTitles["TenCongTac"]].Value = "Đơn giá có trong hợp đồng";
                                sheetIndex.Rows[indexStart].Font.Bold = true;
                                sheetIndex.Rows[indexStart].Font.Color = Color.Blue;
                                indexStart++;

                                rangeBodyInPSHD = sheetPLSoure.Range["rangeBodyInPSHD"];
                                var rangeSheet = sheetIndex.Range.FromLTRB(0, indexStart, dicTitles["GhiChu"], indexStart - 1 + listNhomIns.Count);
                                var keyCheck = CommonConstants.lstColumns;
                                foreach (var key in keyCheck)
                                {
                                    if (dicTitles.ContainsKey(key))
                                    {
                                        if (dic.ContainsKey(key))
                                        {
                                            // Linking works as for the contract items, but the
                                            // rows run from indexStart to indexStart - 1 +
                                            // listNhomIns.Count, and the source row is
                                            // rangeBodyInPSHD's top; indexStart 21 with 3 items
                                            // fills rows 21 to 23.
                                            var range1 = sheetIndex.Range.FromLTRB(dicTitles[key], indexStart, dicTitles[key], indexStart - 1 + listNhomIns.Count);
                                            range1.Formula = "='" + sheetPLSoure.Name + "'!" + sheetPLSoure.Rows[rangeBodyInPSHD.TopRowIndex][dic[key]].GetReferenceA1();
                                        }
                                    }
                                }

                                // highlight styleRow
                                var hashSetAlls = new HashSet<string>(listNhomIns.FindAll(f => f.SortId == 0).Select(m => m.RowSource.Ma));
                                // The same SortId grouping as for the contract items, applied to
                                // the in-contract extra items.
                                var hashSetNhoms2 = new HashSet<string>(listNhomIns.FindAll(f => f.SortId == 1).Select(m => m.RowSource.Ma));
                                var hashSetHms = new HashSet<string>(listNhomIns.FindAll(f => f.SortId == 2).Select(m => m.RowSource.Ma));
                                var hashSetMoTa = new HashSet<string>(listNhomIns.FindAll(f => f.SortId == 3).Select(m => m.RowSource.Ma));

                                // Numbering starts so that the first item gets the block's first
                                // body row, matching the formula range above.
                                var start = rangeSheet.TopRowIndex - 1;
                                listNhomIns.ForEach(row =>
                                {
                                    start++;
                                    row.RowIndex = start;
                                });
                                // Codes in group 0 must be unique here as well, or ToDictionary
                                // throws.
                                var dicISelects = listNhomIns.FindAll(m => hashSetAlls.Contains(m.RowSource.Ma)).ToDictionary(m => m.RowSource.Ma, m => m.RowIndex);
                                HighlightStyleRow(spreadsheet, sheetIndex, dicISelects, dicTitles["ThanhTienKLHetKN"], hashSetNhoms2, hashSetHms, hashSetMoTa);

                                var indexs = dicISelects.Values;
                                var cellRanges = indexs.Select(i => sheetIndex.Rows[i][dicTitles["ColumnValue"] + 1]).ToArray();
                                if (cellRanges.Length > 0)
                                    sheetIndex.Range.Union(cellRanges).Value = null;

                                // Moves past the in-contract items so the next heading lands right
                                // after them; for example, 21 plus 3 items gives 24.
                                indexStart += listNhomIns.Count;
                            }
                            // The out-of-contract heading and rows cover every item in listNhoms,
                            // linked to rangeBodyOutPSHD's top row on the source sheet.
                            if (sheetPLSoure.DefinedNames.Contains("rangeBodyOutPSHD"))
                            {
                                sheetIndex.Rows[indexStart][dicTitles["TenCongTac"]].Value = "Đơn giá không có trong hợp đồng";
                                sheetIndex.Rows[indexStart].Font.Bold = true;
                                sheetIndex.Rows[indexStart].Font.Color = Color.Blue;
                                indexStart++;

                                var rangeBodyOutPSHD = sheetPLSoure.Range["rangeBodyOutPSHD"];
                                startRowIndex = rangeBodyOutPSHD.TopRowIndex;
                                endRowIndex = rangeBodyOutPSHD.BottomRowIndex;
                                var rangeSheet = sheetIndex.Range.FromLTRB(0, indexStart, dicTitles["GhiChu"], indexStart - 1 + listNhoms.Count);
                                var keyCheck = CommonConstants.lstColumns;
                                foreach (var key in keyCheck)
                                {
                                    if (dicTitles.ContainsKey(key))
                                    {
                                        if (dic.ContainsKey(key))
                                        {
                                            // The target rows run from indexStart to indexStart -
                                            // 1 + listNhoms.Count, one row for each item in the
                                            // list.
                                            var range1 = sheetIndex.Range.FromLTRB(dicTitles[key], indexStart, dicTitles[key], indexStart - 1 + listNhoms.Count);
                                            range1.Formula = "='" + sheetPLSoure.Name + "'!" + sheetPLSoure.Rows[rangeBodyOutPSHD.TopRowIndex][dic[key]].GetReferenceA1();
                                        }
                                    }
                                }

                                // highlight styleRow
                                var hashSetAlls = new HashSet<string>(listNhoms.FindAll(f => f.SortId == 0).Select(m => m.RowSource.Ma));
                                var hashSetNhoms2 = new HashSet<string>(listNhoms.FindAll(f => f.SortId == 1).Select(m => m.RowSource.Ma));
                                var hashSetHms = new HashSet<string>(listNhoms.FindAll(f => f.SortId == 2).Select(m => m.RowSource.Ma));
                                var hashSetMoTa = new HashSet<string>(listNhoms.FindAll(f => f.SortId == 3).Select(m => m.RowSource.Ma));

                                // Numbering again gives the first item the block's first body row,
                                // matching the formula rows written above.
                                var start = rangeSheet.TopRowIndex - 1;
                                listNhoms.ForEach(row =>
                                {
                                    start++;
                                    row.RowIndex = start;
                                });
                                // Codes in group 0 must be unique across listNhoms, or
                                // ToDictionary throws.
                                var dicISelects = listNhoms.FindAll(m => hashSetAlls.Contains(m.RowSource.Ma)).ToDictionary(m => m.RowSource.Ma, m => m.RowIndex);
                                HighlightStyleRow(spreadsheet, sheetIndex, dicISelects, dicTitles["ThanhTienKLHetKN"], hashSetNhoms2, hashSetHms, hashSetMoTa);

                                var indexs = dicISelects.Values;
                                var cellRanges = indexs.Select(i => sheetIndex.Rows[i][dicTitles["ColumnValue"] + 1]).ToArray();
                                if (cellRanges.Length > 0)
                                    sheetIndex.Range.Union(cellRanges).Value = null;
                            }
                        }

                        // The used range is read after every row insertion and block has been
                        // written, so the display area covers the final height.
                        var usedRangeNew = sheetIndex.GetUsedRange();
                        // The display area is sized to the layout's columns and the used rows; for
                        // example, a highest ColumnIndex of 12 and a last used row index of 40
                        // give 13 columns by 41 rows.
                        spreadsheet.WorksheetDisplayArea.SetSize(
                            sheetIndex.Index, allColumns.Max(m => m.ColumnIndex) + 1, usedRangeNew.BottomRowIndex + 1);
                    }

                    // set selection
                    spreadsheet.Selection = sheetIndex.Rows[form.ActiveRowIndex][form.ActiveColumnIndex];

                    // set active worksheet
                    workbook.Worksheets.ActiveWorksheet = sheetIndex;

                    // Reached only after the form's active cell has been selected and the sheet
                    // activated, so finally commits with EndUpdate only when the whole build has
                    // succeeded.
                    result = true;
                }
            }
            catch (Exception)
            {
                // The exception is rethrown with a bare throw, keeping its original stack trace
                // for the caller to handle.
                result = false;
                throw;
            }
            finally
            {
                // On success EndUpdate releases the lock and redraws the control; on failure
                // CancelUpdate releases it instead.
                if (result)
                {
                    spreadsheet.EndUpdate();
                }
                else
                    spreadsheet.CancelUpdate();
            }
        }

    }
}
