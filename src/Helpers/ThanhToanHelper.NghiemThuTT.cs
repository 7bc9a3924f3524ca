/*
 * Builds a worksheet named after the form from stored column and cell records, then grows template
 * placeholder rows into contract items and two groups of non-contract items. It links their price
 * and quantity columns by formula to a source sheet, imports row values, writes totals, and
 * evaluates tagged formulas. Computed values go back to the caller through a callback. If a sheet
 * of that name already exists, it is only activated. Work runs inside BeginUpdate and is closed by
 * EndUpdate or, on failure, by CancelUpdate after the half-built sheet is removed. Order matters:
 * values and tags come first, then placeholder search, row inserts, formulas, and calculation
 * before any value is read.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using QLTN.Application;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using SYVILIO.Application.Dtos.ThanhToan;
using SYVILIO.Domain.Enum;
using WF_SQLite.Properties;
using static WF_SQLite.XtraForm_PhuLucHopDong;

namespace WF_SQLite.Helpers
{
    public static partial class ThanhToanHelper
    {
        /// <summary>
        /// Fills or reactivates the form's sheet. It needs a non-empty allColumns and allRows, and
        /// title keys such as TenCongTac and GhiChu. When the source sheet defines rangeBody, it
        /// also needs KhoiLuongPS, KLLuyKeHetKyTrc, KLLuyKeHetKN, KhoiLuongTT, KhoiLuongHD, DonGia,
        /// ThanhTienHD and ThanhTienKLHetKN. As a side effect, it rewrites RowIndex on the
        /// non-contract rows of gdIndex.FIRows and FormId on records in allCellDatas. onCellUpdated
        /// receives the form's own cell records with freshly computed ValueText.
        /// </summary>
        public static void handerLoadTabNghiemThuTT(SpreadsheetControl spreadsheet, FFormCTDto form,
            Worksheet sheetPLSoure,
            FGiaiDoanDto gdIndex,
            List<FColumnDto> allColumnSoures,
            List<FColumnDto> allColumns, List<FRowDto> allRows,
            List<FCellDataDto> allCellDatas,
            HashSet<string> hashSetHMs,
            HashSet<string> hashSetNhoms,
            HashSet<string> hashSetMoTas,
            CellUpdateHandler onCellUpdated)
        {
            // The workbook behind the control; every sheet lookup, add and remove goes through it.
            var wb = spreadsheet.Document;
            // Decides in the finally block whether the batched update is committed with EndUpdate
            // or dropped with CancelUpdate; only a path that reaches the end sets it true.
            var check = false;
            try
            {
                // Suspends repainting until the finally block; each exit path must end it exactly
                // once, which the finally guarantees.
                spreadsheet.BeginUpdate();
                // A sheet already named after the form is reused as it stands, with no rebuild, so
                // a caller wanting fresh content has to remove it first.
                if (wb.Worksheets.Any(w => w.Name == form.Name))
                {
                    var sheetIndex = wb.Worksheets[form.Name];
                    wb.Worksheets.ActiveWorksheet = sheetIndex;

                    check = true;
                }
                else
                {
                    //Tạo sheet
                    wb.Worksheets.Add(form.Name);
                    // The new sheet is fetched back by name so the rest of the method works on the
                    // Worksheet object.
                    var sheetIndex = wb.Worksheets[form.Name];

                    //Lấy dictionary để check khi set ghi chú
                    var dicColumnsSoure = GetDictionaryByForm(allColumnSoures);
                    var dicTitles = GetDictionaryByForm(allColumns);

                    sheetIndex.ActiveView.ShowGridlines = false;
                    // When no column is titled Id, it gets the index one past the highest column,
                    // e.g. columns 0 to 14 give Id 15; an empty column list throws here.
                    if (!dicTitles.ContainsKey("Id"))
                    {
                        dicTitles.Add("Id", allColumns.Max(c => c.ColumnIndex) + 1);
                    }
                    // Applies per-column layout before any cell is written, so cell-level formats
                    // set later override the column defaults.
                    foreach (var f in allColumns)
                    {
                        if (!string.IsNullOrEmpty(f.Format))
                        {
                            sheetIndex.Columns[f.ColumnIndex].NumberFormat = f.Format;
                        }
                        sheetIndex.Columns[f.ColumnIndex].Alignment.WrapText = f.WrapText;
                        sheetIndex.Columns[f.ColumnIndex].WidthInPixels = f.ColumnWidth;
                        // A Horizontal of 0 keeps the default alignment; only positive values are
                        // cast to the spreadsheet enum.
                        if (f.Horizontal > 0)
                        {
                            sheetIndex.Columns[f.ColumnIndex].Alignment.Horizontal = (SpreadsheetHorizontalAlignment)f.Horizontal;
                        }

                        // Hides columns marked invisible and, whenever a KhoiLuongPS title exists,
                        // its column too.
                        if (!f.Visible || (dicTitles.ContainsKey("KhoiLuongPS") && f.ColumnIndex == dicTitles["KhoiLuongPS"]))
                        {
                            sheetIndex.Columns[f.ColumnIndex].Visible = false;
                        }
                    }
                    //Set Dữ liệu ||=============
                    if (allRows.Any())
                    {
                        // Rows are walked by index from 0 to the highest stored RowIndex; the
                        // cells are taken by index, so an index with no stored row is no fault.
                        for (var i = 0; i <= allRows.Max(r => r.RowIndex); i++)
                        {
                            // Gathers the cell records of row i by scanning the whole list each
                            // time, so cost grows with rows times cells; a cell whose RowIndex is
                            // above the highest stored row is never written.
                            var cellDatas = allCellDatas.FindAll(c => c.RowIndex == i);
                            foreach (var cellData in cellDatas)
                            {
                                var cell = sheetIndex.Cells[cellData.RowIndex, cellData.ColumnIndex];
                                // A span above 1 in either direction merges a block, e.g. RowIndex
                                // 3, ColumnIndex 2, RowSpan 2, ColumnSpan 3 merges C4:E5.
                                if (cellData.ColumnSpan > 1 || cellData.RowSpan > 1)
                                {
                                    var toCell = sheetIndex.Cells[cellData.RowIndex + cellData.RowSpan - 1, cellData.ColumnIndex + cellData.ColumnSpan - 1];
                                    var range = sheetIndex.Range[cell.GetReferenceA1() + ":" + toCell.GetReferenceA1()];
                                    sheetIndex.MergeCells(range);

                                    // Colors, alignment, borders and format are set on the whole
                                    // merged range so every edge cell of the block carries them.
                                    if (cellData.ForeColor.HasValue) range.Font.Color = Color.FromArgb(cellData.ForeColor.Value);
                                    if (cellData.BackColor.HasValue) range.Fill.BackgroundColor = Color.FromArgb(cellData.BackColor.Value);

                                    range.Alignment.Horizontal = (SpreadsheetHorizontalAlignment)cellData.Horizontal;
                                    range.Alignment.Vertical = (SpreadsheetVerticalAlignment)cellData.Vertical;
                                    range.Alignment.WrapText = cellData.WrapText;

                                    // A border color is applied only when present and positive;
                                    // null or 0 leaves the existing color.
                                    if (cellData.TopBorderColor.HasValue && cellData.TopBorderColor > 0) range.Borders.TopBorder.Color = Color.FromArgb(cellData.TopBorderColor.Value);
                                    // A style of None leaves the border as it is rather than
                                    // clearing it.
                                    if (cellData.TopBorderStyle != BorderLineStyle.None) range.Borders.TopBorder.LineStyle = cellData.TopBorderStyle;
                                    if (cellData.LeftBorderColor.HasValue && cellData.LeftBorderColor > 0) range.Borders.LeftBorder.Color = Color.FromArgb(cellData.LeftBorderColor.Value);
                                    if (cellData.LeftBorderStyle != BorderLineStyle.None) range.Borders.LeftBorder.LineStyle = cellData.LeftBorderStyle;
                                    if (cellData.RightBorderColor.HasValue && cellData.RightBorderColor > 0) range.Borders.RightBorder.Color = Color.FromArgb(cellData.RightBorderColor.Value);
                                    if (cellData.RightBorderStyle != BorderLineStyle.None) range.Borders.RightBorder.LineStyle = cellData.RightBorderStyle;
                                    if (cellData.BottomBorderColor.HasValue && cellData.BottomBorderColor > 0) range.Borders.BottomBorder.Color = Color.FromArgb(cellData.BottomBorderColor.Value);
                                    if (cellData.BottomBorderStyle != BorderLineStyle.None) range.Borders.BottomBorder.LineStyle = cellData.BottomBorderStyle;
                                    // Number Format
                                    if (!string.IsNullOrEmpty(cellData.NumberFormat))
                                    {
                                        range.NumberFormat = cellData.NumberFormat;
                                    }
                                }
                                else
                                {
                                    //Setting Chung
                                    if (cellData.ForeColor.HasValue) cell.Font.Color = Color.FromArgb(cellData.ForeColor.Value);
                                    // The unmerged branch repeats the same rules on the single
                                    // cell.
                                    if (cellData.BackColor.HasValue) cell.Fill.BackgroundColor = Color.FromArgb(cellData.BackColor.Value);

                                    //Setting Alignment 
                                    cell.Alignment.Horizontal = (SpreadsheetHorizontalAlignment)cellData.Horizontal;
                                    cell.Alignment.Vertical = (SpreadsheetVerticalAlignment)cellData.Vertical;
                                    cell.Alignment.WrapText = cellData.WrapText;

                                    if (cellData.TopBorderColor.HasValue && cellData.TopBorderColor > 0) cell.Borders.TopBorder.Color = Color.FromArgb(cellData.TopBorderColor.Value);
                                    if (cellData.TopBorderStyle != BorderLineStyle.None) cell.Borders.TopBorder.LineStyle = cellData.TopBorderStyle;

                                    if (cellData.LeftBorderColor.HasValue && cellData.LeftBorderColor > 0) cell.Borders.LeftBorder.Color = Color.FromArgb(cellData.LeftBorderColor.Value);
                                    if (cellData.LeftBorderStyle != BorderLineStyle.None) cell.Borders.LeftBorder.LineStyle = cellData.LeftBorderStyle;

                                    if (cellData.RightBorderColor.HasValue && cellData.RightBorderColor > 0) cell.Borders.RightBorder.Color = Color.FromArgb(cellData.RightBorderColor.Value);
                                    if (cellData.RightBorderStyle != BorderLineStyle.None) cell.Borders.RightBorder.LineStyle = cellData.RightBorderStyle;

                                    if (cellData.BottomBorderColor.HasValue && cellData.BottomBorderColor > 0) cell.Borders.BottomBorder.Color = Color.FromArgb(cellData.BottomBorderColor.Value);
                                    if (cellData.BottomBorderStyle != BorderLineStyle.None) cell.Borders.BottomBorder.LineStyle = cellData.BottomBorderStyle;

                                    // Number Format
                                    if (!string.IsNullOrEmpty(cellData.NumberFormat))
                                    {
                                        cell.NumberFormat = cellData.NumberFormat;
                                    }
                                }
                                // Font settings go to the top-left cell in both cases, since cell
                                // is always the record's own position.
                                if (cellData.FontSize.HasValue) cell.Font.Size = cellData.FontSize.Value;
                                if (!string.IsNullOrEmpty(cellData.FontFamily)) cell.Font.Name = cellData.FontFamily;
                                cell.Font.FontStyle = (SpreadsheetFontStyle)cellData.FontStyle;
                                // Comment
                                if (!string.IsNullOrEmpty(cellData.Comment))
                                {
                                    // Adds a note with an empty author and the stored text, sized
                                    // to a fixed 350 by 150 box.
                                    var comment = sheetIndex.Comments.Add(cell, "", cellData.Comment);
                                    comment.Width = 350f;
                                    comment.Height = 150f;
                                }
                                // Tag 
                                if (cellData.KeyId != null)
                                {
                                    // The InfoKey tag ties the cell to its keyed record; the
                                    // placeholder pass later reads it back from cells found by
                                    // text.
                                    var keyInfo = new InfoKey();
                                    // CellDataId prefers the id of the form's own record with the
                                    // same KeyId and falls back to the template record's id.
                                    var cellDataDto = form.FCellDatas != null ? form.FCellDatas.Find(c => c.KeyId == cellData.KeyId) : null;
                                    keyInfo.KeyId = cellData.KeyId;
                                    keyInfo.CellDataId = cellDataDto == null ? cellData.Id : cellDataDto.Id;
                                    keyInfo.TitleName = cellData.TitleName;
                                    keyInfo.Formula = cellData.Formula;
                                    keyInfo.HasFormula = cellData.HasFormula;
                                    keyInfo.FormId = form.Id;
                                    keyInfo.SortId = gdIndex.Sort;

                                    // The tag is set before the value, so it stays on the cell
                                    // whichever value branch runs.
                                    cell.Tag = keyInfo;
                                    // && binds tighter than ||, so this reads (KeyId > 226 &&
                                    // KeyId < 297) || KeyId > 307, e.g. 250 and 400 take this
                                    // branch while 300 and 100 take the else branch.
                                    if (cellData.KeyId > 226 && cellData.KeyId < 297 || cellData.KeyId > 307)
                                    {
                                        // With a number format but no stored value, the cell is
                                        // left empty.
                                        if (!string.IsNullOrEmpty(cellData.NumberFormat))
                                        {
                                            if (!string.IsNullOrEmpty(cellData.Value))
                                            {
                                                // A percent or that accounting pattern makes the
                                                // text a double, and a dd/MM/yyyy pattern makes it a
                                                // DateTime. Both parses use the current culture, and
                                                // text that fails to parse throws, which ends in the
                                                // catch below.
                                                if (cellData.NumberFormat.Contains("%") || cellData.NumberFormat.Contains("_-* #,##0_-"))
                                                    cell.Value = double.Parse(cellData.Value);
                                                else if (cellData.NumberFormat.Contains("dd/MM/yyyy"))
                                                    cell.Value = DateTime.Parse(cellData.Value);
                                                else
                                                    cell.Value = cellData.Value;
                                            }
                                        }
                                        else
                                            cell.Value = cellData.Value;
                                    }
                                    else
                                    {
                                        // FromMbdt
                                        if (!string.IsNullOrEmpty(cellData.NumberFormat) && !string.IsNullOrEmpty(cellData.Value))
                                        {
                                            // Only a stored value is parsed; an empty one is
                                            // filled from project data as an unformatted cell is.
                                            if (cellData.NumberFormat.Contains("%") || cellData.NumberFormat.Contains("_-* #,##0_-"))
                                                cell.Value = double.Parse(cellData.Value);
                                            else if (cellData.NumberFormat.Contains("dd/MM/yyyy"))
                                                cell.Value = DateTime.Parse(cellData.Value);
                                            else
                                                cell.Value = ToThongTinDuAn(cellData, gdIndex);
                                        }
                                        else
                                            cell.Value = ToThongTinDuAn(cellData, gdIndex);
                                    }
                                }
                                else
                                {
                                    // An unkeyed cell takes its formula when it has one; otherwise
                                    // a formatted cell with no value stays blank.
                                    if (cellData.HasFormula) cell.Formula = cellData.Formula;
                                    else if (!string.IsNullOrEmpty(cellData.NumberFormat))
                                    {
                                        if (!string.IsNullOrEmpty(cellData.Value))
                                        {
                                            // The text is stored as given; unlike the keyed
                                            // branch, it is not parsed into a number or date.
                                            cell.Value = cellData.Value;
                                        }
                                    }
                                    else
                                        cell.Value = cellData.Value;
                                }

                            }
                        }
                    }
                    // Everything from here through the totals and the callback runs only when the
                    // source sheet defines rangeBody; otherwise the sheet keeps just the layout
                    // written above.
                    if (sheetPLSoure.DefinedNames.Contains("rangeBody"))
                    {
                        // The source body's top row is the target of the linking formulas, and its
                        // text cells map titles to row offsets.
                        var rangeBodySoure = sheetPLSoure.Range["rangeBody"];
                        // First row after the last stored row, e.g. a highest RowIndex of 11 gives
                        // 12; an empty row list throws here.
                        var cts = allRows.Max(r => r.RowIndex) + 1;
                        //Set CountDCol
                        var ctt = allColumns.Max(c => c.ColumnIndex);
                        //Wrap text cột Tên công tác
                        var fcd = sheetIndex.Range.FromLTRB(dicTitles["TenCongTac"], cts, dicTitles["TenCongTac"], cts + rangeBodySoure.RowCount);
                        fcd.Alignment.WrapText = true;

                        #region insert hang mục HD, Phát sinh HD
                        /// Để chèn rows mới: nếu chèn vào index 1 thì row đó hiện tại sẽ nhảy xuống trở thành row số 2
                        /// Tìm dòng mẫu điền công thức COPY PASTE. Dùng AnchorRange của cột bắt đầu SL HĐ đến KL HĐ  
                        var usedRange = sheetIndex.GetUsedRange();
                        // Where is lazy, so each later query re-reads the current sheet. cel1 is
                        // the first placeholder containing A and anchorPlHD the first containing
                        // HD.
                        var anchorRanges = usedRange.Where(c => c.Value.IsText && c.Value.TextValue.Contains("{{TITLE}}"));
                        // Nothing in this method sets resetRange to false, so the totals below use
                        // the ROUNDDOWN form.
                        var resetRange = true;
                        // Collects the heading row of each B.1 and B.2 group so a grand total can
                        // add them.
                        var rindexF = new List<int>();
                        // Column of the A placeholder; the four total columns start here.
                        var colStart = -1;
                        if (anchorRanges.Any())
                        {
                            var cel1 = anchorRanges.FirstOrDefault(c => c.Value.TextValue.Contains("A"));
                            var anchorPlHD = anchorRanges.FirstOrDefault(c => c.Value.TextValue.Contains("HD"));
                            var rowInsert = -1;
                            var startInsert = -1;
                            var endInsert = -1;
                            // Both placeholders must exist, or no item rows, totals or group
                            // blocks are written.
                            if (cel1 != null && anchorPlHD != null)
                            {
                                colStart = cel1.LeftColumnIndex;
                                var rowHD = gdIndex.FIRows.FindAll(c => c.IsHopDong);
                                if (rowHD.Count > 0)
                                {
                                    // The template holds two rows, so count minus 2 are inserted,
                                    // e.g. 5 contract rows insert 3 below cel1.RowIndex + 2; 1 or
                                    // 2 rows insert nothing.
                                    var imp = rowHD.Count - 2;
                                    if (imp > 0) //Update dòng tổng -> dòng thêm mới phía dưới do dòng hạng mục gốc đã được lưu vào
                                        sheetIndex.Rows.Insert(cel1.RowIndex + 2, imp, RowFormatMode.FormatClear);

                                    // Item rows start right under the A placeholder row, which
                                    // becomes the total row.
                                    rowInsert = cel1.RowIndex + 1;
                                    //công thức chứa tại dòng copy lần đầu của File mẫu
                                    // One row past the items, as the B.1 and B.2 blocks below, so the
                                    // formulas set to BottomRowIndex - 1 reach the last item.
                                    var rangeBodyInHD = sheetIndex.Range.FromLTRB(0, rowInsert, dicTitles["GhiChu"], rowInsert + rowHD.Count);
                                    // Naming the range gives it a workbook defined name other code
                                    // can look up.
                                    rangeBodyInHD.Name = "rangeBodyInHD";
                                    // Each listed column is linked as one block formula to the
                                    // source body's top row. Relative references shift per row, so
                                    // with the body top at row 8, block row k points at source row
                                    // 8 + k. The source body must list items in the same order as
                                    // rowHD.
                                    foreach (var item in CommonConstants.lstColumns)
                                    {
                                        //set công thức đơn giá, khối lượng lấy trực tiếp từ sheet Param
                                        if (dicTitles.ContainsKey(item) && dicColumnsSoure.ContainsKey(item))
                                        {
                                            var rs = sheetIndex.Range.FromLTRB(dicTitles[item], rangeBodyInHD.TopRowIndex, dicTitles[item], rangeBodyInHD.TopRowIndex + rowHD.Count - 1);
                                            rs.Formula = "='" + sheetPLSoure.Name + "'!" + sheetPLSoure.Rows[rangeBodySoure.TopRowIndex][dicColumnsSoure[item]].GetReferenceA1();
                                        }
                                    }
                                    //Insert Range có dữ liệu
                                    var objValues = To2DArrayByFColumn(rowHD, allColumns.FindAll(c => c.ColumnIndex > dicTitles["KhoiLuongPS"]), gdIndex.IsSanLuong);
                                    sheetIndex.Import(objValues, rowInsert, dicTitles["KLLuyKeHetKyTrc"]);
                                    //công thức có sẵn trong HĐ
                                    var rgKhoiLuongHDHK = sheetIndex.Range.FromLTRB(dicTitles["KLLuyKeHetKN"], rangeBodyInHD.TopRowIndex, dicTitles["KLLuyKeHetKN"], rangeBodyInHD.BottomRowIndex - 1);
                                    rgKhoiLuongHDHK.Formula = "=" + sheetIndex.Rows[rangeBodyInHD.TopRowIndex][dicTitles["KLLuyKeHetKyTrc"]].GetReferenceA1() + " + " + sheetIndex.Rows[rangeBodyInHD.TopRowIndex][dicTitles["KhoiLuongTT"]].GetReferenceA1();
                                    var rgThanhTien = sheetIndex.Range.FromLTRB(dicTitles["ThanhTienHD"], rangeBodyInHD.TopRowIndex, dicTitles["ThanhTienKLHetKN"], rangeBodyInHD.BottomRowIndex - 1);
                                    // One relative formula across the money columns pairs each
                                    // with the quantity column at the same offset from
                                    // KhoiLuongHD. With DonGia column-absolute, e.g. =ROUND(E11 *
                                    // $D11; 0) becomes =ROUND(F11 * $D11; 0) one column right, so
                                    // quantity and money columns must share one order.
                                    rgThanhTien.Formula = "=ROUND(" + sheetIndex.Rows[rangeBodyInHD.TopRowIndex][dicTitles["KhoiLuongHD"]].GetReferenceA1() + " * " + sheetIndex.Rows[rangeBodyInHD.TopRowIndex][dicTitles["DonGia"]].GetReferenceA1(ReferenceElement.ColumnAbsolute) + "; 0)";
                                    var hashSetAlls = new HashSet<string>(rowHD.FindAll(c => c.TitleType == ProjectCostTitleTypeEnum.Norm).Select(c => c.TitleName));
                                    var hashSetHMHDs = new HashSet<string>(rowHD.FindAll(c => c.TitleType == ProjectCostTitleTypeEnum.ItemTitle).Select(c => c.TitleName));
                                    var hashSetNhomHDs = new HashSet<string>(rowHD.FindAll(c => c.TitleType == ProjectCostTitleTypeEnum.GroupTitle).Select(c => c.TitleName));
                                    var hashSetMota = new HashSet<string>(rowHD.FindAll(c => c.TitleType == ProjectCostTitleTypeEnum.DescriptionTitle).Select(c => c.TitleName));
                                    // Maps each Norm title found as text in the source body to its
                                    // target row, rowInsert plus its offset from the body top.
                                    // With the body top at 8, rowInsert 10 and a title on row 12,
                                    // the target is 14. Duplicate matching text throws in
                                    // ToDictionary.
                                    var dicRow = rangeBodySoure.Where(c => c.Value.IsText && hashSetAlls.Contains(c.Value.TextValue)).ToDictionary(c => c.Value.TextValue, c => rowInsert + c.RowIndex - rangeBodySoure.TopRowIndex);
                                    HighlightStyleRow(spreadsheet, sheetIndex, dicRow, dicTitles["GhiChu"], hashSetHMHDs, hashSetNhomHDs, hashSetMota);
                                    var anchorRM = dicRow.Values;
                                    var anchorRMR = anchorRM.Select<int, CellRange>(c => sheetIndex.Rows[c]).ToArray();
                                    // The guard keeps Union from being called with no ranges;
                                    // otherwise one assignment clears every mapped row.
                                    if (anchorRMR.Length != 0) sheetIndex.Range.Union(anchorRMR).Value = null;
                                    //-=====
                                    usedRange = sheetIndex.GetUsedRange();
                                    anchorRanges = usedRange.Where(c => c.Value.IsText && c.Value.TextValue.Contains("{{TITLE}}"));
                                    anchorPlHD = anchorRanges.FirstOrDefault(c => c.Value.TextValue.Contains("PLHD"));
                                    /// Tính tổng ThanhTien đến dòng ngay trên tag PLHD
                                    for (int i = 0; i < 4; i++)
                                    {
                                        var rgColumn = sheetIndex.Columns[colStart + i];
                                        sheetIndex.Rows[rowInsert - 1][colStart + i].Formula = resetRange ? string.Format("=ROUNDDOWN(SUM({0}{1}:{2}{3});-3)", rgColumn.Heading, rowInsert + 1, rgColumn.Heading, anchorPlHD.RowIndex) : string.Format("=SUM({0}{1}:{2}{3}", rgColumn.Heading, rowInsert + 1, rgColumn.Heading, anchorPlHD.RowIndex);
                                    }
                                }
                                //-=====
                                usedRange = sheetIndex.GetUsedRange();
                                anchorRanges = usedRange.Where(c => c.Value.IsText && c.Value.TextValue.Contains("{{TITLE}}"));
                                anchorPlHD = anchorRanges.FirstOrDefault(c => c.Value.TextValue.Contains("PLHD"));
                                // The PLHD row is the fallback end when neither non-contract group
                                // has rows.
                                endInsert = anchorPlHD.RowIndex;
                                var rowStart = -1;
                                // Non-contract rows are split by PSHDType into in-contract prices
                                // (B.1) and prices not in the contract (B.2).
                                var lstObject1 = gdIndex.FIRows.FindAll(c => !c.IsHopDong);
                                if (lstObject1.Count > 0)
                                {
                                    var lstObject11 = lstObject1.FindAll(c => c.PSHDType == ProjectSubItemTypeEnum.InContract);
                                    var lstObject12 = lstObject1.FindAll(c => c.PSHDType == ProjectSubItemTypeEnum.OutContract);
                                    // B.1 hoặc B.2
                                    var numberRow = lstObject11.Count;
                                    var numberRow1 = lstObject12.Count;
                                    // Rows needed are the items plus one heading per non-empty
                                    // group, less the 2 the template already has, e.g. 3 and 2
                                    // items give 3 + 2 + 1 + 1 - 2 = 5 rows inserted at PLHD + 2.
                                    var numberPL = numberRow + numberRow1 + (numberRow > 0 ? 1 : 0) + (numberRow1 > 0 ? 1 : 0) - 2;
                                    if (numberPL > 0) sheetIndex.Rows.Insert(anchorPlHD.RowIndex + 2, numberPL, RowFormatMode.FormatClear);
                                    // Group blocks start on the row below PLHD.
                                    rowInsert = anchorPlHD.RowIndex + 1;
                                    ///  Annotation: 
                                    ///  Sau khi chuẩn bị dòng để paste value, tiến hành tìm
                                    ///  Anchor để copy style và dữ liệu (giống bên phía hạng mục HĐ)
                                    #region Hang muc trong HD - Đơn giá có hợp đồng
                                    if (numberRow > 0)
                                    {
                                        /// B.1. Đơn giá có trong hợp đồng
                                        sheetIndex.Rows[rowInsert].Font.Color = Color.Blue;
                                        // The first row of the group becomes its heading; its
                                        // totals are written once the item rows are known.
                                        sheetIndex.Rows[rowInsert].Font.Bold = true;
                                        sheetIndex.Rows[rowInsert][dicTitles["STT"]].Value = "B.1";
                                        sheetIndex.Rows[rowInsert][dicTitles["TenCongTac"]].Value = "Đơn giá có trong hợp đồng";
                                        rowInsert = rowInsert + 1;
                                        startInsert = rowInsert;
                                        // Item rows start right under the heading.
                                        rowStart = rowInsert;
                                        lstObject11.ForEach(c =>
                                        {
                                            // Rewrites the caller's RowIndex to the real sheet
                                            // row, e.g. a start of 22 with 3 items gives 22, 23
                                            // and 24; dicRow below relies on these values.
                                            c.RowIndex = rowStart++;
                                        });
                                        var hashSetAlls = new HashSet<string>(lstObject11.FindAll(c => c.TitleType == ProjectCostTitleTypeEnum.Norm).Select(c => c.TitleName));
                                        var hashSetHM1s = new HashSet<string>(lstObject11.FindAll(c => c.TitleType == ProjectCostTitleTypeEnum.ItemTitle).Select(c => c.TitleName));
                                        var hashSetNhom1s = new HashSet<string>(lstObject11.FindAll(c => c.TitleType == ProjectCostTitleTypeEnum.GroupTitle).Select(c => c.TitleName));
                                        var hashSetMota1 = new HashSet<string>(lstObject11.FindAll(c => c.TitleType == ProjectCostTitleTypeEnum.DescriptionTitle).Select(c => c.TitleName));
                                        var hashSetFills = new HashSet<string>(lstObject11.Select(c => c.TitleName));
                                        // Only the first source cell whose text is one of the
                                        // group's titles is used, as the base row for the linking
                                        // formulas; relative references then step one source row
                                        // per item.
                                        var find1 = rangeBodySoure.Where(c => c.Value.IsText && hashSetFills.Contains(c.Value.TextValue));
                                        // Dotted inner lines, thin verticals, medium left, right
                                        // and bottom edges and a thin top frame the group.
                                        var rangeBodyInPSHD = sheetIndex.Range.FromLTRB(0, rowInsert, dicTitles["GhiChu"], rowInsert + numberRow);
                                        rangeBodyInPSHD.Borders.InsideHorizontalBorders.LineStyle = BorderLineStyle.Dotted;
                                        rangeBodyInPSHD.Borders.InsideVerticalBorders.LineStyle = BorderLineStyle.Thin;
                                        rangeBodyInPSHD.Borders.LeftBorder.LineStyle = BorderLineStyle.Medium;
                                        rangeBodyInPSHD.Borders.TopBorder.LineStyle = BorderLineStyle.Thin;
                                        rangeBodyInPSHD.Borders.RightBorder.LineStyle = BorderLineStyle.Medium;
                                        rangeBodyInPSHD.Borders.BottomBorder.LineStyle = BorderLineStyle.Medium;
                                        rangeBodyInPSHD.Name = "rangeBodyInPSHD";
                                        foreach (var item in CommonConstants.lstColumns)
                                        {
                                            if (dicTitles.ContainsKey(item) && dicColumnsSoure.ContainsKey(item))
                                            {
                                                var rs = sheetIndex.Range.FromLTRB(dicTitles[item], rangeBodyInPSHD.TopRowIndex, dicTitles[item], rangeBodyInPSHD.BottomRowIndex - 1);
                                                // When no group title appears in the source body
                                                // there is no first match, the access throws, and
                                                // the catch removes the sheet.
                                                rs.Formula = "='" + sheetPLSoure.Name + "'!" + sheetPLSoure.Rows[find1.FirstOrDefault().RowIndex][dicColumnsSoure[item]].GetReferenceA1();
                                            }
                                        }
                                        //Insert Range có dữ liệu
                                        var objValues = To2DArrayByFColumn(lstObject11, allColumns.FindAll(c => c.ColumnIndex > dicTitles["KhoiLuongPS"]), gdIndex.IsSanLuong);
                                        sheetIndex.Import(objValues, rowInsert, dicTitles["KLLuyKeHetKyTrc"]);
                                        // Last item row, e.g. 22 + 3 - 1 = 24; the next group's
                                        // heading goes on 25.
                                        endInsert = rowInsert + lstObject11.Count - 1;
                                        rowInsert = endInsert + 1;
                                        var rgKhoiLuongHDHK = sheetIndex.Range.FromLTRB(dicTitles["KLLuyKeHetKN"], rangeBodyInPSHD.TopRowIndex, dicTitles["KLLuyKeHetKN"], rangeBodyInPSHD.BottomRowIndex - 1);
                                        rgKhoiLuongHDHK.Formula = "=" + sheetIndex.Rows[rangeBodyInPSHD.TopRowIndex][dicTitles["KLLuyKeHetKyTrc"]].GetReferenceA1() + " + " + sheetIndex.Rows[rangeBodyInPSHD.TopRowIndex][dicTitles["KhoiLuongTT"]].GetReferenceA1();
                                        var rgThanhTien = sheetIndex.Range.FromLTRB(dicTitles["ThanhTienHD"], rangeBodyInPSHD.TopRowIndex, dicTitles["ThanhTienKLHetKN"], rangeBodyInPSHD.BottomRowIndex - 1);
                                        rgThanhTien.Formula = "=ROUND(" + sheetIndex.Rows[rangeBodyInPSHD.TopRowIndex][dicTitles["KhoiLuongHD"]].GetReferenceA1() + " * " + sheetIndex.Rows[rangeBodyInPSHD.TopRowIndex][dicTitles["DonGia"]].GetReferenceA1(ReferenceElement.ColumnAbsolute) + "; 0)";
                                        // Only keyed rows are highlighted and cleared, located by
                                        // the RowIndex just assigned; two keyed rows with the same
                                        // title throw.
                                        var dicRow = lstObject11.FindAll(c => c.KeyId.HasValue).ToDictionary(c => c.TitleName, c => c.RowIndex);
                                        HighlightStyleRow(spreadsheet, sheetIndex, dicRow, dicTitles["GhiChu"], hashSetHM1s, hashSetNhom1s, hashSetMota1);
                                        var anchorRM = dicRow.Values;
                                        var anchorRMR = anchorRM.Select<int, CellRange>(c => sheetIndex.Rows[c]).ToArray();
                                        if (anchorRMR.Length != 0) sheetIndex.Range.Union(anchorRMR).Value = null;
                                        {
                                            var sheetPLRange = sheetIndex.Range.FromLTRB(0, startInsert, dicTitles["GhiChu"], endInsert);
                                            // Shades the item rows from startInsert to endInsert,
                                            // not the heading row.
                                            sheetPLRange.FillColor = Color.FromArgb(255, 235, 205);

                                        }
                                        //=======
                                        for (int i = 0; i < 4; i++)
                                        {
                                            var rgColumn = sheetIndex.Columns[dicTitles["ThanhTienHD"] + i];
                                            // The heading row sums its item rows: with startInsert
                                            // 22 and endInsert 24 this gives
                                            // =ROUNDDOWN(SUM(K23:K25);-3). The column letter comes
                                            // from ThanhTienHD + i, while the target cell sits at
                                            // colStart + i.
                                            sheetIndex.Rows[startInsert - 1][colStart + i].Formula = string.Format("=ROUNDDOWN(SUM({0}{1}:{2}{3});-3)", rgColumn.Heading, startInsert + 1, rgColumn.Heading, endInsert + 1);
                                        }
                                        // The heading row is recorded for the grand total on the
                                        // PLHD row.
                                        rindexF.Add(startInsert - 1);
                                    }
                                    #endregion
                                    #region Hang muc Phat sinh HD - Đơn giá chưa có hợp đồng
                                    // Same steps as B.1 for rows outside the contract; rowInsert
                                    // continues from B.1's end, or from the row below PLHD when
                                    // B.1 is empty.
                                    if (numberRow1 > 0)
                                    {
                                        /// B.2. Đơn giá chưa có trong hợp đồng
                                        sheetIndex.Rows[rowInsert].Font.Color = Color.Blue;
                                        sheetIndex.Rows[rowInsert].Font.Bold = true;
                                        sheetIndex.Rows[rowInsert][dicTitles["STT"]].Value = "B.2";
                                        sheetIndex.Rows[rowInsert][dicTitles["TenCongTac"]].Value = "Đơn giá không có trong hợp đồng";
                                        rowInsert = rowInsert + 1;
                                        startInsert = rowInsert;
                                        rowStart = rowInsert;
                                        lstObject12.ForEach(c =>
                                        {
                                            // As in B.1, the caller's rows get their real sheet
                                            // positions.
                                            c.RowIndex = rowStart++;
                                        });
                                        var hashSetAlls = new HashSet<string>(lstObject12.FindAll(c => c.TitleType == ProjectCostTitleTypeEnum.Norm).Select(c => c.TitleName));
                                        var hashSetHM2s = new HashSet<string>(lstObject12.FindAll(c => c.TitleType == ProjectCostTitleTypeEnum.ItemTitle).Select(c => c.TitleName));
                                        var hashSetNhom2s = new HashSet<string>(lstObject12.FindAll(c => c.TitleType == ProjectCostTitleTypeEnum.GroupTitle).Select(c => c.TitleName));
                                        var hashSetMota2 = new HashSet<string>(lstObject12.FindAll(c => c.TitleType == ProjectCostTitleTypeEnum.DescriptionTitle).Select(c => c.TitleName));
                                        var hashSetFills = new HashSet<string>(lstObject12.Select(c => c.TitleName));
                                        // As in B.1, the first matching source cell is the base
                                        // row of the linking formulas.
                                        var find2 = rangeBodySoure.Where(c => c.Value.IsText && hashSetFills.Contains(c.Value.TextValue));
                                        var rangeBodyOutPSHD = sheetIndex.Range.FromLTRB(0, rowInsert, dicTitles["GhiChu"], rowInsert + numberRow1);
                                        rangeBodyOutPSHD.Borders.InsideHorizontalBorders.LineStyle = BorderLineStyle.Dotted;
                                        rangeBodyOutPSHD.Borders.InsideVerticalBorders.LineStyle = BorderLineStyle.Thin;
                                        rangeBodyOutPSHD.Borders.LeftBorder.LineStyle = BorderLineStyle.Medium;
                                        rangeBodyOutPSHD.Borders.TopBorder.LineStyle = BorderLineStyle.Thin;
                                        rangeBodyOutPSHD.Borders.RightBorder.LineStyle = BorderLineStyle.Medium;
                                        rangeBodyOutPSHD.Borders.BottomBorder.LineStyle = BorderLineStyle.Medium;
                                        rangeBodyOutPSHD.Name = "rangeBodyOutPSHD";
                                        foreach (var item in CommonConstants.lstColumns)
                                        {
                                            if (dicTitles.ContainsKey(item) && dicColumnsSoure.ContainsKey(item))
                                            {
                                                var rs = sheetIndex.Range.FromLTRB(dicTitles[item], rangeBodyOutPSHD.TopRowIndex, dicTitles[item], rangeBodyOutPSHD.BottomRowIndex - 1);
                                                rs.Formula = "='" + sheetPLSoure.Name + "'!" + sheetPLSoure.Rows[find2.FirstOrDefault().RowIndex][dicColumnsSoure[item]].GetReferenceA1();
                                            }
                                        }
                                        //Insert Range có dữ liệu
                                        var objValues = To2DArrayByFColumn(lstObject12, allColumns.FindAll(c => c.ColumnIndex > dicTitles["KhoiLuongPS"]), gdIndex.IsSanLuong);
                                        sheetIndex.Import(objValues, rowInsert, dicTitles["KLLuyKeHetKyTrc"]);
                                        // Last item row of B.2; nothing follows it in this block.
                                        endInsert = rowInsert + lstObject12.Count - 1;
                                        rowInsert = endInsert + 1;
                                        var rgKhoiLuongHDHK = sheetIndex.Range.FromLTRB(dicTitles["KLLuyKeHetKN"], rangeBodyOutPSHD.TopRowIndex, dicTitles["KLLuyKeHetKN"], rangeBodyOutPSHD.BottomRowIndex - 1);
                                        rgKhoiLuongHDHK.Formula = "=" + sheetIndex.Rows[rangeBodyOutPSHD.TopRowIndex][dicTitles["KLLuyKeHetKyTrc"]].GetReferenceA1() + " + " + sheetIndex.Rows[rangeBodyOutPSHD.TopRowIndex][dicTitles["KhoiLuongTT"]].GetReferenceA1();
                                        var rgThanhTien = sheetIndex.Range.FromLTRB(dicTitles["ThanhTienHD"], rangeBodyOutPSHD.TopRowIndex, dicTitles["ThanhTienKLHetKN"], rangeBodyOutPSHD.BottomRowIndex - 1);
                                        rgThanhTien.Formula = "=ROUND(" + sheetIndex.Rows[rangeBodyOutPSHD.TopRowIndex][dicTitles["KhoiLuongHD"]].GetReferenceA1() + " * " + sheetIndex.Rows[rangeBodyOutPSHD.TopRowIndex][dicTitles["DonGia"]].GetReferenceA1(ReferenceElement.ColumnAbsolute) + "; 0)";
                                        // Keyed B.2 rows by title; a duplicate title throws.
                                        var dicRow = lstObject12.FindAll(c => c.KeyId.HasValue).ToDictionary(c => c.TitleName, c => c.RowIndex);
                                        HighlightStyleRow(spreadsheet, sheetIndex, dicRow, dicTitles["GhiChu"], hashSetHM2s, hashSetNhom2s, hashSetMota2);
                                        var anchorRM = dicRow.Values;
                                        var anchorRMR = anchorRM.Select<int, CellRange>(c => sheetIndex.Rows[c]).ToArray();
                                        if (anchorRMR.Length != 0) sheetIndex.Range.Union(anchorRMR).Value = null;
                                        {
                                            var sheetPLRange = sheetIndex.Range.FromLTRB(0, startInsert, dicTitles["GhiChu"], endInsert);
                                            sheetPLRange.FillColor = Color.FromArgb(255, 235, 205);

                                        }
                                        //=======
                                        for (int i = 0; i < 4; i++)
                                        {
                                            var rgColumn = sheetIndex.Columns[dicTitles["ThanhTienHD"] + i];
                                            // Heading totals for B.2, built the same way as B.1's.
                                            sheetIndex.Rows[startInsert - 1][colStart + i].Formula = string.Format("=ROUNDDOWN(SUM({0}{1}:{2}{3});-3)", rgColumn.Heading, startInsert + 1, rgColumn.Heading, endInsert + 1);
                                        }
                                        // Each non-empty group adds one heading row, so the list
                                        // holds 0, 1 or 2 entries.
                                        rindexF.Add(startInsert - 1);
                                    }
                                    #endregion
                                    // set công thức tổng tiền
                                    if (rindexF.Any())
                                    {
                                        // The grand total goes on the row above the first group
                                        // heading, in the same four columns.
                                        for (int i = 0; i < 4; i++)
                                        {
                                            var column = sheetIndex.Columns[dicTitles["ThanhTienHD"] + i];
                                            // The row above the first group heading, the PLHD row,
                                            // adds the group heading totals, e.g. "=K20 + K27" when
                                            // B.1 and B.2 headings are on rows 20 and 27.
                                            sheetIndex.Rows[rindexF.Min() - 1][colStart + i].Formula = "=" + string.Join(" + ", rindexF.Select(c => column.Heading + (c + 1).ToString()).ToArray()) ?? "";
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        #region Cong thuc hang muc trong HD
                        {
                            /// Annotation:
                            /// Tìm lại toàn bộ Tag, kiểm tra công thức là gì
                            /// Riêng Tag có công thức là "186" là công thức tính bằng chữ
                            /// Thì đi vòng lặp sau hết

                            usedRange = sheetIndex.GetUsedRange();
                            // All {{...}} placeholders are collected again after the inserts, so
                            // tags are read at their final positions; they are kept as a list so
                            // the save below still finds the cells whose formulas replaced the text.
                            anchorRanges = usedRange.Where(c => c.Value.IsText && c.Value.TextValue.StartsWith("{{") && c.Value.TextValue.EndsWith("}}")).ToList();
                            // Placeholders whose tag has one of these keys are skipped in the
                            // formula pass and keep their text.
                            var lstNotFunction = new List<long>() { 216, 217, 218, 219, 312, 313, 314, 362 };
                            if (anchorRanges.Any())
                            {
                                Cell cTenHDTCT = null;
                                Cell cGiaTriCL = null;
                                // The formula pass handles only placeholders containing {{STT;
                                // each must carry an InfoKey tag, or reading KeyId throws.
                                var anchorSTs = anchorRanges.Where(c => c.Value.TextValue.Contains("{{STT"));
                                if (anchorSTs.Any())
                                {
                                    foreach (var elm in anchorSTs)
                                    {
                                        var s1 = elm.Tag as InfoKey;
                                        // The key 186 cell is held back and filled with text only
                                        // after calculation.
                                        if (s1.KeyId == 186)
                                        {
                                            cTenHDTCT = elm;
                                            continue;
                                        }
                                        else if (lstNotFunction.Contains(s1.KeyId.Value))
                                        {
                                            continue;
                                        }
                                        else
                                        {
                                            if (s1.HasFormula)
                                            {
                                                // Replaces the placeholder text with a formula built
                                                // from the stored one, the sheet and the stage's
                                                // sort order.
                                                elm.Formula = ToFormulaIndexTT3AC254(elm, s1.Formula, sheetIndex, gdIndex.Sort);
                                            }
                                            if (s1.KeyId == 184)
                                            {
                                                // The key 184 cell is the numeric source for the
                                                // text in the key 186 cell.
                                                cGiaTriCL = elm;
                                            }
                                        }
                                    }
                                }
                                //========
                                if (cTenHDTCT != null && cGiaTriCL != null)
                                {
                                    // Calculation runs here so the key 184 cell holds a current
                                    // result before it is read.
                                    sheetIndex.Calculate(); 
                                    // Only a numeric result is turned into words; an empty or text
                                    // result leaves the key 186 cell untouched.
                                    if (cGiaTriCL.HasData && cGiaTriCL.Value.IsNumeric)
                                        cTenHDTCT.Value = "Số tiền bằng chữ: " + ToNumberString((decimal)cGiaTriCL.Value.NumericValue);
                                }
                                // Recalculates after the text was set so every tagged cell read
                                // below holds its final result.
                                sheetIndex.Calculate();
                                var form1s = new List<FCellDataDto>();
                                // Records with these keys are never sent back through the
                                // callback.
                                var lstNotSaves = new List<long>() { 148, 149, 168, 169, 170, 357, 172, 173, 327, 186 };
                                // A cell without a key reads as key 0, which is not in the list;
                                // the loop below skips it.
                                var cellNoFormulas = allCellDatas.FindAll(c => !lstNotSaves.Contains(c.KeyId.GetValueOrDefault()));
                                foreach (var item in cellNoFormulas)
                                {
                                    // Unkeyed records are skipped; keyed ones get the form's id
                                    // set on the caller's object.
                                    if (item.KeyId != null)
                                    {
                                        item.FormId = form.Id;
                                        // Records titled Body_End are skipped before any lookup.
                                        if (item.TitleName.StartsWith("Body_End"))
                                        {
                                            continue;
                                        }
                                        // Matches the record to a placeholder cell by the KeyId in
                                        // the cell's tag.
                                        var find3 = anchorRanges.Where(c => c.Tag is InfoKey g1 && g1.KeyId == item.KeyId);
                                        if (find3.Any())
                                        {
                                            var cel = find3.FirstOrDefault();
                                            FCellDataDto cmodel = null;
                                            // Only records the form already holds are updated and
                                            // sent; a key with no record in form.FCellDatas is
                                            // dropped.
                                            if (form.FCellDatas != null) cmodel = form.FCellDatas.Find(c1 => c1.KeyId == item.KeyId);
                                            if (cmodel != null)
                                            {
                                                // Only the numeric result is saved, as ValueText; a
                                                // text cell yields 0 here. Value keeps the stored
                                                // placeholder the next opening rebuilds from.
                                                cmodel.ValueText = cel.Value.NumericValue.ToString();
                                                form1s.Add(cmodel);

                                            }
                                        }
                                    }
                                }
                                if (form1s.Any())
                                {
                                    // All updated records go out in one call; with no handler
                                    // attached nothing is sent.
                                    onCellUpdated?.Invoke(form1s);
                                }
                            }
                            #endregion
                        }
                        #region|=== Độ  rộng, sau cùng ====
                        usedRange = sheetIndex.GetUsedRange();
                        // Sizes the visible area to the used rows and ctt + 1 columns, e.g. ctt 14
                        // shows 15 columns.
                        spreadsheet.WorksheetDisplayArea.SetSize(sheetIndex.Index, ctt + 1, usedRange.BottomRowIndex + 1);
                        #endregion
                    }
                    //======
                    spreadsheet.Selection = sheetIndex.Rows[form.ActiveRowIndex][form.ActiveColumnIndex];
                    wb.Worksheets.ActiveWorksheet = sheetIndex;
                    // Marks success so the finally block commits the update.
                    check = true;
                }
            }
            catch (Exception)
            {
                // Failure makes the finally block cancel the update instead of committing it.
                check = false;
                // The half-built sheet is removed, so the next call builds it again.
                if (wb.Worksheets.Any(w => w.Name == form.Name)) wb.Worksheets.Remove(wb.Worksheets[form.Name]);
                // Rethrows with the original stack, after the sheet removal above.
                throw;
            }
            finally
            {
                // Exactly one of EndUpdate or CancelUpdate closes the BeginUpdate made at the
                // start.
                if (check) spreadsheet.EndUpdate();
                else
                    spreadsheet.CancelUpdate();
            }
        }
    }
}
