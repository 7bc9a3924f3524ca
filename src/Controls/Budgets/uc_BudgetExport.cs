/*
 * Builds a budget and disbursement report in a read-only spreadsheet from a template workbook and
 * lets the user save a copy. LoadData reads periods, projects, sources, budgets, costs, subcosts,
 * budget details, disbursements and disbursement details from the services. It then inserts a
 * block of header columns per period: a total column, one column per cost name with its subcost
 * names, and one column per source. It does this first for budgets with keys prefixed "bg_", then
 * for disbursements prefixed "d_". Every column index is stored in dicCombineId, and the row
 * filling, the SUM formulas and both show/hide check boxes look columns up there, so the headers
 * must be built before any row is filled. Projects are grouped by ConstructionLevel, each group
 * gets a header row of SUM formulas, and the total row adds up the group header rows.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet;
using QLTN.Application.Common;
using QLTN.Application.Dtos.Budgets;
using QLTN.Application.Dtos.Cost;
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using QLTN.Domain.Entities.Budgets;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces;
using WF_SQLite.Interfaces.Budgets;
using WF_SQLite.Interfaces.Cost;

namespace WF_SQLite.Controls.Budgets
{
    public class uc_BudgetExport : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Filled only by LoadData from the service results. GetDicCostSubCost reads budgets,
        /// budgetDetails, costs and subCosts, so it gives meaningful results only after those loads
        /// have run.
        /// </summary>
        private List<PeriodDto> periods;
        private List<ProjectDto> projects;
        private List<BudgetSourceDto> sources;
        private List<BudgetDto> budgets;
        private List<CostDto> costs;
        private List<SubCostDto> subCosts;
        private List<BudgetDetailDto> budgetDetails;
        private List<DisbursementDto> disbursements;
        private List<DisbursementDetailDto> disbursementDetails;

        /// <summary>
        /// Each service is resolved from the shared Unity container when the control is
        /// constructed, before InitializeComponent runs.
        /// </summary>
        private IProjectService _projectService = Unity.UnityContainerExtensions.Resolve<IProjectService>(ConfigUnity.Container);
        private IBudgetService _budgetService = Unity.UnityContainerExtensions.Resolve<IBudgetService>(ConfigUnity.Container);
        private IBudgetDetailService _budgetDetailService = Unity.UnityContainerExtensions.Resolve<IBudgetDetailService>(ConfigUnity.Container);
        private IBudgetPeriodService _budgetPeriodService = Unity.UnityContainerExtensions.Resolve<IBudgetPeriodService>(ConfigUnity.Container);
        private IBudgetSourceService _budgetSourceService = Unity.UnityContainerExtensions.Resolve<IBudgetSourceService>(ConfigUnity.Container);
        private IDisbursementService _disbursementService = Unity.UnityContainerExtensions.Resolve<IDisbursementService>(ConfigUnity.Container);
        private IDisbursementDetailService _disbursementDetailService = Unity.UnityContainerExtensions.Resolve<IDisbursementDetailService>(ConfigUnity.Container);

        private ICostService _costService = Unity.UnityContainerExtensions.Resolve<ICostService>(ConfigUnity.Container);
        private ISubCostService _subCostService = Unity.UnityContainerExtensions.Resolve<ISubCostService>(ConfigUnity.Container);

        /// <summary>
        /// Its token goes to every service call in LoadData and to the wait in btn_refresh_Click.
        /// Dispose cancels it, which LoadData ends quietly through its OperationCanceledException
        /// and ObjectDisposedException handlers.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        /// <summary>
        /// Maps a string key to a worksheet column index. The key forms are "{p}_{periodId}_sum",
        /// "{p}_{periodId}_cost_{costName}", "{p}_{periodId}_subcost_{costName}_{subName}" and
        /// "{p}_{periodId}_{sourceId}", where p is "bg" or "d". LoadData recreates it on each load,
        /// and Add throws if a key repeats.
        /// </summary>
        private Dictionary<string, int> dicCombineId;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spsheet_Data;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraSpreadsheet.SpreadsheetFormulaBar spreadsheetFormulaBar1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton btn_refresh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton bt_Export;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CheckEdit ce_ShowSubCost;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.CheckEdit ce_ShowCost;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

        /// <summary>
        /// Only builds the designer layout; data loads when the Load event calls btn_refresh_Click.
        /// </summary>
        public uc_BudgetExport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer wires this handler to both the refresh button and the control's Load event,
        /// so the first load and every reload take the same path.
        /// </summary>
        private async void btn_refresh_Click(object sender, EventArgs e)
        {
            await TaskHelper.WaitAsyncWithOnlyCancellationToken(LoadData(), _cts.Token);
        }

        /// <summary>
        /// Cancelling before disposing _cts lets any awaited service call in LoadData observe
        /// cancellation instead of running on against a disposed control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                _cts.Cancel();
                _cts.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rebuilds the whole sheet from the template on every call. BeginUpdate is paired with
        /// EndUpdate in the finally block, so the sheet is never left suspended even when loading
        /// fails or is cancelled.
        /// </summary>
        private async Task LoadData()
        {
            IWorkbook workbook = spsheet_Data.Document;
            workbook.BeginUpdate();
            try
            {
                WaitFormHelper.ShowWaitForm("Đang tải dữ liệu...");
                // The dictionary is replaced before the check boxes are reset because unchecking
                // raises their CheckedChanged handlers, which read dicCombineId.
                dicCombineId = new Dictionary<string, int>();


                ce_ShowCost.Checked = false;
                ce_ShowSubCost.Checked = false;
                // Fixed column indexes in the template's data rows, used for the project fields,
                // the group count and the A/B/C marks that the group header rows sum.
                const int r_bieu_so = 0;
                const int r_hang_so = 1;
                const int r_hang_muc = 2;
                const int r_nhom_A = 3;
                const int r_nhom_B = 4;
                const int r_nhom_C = 5;
                const int r_ma_du_an = 6;
                const int r_day_du_an = 7;
                const int r_du_toan = 9;
                const int r_minh_bach_chi_phi = 10;
                const int r_don_vi_ql = 11;
                const int r_don_vi_chu_tri = 12;

                // The template is read from Template/Excel under BaseFrom.m_path.
                string path = System.IO.Path.Combine(QLTN.Application.Common.BaseFrom.m_path, "Template", "Excel", "BudgetExport.xlsx");

                // The loads run one after another, each taking the result's Dto list; any of them
                // can end the load through cancellation.
                var rPeriods = await _budgetPeriodService.GetAll(_cts.Token);
                periods = rPeriods.Dto;
                var rProjects = await _projectService.GetAll(_cts.Token);
                projects = rProjects.Dto;
                var rSources = await _budgetSourceService.GetAll(_cts.Token);
                sources = rSources.Dto;
                var rBudgets = await _budgetService.GetAll(_cts.Token);
                budgets = rBudgets.Dto;
                var rCosts = await _costService.GetAll(_cts.Token);
                costs = rCosts.Dto;
                var rSubCosts = await _subCostService.GetAll(_cts.Token);
                subCosts = rSubCosts.Dto;
                var rBudgetDetails = await _budgetDetailService.GetAll(_cts.Token);
                budgetDetails = rBudgetDetails.Dto;
                var rDisbursements = await _disbursementService.GetAll(_cts.Token);
                disbursements = rDisbursements.Dto;
                var rDisbursementDetails = await _disbursementDetailService.GetAll(_cts.Token);
                disbursementDetails = rDisbursementDetails.Dto;

                // Loading the template replaces the control's document, so all columns and rows
                // from a previous load are discarded and dicCombineId stays consistent with the
                // new sheet.
                FileHelper.fcn_spSheetStreamDocument(spsheet_Data.Document, path);

                Worksheet worksheet = workbook.Worksheets[0];
                // Single throws if the template lacks one of these defined names or has it twice;
                // the general catch then shows the message.
                DefinedName nameLastCellHeader = worksheet.DefinedNames.Single(x => x.Name == "LastCellHeader");
                DefinedName nameHeader = worksheet.DefinedNames.Single(x => x.Name == "SYVILIO_Header");
                DefinedName nameData = worksheet.DefinedNames.Single(x => x.Name == "SYVILIO_Data");
                DefinedName nameTotal = worksheet.DefinedNames.Single(x => x.Name == "SYVILIO_Total");
                DefinedName nameMark = worksheet.DefinedNames.Single(x => x.Name == "Mark");

                // The four header rows start at the top row of LastCellHeader. lastHeaderColumn is
                // captured before any insertion, so later formula loops can run from it to the
                // current right column of LastCellHeader, which moves as columns are added.
                int firstHeaderRow = nameLastCellHeader.Range.TopRowIndex;
                int secondHeaderRow = nameLastCellHeader.Range.TopRowIndex + 1;
                int thirdHeaderRow = nameLastCellHeader.Range.TopRowIndex + 2;
                int lastHeaderRow = nameLastCellHeader.Range.TopRowIndex + 3;
                int lastHeaderColumn = nameLastCellHeader.Range.RightColumnIndex;

                // Each period's block is inserted at the current right column of LastCellHeader,
                // which every insertion pushes right. The blocks therefore appear left to right in
                // period order, and column indexes stored earlier are not shifted by later
                // inserts.
                foreach (PeriodDto period in periods)
                {
                    // 2. Thêm cột cho từng nguồn
                    int col = nameLastCellHeader.Range.RightColumnIndex;
                    // tempCol is the block's first column, the left edge of the period name merged
                    // across the first header row.
                    int tempCol = col;

                    var dicCostSubCost = GetDicCostSubCost(period.Id);

                    // 1. Insert cột tổng
                    int sumCol = nameLastCellHeader.Range.RightColumnIndex;
                    // The period total column spans the second to last header rows; later each
                    // project row gets a SUM formula here.
                    worksheet.Columns.Insert(sumCol, 1, DevExpress.Spreadsheet.ColumnFormatMode.FormatClear);
                    var sumCellRange = worksheet.Range.FromLTRB(sumCol, secondHeaderRow, sumCol, lastHeaderRow);
                    sumCellRange.Merge();
                    sumCellRange.SetValue("Tổng");
                    sumCellRange.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                    dicCombineId.Add($"bg_{period.Id}_sum", sumCol);
                    var fontSum = sumCellRange.BeginUpdateFormatting();
                    fontSum.Font.Bold = true;
                    sumCellRange.EndUpdateFormatting(fontSum);

                    // sumCol now marks the first cost column, just right of the total column.
                    sumCol++;

                    int tempSumCol = sumCol; //Cột max của mỗi chi phí con

                    if (dicCostSubCost.Any())
                    {
                        // Tổng số cột = tổng số cột của tất cả các key + số key
                        int totalColumnsNeeded = dicCostSubCost.Sum(entry => entry.Value.Count > 0 ? entry.Value.Count + 1 : 1);
                        worksheet.Columns.Insert(sumCol, totalColumnsNeeded, ColumnFormatMode.FormatClear);

                        foreach (var entry in dicCostSubCost)
                        {
                            // Bắt đầu mỗi group → bắt đầu từ tempCol
                            string costName = entry.Key;
                            var subNames = entry.Value;
                            int subCount = subNames.Count;

                            // Merge cột chính
                            int endCol = tempSumCol + subCount;

                            // A cost with subcosts merges only the third header row, since its
                            // subcost names fill the last row beneath it; a cost without subcosts
                            // merges the third row down to the last. In the example with sumCol =
                            // S, X spans S..S+2 and Y takes S+3 alone.
                            var mergedCell = worksheet.Range.FromLTRB(tempSumCol, thirdHeaderRow, endCol, subCount > 0 ? thirdHeaderRow : lastHeaderRow);
                            mergedCell.Merge();
                            mergedCell.SetValue(costName);
                            mergedCell.FillColor = Color.FromArgb(1, 255, 217, 102); // vàng nhạt
                            mergedCell.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            mergedCell.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;

                            // A cost's first column holds its own value and is labelled "Tổng" on
                            // the last header row; its subcost columns follow at tempSumCol + 1
                            // onward.
                            var tetslstssl = worksheet.Rows[lastHeaderRow][tempSumCol];
                            tetslstssl.SetValue("Tổng");
                            tetslstssl.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            tetslstssl.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
                            tetslstssl.FillColor = Color.LightYellow;

                            //Add vào dic cost 
                            string costCombineId = $"bg_{period.Id}_cost_{costName}";
                            dicCombineId.Add(costCombineId, tempSumCol);

                            tempSumCol++;

                            if (subCount > 0)
                            {
                                for (int i = 0; i < subCount; i++)
                                {
                                    var subCell = worksheet.Range.FromLTRB(tempSumCol + i, lastHeaderRow, tempSumCol + i, lastHeaderRow);
                                    subCell.SetValue(subNames[i]);
                                    subCell.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                    subCell.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
                                    subCell.FillColor = Color.FromArgb(1, 255, 230, 153);
                                    string s_key = $"bg_{period.Id}_subcost_{costName}_{subNames[i]}";
                                    dicCombineId.Add(s_key, tempSumCol + i);
                                }
                            }

                            // ⚠ Bước nhảy đúng sau mỗi group
                            // group tiếp theo bắt đầu sau subCount + 1 hoặc 1 nếu rỗng
                            tempSumCol = endCol + 1;
                        }

                        // Merge ô tiêu đề "Trong đó"
                        var theWhereRange = worksheet.Range.FromLTRB(sumCol, secondHeaderRow, tempSumCol - 1, secondHeaderRow);
                        // The label spans from the first cost column to the last; in the example
                        // that is S..S+3.
                        theWhereRange.Merge();
                        theWhereRange.SetValue("Trong đó");
                        theWhereRange.FillColor = Color.FromArgb(1, 255, 242, 204);
                        theWhereRange.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        theWhereRange.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
                    }

                    // col becomes the last cost column, or the total column when the period has no
                    // costs. The source loop pre-increments it, so the source columns start right
                    // at tempSumCol.
                    col = tempSumCol - 1;

                    // Insert cột cho từng nguồn
                    worksheet.Columns.Insert(tempSumCol, sources.Count, ColumnFormatMode.FormatClear);

                    // Each source gets one column keyed by period Id and source Id, in the order
                    // of the sources list; the budget values for a project are written into these
                    // columns.
                    foreach (var source in sources)
                    {
                        col++;
                        string sourceKey = $"bg_{period.Id}_{source.Id}";

                        dicCombineId.Add(sourceKey, col);

                        // ghi tên nguồn
                        var cellRange = worksheet.Range.FromLTRB(col, thirdHeaderRow, col, lastHeaderRow);
                        cellRange.Merge();
                        cellRange.SetValue(source.Name);
                        cellRange.FillColor = Color.FromArgb(1, 155, 194, 230);
                        cellRange.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        cellRange.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
                        var font = cellRange.BeginUpdateFormatting();
                        font.Font.Bold = true;
                        font.Alignment.WrapText = true;
                        cellRange.EndUpdateFormatting(font);
                    }
                    //Merge tên kỳ
                    var tenNguon = worksheet.Range.FromLTRB(tempSumCol, secondHeaderRow, col, secondHeaderRow);
                    // This "Trong đó" label spans only the source columns, from tempSumCol to the
                    // last source column.
                    tenNguon.Merge();
                    tenNguon.SetValue("Trong đó");
                    tenNguon.FillColor = Color.FromArgb(1, 189, 215, 238);
                    tenNguon.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                    tenNguon.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;

                    // The period name spans the whole block, from the total column through the
                    // last source column.
                    var tenKy = worksheet.Range.FromLTRB(tempCol, firstHeaderRow, col, firstHeaderRow);
                    tenKy.Merge();
                    tenKy.SetValue(period.Name);
                    tenKy.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                    tenKy.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
                }

                // Thêm Nhóm dự án
                worksheet.Rows.Insert(nameData.Range.BottomRowIndex, projects.Count, RowFormatMode.FormatClear);
                // runningRow is a 0-based row index and is pre-incremented before each write, so
                // the first group header lands on the data range's top row.
                int runningRow = nameData.Range.TopRowIndex - 1;
                int projectGroupIndex = 0;

                // Projects with no ConstructionLevel are counted as level 4. Groups are ordered by
                // descending level, so levels {1, 2, null} give the order 4, 2, 1. The same sorted
                // groups are reused for the disbursement pass.
                var grLevel = projects.GroupBy(p => p.ConstructionLevel ?? 4)
                                        .ToDictionary(g => g.Key);
                var sorted = grLevel.OrderByDescending(g => g.Key); //Cấp đầu tiên
                // lsgr collects the 1-based spreadsheet row number of each group header row, which
                // is runningRow + 1 at that point; the final total row adds these rows together.
                var lsgr = new List<int>();
                int in_gr = 1;
                foreach (var gr in sorted)
                {
                    // The group header row shows its label in r_hang_so, a group number starting
                    // at 1 in r_bieu_so, and the project count in r_hang_muc.
                    var dataRowLevel = worksheet.Rows[++runningRow];
                    int firstdata = runningRow + 1;
                    lsgr.Add(firstdata);
                    worksheet.Rows.Insert(runningRow, 1, RowFormatMode.FormatClear);
                    dataRowLevel[r_hang_so].SetValue($"Dự án cấp {gr.Key}");
                    dataRowLevel[r_bieu_so].SetValue(in_gr);
                    dataRowLevel[r_hang_muc].SetValue(gr.Value.Count());
                    in_gr += 1;


                    // Đặt màu nền cho vùng merge
                    var mergeRange = worksheet.Range.FromLTRB(0, runningRow, nameLastCellHeader.Range.RightColumnIndex, runningRow);  // NOSONAR
                    mergeRange.FillColor = Color.FromArgb(1, 153, 102, 255);
                    var font = dataRowLevel.BeginUpdateFormatting();
                    font.Font.Bold = true;
                    font.Alignment.WrapText = true;
                    dataRowLevel.EndUpdateFormatting(font);

                    //Add dữ liệu các group
                    worksheet.Rows.Insert(runningRow + 1, gr.Value.Count(), RowFormatMode.FormatClear);


                    // Each project takes the next row after its group header and is filled with
                    // project fields, budget values per source, cost and subcost sums, and the
                    // period total formulas.
                    foreach (var item in gr.Value)
                    {
                        ProjectDto dr = item;
                        var dataRow = worksheet.Rows[++runningRow];

                        // The row first copies the template row at the data range's bottom, then
                        // has its values written over that copy.
                        dataRow.CopyFrom(worksheet.Rows[nameData.Range.BottomRowIndex]);

                        // projectGroupIndex is never reset, so project numbers run on across
                        // groups, for example 1 to 3 in the first group and 4 and 5 in the next.
                        dataRow[r_bieu_so].SetValue(++projectGroupIndex);

                        dataRow[r_hang_so].SetValue(item.Name);
                        // Writes 1 into the column for group "A", "B" or "C"; any other value,
                        // including null, marks none. The group header SUM formulas then count the
                        // projects in each group.
                        switch (item.ConstructionGroup)
                        {
                            case "A":
                                dataRow[r_nhom_A].SetValue(1);
                                break;
                            case "B":
                                dataRow[r_nhom_B].SetValue(1);
                                break;
                            case "C":
                                dataRow[r_nhom_C].SetValue(1);
                                break;
                        }
                        dataRow[r_ma_du_an].SetValue(item.Code);
                        dataRow[r_du_toan].SetValue(item.BriefLocation);
                        dataRow[r_don_vi_ql].SetValue(item.DesignCompetence);
                        dataRow[r_don_vi_chu_tri].SetValue(item.InvesterName);
                        // Both dates are shown as month/year, for example "03/2023 - 12/2024".
                        dataRow[r_minh_bach_chi_phi].SetValue($"{item.StartDate:MM/yyyy} - {item.EndDate:MM/yyyy}");

                        // Ghi budgets
                        var budgetOfProject = budgets.Where(b => b.ProjectId == dr.Id);

                        // Each budget writes its Value into the column for its period and source;
                        // the dictionary indexer throws KeyNotFoundException if that pair was not
                        // built in the headers. When two budgets share a period and a source, the
                        // later one overwrites the cell.
                        foreach (var bg in budgetOfProject)
                        {
                            string bgKey = $"bg_{bg.PeriodId}_{bg.SourceId}";
                            dataRow[dicCombineId[bgKey]].SetValue(bg.Value);
                        }

                        foreach (var period in periods)
                        {
                            var dicCostSubCost = GetDicCostSubCost(period.Id);
                            // Selects this period's columns whose keys contain both the period Id
                            // text and some source Id text, which includes the period's source
                            // columns. The period total becomes SUM over the row from the lowest
                            // to the highest of those columns, using runningRow + 1 because A1 row
                            // numbers are 1-based.
                            var costSubcost = dicCombineId.Where(d => d.Key.Contains(period.Id.ToString()) && sources.Any(s => d.Key.Contains(s.Id.ToString()))).Select(d => d.Value);

                            var budgetOfPeriod = budgetOfProject.Where(b => b.PeriodId == period.Id);

                            int sumCol_in_excel = dicCombineId.FirstOrDefault(d => d.Key == $"bg_{period.Id}_sum").Value;
                            dataRow[sumCol_in_excel].Formula = $"=SUM({worksheet.Range.GetColumnNameByIndex(costSubcost.Min())}{runningRow + 1}:{worksheet.Range.GetColumnNameByIndex(costSubcost.Max())}{runningRow + 1})";

                            //Ghi chi phí
                            var budgetD_Of_item = budgetDetails.Where(x => budgetOfPeriod.Any(b => b.Id == x.BudgetId));

                            // With no budget details for this project and period, the cost and
                            // subcost cells stay empty, but the total formula above is already
                            // set.
                            if (budgetD_Of_item == null || !budgetD_Of_item.Any())
                            {
                                continue;
                            }

                            // Ghi chi phí
                            int minCol = dicCombineId.Where(d => d.Key.Contains(period.Id.ToString())).Select(x => x.Value).Min();
                            int maxCol = dicCombineId.Where(d => d.Key.Contains(period.Id.ToString())).Select(x => x.Value).Max();

                            // Each column is identified by the first key that maps to it.
                            // "subcost" must be tested before "cost" because subcost keys also
                            // contain "cost"; total and source keys match neither and are left
                            // unchanged.
                            for (int i = minCol; i <= maxCol; i++)
                            {
                                var costSubcostCombineId = dicCombineId.First(d => d.Value == i).Key;
                                if (costSubcostCombineId.Contains("subcost"))
                                {
                                    // Subcost cells sum the detail values whose SubCostId belongs
                                    // to a subcost with this name under any cost with this cost
                                    // name.
                                    var subcostIds = subCosts.Where(sc => costs.Any(c => c.Id == sc.CostId && costSubcostCombineId == $"bg_{period.Id}_subcost_{c.Name}_{sc.Name}")).Select(sc => sc.Id);

                                    var b = budgetD_Of_item?.Where(x => subcostIds.Any(sc => sc == x.SubCostId));
                                    decimal value = budgetD_Of_item?.Where(x => subcostIds.Any(sc => sc == x.SubCostId)).Sum(x => x.Value) ?? default;
                                    dataRow[i].SetValue(value);
                                }
                                else if (costSubcostCombineId.Contains("cost"))
                                {
                                    // Every cost with the matching name counts, so same-named
                                    // costs share one column. The cell sums the detail values
                                    // whose CostId is one of them.
                                    var costIds = costs.Where(sc => costSubcostCombineId == $"bg_{period.Id}_cost_{sc.Name}").Select(sc => sc.Id);

                                    var a = budgetD_Of_item?.Where(x => costIds.Any(sc => sc == x.CostId)); //Cost có thể không cha
                                    var b = budgetD_Of_item?.Where(x => subCosts.Where(sub => costIds.Any(cid => cid == sub.CostId)).Any(sub => sub.Id == x.SubCostId));
                                    decimal value = budgetD_Of_item?.Where(x => costIds.Any(sc => sc == x.CostId)).Sum(x => x.Value) ?? default;
                                    dataRow[i].SetValue(value);
                                }
                            }

                            // Handles this project's costs that have no subcosts of their own
                            // while the period's cost name still lists subcost names through other
                            // costs with the same name. Their subcost cells on this row are merged
                            // into one and show the first matching detail value, or 0 if there is
                            // none.
                            foreach (var cost in costs.Where(c => c.ProjectId == dr.Id).Where(c => subCosts.All(sc => sc.CostId != c.Id)))
                            {

                                // Lấy danh sách subcost thuộc chi phí
                                var subcostNamesOfCost = dicCostSubCost.FirstOrDefault(d => d.Key == cost.Name).Value;

                                if (subcostNamesOfCost == null || !subcostNamesOfCost.Any())
                                {
                                    continue;
                                }

                                // startCol and endCol are the lowest and highest subcost columns
                                // for this cost name in this period; for X in the example above,
                                // S+1 and S+2.
                                int startCol = dicCombineId.Where(d => subcostNamesOfCost.Any(n => d.Key == $"bg_{period.Id}_subcost_{cost.Name}_{n}")).Select(x => x.Value).Min();
                                int endCol = dicCombineId.Where(d => subcostNamesOfCost.Any(n => d.Key == $"bg_{period.Id}_subcost_{cost.Name}_{n}")).Select(x => x.Value).Max();

                                // Tạo merge range từ startCol → endCol
                                var subRange = worksheet.Range.FromLTRB(
                                    startCol,
                                    dataRow.Index,      // giữ nguyên dòng hiện tại
                                    endCol,
                                    dataRow.Index
                                );

                                subRange.Merge();
                                subRange.SetValue(budgetD_Of_item.FirstOrDefault(bd => bd.CostId == cost.Id)?.Value ?? default);
                                subRange.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            }
                        }
                    }

                    #region Set col theo ky

                    // Sets the group header row to SUM its project rows in each column from
                    // lastHeaderColumn to the current right edge. For example, a header at 0-based
                    // row 10 with projects in rows 11 to 13 gives "=SUM(X12:X14)".
                    var tempColC = lastHeaderColumn;
                    for (; tempColC <= nameLastCellHeader.Range.RightColumnIndex; tempColC++)
                    {
                        worksheet.Rows[firstdata - 1][tempColC].Formula =
                            $"=SUM({worksheet.Range.GetColumnNameByIndex(tempColC)}{firstdata + 1}:{worksheet.Range.GetColumnNameByIndex(tempColC)}{runningRow + 1}" +
                            $")";
                    }
                    // The A/B/C columns lie left of lastHeaderColumn, so they get their own SUM
                    // formulas; these count the group's projects per construction group.
                    worksheet.Rows[firstdata - 1][r_nhom_A].Formula =
                       $"=SUM({worksheet.Range.GetColumnNameByIndex(r_nhom_A)}{firstdata + 1}:{worksheet.Range.GetColumnNameByIndex(r_nhom_A)}{runningRow + 1}" +
                       $")";
                    worksheet.Rows[firstdata - 1][r_nhom_B].Formula =
                       $"=SUM({worksheet.Range.GetColumnNameByIndex(r_nhom_B)}{firstdata + 1}:{worksheet.Range.GetColumnNameByIndex(r_nhom_B)}{runningRow + 1}" +
                       $")";
                    worksheet.Rows[firstdata - 1][r_nhom_C].Formula =
                       $"=SUM({worksheet.Range.GetColumnNameByIndex(r_nhom_C)}{firstdata + 1}:{worksheet.Range.GetColumnNameByIndex(r_nhom_C)}{runningRow + 1}" +
                       $")";
                    #endregion
                }

                // Repeats the header construction for disbursements with "d_" keys, to the right
                // of all budget blocks. The period title reads "Giải ngân {period.Name}" with a
                // green fill, and the layout and key rules are the same as in the budget pass.
                foreach (PeriodDto period in periods)
                {
                    // 2. Thêm cột cho từng nguồn
                    int col = nameLastCellHeader.Range.RightColumnIndex;
                    int tempCol = col;

                    var dicCostSubCost = GetDicCostSubCost(period.Id);

                    // 1. Insert cột tổng
                    int sumCol = nameLastCellHeader.Range.RightColumnIndex;
                    worksheet.Columns.Insert(sumCol, 1, DevExpress.Spreadsheet.ColumnFormatMode.FormatClear);
                    var sumCellRange = worksheet.Range.FromLTRB(sumCol, secondHeaderRow, sumCol, lastHeaderRow);
                    sumCellRange.Merge();
                    sumCellRange.SetValue("Tổng");
                    sumCellRange.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                    dicCombineId.Add($"d_{period.Id}_sum", sumCol);
                    var fontSum = sumCellRange.BeginUpdateFormatting();
                    fontSum.Font.Bold = true;
                    sumCellRange.EndUpdateFormatting(fontSum);

                    sumCol++;

                    int tempSumCol = sumCol; //Cột max của mỗi chi phí con

                    if (dicCostSubCost.Any())
                    {
                        // Tổng số cột = tổng số cột của tất cả các key + số key
                        int totalColumnsNeeded = dicCostSubCost.Sum(entry => entry.Value.Count > 0 ? entry.Value.Count + 1 : 1);
                        worksheet.Columns.Insert(sumCol, totalColumnsNeeded, ColumnFormatMode.FormatClear);

                        foreach (var entry in dicCostSubCost)
                        {
                            // Bắt đầu mỗi group → bắt đầu từ tempCol
                            string costName = entry.Key;
                            var subNames = entry.Value;
                            int subCount = subNames.Count;

                            // Merge cột chính
                            int endCol = tempSumCol + subCount;

                            var mergedCell = worksheet.Range.FromLTRB(tempSumCol, thirdHeaderRow, endCol, subCount > 0 ? thirdHeaderRow : lastHeaderRow);
                            mergedCell.Merge();
                            mergedCell.SetValue(costName);
                            mergedCell.FillColor = Color.FromArgb(1, 255, 217, 102); // vàng nhạt
                            mergedCell.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            mergedCell.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;

                            var tetslstssl = worksheet.Rows[lastHeaderRow][tempSumCol];
                            tetslstssl.SetValue("Tổng");
                            tetslstssl.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            tetslstssl.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
                            tetslstssl.FillColor = Color.LightYellow;

                            //Add vào dic cost 
                            string costCombineId = $"d_{period.Id}_cost_{costName}";
                            dicCombineId.Add(costCombineId, tempSumCol);

                            tempSumCol++;

                            if (subCount > 0)
                            {
                                for (int i = 0; i < subCount; i++)
                                {
                                    var subCell = worksheet.Range.FromLTRB(tempSumCol + i, lastHeaderRow, tempSumCol + i, lastHeaderRow);
                                    subCell.SetValue(subNames[i]);
                                    subCell.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                                    subCell.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
                                    subCell.FillColor = Color.FromArgb(1, 255, 230, 153);

                                    string s_key = $"d_{period.Id}_subcost_{costName}_{subNames[i]}";
                                    dicCombineId.Add(s_key, tempSumCol + i);
                                }
                            }

                            // ⚠ Bước nhảy đúng sau mỗi group
                            // group tiếp theo bắt đầu sau subCount + 1 hoặc 1 nếu rỗng
                            tempSumCol = endCol + 1;
                        }

                        // Merge ô tiêu đề "Trong đó"
                        var theWhereRange = worksheet.Range.FromLTRB(sumCol, secondHeaderRow, tempSumCol - 1, secondHeaderRow);
                        theWhereRange.Merge();
                        theWhereRange.SetValue("Trong đó");
                        theWhereRange.FillColor = Color.FromArgb(1, 255, 242, 204);
                        theWhereRange.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        theWhereRange.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
                    }

                    col = tempSumCol - 1;

                    // Insert cột cho từng nguồn
                    worksheet.Columns.Insert(tempSumCol, sources.Count, ColumnFormatMode.FormatClear);

                    foreach (var source in sources)
                    {
                        col++;
                        string sourceKey = $"d_{period.Id}_{source.Id}";

                        dicCombineId.Add(sourceKey, col);

                        // ghi tên nguồn
                        var cellRange = worksheet.Range.FromLTRB(col, thirdHeaderRow, col, lastHeaderRow);
                        cellRange.Merge();
                        cellRange.SetValue(source.Name);
                        cellRange.FillColor = Color.FromArgb(1, 155, 194, 230);
                        cellRange.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                        cellRange.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
                        var font = cellRange.BeginUpdateFormatting();
                        font.Font.Bold = true;
                        font.Alignment.WrapText = true;
                        cellRange.EndUpdateFormatting(font);
                    }

                    //Merge tên kỳ
                    var tenNguon = worksheet.Range.FromLTRB(tempSumCol, secondHeaderRow, col, secondHeaderRow);
                    tenNguon.Merge();
                    tenNguon.SetValue("Trong đó");
                    tenNguon.FillColor = Color.FromArgb(1, 189, 215, 238);
                    tenNguon.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                    tenNguon.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;

                    var tenKyGn = worksheet.Range.FromLTRB(tempCol, firstHeaderRow, col, firstHeaderRow);
                    tenKyGn.Merge();
                    tenKyGn.SetValue($"Giải ngân {period.Name}");
                    tenKyGn.FillColor = Color.FromArgb(1, 198, 224, 180);
                    tenKyGn.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                    tenKyGn.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
                }

                // Thêm Nhóm dự án
                runningRow = nameTotal.Range.BottomRowIndex;

                // Walks the groups and projects in the same order as the budget pass, one row per
                // group header and one per project, starting below the SYVILIO_Total range. No
                // rows are inserted or copied here.
                foreach (var gr in sorted)
                {
                    var sumrow = worksheet.Rows[++runningRow];
                    int firstdata = runningRow + 1;

                    //Add dữ liệu các group
                    foreach (var grItem in gr.Value)
                    {
                        ProjectDto dr = grItem;
                        var dataRow = worksheet.Rows[++runningRow];

                        var disbursementOfProject = disbursements.Where(x => x.ProjectId == dr.Id);

                        // Disbursements of one period from one source share their cell, which holds their sum.
                        foreach (var bg in disbursementOfProject.GroupBy(x => new { x.PeriodId, x.SourceId }))
                        {
                            // Unlike the budget pass, disbursements that share a period and a
                            // source are grouped and summed into one cell.
                            string bgKey = $"d_{bg.Key.PeriodId}_{bg.Key.SourceId}";
                            dataRow[dicCombineId[bgKey]].SetValue(bg.Sum(x => x.Value));
                        }

                        foreach (var period in periods)
                        {
                            var dicCostSubCost = GetDicCostSubCost(period.Id);
                            // Same selection as in the budget pass, limited to keys containing
                            // "d_{periodId}", so the total formula covers this period's
                            // disbursement source columns.
                            var costSubcost = dicCombineId.Where(d => d.Key.Contains($"d_{period.Id}") && sources.Any(s => d.Key.Contains(s.Id.ToString()))).Select(d => d.Value);

                            var disbursementOfPeriod = disbursementOfProject.Where(b => b.PeriodId == period.Id);

                            int sumCol_in_excel = dicCombineId.FirstOrDefault(d => d.Key == $"d_{period.Id}_sum").Value;
                            dataRow[sumCol_in_excel].Formula = $"=SUM({worksheet.Range.GetColumnNameByIndex(costSubcost.Min())}{runningRow + 1}:{worksheet.Range.GetColumnNameByIndex(costSubcost.Max())}{runningRow + 1})";

                            //Ghi chi phí
                            var disbursementD_Of_item = disbursementDetails.Where(x => disbursementOfPeriod.Any(b => b.Id == x.DisbursementId));

                            if (disbursementD_Of_item == null || !disbursementD_Of_item.Any())
                            {
                                continue;
                            }

                            // Ghi chi phí
                            int minCol = dicCombineId.Where(d => d.Key.Contains($"d_{period.Id}_")).Select(x => x.Value).Min();
                            // The "d_{periodId}_" prefix keeps these bounds inside this period's
                            // disbursement block and away from its budget block.
                            int maxCol = dicCombineId.Where(d => d.Key.Contains($"d_{period.Id}_")).Select(x => x.Value).Max();

                            for (int i = minCol; i <= maxCol; i++)
                            {
                                var costSubcostCombineId = dicCombineId.First(d => d.Value == i).Key;
                                if (costSubcostCombineId.Contains("subcost"))
                                {
                                    var subcostIds = subCosts.Where(sc => costs.Any(c => c.Id == sc.CostId && costSubcostCombineId == $"d_{period.Id}_subcost_{c.Name}_{sc.Name}")).Select(sc => sc.Id);

                                    var b = disbursementD_Of_item?.Where(x => subcostIds.Any(sc => sc == x.SubCostId));
                                    decimal value = disbursementD_Of_item?.Where(x => subcostIds.Any(sc => sc == x.SubCostId)).Sum(x => x.Value) ?? default;
                                    dataRow[i].SetValue(value);
                                }
                                else if (costSubcostCombineId.Contains("cost"))
                                {
                                    var costIds = costs.Where(sc => costSubcostCombineId == $"d_{period.Id}_cost_{sc.Name}").Select(sc => sc.Id);

                                    var a = disbursementD_Of_item?.Where(x => costIds.Any(sc => sc == x.CostId));
                                    var b = disbursementD_Of_item?.Where(x => subCosts.Where(sub => costIds.Any(cid => cid == sub.CostId)).Any(sub => sub.Id == x.SubCostId));
                                    decimal value = disbursementD_Of_item?.Where(x => costIds.Any(sc => sc == x.CostId)).Sum(x => x.Value) ?? default;
                                    dataRow[i].SetValue(value);
                                }
                            }

                            // Same merge rule as in the budget pass, using this period's
                            // disbursement details and "d_" keys.
                            foreach (var cost in costs.Where(c => c.ProjectId == dr.Id).Where(c => subCosts.All(sc => sc.CostId != c.Id)))
                            {

                                // Lấy danh sách subcost thuộc chi phí
                                var subcostNamesOfCost = dicCostSubCost.FirstOrDefault(d => d.Key == cost.Name).Value;

                                if (subcostNamesOfCost == null || !subcostNamesOfCost.Any())
                                {
                                    continue;
                                }

                                int startCol = dicCombineId.Where(d => subcostNamesOfCost.Any(n => d.Key == $"d_{period.Id}_subcost_{cost.Name}_{n}")).Select(x => x.Value).Min();
                                int endCol = dicCombineId.Where(d => subcostNamesOfCost.Any(n => d.Key == $"d_{period.Id}_subcost_{cost.Name}_{n}")).Select(x => x.Value).Max();

                                // Tạo merge range từ startCol → endCol
                                var subRange = worksheet.Range.FromLTRB(
                                    startCol,
                                    dataRow.Index,      // giữ nguyên dòng hiện tại
                                    endCol,
                                    dataRow.Index
                                );

                                subRange.Merge();
                                subRange.SetValue(disbursementD_Of_item.FirstOrDefault(bd => bd.CostId == cost.Id)?.Value ?? default);
                                subRange.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                            }
                        }
                    }

                    #region Set col theo ky

                    // Group formulas are written again over the now wider column range, so they
                    // cover both the budget and disbursement blocks.
                    var tempColC = lastHeaderColumn;
                    for (; tempColC <= nameLastCellHeader.Range.RightColumnIndex; tempColC++)
                    {
                        worksheet.Rows[firstdata - 1][tempColC].Formula =
                            $"=SUM({worksheet.Range.GetColumnNameByIndex(tempColC)}{firstdata + 1}:{worksheet.Range.GetColumnNameByIndex(tempColC)}{runningRow + 1}" +
                            $")";
                    }
                    worksheet.Rows[firstdata - 1][r_nhom_A].Formula =
                       $"=SUM({worksheet.Range.GetColumnNameByIndex(r_nhom_A)}{firstdata + 1}:{worksheet.Range.GetColumnNameByIndex(r_nhom_A)}{runningRow + 1}" +
                       $")";
                    worksheet.Rows[firstdata - 1][r_nhom_B].Formula =
                       $"=SUM({worksheet.Range.GetColumnNameByIndex(r_nhom_B)}{firstdata + 1}:{worksheet.Range.GetColumnNameByIndex(r_nhom_B)}{runningRow + 1}" +
                       $")";
                    worksheet.Rows[firstdata - 1][r_nhom_C].Formula =
                       $"=SUM({worksheet.Range.GetColumnNameByIndex(r_nhom_C)}{firstdata + 1}:{worksheet.Range.GetColumnNameByIndex(r_nhom_C)}{runningRow + 1}" +
                       $")";
                    #endregion

                }

                // The first row of SYVILIO_Total adds the group header cells instead of summing a
                // range, which avoids counting project rows twice.
                int rowIndex = nameTotal.Range.TopRowIndex;
                var firstRow = nameTotal.Range.Worksheet.Rows[rowIndex];
                firstRow[r_nhom_A].Formula = GenerateSumFormula(worksheet.Range.GetColumnNameByIndex(r_nhom_A), lsgr);
                firstRow[r_nhom_B].Formula = GenerateSumFormula(worksheet.Range.GetColumnNameByIndex(r_nhom_B), lsgr);
                firstRow[r_nhom_C].Formula = GenerateSumFormula(worksheet.Range.GetColumnNameByIndex(r_nhom_C), lsgr);

                // Every generated column, from lastHeaderColumn to the right edge, gets the same
                // total; for a column C with group header rows {12, 16} the formula is "=C12+C16".
                for (int j = lastHeaderColumn; j <= nameLastCellHeader.Range.RightColumnIndex; j++)
                {
                    firstRow[j].Formula = GenerateSumFormula(worksheet.Range.GetColumnNameByIndex(j), lsgr);
                }

                // Numbers the cells of the Mark range 1, 2, 3 and so on in the range's enumeration
                // order.
                int cou = 0;
                foreach (var d in nameMark.Range)
                {
                    d.SetValue(++cou);
                }
                // The column where LastCellHeader ends has been pushed right of every generated
                // block, and it is hidden here.
                var chidan = nameLastCellHeader.Range.RightColumnIndex;
                // Hides grLevel.Count() + projects.Count() rows, starting just below the last row
                // the disbursement pass wrote.
                worksheet.Rows.Hide((runningRow + 1), runningRow + grLevel.Count() + projects.Count());
                worksheet.Columns[chidan].Visible = false;


                // Borders are applied to the header range after all insertions, so they cover the
                // generated columns too.
                worksheet.Range["SYVILIO_Header"].Borders.SetAllBorders(Color.Black, DevExpress.Spreadsheet.BorderLineStyle.Thin);
                // Both check boxes were unchecked above, so these calls hide every cost and
                // subcost column once the new keys exist.
                ce_subcost_CheckedChanged(null, null);
                ce_ShowCost_CheckedChanged(null, null);
            }
            catch (ObjectDisposedException ex)
            { }
            catch (OperationCanceledException ex)
            { }
            catch (Exception ex)
            {
                // After disposal there is no form to show a message on, so the error is dropped.
                if (this.IsDisposed) return; // Không làm gì nếu đã bị dispose
                MessageBox.Show(ex.Message);
            }
            finally
            {

                // Runs on every path, including cancellation, so the sheet is always resumed and
                // the wait form is always closed.
                workbook.EndUpdate();
                WaitFormHelper.CloseWaitForm();
            }

        }

        /// <summary>
        /// Builds an addition formula rather than a SUM over a range, so only the listed rows
        /// count. Rows are sorted first: "C" with [16, 12] gives "=C12+C16", and an empty list
        /// gives "=".
        /// </summary>
        private string GenerateSumFormula(string colName, List<int> rows)
        {
            var cellRefs = rows.OrderBy(e => e).Select(e => colName + e.ToString());
            string formula = "=" + string.Join("+", cellRefs);
            return formula;
        }

        /// <summary>
        /// Returns, for one period, each cost name used by that period's budget details, mapped to
        /// the distinct subcost names under costs with that name. Both budget and disbursement
        /// blocks get their columns from this, so cost names with no budget detail in the period
        /// get no column in either block.
        /// </summary>
        private Dictionary<string, List<string>> GetDicCostSubCost(Guid periodId)
        {
            // The budgets of the period, then their details, then the costs whose Id appears as a
            // detail's CostId.
            var bgIdInPeriod = budgets.Where(b => b.PeriodId == periodId).Select(b => b.Id);
            var bgDetailInPeriod = budgetDetails.Where(bd => bgIdInPeriod.Any(x => x == bd.BudgetId));

            var costIdInBgDetail = costs.Where(bd => bgDetailInPeriod.Any(x => x.CostId == bd.Id));

            // Keys compare case-insensitively, so lookups by cost name ignore case.
            Dictionary<string, List<string>> findCostSubCost = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

            // Cost cha
            var dicIdCost = costIdInBgDetail.GroupBy(c => c.Name)
                                            .ToDictionary(
                                                g => g.Key,   // tên cost
                                                g => g.Select(c => c.Id).ToList()                   // list Id của cost
                                             );

            // Subcost cha = costId
            foreach (var k in dicIdCost.Keys)
            {
                // Lấy ds cost id
                var costIds = dicIdCost[k];
                // lấy các SubCost có cố CostId = costId
                var findSubCost = subCosts.Where(s => costIds.Contains(s.CostId.Value))
                                            .Select(s => s.Name)
                                            .Distinct(StringComparer.OrdinalIgnoreCase)
                                            .ToList();

                // For example, a detail pointing at cost "X" whose subcosts are named "x1" and
                // "X1" gives {"X": ["x1"]}, because subcost names are deduplicated ignoring case.
                // s.CostId.Value throws if any subcost has no CostId.
                findCostSubCost[k] = findSubCost;
            }

            return findCostSubCost;

        }

        /// <summary>
        /// Saves the on-screen document to a memory stream as xlsx and reloads it into a separate
        /// Workbook, then writes that copy to the chosen path. The displayed document is never
        /// saved directly.
        /// </summary>
        private void bt_Export_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "Lưu File";
            saveFileDialog.Filter = "Excel Worksheets|*.xls;*.xlsx";
            // The default name includes the current time in 12-hour "hh" form, so no AM/PM marker
            // appears.
            string filename = $"Kế hoạch vốn_Giải ngân_{DateTime.Now.ToString("dd-MM-yyyy_hh-mm-ss")}.xlsx";
            saveFileDialog.FileName = filename;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                using (IWorkbook workbook = new Workbook())
                {
                    //load document with the same stream
                    using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
                    {
                        spsheet_Data.Document.SaveDocument(stream, DocumentFormat.Xlsx);
                        stream.Position = 0;
                        workbook.LoadDocument(stream);
                    }
                    workbook.SaveDocument(saveFileDialog.FileName);

                    // If the user agrees, the saved file is opened with the system's default
                    // handler for its extension.
                    if (MessageShower.ShowYesNoQuestion("Đã xuất file, bạn có muốn mở file luôn không?") == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(saveFileDialog.FileName);
                    }
                }
            }
        }

        /// <summary>
        /// Shows or hides every column whose key contains "_subcost_", in both budget and
        /// disbursement blocks, following ce_ShowSubCost. LoadData also calls it directly with null
        /// arguments.
        /// </summary>
        private void ce_subcost_CheckedChanged(object sender, EventArgs e)
        {
            WaitFormHelper.ShowWaitForm("Đang cập nhật...");
            IWorkbook workbook = spsheet_Data.Document;
            workbook.BeginUpdate();

            Worksheet worksheet = workbook.Worksheets[0];

            var d = dicCombineId.Where(x => x.Key.Contains($"_subcost_"));
            foreach (var item in d)
            {
                worksheet.Columns[item.Value].Visible = ce_ShowSubCost.Checked;
            }

            workbook.EndUpdate();
            WaitFormHelper.CloseWaitForm();
        }

        /// <summary>
        /// "_cost_" matches only cost keys, not "_subcost_" ones, where a "b" precedes "cost". The
        /// two check boxes therefore toggle separate column sets.
        /// </summary>
        private void ce_ShowCost_CheckedChanged(object sender, EventArgs e)
        {
            WaitFormHelper.ShowWaitForm("Đang cập nhật...");
            IWorkbook workbook = spsheet_Data.Document;
            workbook.BeginUpdate();

            Worksheet worksheet = workbook.Worksheets[0];

            var d = dicCombineId.Where(x => x.Key.Contains($"_cost_"));
            foreach (var item in d)
            {
                worksheet.Columns[item.Value].Visible = ce_ShowCost.Checked;
            }
            workbook.EndUpdate();
            WaitFormHelper.CloseWaitForm();
        }

        /// <summary>
        /// Designer layout: the spreadsheet is read-only with a formula bar, and the check boxes,
        /// export button and refresh button sit along the bottom. The control's Load event is wired
        /// to btn_refresh_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ce_ShowCost = new DevExpress.XtraEditors.CheckEdit();
            this.ce_ShowSubCost = new DevExpress.XtraEditors.CheckEdit();
            this.bt_Export = new DevExpress.XtraEditors.SimpleButton();
            this.btn_refresh = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.spsheet_Data = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.spreadsheetFormulaBar1 = new DevExpress.XtraSpreadsheet.SpreadsheetFormulaBar();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ShowCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ShowSubCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ce_ShowCost);
            this.layoutControl1.Controls.Add(this.ce_ShowSubCost);
            this.layoutControl1.Controls.Add(this.bt_Export);
            this.layoutControl1.Controls.Add(this.btn_refresh);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1088, 505);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ce_ShowCost
            // 
            this.ce_ShowCost.Location = new System.Drawing.Point(12, 471);
            this.ce_ShowCost.Name = "ce_ShowCost";
            this.ce_ShowCost.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ce_ShowCost.Properties.Appearance.Options.UseFont = true;
            this.ce_ShowCost.Properties.Caption = "Hiện chi phí cha";
            this.ce_ShowCost.Size = new System.Drawing.Size(109, 20);
            this.ce_ShowCost.StyleController = this.layoutControl1;
            this.ce_ShowCost.TabIndex = 22;
            this.ce_ShowCost.CheckedChanged += new System.EventHandler(this.ce_ShowCost_CheckedChanged);
            // 
            // ce_ShowSubCost
            // 
            this.ce_ShowSubCost.Location = new System.Drawing.Point(125, 471);
            this.ce_ShowSubCost.Name = "ce_ShowSubCost";
            this.ce_ShowSubCost.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ce_ShowSubCost.Properties.Appearance.Options.UseFont = true;
            this.ce_ShowSubCost.Properties.Caption = "Hiện chi phí con";
            this.ce_ShowSubCost.Size = new System.Drawing.Size(116, 20);
            this.ce_ShowSubCost.StyleController = this.layoutControl1;
            this.ce_ShowSubCost.TabIndex = 21;
            this.ce_ShowSubCost.CheckedChanged += new System.EventHandler(this.ce_subcost_CheckedChanged);
            // 
            // bt_Export
            // 
            this.bt_Export.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.bt_Export.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_Export.Appearance.Options.UseBackColor = true;
            this.bt_Export.Appearance.Options.UseFont = true;
            this.bt_Export.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.exportfile;
            this.bt_Export.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bt_Export.Location = new System.Drawing.Point(936, 471);
            this.bt_Export.Name = "bt_Export";
            this.bt_Export.Size = new System.Drawing.Size(72, 22);
            this.bt_Export.StyleController = this.layoutControl1;
            this.bt_Export.TabIndex = 7;
            this.bt_Export.Text = "Xuất file";
            this.bt_Export.Click += new System.EventHandler(this.bt_Export_Click);
            // 
            // btn_refresh
            // 
            this.btn_refresh.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btn_refresh.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn_refresh.Appearance.Options.UseFont = true;
            this.btn_refresh.Appearance.Options.UseForeColor = true;
            this.btn_refresh.AppearanceDisabled.ForeColor = System.Drawing.Color.Fuchsia;
            this.btn_refresh.AppearanceDisabled.Options.UseForeColor = true;
            this.btn_refresh.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_refresh;
            this.btn_refresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btn_refresh.Location = new System.Drawing.Point(1012, 471);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(64, 22);
            this.btn_refresh.StyleController = this.layoutControl1;
            this.btn_refresh.TabIndex = 20;
            this.btn_refresh.Text = "Tải lại";
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.spsheet_Data);
            this.panelControl1.Controls.Add(this.splitterControl1);
            this.panelControl1.Controls.Add(this.spreadsheetFormulaBar1);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1064, 455);
            this.panelControl1.TabIndex = 4;
            // 
            // spsheet_Data
            // 
            this.spsheet_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spsheet_Data.Location = new System.Drawing.Point(2, 36);
            this.spsheet_Data.Name = "spsheet_Data";
            this.spsheet_Data.ReadOnly = true;
            this.spsheet_Data.Size = new System.Drawing.Size(1060, 417);
            this.spsheet_Data.TabIndex = 0;
            this.spsheet_Data.Text = "spreadsheetControl1";
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(2, 26);
            this.splitterControl1.MinSize = 20;
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(1060, 10);
            this.splitterControl1.TabIndex = 1;
            this.splitterControl1.TabStop = false;
            // 
            // spreadsheetFormulaBar1
            // 
            this.spreadsheetFormulaBar1.AccessibleName = "Formula bar";
            this.spreadsheetFormulaBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.spreadsheetFormulaBar1.Location = new System.Drawing.Point(2, 2);
            this.spreadsheetFormulaBar1.MinimumSize = new System.Drawing.Size(0, 24);
            this.spreadsheetFormulaBar1.Name = "spreadsheetFormulaBar1";
            this.spreadsheetFormulaBar1.Size = new System.Drawing.Size(1060, 24);
            this.spreadsheetFormulaBar1.SpreadsheetControl = this.spsheet_Data;
            this.spreadsheetFormulaBar1.TabIndex = 2;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1088, 505);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1068, 459);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btn_refresh;
            this.layoutControlItem2.Location = new System.Drawing.Point(1000, 459);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(68, 26);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.bt_Export;
            this.layoutControlItem3.Location = new System.Drawing.Point(924, 459);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(76, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(76, 26);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ce_ShowSubCost;
            this.layoutControlItem4.Location = new System.Drawing.Point(113, 459);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(120, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(120, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(120, 26);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.ce_ShowCost;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 459);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(113, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(113, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(113, 26);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(233, 459);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(691, 26);
            // 
            // uc_BudgetExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "uc_BudgetExport";
            this.Size = new System.Drawing.Size(1088, 505);
            this.Load += new System.EventHandler(this.btn_refresh_Click);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ce_ShowCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_ShowSubCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
