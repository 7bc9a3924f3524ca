/*
 * Rebuilds one payment worksheet in a DevExpress spreadsheet from stored column, row and cell
 * records, then links it to a source sheet and fills in derived blocks. The single method first
 * recreates the sheet and styles columns and cells. It then writes values, formulas and InfoKey
 * tags from the cell records. When the source sheet defines rangeBodyInHD, it also rewrites header
 * formulas against the source sheet and builds sum formulas from earlier stages. It copies
 * computed values back into the form's cell records, reports them through the callback, and
 * inserts and hides extra item blocks. Everything runs inside one BeginUpdate, which ends with
 * EndUpdate on success or CancelUpdate on any exception.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using MoreLinq;
using QLTN.Application;
using QLTN.Utility.Constants;
using QLTN.Utility.HtmlBeautifier.Helpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using SYVILIO.Application.Dtos.ThanhToan;

namespace WF_SQLite.Helpers
{
    public static partial class ThanhToanHelper
    {
        #region Load Bảng 3A, 3C, Phụ lục 25/1, 25/2
        /// <summary>
        /// Builds the sheet named form.Name from allColumns, allRows and allCellDatas. Cells are
        /// linked to sheetPLSoure through their InfoKey tags and rewritten formulas. Values
        /// computed for keyed cells are passed to onCellUpdated. gdIndex supplies the stage sort
        /// order, earlier-stage cell data and the FIRows used for the inserted blocks. The hashSet
        /// parameters are not read in the shown body. Any exception cancels the whole update and is
        /// rethrown.
        /// </summary>
        public static void handerLoadTab3A354(SpreadsheetControl spreadsheet, FFormCTDto form, FFormCTDto formSoure, Worksheet sheetPLSoure, FGiaiDoanDto gdIndex, List<FColumnDto> allColumnSoures, List<FColumnDto> allColumns, List<FRowDto> allRows, List<FCellDataDto> allCellDatas, HashSet<string> hashSetHMs, HashSet<string> hashSetNhoms, HashSet<string> hashSetMoTas, XtraForm_PhuLucHopDong.CellUpdateHandler onCellUpdated)
        {
            // The workbook is the control's live document, so every change below is held back by
            // BeginUpdate until the finally block decides between EndUpdate and CancelUpdate.
            IWorkbook workbook = spreadsheet.Document;
            // Stays false until the last statement of the try block, so any earlier exit is
            // treated as a failure in finally.
            bool isSuccess = false;
            try
            {
                // Must come before any sheet edit; it is paired with EndUpdate or CancelUpdate in
                // finally.
                spreadsheet.BeginUpdate();
                if (workbook.Worksheets.Any(p => p.Name == form.Name))
                {
                    // An existing sheet with the same name is dropped so the sheet is always
                    // rebuilt from the records rather than patched.
                    workbook.Worksheets.Remove(workbook.Worksheets[form.Name]);
                }
                // The sheet is re-fetched by name after Add, and every later step writes to this
                // fresh, empty sheet.
                workbook.Worksheets.Add(form.Name);
                Worksheet worksheet = workbook.Worksheets[form.Name];
                // Title-to-column-index maps for the source columns and for this form's columns.
                // The dicTitles[...] lookups below throw KeyNotFoundException when a title is
                // missing, and that cancels the update.
                Dictionary<string, int> dicTitleSoures = GetDictionaryByForm(allColumnSoures);
                Dictionary<string, int> dicTitles = GetDictionaryByForm(allColumns);
                // Gridlines are hidden; only the borders set from the cell records and the
                // inserted blocks are drawn.
                worksheet.ActiveView.ShowGridlines = false;
                foreach (FColumnDto column in allColumns)
                {
                    // A column format is set only when one is stored, so an empty Format keeps the
                    // sheet default.
                    if (!string.IsNullOrEmpty(column.Format))
                    {
                        worksheet.Columns[column.ColumnIndex].NumberFormat = column.Format;
                    }
                    worksheet.Columns[column.ColumnIndex].Alignment.WrapText = column.WrapText;
                    worksheet.Columns[column.ColumnIndex].WidthInPixels = column.ColumnWidth;
                    // Zero means no stored horizontal alignment; any positive value is cast
                    // straight to the DevExpress enum.
                    if (column.Horizontal > 0)
                    {
                        worksheet.Columns[column.ColumnIndex].Alignment.Horizontal = (SpreadsheetHorizontalAlignment)column.Horizontal;
                    }
                    // A column is hidden when it is marked not visible, and the KhoiLuongPS column
                    // is always hidden when this form has one.
                    if (!column.Visible || (dicTitles.ContainsKey("KhoiLuongPS") && column.ColumnIndex == dicTitles["KhoiLuongPS"]))
                    {
                        worksheet.Columns[column.ColumnIndex].Visible = false;
                    }
                }
                // With no rows, no cells are written; the defined-name block below would then also
                // fail at its Max call.
                if (allRows.Any())
                {
                    // Rows are walked from 0 up to the highest stored RowIndex; the cells are
                    // taken by index, so an index with no stored row is no fault.
                    for (int i = 0; i <= allRows.Max((FRowDto p) => p.RowIndex); i++)
                    {
                        // Collects every stored cell of row i. The list is scanned again for each
                        // row index, so the cost grows with rows times cells.
                        List<FCellDataDto> rowCellDatas = allCellDatas.FindAll((FCellDataDto p) => p.RowIndex == i);
                        foreach (FCellDataDto cellData in rowCellDatas)
                        {
                            // Each record addresses its top-left cell by zero-based row and
                            // column; merged records use this as the anchor.
                            Cell cell = worksheet.Cells[cellData.RowIndex, cellData.ColumnIndex];
                            // A record spanning one row and one column is styled as a single cell.
                            // Anything larger is merged first and styled as a whole range so
                            // borders and fill cover every merged cell.
                            if (cellData.ColumnSpan <= 1 && cellData.RowSpan <= 1)
                            {
                                if (cellData.ForeColor.HasValue)
                                {
                                    cell.Font.Color = Color.FromArgb(cellData.ForeColor.Value);
                                }
                                if (cellData.BackColor.HasValue)
                                {
                                    cell.Fill.BackgroundColor = Color.FromArgb(cellData.BackColor.Value);
                                }
                                cell.Alignment.Horizontal = (SpreadsheetHorizontalAlignment)cellData.Horizontal;
                                cell.Alignment.Vertical = (SpreadsheetVerticalAlignment)cellData.Vertical;
                                cell.Alignment.WrapText = cellData.WrapText;
                                // A border colour is applied only when it is positive, and a line
                                // style only when it is non-zero. A zero or missing value leaves
                                // the default border untouched.
                                if (cellData.TopBorderColor.HasValue && cellData.TopBorderColor.Value > 0)
                                {
                                    cell.Borders.TopBorder.Color = Color.FromArgb(cellData.TopBorderColor.Value);
                                }
                                if (cellData.TopBorderStyle != 0)
                                {
                                    cell.Borders.TopBorder.LineStyle = cellData.TopBorderStyle;
                                }
                                if (cellData.LeftBorderColor.HasValue && cellData.LeftBorderColor.Value > 0)
                                {
                                    cell.Borders.LeftBorder.Color = Color.FromArgb(cellData.LeftBorderColor.Value);
                                }
                                if (cellData.LeftBorderStyle != 0)
                                {
                                    cell.Borders.LeftBorder.LineStyle = cellData.LeftBorderStyle;
                                }
                                if (cellData.RightBorderColor.HasValue && cellData.RightBorderColor.Value > 0)
                                {
                                    cell.Borders.RightBorder.Color = Color.FromArgb(cellData.RightBorderColor.Value);
                                }
                                if (cellData.RightBorderStyle != 0)
                                {
                                    cell.Borders.RightBorder.LineStyle = cellData.RightBorderStyle;
                                }
                                if (cellData.BottomBorderColor.HasValue && cellData.BottomBorderColor.Value > 0)
                                {
                                    cell.Borders.BottomBorder.Color = Color.FromArgb(cellData.BottomBorderColor.Value);
                                }
                                if (cellData.BottomBorderStyle != 0)
                                {
                                    cell.Borders.BottomBorder.LineStyle = cellData.BottomBorderStyle;
                                }
                                // A number format is set only when stored, so the value parsing
                                // below sees the same format text.
                                if (!string.IsNullOrEmpty(cellData.NumberFormat))
                                {
                                    cell.NumberFormat = cellData.NumberFormat;
                                }
                            }
                            else
                            {
                                // The far corner comes from the spans. A record at row 2, column 2
                                // with RowSpan 2 and ColumnSpan 3 ends at row 3, column 4, giving
                                // the range C3:E4.
                                Cell endCell = worksheet.Cells[cellData.RowIndex + cellData.RowSpan - 1, cellData.ColumnIndex + cellData.ColumnSpan - 1];
                                CellRange mergeRange = worksheet.Range[cell.GetReferenceA1() + ":" + endCell.GetReferenceA1()];
                                // The merge comes before the styling so the styles land on the
                                // merged block.
                                worksheet.MergeCells(mergeRange);
                                if (cellData.ForeColor.HasValue)
                                {
                                    mergeRange.Font.Color = Color.FromArgb(cellData.ForeColor.Value);
                                }
                                if (cellData.BackColor.HasValue)
                                {
                                    mergeRange.Fill.BackgroundColor = Color.FromArgb(cellData.BackColor.Value);
                                }
                                mergeRange.Alignment.Horizontal = (SpreadsheetHorizontalAlignment)cellData.Horizontal;
                                mergeRange.Alignment.Vertical = (SpreadsheetVerticalAlignment)cellData.Vertical;
                                mergeRange.Alignment.WrapText = cellData.WrapText;
                                if (cellData.TopBorderColor.HasValue && cellData.TopBorderColor.Value > 0)
                                {
                                    mergeRange.Borders.TopBorder.Color = Color.FromArgb(cellData.TopBorderColor.Value);
                                }
                                if (cellData.TopBorderStyle != 0)
                                {
                                    mergeRange.Borders.TopBorder.LineStyle = cellData.TopBorderStyle;
                                }
                                if (cellData.LeftBorderColor.HasValue && cellData.LeftBorderColor.Value > 0)
                                {
                                    mergeRange.Borders.LeftBorder.Color = Color.FromArgb(cellData.LeftBorderColor.Value);
                                }
                                if (cellData.LeftBorderStyle != 0)
                                {
                                    mergeRange.Borders.LeftBorder.LineStyle = cellData.LeftBorderStyle;
                                }
                                if (cellData.RightBorderColor.HasValue && cellData.RightBorderColor.Value > 0)
                                {
                                    mergeRange.Borders.RightBorder.Color = Color.FromArgb(cellData.RightBorderColor.Value);
                                }
                                if (cellData.RightBorderStyle != 0)
                                {
                                    mergeRange.Borders.RightBorder.LineStyle = cellData.RightBorderStyle;
                                }
                                if (cellData.BottomBorderColor.HasValue && cellData.BottomBorderColor.Value > 0)
                                {
                                    mergeRange.Borders.BottomBorder.Color = Color.FromArgb(cellData.BottomBorderColor.Value);
                                }
                                if (cellData.BottomBorderStyle != 0)
                                {
                                    mergeRange.Borders.BottomBorder.LineStyle = cellData.BottomBorderStyle;
                                }
                                if (!string.IsNullOrEmpty(cellData.NumberFormat))
                                {
                                    mergeRange.NumberFormat = cellData.NumberFormat;
                                }
                            }
                            // Font size, family and style are set on the anchor cell for both
                            // plain and merged records, after the branch.
                            if (cellData.FontSize.HasValue)
                            {
                                cell.Font.Size = cellData.FontSize.Value;
                            }
                            if (!string.IsNullOrEmpty(cellData.FontFamily))
                            {
                                cell.Font.Name = cellData.FontFamily;
                            }
                            // FontStyle is always applied, so a stored 0 resets the style even
                            // when the sheet had another.
                            cell.Font.FontStyle = (SpreadsheetFontStyle)cellData.FontStyle;
                            if (!string.IsNullOrEmpty(cellData.Comment))
                            {
                                // The note has an empty author and a fixed 350 by 150 size.
                                Comment comment = worksheet.Comments.Add(cell, "", cellData.Comment);
                                comment.Width = 350f;
                                comment.Height = 150f;
                            }
                            // Only records with a KeyId get an InfoKey tag. The tag is what later
                            // steps use to find, rewrite and save these cells.
                            if (cellData.KeyId.HasValue)
                            {
                                InfoKey infoKey = new InfoKey();
                                // Prefers the Id of the form's own cell record with the same key
                                // and falls back to the record being drawn. Values saved later are
                                // then tied to the form's record.
                                FCellDataDto cellDataForm = form.FCellDatas.Find((FCellDataDto p) => p.KeyId == cellData.KeyId);
                                infoKey.KeyId = cellData.KeyId;
                                infoKey.CellDataId = ((cellDataForm == null) ? cellData.Id : cellDataForm.Id);
                                infoKey.TitleName = cellData.TitleName;
                                infoKey.Formula = cellData.Formula;
                                infoKey.HasFormula = cellData.HasFormula;
                                infoKey.FormId = form.Id;
                                infoKey.SortId = gdIndex.Sort;
                                // Formulas that mention the source sheet by name get FormSoureId.
                                // The header loop then rewrites them against sheetPLSoure instead
                                // of this sheet.
                                if (cellData.HasFormula && cellData.Formula.Contains("Nghiệm thu thanh toán"))
                                {
                                    infoKey.FormSoureId = formSoure.Id;
                                }
                                cell.Tag = infoKey;
                                long keyId = cellData.KeyId.Value;
                                // Keys 227 to 296 and keys above 307 are treated as input cells.
                                // For example, key 250 and key 308 are inputs, while key 300 and
                                // key 226 fall to the branches below.
                                bool isInputValue = (keyId > 226 && keyId < 297) || keyId > 307;
                                if (isInputValue)
                                {
                                    // For a formatted input cell the stored text is parsed by
                                    // format. An empty stored value leaves the cell blank instead
                                    // of parsing.
                                    if (!string.IsNullOrEmpty(cellData.NumberFormat))
                                    {
                                        if (!string.IsNullOrEmpty(cellData.Value))
                                        {
                                            // A percent or accounting-number format is stored as a
                                            // double, and a dd/MM/yyyy format as a DateTime.
                                            // double.Parse and DateTime.Parse use the current
                                            // culture, and text they cannot read throws, which
                                            // cancels the update.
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
                                                // Any other format keeps the stored text as a string
                                                // value.
                                                cell.Value = cellData.Value;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // An input cell without a number format takes the stored
                                        // value as it is, empty included.
                                        cell.Value = cellData.Value;
                                    }
                                }
                                else if (!string.IsNullOrEmpty(cellData.NumberFormat) && !string.IsNullOrEmpty(cellData.Value))
                                {
                                    // Only a stored value is parsed; an empty one goes through
                                    // ToThongTinDuAn below, as an unformatted cell does.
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
                                        // A formatted non-input cell whose format is neither
                                        // numeric nor a date gets its value from ToThongTinDuAn
                                        // for the current stage, not from the stored text.
                                        cell.Value = ToThongTinDuAn(cellData, gdIndex);
                                    }
                                }
                                else
                                {
                                    // Non-input keyed cells with no format or no stored value are
                                    // filled by ToThongTinDuAn from the record and stage.
                                    cell.Value = ToThongTinDuAn(cellData, gdIndex);
                                }
                            }
                            else if (cellData.HasFormula)
                            {
                                cell.Formula = cellData.Formula;
                            }
                            else if (!string.IsNullOrEmpty(cellData.NumberFormat))
                            {
                                // An untagged formatted cell is left blank when its stored value
                                // is empty.
                                if (!string.IsNullOrEmpty(cellData.Value))
                                {
                                    cell.Value = cellData.Value;
                                }
                            }
                            else
                            {
                                // Untagged, unformatted cells take the stored value directly.
                                cell.Value = cellData.Value;
                            }
                        }
                    }
                }
                // All linking, saving and block insertion depend on the source sheet defining
                // rangeBodyInHD. Without it the sheet keeps only what was drawn above.
                if (sheetPLSoure.DefinedNames.Contains("rangeBodyInHD"))
                {
                    List<long> lstKeys;
                    List<long> lstNotSaves;
                    int start = -1;
                    // Rows above this index are the header; allRows must be non-empty here, since
                    // Max on an empty list throws.
                    int bodyStartRow = allRows.Max((FRowDto p) => p.RowIndex) + 1;
                    // The used range is taken once here. Later lookups through filteredCells run
                    // over this range object lazily, so each enumeration rereads the cells it
                    // covers.
                    CellRange usedRange = worksheet.GetUsedRange();
                    // Selects the keyed cells (those carrying an InfoKey tag): the header loop
                    // reads headerKey.KeyId and the save matches cells by their tag's key.
                    Func<Cell, bool> cellFilter = (Cell c) => c.Tag is InfoKey;
                    // These slots are filled by the header loop by key, or from the source sheet's
                    // marker cells. They stay null when no match exists.
                    Cell cellSoTienBangChu = null;
                    Cell cellSoTien = null;
                    Cell cellKey218 = null;
                    Cell cellKey217 = null;
                    Cell cellKey308 = null;
                    Cell cellKey310 = null;
                    Cell cellKey319 = null;
                    Cell cellTaiChinh = null;
                    Cell cellOutHD = null;
                    Cell cellInHD = null;
                    IEnumerable<Cell> filteredCells = usedRange.Where(cellFilter);
                    // filteredCells and headerCells are lazy queries, so they are re-evaluated
                    // each time they are enumerated.
                    IEnumerable<Cell> headerCells = filteredCells.Where((Cell c) => c.RowIndex < bodyStartRow);
                    if (headerCells.Any())
                    {
                        foreach (Cell headerCell in headerCells)
                        {
                            InfoKey headerKey = headerCell.Tag as InfoKey;
                            // Key 327 is the amount-in-words cell; it is only remembered here and
                            // never gets a rewritten formula.
                            if (headerKey.KeyId == 327)
                            {
                                cellSoTienBangChu = headerCell;
                            }
                            else
                            {
                                // Formulas tagged with the source form's id are rebuilt against
                                // sheetPLSoure, and all others against this sheet. Both use the
                                // stage sort number.
                                if (headerKey.HasFormula)
                                {
                                    if (headerKey.FormSoureId == formSoure.Id)
                                    {
                                        headerCell.Formula = ToFormulaTT3AC254(headerCell, headerKey.Formula, sheetPLSoure, gdIndex.Sort);
                                    }
                                    else
                                    {
                                        headerCell.Formula = ToFormulaIndexTT3AC254(headerCell, headerKey.Formula, worksheet, gdIndex.Sort);
                                    }
                                }
                                // The remaining keyed slots are picked up after the formula
                                // rewrite, so they refer to cells that already hold their final
                                // formulas.
                                if (headerKey.KeyId == 326)
                                {
                                    cellSoTien = headerCell;
                                }
                                else if (headerKey.KeyId == 217)
                                {
                                    cellKey217 = headerCell;
                                }
                                else if (headerKey.KeyId == 218)
                                {
                                    cellKey218 = headerCell;
                                }
                                else if (headerKey.KeyId == 308)
                                {
                                    cellKey308 = headerCell;
                                }
                                else if (headerKey.KeyId == 310)
                                {
                                    cellKey310 = headerCell;
                                }
                                else if (headerKey.KeyId == 319)
                                {
                                    cellKey319 = headerCell;
                                }
                            }
                        }
                    }
                    // The text is written only when both the amount cell and the words cell exist
                    // in the header.
                    if (cellSoTienBangChu != null && cellSoTien != null)
                    {
                        // The source sheet is recalculated before this one because the rewritten
                        // header formulas read from it. The amount cell then holds a current
                        // number.
                        sheetPLSoure.Calculate();
                        worksheet.Calculate();
                        if (cellSoTien.HasData && cellSoTien.Value.IsNumeric)
                        {
                            // Only a numeric amount is converted. The result reads "Số tiền bằng
                            // chữ: " followed by the ToNumberString text of the amount and ",
                            // trong đó:".
                            cellSoTienBangChu.Value = "Số tiền bằng chữ: " + ToNumberString((decimal)cellSoTien.Value.NumericValue) + ", trong đó:";
                        }
                    }
                    // Keys whose earlier-stage values are summed into the 218 formula. The list is
                    // reassigned later for the extra-item blocks.
                    lstKeys = new List<long> { 216L, 218L, 217L, 308L, 311L, 325L, 319L };
                    // Runs only when the stage has earlier stages with stored cell data. The first
                    // stage keeps whatever the header formulas produce.
                    if (gdIndex.GiaiDoanBefores.Any())
                    {
                        List<FCellDataDto> fCellDataDtoBefores = gdIndex.FCellDataDtoBefores;
                        if (fCellDataDtoBefores.Any())
                        {
                            // Every earlier-stage record whose key is in lstKeys other than 218 is
                            // summed, with duplicates kept.
                            List<FCellDataDto> sumCellDatas = fCellDataDtoBefores.FindAll((FCellDataDto p) => p.KeyId != 218 && lstKeys.Contains(p.KeyId.Value));
                            IOrderedEnumerable<FCellDataDto> before218s = from p in fCellDataDtoBefores.FindAll((FCellDataDto p) => p.KeyId == 218)
                                                                          orderby p.KeyId descending
                                                                          select p;
                            IOrderedEnumerable<FCellDataDto> before311s = from p in fCellDataDtoBefores.FindAll((FCellDataDto p) => p.KeyId == 311)
                                                                          orderby p.KeyId descending
                                                                          select p;
                            IOrderedEnumerable<FCellDataDto> before325s = from p in fCellDataDtoBefores.FindAll((FCellDataDto p) => p.KeyId == 325)
                                                                          orderby p.KeyId descending
                                                                          select p;
                            IOrderedEnumerable<FCellDataDto> before319s = from p in fCellDataDtoBefores.FindAll((FCellDataDto p) => p.KeyId == 319)
                                                                          orderby p.KeyId descending
                                                                          select p;
                            IOrderedEnumerable<FCellDataDto> before217s = from p in fCellDataDtoBefores.FindAll((FCellDataDto p) => p.KeyId == 217)
                                                                          orderby p.KeyId
                                                                          select p;
                            // FirstOrDefault picks one record per key. The 319 records are not
                            // reduced here because all of them are subtracted below.
                            FCellDataDto before218 = before218s.FirstOrDefault();
                            FCellDataDto before311 = before311s.FirstOrDefault();
                            FCellDataDto before325 = before325s.FirstOrDefault();
                            FCellDataDto before217 = before217s.FirstOrDefault();
                            StringBuilder stringBuilder = new StringBuilder();
                            // Builds the sum text from the stored values. Values "100" and "200"
                            // with before218 "50" and before311 "20" give "100 + 200 + (50 - 20)".
                            stringBuilder.Append(string.Join(" + ", sumCellDatas.Select((FCellDataDto p) => p.Value).ToArray()));
                            stringBuilder.Append(" + (");
                            stringBuilder.Append(before218.Value);
                            stringBuilder.Append(" - ");
                            stringBuilder.Append(before311.Value);
                            stringBuilder.Append(")");
                            if (cellKey218 != null)
                            {
                                // The text becomes a live formula in the key-218 cell and is
                                // calculated immediately, so the save step reads its result.
                                cellKey218.Formula = "= " + stringBuilder.ToString();
                                cellKey218.Calculate();
                            }
                            // The key-310 cell gets the earlier stage's key-325 value as a whole
                            // number. long.Parse throws on text that is not an integer.
                            if (cellKey310 != null && before325 != null && !string.IsNullOrEmpty(before325.Value))
                            {
                                cellKey310.Value = long.Parse(before325.Value);
                            }
                            stringBuilder = new StringBuilder();
                            // Forms "X - (a + b)" from the first 217 record and all 319 values.
                            // For example, "500", "30" and "20" give "500 - (30 + 20)".
                            stringBuilder.Append(before217.Value);
                            stringBuilder.Append(" - (");
                            stringBuilder.Append(string.Join(" + ", before319s.Select((FCellDataDto p) => p.Value).ToArray()));
                            stringBuilder.Append(")");
                            if (cellKey319 != null)
                            {
                                cellKey319.Formula = "= " + stringBuilder.ToString();
                                cellKey319.Calculate();
                            }
                        }
                    }
                    // A full recalculation is needed before the save loop so NumericValue reflects
                    // the formulas set above.
                    worksheet.Calculate();
                    List<FCellDataDto> updatedCellDatas = new List<FCellDataDto>();
                    // Keys listed here are never written back to the form, including 327, the
                    // amount-in-words cell.
                    lstNotSaves = new List<long> { 148L, 149L, 168L, 169L, 170L, 357L, 172L, 173L, 327L, 186L };
                    // Only keyed records that carry a value, or a non-empty ValueText, take part
                    // in the save.
                    List<FCellDataDto> cellDatas = allCellDatas.FindAll((FCellDataDto p) => p.KeyId.HasValue && !lstNotSaves.Contains(p.KeyId.Value) && (p.HasValue || (!p.HasValue && !string.IsNullOrEmpty(p.ValueText))));
                    foreach (FCellDataDto cellDataItem in cellDatas)
                    {
                        if (!cellDataItem.KeyId.HasValue)
                        {
                            continue;
                        }
                        // FormId is set before the Body_End skip, so those records are still
                        // stamped with this form's id.
                        cellDataItem.FormId = form.Id;
                        if (cellDataItem.TitleName.StartsWith("Body_End"))
                        {
                            continue;
                        }
                        // A record matches the first tagged cell with the same KeyId. A record
                        // whose key has no cell on the sheet is left unchanged.
                        IEnumerable<Cell> matchedCells = filteredCells.Where((Cell c) => (c.Tag as InfoKey)?.KeyId == cellDataItem.KeyId);
                        if (!matchedCells.Any())
                        {
                            continue;
                        }
                        Cell matchedCell = matchedCells.FirstOrDefault();
                        // The update goes to the form's own record with this key, not to the
                        // record from allCellDatas. Keys the form lacks are skipped.
                        FCellDataDto formCellData = form.FCellDatas.Find((FCellDataDto p) => p.KeyId == cellDataItem.KeyId);
                        if (formCellData != null)
                        {
                            // The cell's computed number is stored as text in both Value and
                            // ValueText.
                            formCellData.Value = matchedCell.Value.NumericValue.ToString();
                            formCellData.ValueText = formCellData.Value;
                            // For key 218 the formula is kept too, so the built sum formula is
                            // saved with its result.
                            if (formCellData.KeyId.Value == 218)
                            {
                                formCellData.HasFormula = matchedCell.HasFormula;
                                if (matchedCell.HasFormula)
                                {
                                    formCellData.Formula = matchedCell.Formula;
                                }
                            }
                            updatedCellDatas.Add(formCellData);
                        }
                    }
                    // The callback runs once with all updated records, and only when there is at
                    // least one.
                    if (updatedCellDatas.Any() && onCellUpdated != null)
                    {
                        onCellUpdated(updatedCellDatas);
                    }
                    CellRange sourceUsedRange = sheetPLSoure.GetUsedRange();
                    // Source cells whose formulas reference the 'Nghiệm thu thanh toán' sheet are
                    // candidates for the body markers.
                    IEnumerable<Cell> sourceFormulaCells = sourceUsedRange.Where((Cell c) => c.HasFormula && c.Formula != null && c.Formula.Contains("'Nghiệm thu thanh toán'"));
                    // A marker is recognised by the text in the cell one row up and one column
                    // left. The RowIndex and ColumnIndex checks keep that offset inside the sheet.
                    cellInHD = sourceFormulaCells.Where((Cell c) => c.RowIndex > 0 && c.ColumnIndex > 0 && c.Offset(-1, -1).Value.IsText && c.Offset(-1, -1).Value.TextValue == "rangeBodyInHD").FirstOrDefault();
                    cellOutHD = sourceFormulaCells.Where((Cell c) => c.RowIndex > 0 && c.ColumnIndex > 0 && c.Offset(-1, -1).Value.IsText && c.Offset(-1, -1).Value.TextValue == "rangeBodyOutHD").FirstOrDefault();
                    cellTaiChinh = sourceFormulaCells.Where((Cell c) => c.RowIndex > 0 && c.ColumnIndex > 0 && c.Offset(-1, -1).Value.IsText && c.Offset(-1, -1).Value.TextValue == "rangeBodyTaiChinhChuaCoTrongHD").FirstOrDefault();
                    int firstRow = -1;
                    int lastRow = -1;
                    int insertCount = 0;
                    // The grand-total cell is the tagged cell in the Id column three rows below
                    // the top of rangeBodyStaFormula in the source sheet; a source sheet without
                    // that name has none (it is needed only by the extra-items block below).
                    Cell cellTongCong = (from c in filteredCells
                                         where sheetPLSoure.DefinedNames.Contains("rangeBodyStaFormula") && c.RowIndex + 1 == sheetPLSoure.Range["rangeBodyStaFormula"].TopRowIndex + 3 && c.ColumnIndex == dicTitleSoures["Id"]
                                         select c).FirstOrDefault();
                    // -1 means no block has been built. The final wrap step clamps it to row 0.
                    int currentRow = -1;
                    // Extra-item rows are the stage's keyed FIRows that belong to the source form.
                    List<FIRowDto> phatSinhRows = gdIndex.FIRows.FindAll((FIRowDto p) => p.KeyId.HasValue && p.FormId == formSoure.Id);
                    start = -1;
                    if (phatSinhRows.Count > 0)
                    {
                        // The in-contract and out-of-contract block is built only when both source
                        // markers are found. It also relies on the grand-total cell found above.
                        if (cellOutHD != null && cellTaiChinh != null)
                        {
                            // Rows are split by the lower-cased task-name prefix. Rows matching
                            // neither prefix are not placed in either group.
                            List<FIRowDto> inHDRows = phatSinhRows.FindAll((FIRowDto p) => p.TenCongTac.ToLower().StartsWith("đơn giá có trong hợp đồng"));
                            List<FIRowDto> outHDRows = phatSinhRows.FindAll((FIRowDto p) => p.TenCongTac.ToLower().StartsWith("đơn giá không có trong hợp đồng"));
                            int countIn = inHDRows.Count;
                            int countOut = outHDRows.Count;
                            // Counts the item rows plus one heading per non-empty group, minus
                            // one. With 3 in-contract rows and 2 out-of-contract rows, 3 + 2 + 1 +
                            // 1 - 1 = 6 rows are inserted.
                            insertCount = countIn + countOut + ((countIn > 0) ? 1 : 0) + ((countOut > 0) ? 1 : 0) - 1;
                            currentRow = cellTongCong.TopRowIndex + 1;
                            firstRow = cellOutHD.RowIndex + 1;
                            start = cellTongCong.TopRowIndex;
                            lastRow = cellTaiChinh.RowIndex - 1;
                            if (insertCount > 0)
                            {
                                // Rows go in two rows below the grand-total cell and copy the
                                // format of the row after them.
                                worksheet.Rows.Insert(cellTongCong.RowIndex + 2, insertCount, RowFormatMode.FormatAsNext);
                            }
                            // The in-contract heading "II.1" sits on the row right after the grand
                            // total, in blue bold. Its items start on the next row.
                            if (countIn > 0)
                            {
                                worksheet.Rows[currentRow].Font.Color = Color.Blue;
                                worksheet.Rows[currentRow].Font.Bold = true;
                                worksheet.Rows[currentRow][dicTitles["STT"]].Value = "II.1";
                                worksheet.Rows[currentRow][dicTitles["TenCongTac"]].Value = "Đơn giá có trong hợp đồng";
                                currentRow++;
                                start = currentRow;
                                // Walks one sheet row per item, starting below the heading. It
                                // re-sets the DonGiaHD formula from its own text and resets the
                                // font to plain black. An exception from the formula step is
                                // dropped so the font reset still runs.
                                inHDRows.ForEach(delegate (FIRowDto p)
                                {
                                    try
                                    {
                                        worksheet.Rows[start][dicTitles["DonGiaHD"]].Formula = $"={worksheet.Rows[start][dicTitles["DonGiaHD"]].Formula}";
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    worksheet.Rows[start].Font.Color = Color.Black;
                                    worksheet.Rows[start].Font.Bold = false;
                                    start++;
                                });
                                if (sheetPLSoure.DefinedNames.Contains("rangeBodyInPSHD"))
                                {
                                    CellRange sourceRange = sheetPLSoure.Range["rangeBodyInPSHD"];
                                    // Lower-cased, Unicode-converted sets of the group's HM, Nhom
                                    // and MoTa values. Null entries and the literal text "NULL"
                                    // are skipped. They are passed to HighlightStyleRow.
                                    HashSet<string> inHMs = new HashSet<string>(from p in inHDRows.FindAll((FIRowDto p) => p.HM != null && p.HM != "NULL")
                                                                                select FormatHelper.Utf8ToUnicode(p.HM.ToLower()));
                                    HashSet<string> inNhoms = new HashSet<string>(from p in inHDRows.FindAll((FIRowDto p) => p.Nhom != null && p.Nhom != "NULL")
                                                                                  select FormatHelper.Utf8ToUnicode(p.Nhom.ToLower()));
                                    HashSet<string> inMoTas = new HashSet<string>(from p in inHDRows.FindAll((FIRowDto p) => p.MoTa != null && p.MoTa != "NULL")
                                                                                  select FormatHelper.Utf8ToUnicode(p.MoTa.ToLower()));
                                    // The bordered block spans column 0 to GhiChu and one row more
                                    // than the item count. With currentRow 40 and 3 items it
                                    // covers rows 40 to 43.
                                    CellRange range = worksheet.Range.FromLTRB(0, currentRow, dicTitles["GhiChu"], currentRow + inHDRows.Count);
                                    range.Borders.InsideHorizontalBorders.LineStyle = BorderLineStyle.Dotted;
                                    range.Borders.InsideVerticalBorders.LineStyle = BorderLineStyle.Thin;
                                    range.Borders.LeftBorder.LineStyle = BorderLineStyle.Thin;
                                    range.Borders.TopBorder.LineStyle = BorderLineStyle.Thin;
                                    range.Borders.RightBorder.LineStyle = BorderLineStyle.Thin;
                                    range.Borders.BottomBorder.LineStyle = BorderLineStyle.Thin;
                                    foreach (string lstColumn in CommonConstants.lstColumns)
                                    {
                                        if (dicTitles.ContainsKey(lstColumn) && dicTitleSoures.ContainsKey(lstColumn))
                                        {
                                            // Each shared column gets a formula pointing at the
                                            // same-titled column of the source sheet at the top
                                            // row of the named range. Only the item rows are
                                            // filled, so the range stops one row short of its
                                            // bottom.
                                            CellRange columnRange = worksheet.Range.FromLTRB(dicTitles[lstColumn], range.TopRowIndex, dicTitles[lstColumn], range.BottomRowIndex - 1);
                                            columnRange.Formula = "='" + sheetPLSoure.Name + "'!" + sheetPLSoure.Rows[sourceRange.TopRowIndex][dicTitleSoures[lstColumn]].GetReferenceA1();
                                        }
                                    }
                                    // Keys come from HelperUtils.GetKeyHashHMs and values are
                                    // sheet row indexes. Two rows with the same key make
                                    // ToDictionary throw, which cancels the whole update.
                                    Dictionary<string, int> dicRows = inHDRows.FindAll((FIRowDto p) => p.TenCongTac.ToLower().StartsWith("đơn giá có trong hợp đồng") && p.KeyId.HasValue && lstKeys.Contains(p.KeyId.Value)).ToDictionary((FIRowDto k) => HelperUtils.GetKeyHashHMs(k), (FIRowDto v) => v.RowIndex);
                                    HighlightStyleRow(spreadsheet, worksheet, dicRows, dicTitles["GhiChu"], inHMs, inNhoms, inMoTas);
                                    CellRange[] donGiaCells = (from x in dicRows.Values
                                                               select (CellRange)worksheet.Rows[x][dicTitles["DonGiaHD"]]).ToArray();
                                    if (donGiaCells.Length != 0)
                                    {
                                        // The DonGiaHD values of the highlighted rows are cleared
                                        // in one union range.
                                        worksheet.Range.Union(donGiaCells).Value = null;
                                    }
                                    // The next heading is placed on the row just below the
                                    // in-contract items.
                                    currentRow = range.BottomRowIndex;
                                }
                            }
                            if (countOut > 0)
                            {
                                // The out-of-contract group mirrors the in-contract one, with
                                // heading "II.2" and the rangeBodyOutPSHD source range.
                                worksheet.Rows[currentRow].Font.Color = Color.Blue;
                                worksheet.Rows[currentRow].Font.Bold = true;
                                worksheet.Rows[currentRow][dicTitles["STT"]].Value = "II.2";
                                worksheet.Rows[currentRow][dicTitles["TenCongTac"]].Value = "Đơn giá không có trong hợp đồng";
                                currentRow++;
                                start = currentRow;
                                outHDRows.ForEach(delegate (FIRowDto p)
                                {
                                    try
                                    {
                                        worksheet.Rows[start][dicTitles["DonGiaHD"]].Formula = $"={worksheet.Rows[start][dicTitles["DonGiaHD"]].Formula}";
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    worksheet.Rows[start].Font.Color = Color.Black;
                                    worksheet.Rows[start].Font.Bold = false;
                                    start++;
                                });
                                if (sheetPLSoure.DefinedNames.Contains("rangeBodyOutPSHD"))
                                {
                                    CellRange sourceRange = sheetPLSoure.Range["rangeBodyOutPSHD"];
                                    HashSet<string> outHMs = new HashSet<string>(from p in outHDRows.FindAll((FIRowDto p) => p.HM != null && p.HM != "NULL")
                                                                                 select FormatHelper.Utf8ToUnicode(p.HM.ToLower()));
                                    HashSet<string> outNhoms = new HashSet<string>(from p in outHDRows.FindAll((FIRowDto p) => p.Nhom != null && p.Nhom != "NULL")
                                                                                   select FormatHelper.Utf8ToUnicode(p.Nhom.ToLower()));
                                    HashSet<string> outMoTas = new HashSet<string>(from p in outHDRows.FindAll((FIRowDto p) => p.MoTa != null && p.MoTa != "NULL")
                                                                                   select FormatHelper.Utf8ToUnicode(p.MoTa.ToLower()));
                                    CellRange range = worksheet.Range.FromLTRB(0, currentRow, dicTitles["GhiChu"], currentRow + outHDRows.Count);
                                    range.Borders.InsideHorizontalBorders.LineStyle = BorderLineStyle.Dotted;
                                    range.Borders.InsideVerticalBorders.LineStyle = BorderLineStyle.Thin;
                                    range.Borders.LeftBorder.LineStyle = BorderLineStyle.Thin;
                                    range.Borders.TopBorder.LineStyle = BorderLineStyle.Thin;
                                    range.Borders.RightBorder.LineStyle = BorderLineStyle.Thin;
                                    range.Borders.BottomBorder.LineStyle = BorderLineStyle.Thin;
                                    foreach (string lstColumn in CommonConstants.lstColumns)
                                    {
                                        if (dicTitles.ContainsKey(lstColumn) && dicTitleSoures.ContainsKey(lstColumn))
                                        {
                                            CellRange columnRange = worksheet.Range.FromLTRB(dicTitles[lstColumn], range.TopRowIndex, dicTitles[lstColumn], range.BottomRowIndex - 1);
                                            columnRange.Formula = "='" + sheetPLSoure.Name + "'!" + sheetPLSoure.Rows[sourceRange.TopRowIndex][dicTitleSoures[lstColumn]].GetReferenceA1();
                                        }
                                    }
                                    Dictionary<string, int> dicRows = outHDRows.FindAll((FIRowDto p) => p.TenCongTac.ToLower().StartsWith("đơn giá không có trong hợp đồng") && p.KeyId.HasValue && lstKeys.Contains(p.KeyId.Value)).ToDictionary((FIRowDto k) => HelperUtils.GetKeyHashHMs(k), (FIRowDto v) => v.RowIndex);
                                    HighlightStyleRow(spreadsheet, worksheet, dicRows, dicTitles["GhiChu"], outHMs, outNhoms, outMoTas);
                                    CellRange[] donGiaCells = (from x in dicRows.Values
                                                               select (CellRange)worksheet.Rows[x][dicTitles["DonGiaHD"]]).ToArray();
                                    if (donGiaCells.Length != 0)
                                    {
                                        worksheet.Range.Union(donGiaCells).Value = null;
                                    }
                                }
                            }
                            // The grand-total amounts are wrapped in ROUND with -3, which rounds
                            // to thousands, so 1,234,567 becomes 1,235,000. Every "=" in the old
                            // formula text is removed before wrapping.
                            worksheet.Rows[cellTongCong.TopRowIndex][dicTitles["ThanhTienHD"]].Formula = "=ROUND(" + worksheet.Rows[cellTongCong.TopRowIndex][dicTitles["ThanhTienHD"]].Formula.Replace("=", string.Empty) + ";-3)";
                            worksheet.Rows[cellTongCong.TopRowIndex][dicTitles["ThanhTienKyNay"]].Formula = "=ROUND(" + worksheet.Rows[cellTongCong.TopRowIndex][dicTitles["ThanhTienKyNay"]].Formula.Replace("=", string.Empty) + ";-3)";
                        }
                        // The tagged cells are selected again for a second pass over keys 312 to
                        // 318, after the rows were inserted.
                        filteredCells = usedRange.Where(cellFilter);
                        lstKeys = new List<long> { 312L, 313L, 314L, 315L, 316L, 317L, 318L };
                        cellDatas = allCellDatas.FindAll((FCellDataDto p) => p.KeyId.HasValue && lstKeys.Contains(p.KeyId.Value) && (p.HasValue || (!p.HasValue && !string.IsNullOrEmpty(p.ValueText))));
                        foreach (FCellDataDto cellDataItem in cellDatas)
                        {
                            if (!cellDataItem.KeyId.HasValue)
                            {
                                continue;
                            }
                            if (cellDataItem.TitleName.StartsWith("Body_End"))
                            {
                                continue;
                            }
                            // This pass matches by cell text, not by key: the trimmed, lower-cased
                            // text of a tagged cell must equal the record's stored value.
                            IEnumerable<Cell> matchedCells = filteredCells.Where((Cell c) => c.Value.TextValue?.Trim().ToLower() == cellDataItem.Value.Trim().ToLower());
                            if (!matchedCells.Any())
                            {
                                continue;
                            }
                            Cell matchedCell = matchedCells.FirstOrDefault();
                            // These records are updated in place in allCellDatas. onCellUpdated
                            // has already run, so they are not passed to it.
                            cellDataItem.Value = matchedCell.Value.NumericValue.ToString();
                            cellDataItem.ValueText = cellDataItem.Value;
                            if (cellDataItem.KeyId.Value == 218)
                            {
                                cellDataItem.HasFormula = matchedCell.HasFormula;
                                if (matchedCell.HasFormula)
                                {
                                    cellDataItem.Formula = matchedCell.Formula;
                                }
                            }
                            updatedCellDatas.Add(cellDataItem);
                        }
                    }
                    // The header of the financial block is the first tagged cell for which
                    // IsCellFormula holds against the source form and source columns.
                    Cell cellTaiChinhHeader = (from c in filteredCells
                                               where IsCellFormula(c, formSoure.Id, dicTitleSoures)
                                               select c).FirstOrDefault();
                    // Financial rows are the stage's FIRows with key 311 that belong to the source
                    // form.
                    List<FIRowDto> taiChinhRows = gdIndex.FIRows.FindAll((FIRowDto p) => p.KeyId.HasValue && p.KeyId.Value == 311 && p.FormId == formSoure.Id);
                    start = -1;
                    if (taiChinhRows.Any())
                    {
                        // The block needs both the in-contract and out-of-contract markers. It
                        // also relies on cellTaiChinhHeader being found.
                        if (cellInHD != null && cellOutHD != null)
                        {
                            // rangeBodyInHD is known to exist here because the whole section is
                            // guarded by it.
                            CellRange sourceRange = sheetPLSoure.Range["rangeBodyInHD"];
                            currentRow = cellTaiChinhHeader.TopRowIndex + 1;
                            firstRow = cellInHD.RowIndex + 1;
                            lastRow = cellOutHD.RowIndex - 1;
                            start = cellTaiChinhHeader.TopRowIndex;
                            // Counts the source rows strictly between the two markers, minus one.
                            // Markers on rows 10 and 20 give firstRow 11, lastRow 19 and 7
                            // inserted rows.
                            insertCount = lastRow - firstRow - 1;
                            if (insertCount > 0)
                            {
                                // Rows go in directly under the header and copy the header row's
                                // format.
                                worksheet.Rows.Insert(cellTaiChinhHeader.RowIndex + 1, insertCount, RowFormatMode.FormatAsPrevious);
                            }
                            taiChinhRows.ForEach(delegate (FIRowDto p)
                            {
                                try
                                {
                                    worksheet.Rows[start][dicTitles["DonGiaHD"]].Formula = $"={worksheet.Rows[start][dicTitles["DonGiaHD"]].Formula}";
                                }
                                catch (Exception)
                                {
                                }
                                worksheet.Rows[start].Font.Color = Color.Black;
                                worksheet.Rows[start].Font.Bold = false;
                                // Besides the DonGiaHD and font reset, the financial rows wrap
                                // their GhiChu text.
                                worksheet.Rows[start][dicTitles["GhiChu"]].Alignment.WrapText = true;
                                start++;
                            });
                            HashSet<string> taiChinhHMs = new HashSet<string>(from p in taiChinhRows.FindAll((FIRowDto p) => p.HM != null && p.HM != "NULL")
                                                                              select FormatHelper.Utf8ToUnicode(p.HM.ToLower()));
                            HashSet<string> taiChinhNhoms = new HashSet<string>(from p in taiChinhRows.FindAll((FIRowDto p) => p.Nhom != null && p.Nhom != "NULL")
                                                                                select FormatHelper.Utf8ToUnicode(p.Nhom.ToLower()));
                            HashSet<string> taiChinhMoTas = new HashSet<string>(from p in taiChinhRows.FindAll((FIRowDto p) => p.MoTa != null && p.MoTa != "NULL")
                                                                                select FormatHelper.Utf8ToUnicode(p.MoTa.ToLower()));
                            // The financial block covers exactly the item count, so its column
                            // formulas run to BottomRowIndex, unlike the earlier blocks.
                            CellRange range = worksheet.Range.FromLTRB(0, currentRow, dicTitles["GhiChu"], currentRow + taiChinhRows.Count - 1);
                            range.Borders.InsideHorizontalBorders.LineStyle = BorderLineStyle.Dotted;
                            range.Borders.InsideVerticalBorders.LineStyle = BorderLineStyle.Thin;
                            range.Borders.LeftBorder.LineStyle = BorderLineStyle.Thin;
                            range.Borders.TopBorder.LineStyle = BorderLineStyle.Thin;
                            range.Borders.RightBorder.LineStyle = BorderLineStyle.Thin;
                            range.Borders.BottomBorder.LineStyle = BorderLineStyle.Thin;
                            foreach (string lstColumn in CommonConstants.lstColumns)
                            {
                                if (dicTitles.ContainsKey(lstColumn) && dicTitleSoures.ContainsKey(lstColumn))
                                {
                                    CellRange columnRange = worksheet.Range.FromLTRB(dicTitles[lstColumn], range.TopRowIndex, dicTitles[lstColumn], range.BottomRowIndex);
                                    columnRange.Formula = "='" + sheetPLSoure.Name + "'!" + sheetPLSoure.Rows[sourceRange.TopRowIndex][dicTitleSoures[lstColumn]].GetReferenceA1();
                                    range.Font.Bold = false;
                                }
                            }
                            // lstKeys holds keys 312 to 318 when the extra-items block ran, and
                            // otherwise the list set at 344. The KeyId.Value read is sound because
                            // taiChinhRows only holds keyed rows.
                            Dictionary<string, int> dicRows = taiChinhRows.FindAll((FIRowDto p) => lstKeys.Contains(p.KeyId.Value)).ToDictionary((FIRowDto k) => HelperUtils.GetKeyHashHMs(k), (FIRowDto v) => v.RowIndex);
                            HighlightStyleRow(spreadsheet, worksheet, dicRows, dicTitles["GhiChu"], taiChinhHMs, taiChinhNhoms, taiChinhMoTas);
                            CellRange[] donGiaCells = (from x in dicRows.Values
                                                       select (CellRange)worksheet.Rows[x][dicTitles["DonGiaHD"]]).ToArray();
                            if (donGiaCells.Length != 0)
                            {
                                worksheet.Range.Union(donGiaCells).Value = null;
                            }
                            // Once built and styled, the financial rows under the header are
                            // hidden, from the first item row to the block's bottom row.
                            worksheet.Rows.Hide(cellTaiChinhHeader.TopRowIndex + 1, range.BottomRowIndex);
                        }
                    }
                    // The used range is read again because rows were inserted since it was first
                    // taken.
                    usedRange = worksheet.GetUsedRange();
                    // Wraps task names from the last block's start row to the bottom of the used
                    // range; from the top when no block was built (currentRow is -1 then).
                    CellRange tenCongTacRange = worksheet.Range.FromLTRB(dicTitles["TenCongTac"], Math.Max(currentRow, 0), dicTitles["TenCongTac"], usedRange.BottomRowIndex);
                    tenCongTacRange.Alignment.WrapText = true;
                    // The visible area is limited to columns up to Id and rows up to the last used
                    // row.
                    spreadsheet.WorksheetDisplayArea.SetSize(worksheet.Index, dicTitles["Id"], usedRange.BottomRowIndex + 1);
                }
                // Restores the form's saved active cell and makes the rebuilt sheet the active
                // one.
                spreadsheet.Selection = worksheet.Rows[form.ActiveRowIndex][form.ActiveColumnIndex];
                workbook.Worksheets.ActiveWorksheet = worksheet;
                isSuccess = true;
            }
            catch (Exception)
            {
                // Any failure falls through to CancelUpdate, which drops the partial sheet
                // changes. The exception is then passed on to the caller.
                isSuccess = false;
                throw;
            }
            finally
            {
                // Only a fully completed run commits the batched changes; any other outcome
                // discards them with CancelUpdate.
                if (isSuccess)
                {
                    spreadsheet.EndUpdate();
                }
                else
                {
                    spreadsheet.CancelUpdate();
                }
            }
        }
        #endregion
    }
}
