/*
 * Builds a worksheet in a DevExpress SpreadsheetControl from stored column, row and cell
 * definitions, then fills its body from the source sheet's "rangeBody" named range. The main
 * method creates the sheet only when no sheet of that name exists. It then formats columns, writes
 * header cells with their styles, merges, notes and InfoKey tags, and adds body borders, linked
 * formula columns, imported values and chained formula columns. All of this runs inside one
 * BeginUpdate, ended by EndUpdate on success or CancelUpdate on failure. Two extension helpers
 * turn a cell's TitleName into display text and format a nullable date as day-month-year text.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using Newtonsoft.Json;
using QLTN.Application;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using SYVILIO.Application.Dtos.ThanhToan;
using WF_SQLite.App.Common;
using WF_SQLite.Properties;

namespace WF_SQLite.Helpers
{
    public static partial class ThanhToanHelper
    {
        #region ngiemThuKhoiLuong

        /// <summary>
        /// If a sheet named form.Name already exists, it is only activated: nothing is rebuilt and
        /// the selection is not moved. Otherwise allColumns must be non-empty, because Max throws
        /// on an empty list. When the source has "rangeBody", allRows must also be non-empty, and
        /// dicTitles must hold every title key read below, or the dictionary lookup throws.
        /// </summary>
        public static void handerLoadTabNgiemThuKhoiLuong(SpreadsheetControl spreadsheet,
                                                            FFormCTDto form,
                                                            Worksheet sheetSoure,
                                                            FGiaiDoanDto gdIndex,
                                                            List<FColumnDto> allColumnSoures,
                                                            List<FColumnDto> allColumns,
                                                            List<FRowDto> allRows,
                                                            List<FCellDataDto> allCellDatas,
                                                            HashSet<string> hashSetHMs,
                                                            HashSet<string> hashSetNhoms,
                                                            HashSet<string> hashSetMoTas)
        {
            var workbook = spreadsheet.Document;
            bool isSuccess = false;
            try
            {
                // Suppresses redraw and change events until the finally block decides whether to
                // commit or cancel the batch.
                spreadsheet.BeginUpdate();

                if (workbook.Worksheets.Any(x => x.Name == form.Name))
                {
                    Worksheet sheetIndex = workbook.Worksheets[form.Name];
                    workbook.Worksheets.ActiveWorksheet = sheetIndex;

                    isSuccess = true;
                }
                else
                {
                    // The new sheet is fetched again by name, so form.Name must be a valid and
                    // unique worksheet name.
                    workbook.Worksheets.Add(form.Name);
                    Worksheet sheetIndex = workbook.Worksheets[form.Name];

                    // Title-to-index map of the source sheet's columns, used later to find which
                    // source column each linked body column points at.
                    var dicTitlesByForm = ThanhToanHelper.GetDictionaryByForm(allColumnSoures);

                    var dicTitles = ThanhToanHelper.GetDictionaryByForm(allColumns);
                    // The "Id" column is placed one past the last defined column when it has no
                    // entry of its own; for example, a highest ColumnIndex of 20 gives "Id" index
                    // 21.
                    if (!dicTitles.ContainsKey("Id")) dicTitles.Add("Id", allColumns.Max(x => x.ColumnIndex) + 1);

                    #region setup cell format
                    sheetIndex.ActiveView.ShowGridlines = false;
                    foreach (var col in allColumns)
                    {
                        // An empty Format leaves the column's default number format untouched.
                        if (!string.IsNullOrEmpty(col.Format))
                        {
                            sheetIndex.Columns[col.ColumnIndex].NumberFormat = col.Format;
                        }

                        sheetIndex.Columns[col.ColumnIndex].Alignment.WrapText = col.WrapText;

                        sheetIndex.Columns[col.ColumnIndex].WidthInPixels = col.ColumnWidth;

                        // Horizontal 0 is skipped and keeps the default alignment; any other value
                        // is cast straight to the DevExpress enum.
                        if (col.Horizontal > 0)
                        {
                            sheetIndex.Columns[col.ColumnIndex].Alignment.Horizontal = (SpreadsheetHorizontalAlignment)col.Horizontal;
                        }

                        // The KhoiLuongPS column is hidden even when marked visible, yet the
                        // KLLuyKeHetKN formula still reads it.
                        if (!col.Visible || (dicTitles.ContainsKey("KhoiLuongPS") && col.ColumnIndex == dicTitles["KhoiLuongPS"]))
                        {
                            sheetIndex.Columns[col.ColumnIndex].Visible = false;
                        }
                    }
                    #endregion

                    #region set value cell
                    if (allRows.Any())
                    {
                        // Walks every index from 0 to the highest RowIndex, including indices with
                        // no FRowDto, because cells are matched by RowIndex alone. Each pass scans
                        // all of allCellDatas, so the cost is rows times cells.
                        for (int i = 0; i <= allRows.Max(x => x.RowIndex); i++)
                        {
                            var cellDatas = allCellDatas.FindAll(x => x.RowIndex == i);

                            foreach (var cell in cellDatas)
                            {
                                var cellIndex = sheetIndex.Cells[cell.RowIndex, cell.ColumnIndex];
                                // A span over one cell becomes a merged range from this cell to
                                // its bottom-right corner. For example, row 2, column 3 with
                                // RowSpan 2 and ColumnSpan 3 gives corner row 3, column 5, which
                                // is the range D3:F4.
                                if (cell.ColumnSpan > 1 || cell.RowSpan > 1)
                                {
                                    var cellE = sheetIndex.Cells[cell.RowIndex + cell.RowSpan - 1, cell.ColumnIndex + cell.ColumnSpan - 1];
                                    var rangeE = sheetIndex.Range[cellIndex.GetReferenceA1() + ":" + cellE.GetReferenceA1()];
                                    sheetIndex.MergeCells(rangeE);
                                    // Colours, alignment, borders and format go on the whole
                                    // merged range so the borders frame the full block and not
                                    // just the top-left cell.
                                    if (cell.ForeColor.HasValue) rangeE.Font.Color = Color.FromArgb(cell.ForeColor.Value);
                                    if (cell.BackColor.HasValue) rangeE.Fill.BackgroundColor = Color.FromArgb(cell.BackColor.Value);
                                    rangeE.Alignment.Horizontal = (SpreadsheetHorizontalAlignment)cell.Horizontal;
                                    rangeE.Alignment.Vertical = (SpreadsheetVerticalAlignment)cell.Vertical;
                                    rangeE.Alignment.WrapText = cell.WrapText;

                                    // A border colour is applied only when it is present and
                                    // positive, and a border style only when it is not None, so
                                    // unset sides keep what earlier steps gave them.
                                    if (cell.TopBorderColor.HasValue && cell.TopBorderColor.Value > 0) rangeE.Borders.TopBorder.Color = Color.FromArgb(cell.TopBorderColor.Value);
                                    if (cell.TopBorderStyle != (int)BorderLineStyle.None) rangeE.Borders.TopBorder.LineStyle = (BorderLineStyle)cell.TopBorderStyle;

                                    if (cell.LeftBorderColor.HasValue && cell.LeftBorderColor.Value > 0) rangeE.Borders.LeftBorder.Color = Color.FromArgb(cell.LeftBorderColor.Value);
                                    if (cell.LeftBorderStyle != (int)BorderLineStyle.None) rangeE.Borders.LeftBorder.LineStyle = (BorderLineStyle)cell.LeftBorderStyle;

                                    if (cell.RightBorderColor.HasValue && cell.RightBorderColor.Value > 0) rangeE.Borders.RightBorder.Color = Color.FromArgb(cell.RightBorderColor.Value);
                                    if (cell.RightBorderStyle != (int)BorderLineStyle.None) rangeE.Borders.RightBorder.LineStyle = (BorderLineStyle)cell.RightBorderStyle;

                                    if (cell.BottomBorderColor.HasValue && cell.BottomBorderColor.Value > 0) rangeE.Borders.BottomBorder.Color = Color.FromArgb(cell.BottomBorderColor.Value);
                                    if (cell.BottomBorderStyle != (int)BorderLineStyle.None) rangeE.Borders.BottomBorder.LineStyle = (BorderLineStyle)cell.BottomBorderStyle;

                                    if (!string.IsNullOrEmpty(cell.NumberFormat))
                                    {
                                        rangeE.NumberFormat = cell.NumberFormat;
                                    }
                                }
                                else
                                {
                                    // Same styling as the merged branch, applied to the single
                                    // cell.
                                    if (cell.ForeColor.HasValue) cellIndex.Font.Color = Color.FromArgb(cell.ForeColor.Value);
                                    if (cell.BackColor.HasValue) cellIndex.Fill.BackgroundColor = Color.FromArgb(cell.BackColor.Value);
                                    cellIndex.Alignment.Horizontal = (SpreadsheetHorizontalAlignment)cell.Horizontal;
                                    cellIndex.Alignment.Vertical = (SpreadsheetVerticalAlignment)cell.Vertical;
                                    cellIndex.Alignment.WrapText = cell.WrapText;

                                    if (cell.TopBorderColor.HasValue && cell.TopBorderColor.Value > 0) cellIndex.Borders.TopBorder.Color = Color.FromArgb(cell.TopBorderColor.Value);
                                    if (cell.TopBorderStyle != (int)BorderLineStyle.None) cellIndex.Borders.TopBorder.LineStyle = (BorderLineStyle)cell.TopBorderStyle;

                                    if (cell.LeftBorderColor.HasValue && cell.LeftBorderColor.Value > 0) cellIndex.Borders.LeftBorder.Color = Color.FromArgb(cell.LeftBorderColor.Value);
                                    if (cell.LeftBorderStyle != (int)BorderLineStyle.None) cellIndex.Borders.LeftBorder.LineStyle = (BorderLineStyle)cell.LeftBorderStyle;

                                    if (cell.RightBorderColor.HasValue && cell.RightBorderColor.Value > 0) cellIndex.Borders.RightBorder.Color = Color.FromArgb(cell.RightBorderColor.Value);
                                    if (cell.RightBorderStyle != (int)BorderLineStyle.None) cellIndex.Borders.RightBorder.LineStyle = (BorderLineStyle)cell.RightBorderStyle;

                                    if (cell.BottomBorderColor.HasValue && cell.BottomBorderColor.Value > 0) cellIndex.Borders.BottomBorder.Color = Color.FromArgb(cell.BottomBorderColor.Value);
                                    if (cell.BottomBorderStyle != (int)BorderLineStyle.None) cellIndex.Borders.BottomBorder.LineStyle = (BorderLineStyle)cell.BottomBorderStyle;

                                    if (!string.IsNullOrEmpty(cell.NumberFormat))
                                    {
                                        cellIndex.NumberFormat = cell.NumberFormat;
                                    }
                                }

                                // Font settings go on the top-left cell only, which is the cell a
                                // merged range displays.
                                if (cell.FontSize.HasValue) cellIndex.Font.Size = cell.FontSize.Value;
                                if (!string.IsNullOrEmpty(cell.FontFamily)) cellIndex.Font.Name = cell.FontFamily;
                                cellIndex.Font.FontStyle = (SpreadsheetFontStyle)cell.FontStyle;

                                if (!string.IsNullOrEmpty(cell.Comment))
                                {
                                    // The note is added with an empty author and a fixed size of
                                    // 350 by 150.
                                    var commentCell = sheetIndex.Comments.Add(cellIndex, "", cell.Comment);
                                    commentCell.Width = 350;
                                    commentCell.Height = 150;
                                }

                                // Keyed cells carry an InfoKey tag with their ids, formula, title
                                // and the stage's Sort, so later code can tell which stored cell a
                                // sheet cell came from.
                                if (cell.KeyId.HasValue)
                                {
                                    InfoKey tag = new InfoKey
                                    {
                                        KeyId = cell.KeyId,
                                        CellDataId = cell.Id,
                                        TitleName = cell.TitleName,
                                        Formula = cell.Formula,
                                        HasFormula = cell.HasFormula,
                                        FormId = cell.FormId,
                                        SortId = gdIndex.Sort,
                                    };
                                    cellIndex.Tag = tag;

                                    // && binds tighter than ||, so this reads as (KeyId 227
                                    // through 296) or (KeyId above 307). KeyId 250 takes this
                                    // branch; KeyId 300 goes to the else branch, which can replace
                                    // the value with ToThongTinDuAn text.
                                    if (cell.KeyId.Value > 226 && cell.KeyId.Value < 297 || cell.KeyId.Value > 307)
                                    {
                                        if (!string.IsNullOrEmpty(cell.NumberFormat))
                                        {
                                            if (!string.IsNullOrEmpty(cell.Value))
                                            {
                                                // A percent or accounting format stores the value as
                                                // a double, and a "dd/MM/yyyy" format as a DateTime,
                                                // so the sheet can compute on them. Both parses use
                                                // the current culture and throw on text they cannot
                                                // read. An empty value with a format leaves the cell
                                                // blank.
                                                if (cell.NumberFormat.Contains("%") || cell.NumberFormat.Contains("_-* #,##0_-"))
                                                {
                                                    cellIndex.Value = double.Parse(cell.Value);
                                                }
                                                else if (cell.NumberFormat.Contains("dd/MM/yyyy"))
                                                    cellIndex.Value = DateTime.Parse(cell.Value);
                                                else cellIndex.Value = cell.Value;
                                            }
                                        }
                                        else cellIndex.Value = cell.Value;
                                    }
                                    else
                                    {
                                        // A missing format or missing value falls back to the
                                        // title-based text, so header captions such as the stage
                                        // number are generated here and not read from storage.
                                        if (string.IsNullOrEmpty(cell.NumberFormat) || string.IsNullOrEmpty(cell.Value)) cellIndex.Value = cell.ToThongTinDuAn(gdIndex);
                                        else if (cell.NumberFormat.Contains("%") || cell.NumberFormat.Contains("_-* #,##0_-"))
                                        {
                                            cellIndex.Value = double.Parse(cell.Value);
                                        }
                                        else if (cell.NumberFormat.Contains("dd/MM/yyyy"))
                                            cellIndex.Value = DateTime.Parse(cell.Value);
                                        else cellIndex.Value = cell.ToThongTinDuAn(gdIndex);
                                    }
                                }
                                else
                                {
                                    // Unkeyed cells get their stored formula when they have one.
                                    // Otherwise they get the raw text, except that an empty value
                                    // is skipped when a format is set.
                                    if (cell.HasFormula) cellIndex.Formula = cell.Formula;
                                    else
                                    {
                                        if (!string.IsNullOrEmpty(cell.NumberFormat))
                                        {
                                            if (!string.IsNullOrEmpty(cell.Value))
                                            {
                                                cellIndex.Value = cell.Value;
                                            }
                                        }
                                        else cellIndex.Value = cell.Value;
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    #region import data from sheet1
                    // Without "rangeBody" on the source sheet, the new sheet holds only the header
                    // and no body rows, borders or formulas.
                    if (sheetSoure.DefinedNames.Contains("rangeBody"))
                    {
                        CellRange rangeBodySoure = sheetSoure.Range["rangeBody"];

                        // maxRow is the first body row, one past the last header row.
                        int maxRow = allRows.Max(x => x.RowIndex) + 1;

                        int maxCol = allColumns.Max(x => x.ColumnIndex);

                        var idList = gdIndex.FIRows.FindAll(x => x.Id != Guid.Empty);
                        // Rows with an empty Guid Id; their codes pick out the body rows that are
                        // blanked further down.
                        var nonIdList = gdIndex.FIRows.FindAll(x => x.Id == Guid.Empty);

                        // FromLTRB takes left, top, right, bottom. With maxRow 8 and a 12-row
                        // source body, the bordered block spans rows 8 to 18: one row fewer than
                        // the source range, from column 0 to the LuyKeKLConLaiChuaTT column.
                        var cellsBordes = sheetIndex.Range.FromLTRB(0, maxRow, dicTitles["LuyKeKLConLaiChuaTT"], maxRow + rangeBodySoure.RowCount - 2);
                        cellsBordes.Borders.InsideHorizontalBorders.LineStyle = BorderLineStyle.Dotted;
                        cellsBordes.Borders.InsideVerticalBorders.LineStyle = BorderLineStyle.Thin;

                        cellsBordes.Borders.LeftBorder.LineStyle = BorderLineStyle.Medium;
                        cellsBordes.Borders.TopBorder.LineStyle = BorderLineStyle.Thin;
                        cellsBordes.Borders.RightBorder.LineStyle = BorderLineStyle.Medium;
                        cellsBordes.Borders.BottomBorder.LineStyle = BorderLineStyle.Medium;

                        // Each title in CommonConstants.lstColumns that exists in both maps is
                        // filled from the top body row to one row above the bordered bottom. The
                        // formula points at the source sheet's first body row in the matching
                        // column. The reference is relative, so it moves down one source row for
                        // each target row.
                        foreach (var colTitle in QLTN.Application.CommonConstants.lstColumns)
                        {
                            if (dicTitles.ContainsKey(colTitle) && dicTitlesByForm.ContainsKey(colTitle))
                            {
                                var cell = sheetIndex.Range.FromLTRB(dicTitles[colTitle], cellsBordes.TopRowIndex, dicTitles[colTitle], cellsBordes.BottomRowIndex - 1);
                                cell.Formula = $"='{sheetSoure.Name}'!{sheetSoure.Rows[rangeBodySoure.TopRowIndex][dicTitlesByForm[colTitle]].GetReferenceA1()}";
                            }
                        }
                        var listCols = allColumns.FindAll(x => x.IsCounted == true);

                        // The array is built from the stage's FIRows and the IsCounted columns.
                        // Import lays it out with its top-left at the first body row and the
                        // KLLuyKeHetKyTrc column, so its columns fill consecutive sheet columns
                        // from there.
                        var array2 = To2DArrayByFColumn(gdIndex.FIRows.ToList(), listCols, gdIndex.IsSanLuong);
                        sheetIndex.Import(array2, maxRow, dicTitles["KLLuyKeHetKyTrc"]);

                        #region chep cong thuc
                        // Setting Formula on a column range with relative references fills each
                        // row with its own row's references, like filling down. Here KLLuyKeHetKN
                        // = KLLuyKeHetKyTrc + KhoiLuongTT + KhoiLuongPS.
                        var cellKLLuyKeHetKN = sheetIndex.Range.FromLTRB(dicTitles["KLLuyKeHetKN"], cellsBordes.TopRowIndex, dicTitles["KLLuyKeHetKN"], cellsBordes.BottomRowIndex - 1);
                        cellKLLuyKeHetKN.Formula = $"={sheetIndex.Rows[cellsBordes.TopRowIndex][dicTitles["KLLuyKeHetKyTrc"]].GetReferenceA1()} + {sheetIndex.Rows[cellsBordes.TopRowIndex][dicTitles["KhoiLuongTT"]].GetReferenceA1()} + {sheetIndex.Rows[cellsBordes.TopRowIndex][dicTitles["KhoiLuongPS"]].GetReferenceA1()}";

                        var cellTyLeHTNew = sheetIndex.Range.FromLTRB(dicTitles["TyLeHoanThanh"], cellsBordes.TopRowIndex, dicTitles["TyLeHoanThanh"], cellsBordes.BottomRowIndex - 1);
                        // Completion ratio = KLLuyKeHetKN / KhoiLuongHD, with IFERROR giving 0%
                        // when the divisor is zero or empty. For example, 30 over 120 gives 25%.
                        cellTyLeHTNew.Formula = $"=IFERROR({sheetIndex.Rows[cellsBordes.TopRowIndex][dicTitles["KLLuyKeHetKN"]].GetReferenceA1()} / {sheetIndex.Rows[cellsBordes.TopRowIndex][dicTitles["KhoiLuongHD"]].GetReferenceA1()}; 0%)";

                        var cellLuyKeConLaiChuaTT = sheetIndex.Range.FromLTRB(dicTitles["LuyKeConLaiChuaTT"], cellsBordes.TopRowIndex, dicTitles["LuyKeConLaiChuaTT"], cellsBordes.BottomRowIndex - 1);
                        // KhoiLuongHD minus KLLuyKeHetKyTrc; for example, 120 minus 30 gives 90.
                        cellLuyKeConLaiChuaTT.Formula = $"={sheetIndex.Rows[cellsBordes.TopRowIndex][dicTitles["KhoiLuongHD"]].GetReferenceA1()} - {sheetIndex.Rows[cellsBordes.TopRowIndex][dicTitles["KLLuyKeHetKyTrc"]].GetReferenceA1()}";

                        var cellTyLeTTKn = sheetIndex.Range.FromLTRB(dicTitles["TyLeThanhToanKyNay"], cellsBordes.TopRowIndex, dicTitles["TyLeThanhToanKyNay"], cellsBordes.BottomRowIndex - 1);
                        // A constant ratio of 1 on every body row makes KhoiLuongThanhToan equal
                        // KhoiLuongTT until the user edits it.
                        cellTyLeTTKn.Value = 1;

                        var cellKhoiLuongThanhToan = sheetIndex.Range.FromLTRB(dicTitles["KhoiLuongThanhToan"], cellsBordes.TopRowIndex, dicTitles["KhoiLuongThanhToan"], cellsBordes.BottomRowIndex - 1);
                        cellKhoiLuongThanhToan.Formula = $"={sheetIndex.Rows[cellsBordes.TopRowIndex][dicTitles["KhoiLuongTT"]].GetReferenceA1()} * {sheetIndex.Rows[cellsBordes.TopRowIndex][dicTitles["TyLeThanhToanKyNay"]].GetReferenceA1()}";

                        var cellLuyKeKLConLaiChuaTT = sheetIndex.Range.FromLTRB(dicTitles["LuyKeKLConLaiChuaTT"], cellsBordes.TopRowIndex, dicTitles["LuyKeKLConLaiChuaTT"], cellsBordes.BottomRowIndex - 1);
                        // KhoiLuongTT minus KhoiLuongThanhToan. With KhoiLuongTT 40 and ratio 1
                        // this is 0; with the ratio set to 0.5 it is 20.
                        cellLuyKeKLConLaiChuaTT.Formula = $"={sheetIndex.Rows[cellsBordes.TopRowIndex][dicTitles["KhoiLuongTT"]].GetReferenceA1()} - {sheetIndex.Rows[cellsBordes.TopRowIndex][dicTitles["KhoiLuongThanhToan"]].GetReferenceA1()}";
                        #endregion

                        // Maps each source body cell whose trimmed text is in any of the three
                        // sets to its row index. The key is the untrimmed text, and ToDictionary
                        // throws if two matching cells hold the same text.
                        var hashSetRows = rangeBodySoure.Where(x => x.Value.TextValue != null && (hashSetHMs.Contains(x.Value.TextValue.Trim()) || hashSetNhoms.Contains(x.Value.TextValue.Trim()) || hashSetMoTas.Contains(x.Value.TextValue.Trim()))).ToDictionary(cell => cell.Value.TextValue, cell => cell.RowIndex);

                        // Those rows are passed on for highlighting, with the LuyKeKLConLaiChuaTT
                        // column as the right edge.
                        HighlightStyleRow(spreadsheet, sheetIndex, hashSetRows, dicTitles["LuyKeKLConLaiChuaTT"], hashSetHMs, hashSetNhoms, hashSetMoTas);

                        var allHashSets = new HashSet<string>(hashSetHMs.Concat(hashSetNhoms).Concat(hashSetMoTas));
                        // Finds source body cells whose text equals the Code of a row with an
                        // empty Id. Their source row indices are used as-is on this sheet.
                        var indexs = rangeBodySoure.Where(x => nonIdList.Any(y => y.Code == x.Value.TextValue)).Select(x => x.RowIndex);
                        // Each match covers the columns from HestingTT to four past
                        // LuyKeKLConLaiChuaTT on its row; for example, with LuyKeKLConLaiChuaTT at
                        // index 20 it ends at column 24.
                        var rangesPS = indexs.Select(index => sheetIndex.Range.FromLTRB(dicTitles["HestingTT"], index, (dicTitles["LuyKeKLConLaiChuaTT"] + 4), index)).ToArray();
                        // Union needs at least one range, hence the guard; setting Value to null
                        // then blanks every matched range at once, imported values and filled
                        // formulas alike.
                        if (rangesPS.Any())
                            sheetIndex.Range.Union(rangesPS).Value = null;

                        #region set width column name 'TenCongTac'
                        // Wraps the TenCongTac column from the first body row through maxRow plus
                        // the source row count.
                        CellRange columnNameRang = sheetIndex.Range.FromLTRB(dicTitles["TenCongTac"], maxRow, dicTitles["TenCongTac"], maxRow + rangeBodySoure.RowCount);
                        columnNameRang.Alignment.WrapText = true;
                        // Limits the visible area to the defined columns and to two rows past the
                        // bordered body.
                        spreadsheet.WorksheetDisplayArea.SetSize(sheetIndex.Index, maxCol + 1, cellsBordes.BottomRowIndex + 2);
                        #endregion
                    }
                    #endregion

                    // The stored active row and column from the form decide the starting selection
                    // on a newly built sheet.
                    spreadsheet.Selection = sheetIndex.Rows[form.ActiveRowIndex][form.ActiveColumnIndex];
                    workbook.Worksheets.ActiveWorksheet = sheetIndex;

                    isSuccess = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception leaves isSuccess false, so the finally block cancels the update
                // instead of committing partial changes; the exception then reaches the caller.
                // The half-built sheet is removed, so the next call builds it again.
                isSuccess = false;
                if (workbook.Worksheets.Any(x => x.Name == form.Name)) workbook.Worksheets.Remove(workbook.Worksheets[form.Name]);
                throw;
            }
            finally
            {
                // The batch is committed only when one of the two branches completed; any other
                // path cancels it.
                if (isSuccess)
                {
                    spreadsheet.EndUpdate();
                }
                else spreadsheet.CancelUpdate();
            }
        }

        /// <summary>
        /// Returns display text chosen by TitleName. An empty TitleName gives an empty string even
        /// when Value is set, and any title not listed returns the stored Value unchanged. Some
        /// titles read Settings.Default.DuAn or SharedControls.CurrentHopDong, so those must be set
        /// before a sheet is built.
        /// </summary>
        public static string ToThongTinDuAn(this FCellDataDto cellData, FGiaiDoanDto giaiDoan)
        {
            if (string.IsNullOrEmpty(cellData.TitleName)) return string.Empty;
            switch (cellData.TitleName)
            {
                case "DuAn":
                    return $"Dự án: {Settings.Default.DuAn}";
                // Both titles produce the same text, taken from the stage's LanThanhToan.
                case "ThanhToanLanThu":
                case "LanThanhToan":
                    return string.Format("Thanh toán lần thứ: {0}", giaiDoan.LanThanhToan);
                case "HopDong_NgayThangNam":
                    // Joins the Code with the formatted NgayBatDau, or with the dotted blank when
                    // that date is null.
                    return "Hợp đồng số: " + SharedControls.CurrentHopDong.Code + ", " + SharedControls.CurrentHopDong.NgayBatDau.ToNgayThangNamCheckNullFormat();
                case "ThangNam":
                    // Uses the current clock, not any date stored on the stage.
                    return $"Tháng {DateTime.Now.Month}/{DateTime.Now.Year}";
                case "HopDong":
                    return "Hợp đồng số: " + SharedControls.CurrentHopDong.Code;
                case "HopDong_254":
                    return "Căn cứ Bảng thông tin của Hợp đồng số: " + SharedControls.CurrentHopDong.Code;
                case "TenHopDong_QT254":
                    return $"Hợp đồng (gồm cả hợp đồng điều chỉnh, bổ sung, phụ lục hợp đồng (nếu có)): " + SharedControls.CurrentHopDong.Code;
                case "BangTTDuToanSo":
                    // Fixed text with a dotted blank left for manual entry.
                    return "Căn cứ Bảng thông tin Dự toán số:...................................................................";
                case "NgayKyHopDong":
                    return SharedControls.CurrentHopDong.NgayBatDau.ToNgayThangNamCheckNullFormat();
                default:
                    return cellData.Value;
            }
        }

        /// <summary>
        /// A null date yields the dotted placeholder so printed forms keep a blank to fill in by
        /// hand.
        /// </summary>
        public static string ToNgayThangNamCheckNullFormat(this DateTime? dt)
        {
            if (dt.HasValue)
            {
                // Day and month are padded to two digits and the year to four, so day 5 of month 3
                // renders as "Ngày 05 tháng 03".
                return $"Ngày {dt.Value.Day.ToString("00")} tháng {dt.Value.Month.ToString("00")} năm {dt.Value.Year.ToString("0000")}";
            }
            else
            {
                return "Ngày.....tháng.....năm.";
            }
        }
        #endregion
    }
}
