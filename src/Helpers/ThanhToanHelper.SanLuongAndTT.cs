/*
 * Fills DevExpress spreadsheet sheets with stage data and reads a sheet's layout back into column
 * and row DTOs. The template columns, rows and cell data come from the SharedControls
 * dictionaries, keyed by a form's FormCategoryId. handerUpdateSanLuong writes quantity values into
 * each existing sheet named in CommonConstants.lstSheetUpdateSanLuongs, inside one BeginUpdate
 * batch. handerLoadTT and handerLoadQLVon pick a loader by form name. The "TT 3A-254.2025" and
 * "Quyết toán 3c-254.2025" forms first rebuild and recalculate the "Nghiệm thu thanh toán" sheet,
 * because their loaders read from it. handerReadColumnRow sorts a sheet's columns and rows into
 * new and already stored records.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using QLTN.Application;
using System;
using System.Collections.Generic;
using System.Linq;
using SYVILIO.Application.Dtos.Budgets;
using SYVILIO.Application.Dtos.ThanhToan;
using SYVILIO.Domain.Enums.ThanhToan;
using WF_SQLite.App.Common;

namespace WF_SQLite.Helpers
{
    public static partial class ThanhToanHelper
    {
        #region Nghiệm thu sản lượng

        /// <summary>
        /// Writes the "KhoiLuongTT" values of the stage's FIRows into every listed sheet that
        /// exists and has a matching default form. It places them below that form's template rows,
        /// at the column mapped to "KhoiLuongTT".
        /// </summary>
        public static void handerUpdateSanLuong(
            SpreadsheetControl spreadsheet,
            FGiaiDoanDto giaiDoanDto)
        {

            Worksheet sheetIndex; ;
            //Handler Load Data
            var document = spreadsheet.Document;
            // Stays false unless at least one sheet reaches the end of its block without throwing.
            // It decides whether the batch is committed with EndUpdate or discarded with
            // CancelUpdate, so if no listed sheet exists, the update is cancelled.
            var isOk = false;
            try
            {
                spreadsheet.BeginUpdate();
                foreach (var sheetName in CommonConstants.lstSheetUpdateSanLuongs)
                {
                    // Each sheet has its own try, so an exception skips only the rest of that
                    // sheet and the loop goes on. It does not reset isOk, so sheets that already
                    // succeeded are still committed.
                    try
                    {

                        if (document.Worksheets.Any(x => x.Name == sheetName))
                        {
                            sheetIndex = document.Worksheets[sheetName];

                            var formIndex = SharedControls.FFormCTDefaults.Find(x => x.Name == sheetName);

                            if (formIndex is not null)
                            {

                                // TryGetValue leaves the out list null when the category has no
                                // entry. A null allRows makes the Max below throw, and the
                                // per-sheet catch then skips this sheet.
                                SharedControls.dictCellDataDefaults.TryGetValue(formIndex.FormCategoryId, out var allCellDatas);

                                SharedControls.dictColumnDefaults.TryGetValue(formIndex.FormCategoryId, out var allColumns);

                                SharedControls.dictRowDefaults.TryGetValue(formIndex.FormCategoryId, out var allRows);

                                // Data goes on the first row after the template. For example,
                                // template rows with indexes 0 to 7 give rowStart 8. An empty row
                                // list also throws here.
                                var rowStart = allRows.Max(x => x.RowIndex) + 1;

                                var dictA = GetDictionaryByForm(allColumns);

                                // The import runs only if the form's column map has a
                                // "KhoiLuongTT" entry; that entry's value is the first column of
                                // the import.
                                if (dictA.TryGetValue("KhoiLuongTT", out var typeNangSuat))
                                {
                                    // Only the template columns titled "KhoiLuongTT" that have a
                                    // KeyId shape the array. IsSanLuong is passed through to the
                                    // conversion.
                                    var khoiluongs = To2DArrayByFColumn(giaiDoanDto.FIRows,
                                    allColumns.FindAll(x => x.KeyId.HasValue && x.TitleName == "KhoiLuongTT"), giaiDoanDto.IsSanLuong);

                                    sheetIndex.Import(khoiluongs, rowStart, dictA["KhoiLuongTT"]);
                                }

                            }
                            isOk = true;
                        }
                    }
                    catch (Exception)
                    {

                    }


                }
            }
            catch (Exception)
            {
                isOk = false;
            }
            finally
            {
                // Commits the batched changes when isOk is true; otherwise all edits since
                // BeginUpdate are rolled back.
                if (isOk)
                {
                    spreadsheet.EndUpdate();
                }
                else
                {
                    spreadsheet.CancelUpdate();
                }
            }

        }
        /// <summary>
        /// Does anything only when a "Phụ lục HĐ" sheet exists; that sheet is then the target or
        /// source sheet passed to the chosen loader. Form names with no case are ignored.
        /// </summary>
        public static void handerLoadTT(SpreadsheetControl spreadsheet,
            FFormCTDto form, FGiaiDoanDto gdIndex,
            List<FColumnDto> allColumnSoures, List<FColumnDto> allColumns, List<FRowDto> allRows, List<FCellDataDto> allCellDatas, XtraForm_PhuLucHopDong.CellUpdateHandler? onCellUpdated)
        {
            if (spreadsheet.Document.Worksheets.Any(x => x.Name == "Phụ lục HĐ"))
            {
                var sheetIndex = spreadsheet.Document.Worksheets["Phụ lục HĐ"];
                // The stage rows are split by work type (KH, KHThuChi, KHThuChiMR) into sets of Id
                // strings. The loaders get all three sets so they can look up existing rows
                // quickly.
                var idsExitingA = gdIndex.FIRows.FindAll(x => x.Type == TypeCongTac.KH)?.Select(x => x.Id.ToString())!;
                var idsExitigA = new HashSet<string>(idsExitingA);

                var idsExitingB = gdIndex.FIRows.FindAll(x => x.Type == TypeCongTac.KHThuChi)?.Select(x => x.Id.ToString())!;
                var idsExitingB1 = new HashSet<string>(idsExitingB);

                var idsExitingC = gdIndex.FIRows.FindAll(x => x.Type == TypeCongTac.KHThuChiMR)?.Select(x => x.Id.ToString())!;
                var idsExitingC1 = new HashSet<string>(idsExitingC);

                // The "Nghiệm thu thanh toán" form of this stage is looked up once, because both
                // 254 forms depend on it. If it is absent, those two cases do nothing.
                var formNTTT = gdIndex.FFormCTs.Find(x => x.Name == "Nghiệm thu thanh toán");
                switch (form.Name)
                {
                    case "Nghiệm thu khối lượng":
                        handerLoadTabNgiemThuKhoiLuong(spreadsheet, form, sheetIndex, gdIndex,
                                        allColumnSoures, allColumns, allRows, allCellDatas, idsExitigA, idsExitingB1, idsExitingC1);
                        break;
                    case "Nghiệm thu thanh toán":
                        handerLoadTabNghiemThuTT(spreadsheet, form, sheetIndex, gdIndex,
                                        allColumnSoures, allColumns, allRows, allCellDatas, idsExitigA, idsExitingB1, idsExitingC1, onCellUpdated);
                        break;
                    // The NTTT loader runs first with the NTTT category's own defaults. It gets
                    // the callback only when no sheet with that form's name exists yet, so an
                    // existing sheet is reloaded without the handler. Then the sheet is
                    // recalculated so its formulas are up to date before handerLoadTab3A354 reads
                    // it.
                    case "TT 3A-254.2025":
                        if (formNTTT is not null)
                        {

                            SharedControls.dictCellDataDefaults.TryGetValue(formNTTT.FormCategoryId, out var allNTTTDatas);

                            SharedControls.dictColumnDefaults.TryGetValue(formNTTT.FormCategoryId, out var allNTTTColumns);

                            SharedControls.dictRowDefaults.TryGetValue(formNTTT.FormCategoryId, out var allNTTTRows);
                            //0. Nghiem thu thanh toan
                            handerLoadTabNghiemThuTT(spreadsheet, formNTTT, sheetIndex, gdIndex,
                                           allColumnSoures, allNTTTColumns, allNTTTRows, allNTTTDatas, idsExitigA, idsExitingB1, idsExitingC1,
                                           spreadsheet.Document.Worksheets.Any(x => x.Name == formNTTT.Name) ? null : onCellUpdated);
                            // Relies on the preceding call having left a sheet with this exact
                            // name; the indexer selects it by name.
                            var sheetNTTT = spreadsheet.Document.Worksheets["Nghiệm thu thanh toán"];
                            sheetNTTT.Calculate();
                            //1. TT 3a 254
                            handerLoadTab3A354(spreadsheet, form, formNTTT, sheetNTTT, gdIndex,
                                                allNTTTColumns, allColumns, allRows, allCellDatas, idsExitigA, idsExitingB1, idsExitingC1, onCellUpdated);

                        }
                        break;
                    // Same two-step order as the 3A case, but the NTTT reload never gets the
                    // cell-update callback. The dependent loader here is handerLoadQT3A254, which
                    // also takes no callback.
                    case "Quyết toán 3c-254.2025":
                        if (formNTTT is not null)
                        {

                            SharedControls.dictCellDataDefaults.TryGetValue(formNTTT.FormCategoryId, out var allNTTTDatas);

                            SharedControls.dictColumnDefaults.TryGetValue(formNTTT.FormCategoryId, out var allNTTTColumns);

                            SharedControls.dictRowDefaults.TryGetValue(formNTTT.FormCategoryId, out var allNTTTRows);

                            //0. Nghiem thu thanh toan
                            handerLoadTabNghiemThuTT(spreadsheet, formNTTT, sheetIndex, gdIndex,
                                           allColumnSoures, allNTTTColumns, allNTTTRows, allNTTTDatas, idsExitigA, idsExitingB1, idsExitingC1,
                                           null);
                            var sheetNTTT = spreadsheet.Document.Worksheets["Nghiệm thu thanh toán"];
                            sheetNTTT.Calculate();
                            //1. QT 3C 254
                            handerLoadQT3A254(spreadsheet, form, sheetNTTT, gdIndex,
                                            allNTTTColumns, allColumns, allRows, allCellDatas, idsExitigA, idsExitingB1, idsExitingC1);

                        }
                        break;
                    // All five template names in these two case groups go to handerLoadAny with
                    // the same arguments.
                    case "Mẫu 02.aTT":
                    case "Mẫu 02.bTT":
                    case "Mẫu 02.cTT":
                        handerLoadAny(spreadsheet, form, sheetIndex, gdIndex,
                                            allColumnSoures, allColumns, allRows, allCellDatas, idsExitigA, idsExitingB1, idsExitingC1);
                        break;
                    case "Mẫu 01a_1":
                    case "Mẫu 2a_1":
                        handerLoadAny(spreadsheet, form, sheetIndex, gdIndex,
                                            allColumnSoures, allColumns, allRows, allCellDatas, idsExitigA, idsExitingB1, idsExitingC1);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Only "Mẫu 01a_1" is handled: it loads the budget export rows through
        /// handerLoadAllDuAnAny with the two-argument-style handler type. Any other form name does
        /// nothing.
        /// </summary>
        public static void handerLoadQLVon(SpreadsheetControl spreadsheet,
            FFormCTDto form,
            List<FColumnDto> allColumns, List<FRowDto> allRows, List<FCellDataDto> allCellDatas,
            List<BudgetExportDto> budgetDtos,
            XtraForm_PhuLucHopDong.CellUpdate2Handler? onCellUpdated)
        {
            switch (form.Name)
            {
                case "Mẫu 01a_1":
                    handerLoadAllDuAnAny(spreadsheet, form, allColumns, allRows, allCellDatas, budgetDtos, onCellUpdated);
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region Handler ReadFFormCT

        /// <summary>
        /// Takes a snapshot of the sheet's column and row formatting as DTOs for the form. A DTO
        /// whose index already exists in the form gets the stored Id and goes into an update list;
        /// any other goes into an add list.
        /// </summary>
        public static (List<FColumnDto> addColumns, List<FColumnDto> updateColumns, List<FRowDto> addRows, List<FRowDto> updateRows) handerReadColumnRow(
            Worksheet sheetIndex,
            FFormCTDto formIndex)
        {

            List<FColumnDto> addColumns = new(), updateColumns = new();
            List<FRowDto> addRows = new(), updateRows = new();

            try
            {
                // A null FColumns is treated as empty, so every column is returned as new.
                var allColumns = formIndex.FColumns == null ? new() : formIndex.FColumns;
                //Handler Column
                for (int j = 0; j <= sheetIndex.Columns.LastUsedIndex + 1; j++)
                {
                    var columnIndex = sheetIndex.Columns[j];
                    var colWidth = columnIndex.WidthInPixels;
                    var colAlign = (int)columnIndex.Alignment.Horizontal;
                    var colValign = (int)columnIndex.Alignment.Vertical;
                    var colFormat = columnIndex.NumberFormat;
                    var columnNew = new FColumnDto
                    {
                        ColumnIndex = j,
                        ColumnWidth = colWidth,
                        Horizontal = colAlign,
                        Vertical = colValign,
                        FormId = formIndex.Id,
                        Visible = columnIndex.Visible,
                        SysId = j + 1,
                        Format = colFormat
                    };

                    // A column counts as existing only if both FormId and ColumnIndex match.
                    if (allColumns.Any(x => x.FormId == formIndex.Id && x.ColumnIndex == j))
                    {
                        columnNew.Id = allColumns.Find(x => x.FormId == formIndex.Id && x.ColumnIndex == j)!.Id;
                        updateColumns.Add(columnNew);
                    }
                    else
                    {
                        addColumns.Add(columnNew);
                    }
                }

                //Handler Row
                var allRows = formIndex.FRows == null ? new() : formIndex.FRows;
                // Unlike the column loop, rows stop at the last used index itself. Existing rows
                // are matched on RowIndex alone, not FormId.
                for (int i = 0; i <= sheetIndex.Rows.LastUsedIndex; ++i)
                {
                    var rowNew = new FRowDto()
                    {
                        RowIndex = i,
                        FormId = formIndex.Id,
                        BackColor = sheetIndex.Rows[i].FillColor.IsEmpty ? null : sheetIndex.Rows[i].FillColor.ToArgb(),
                        ForeColor = sheetIndex.Rows[i].Font.Color.IsEmpty ? null : sheetIndex.Rows[i].Font.Color.ToArgb(),
                        Visible = sheetIndex.Rows[i].Visible,
                        RowHeight = sheetIndex.Rows[i].RowHeight
                    };
                    var f = allRows.Find(x => x.RowIndex == i);
                    if (f != null)
                    {
                        rowNew.Id = f.Id;
                        updateRows.Add(rowNew);
                    }
                    else
                        addRows.Add(rowNew);
                }
            }
            catch (Exception)
            {
            }
            // If anything above throws, the lists built so far are returned as they are, with no
            // error signal to the caller.
            return (addColumns, updateColumns, addRows, updateRows);
        }
        #endregion
    }
}
