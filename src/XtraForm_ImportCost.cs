/*
 * Lets a user open an Excel sheet, map each cost field to a column letter, and turn a chosen row
 * range into cost and sub-cost records sent to the server. Loading the form builds the
 * field-to-box map, gives every box the column-name rule and opens the file dialog. Loading a
 * document resets the row range to the used range, and AutoFillColumn can fill the letters from a
 * header row. bt_Ok_Click reads the rows top to bottom, collects everything in one
 * AllCostsWithParent and sends it in one import call, or in update mode in two UpdateMulti calls
 * with costs first. Disposing the form cancels _cts, so awaits still pending end without a
 * message.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors.DXErrorProvider;
using QLTN.Application.Models;
using QLTN.Domain.Constants;
using QLTN.Application.Dtos.Cost;
using QLTN.Application.Dtos.Jobs;
using QLTN.Domain.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Helpers.CustomValidationRule;
using WF_SQLite.Interfaces.Cost;

namespace WF_SQLite
{
    /// <summary>
    /// Maps Excel columns to cost fields and sends the chosen rows to the server. A row whose STT
    /// is a whole number is a cost; a row whose STT has a dot (1.2) is a sub-cost of the last cost
    /// above it. Create mode stores both with the project or process as parent; update mode
    /// changes the costs and sub-costs whose Id is in the file.
    /// </summary>
    public partial class XtraForm_ImportCost : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Both services are resolved from the Unity container when the form object is built,
        /// because field initializers run before the constructor body.
        /// </summary>
        private readonly ICostService _costService = ConfigUnity.Container.Resolve<ICostService>();
        private readonly ISubCostService _subCostService = ConfigUnity.Container.Resolve<ISubCostService>();
        /// <summary>
        /// Maps a field name, or the key "STT", to the box holding its column letter. It stays
        /// empty until Load fills it, so AutoFillColumn before Load fills nothing.
        /// </summary>
        private Dictionary<string, DevExpress.XtraEditors.TextEdit> _dicTextBox = new Dictionary<string, DevExpress.XtraEditors.TextEdit>();
        /// <summary>
        /// Field name to header caption; AutoFillColumn accepts a sheet header that equals either
        /// the name or the caption, ignoring case.
        /// </summary>
        private readonly Dictionary<string, string> _dicHeader;
        private readonly JobTypeEnum _type;
        private readonly Guid _parentId;
        /// <summary>
        /// Used only to recognise Ids found in the file; whether these two lists are null also
        /// decides IsUpdate.
        /// </summary>
        private readonly List<CostDto> _costs;
        private readonly List<SubCostDto> _subCosts;
        /// <summary>
        /// One token for every service call; it is cancelled and disposed when the form is
        /// disposed.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        /// <summary>
        /// costs and subCosts are null for a first import; with them the form updates those records.
        /// </summary>
        public XtraForm_ImportCost(JobTypeEnum type, Guid parentId, List<CostDto> costs, List<SubCostDto> subCosts, Dictionary<string, string> dic)
        {
            _type = type;
            _parentId = parentId;
            _costs = costs;
            _subCosts = subCosts;
            // A null dictionary becomes empty, so AutoFillColumn's lookup finds no match instead
            // of throwing.
            _dicHeader = dic ?? new Dictionary<string, string>();
            InitializeComponent();
            // The Id column matters only when updating, so the box is disabled for a first import.
            if (!IsUpdate) txtId.Enabled = false;
            Text = IsUpdate ? "Cập nhật chi phí từ Excel" : "Đọc chi phí từ Excel";
        }

        /// <summary>
        /// True as soon as either list is non-null, even an empty one; with an empty _costs and a
        /// null _subCosts no row can match, so nothing is sent.
        /// </summary>
        private bool IsUpdate => _costs != null || _subCosts != null;

        /// <summary>
        /// The token is cancelled before it is disposed. An await still running then ends in
        /// OperationCanceledException, or ObjectDisposedException once the token is read, and
        /// bt_Ok_Click swallows both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _cts.Cancel();
                _cts.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void XtraForm_ImportCost_Load(object sender, EventArgs e)
        {
            // NumericUpDown rejects a Value above Maximum, which defaults to 100, so both limits
            // are raised before DocumentLoaded writes row numbers from large sheets.
            nud_TuDong.Maximum = nud_DenDong.Maximum = int.MaxValue;
            // Apart from "STT" and Id, the keys are CostDto property names and must match the
            // cases in SetCostField and SetSubCostField, or the mapped column is never written.
            _dicTextBox = new Dictionary<string, DevExpress.XtraEditors.TextEdit>()
            {
                {"STT", txt_STT },
                {nameof(CostDto.Id), txtId },
                {nameof(CostDto.Code), txt_Code },
                {nameof(CostDto.Name), txt_Name },
                {nameof(CostDto.TotalInvestmentCost), txt_TotalInvestmentCost },
                {nameof(CostDto.BudgetPreliminaryEstimate), txt_BudgetPreliminaryEstimate },
                {nameof(CostDto.BudgetEstimate), txt_BudgetEstimate },
                {nameof(CostDto.ProposedSettlementValue), txt_ProposedSettlementValue },
                {nameof(CostDto.CausesOfFluctuation), txt_CausesOfFluctuation },
                {nameof(CostDto.Note), txt_Note },
            };
            // Every box gets the same rule. bt_Ok_Click uses it both to require the key columns
            // and to decide which optional columns are read.
            foreach (var txt in _dicTextBox.Values)
            {
                dxValidationProvider.SetValidationRule(txt, new CustomValidationTextEditColumnNameExcelRule
                {
                    ErrorText = "Nhập tên cột Excel phù hợp",
                    ErrorType = ErrorType.Critical
                });
            }
            // Opens the file dialog as soon as the form loads; if it is cancelled, no document is
            // loaded.
            link_file_LinkClicked(null, null);
        }

        private void link_file_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            openFileDialog1.DefaultExt = "xls";
            openFileDialog1.Filter = @"Excel Files|*.xls;*.xlsx;*.xlsm";
            openFileDialog1.Title = "Chọn file Excel";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                link_file.Text = openFileDialog1.FileName;
                spsheet_XemFile.LoadDocument(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Spreadsheet indexes are 0-based and the boxes show 1-based row numbers. A used range on
        /// indexes 2..40 gives From 3 and To 41.
        /// </summary>
        private void spsheet_XemFile_DocumentLoaded(object sender, EventArgs e)
        {
            var range = spsheet_XemFile.ActiveWorksheet.GetUsedRange();
            nud_TuDong.Value = range.TopRowIndex + 1;
            nud_DenDong.Value = range.BottomRowIndex + 1;
        }

        /// <summary>
        /// bt_Ok_Click always reads ActiveWorksheet, so switching sheets resets the range to the
        /// new sheet's used range.
        /// </summary>
        private void spsheet_XemFile_ActiveSheetChanged(object sender, ActiveSheetChangedEventArgs e)
        {
            spsheet_XemFile_DocumentLoaded(sender, e);
        }

        /// <summary>
        /// Điền mã cột tự động: the header row is the row of the first "STT" cell; each header that
        /// matches a field name or a caption of the list fills that field's box.
        /// </summary>
        public void AutoFillColumn()
        {
            var ws = spsheet_XemFile.Document.Worksheets.ActiveWorksheet;
            var range = ws.GetDataRange();
            // Only the first "STT" match counts, and the search options come from MyConstant; that
            // row is taken as the header row.
            var cells = range.Search("STT", MyConstant.MySearchOptions);
            var first = cells.FirstOrDefault();
            if (first == null)
            {
                MessageShower.ShowWarning("Không tìm thấy cột \"STT\" trong file");
                return;
            }
            // Adds 1 to get a 1-based row and 1 more to start after the header. A header at index
            // 4 (row 5) makes From 6.
            nud_TuDong.Value = first.RowIndex + 2;
            var row = ws.Rows[first.RowIndex];
            for (int ic = range.LeftColumnIndex; ic <= range.RightColumnIndex; ic++)
            {
                // Both sides are upper-cased before comparing, so header text and captions match
                // regardless of case.
                var value = row[ic].Value.ToString().ToUpper();
                // With no match, FirstOrDefault on the dictionary gives a default pair whose Key
                // is null, which the next check rejects.
                var item = _dicHeader.FirstOrDefault(x => x.Key.ToUpper() == value || (x.Value ?? "").ToUpper() == value);
                // A matched field that has no box is ignored; otherwise the box receives the
                // column letter, such as "C", not the header text.
                if (item.Key != null && _dicTextBox.ContainsKey(item.Key))
                    _dicTextBox[item.Key].Text = ws.Columns[ic].Heading;
            }
        }

        private void bt_AutoFill_Click(object sender, EventArgs e)
        {
            AutoFillColumn();
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// async void: every exception has to be caught here, because none can reach the caller.
        /// </summary>
        private async void bt_Ok_Click(object sender, EventArgs e)
        {
            try
            {
                // Create needs STT (cost or sub-cost) and name; update needs the Id column.
                if (IsUpdate ? !dxValidationProvider.Validate(txtId) : !(dxValidationProvider.Validate(txt_STT) && dxValidationProvider.Validate(txt_Name)))
                {
                    MessageShower.ShowWarning(IsUpdate ? "Vui lòng chọn file có trường dữ liệu Id -> sau đó bấm chọn điền cột tự động" : "Vui lòng nhập cột STT và cột Tên");
                    return;
                }
                // Holds only the optional fields whose box passes the rule. A box left empty or
                // failing is left out, so that field is never touched; in update mode it keeps its
                // stored value.
                var cols = _dicTextBox.Where(x => x.Key != "STT" && x.Key != nameof(CostDto.Id) && dxValidationProvider.Validate(x.Value))
                    .ToDictionary(x => x.Key, x => x.Value.Text);
                bool isProject = _type == JobTypeEnum.Project;
                WaitFormHelper.ShowWaitForm("Đang đọc dữ liệu", "Vui lòng chờ");
                var ws = spsheet_XemFile.ActiveWorksheet;
                var data = new AllCostsWithParent();
                // The last cost created in this pass. Dotted rows that come before any cost are
                // dropped.
                CostDto crCost = null;
                // Turns the inclusive 1-based range into 0-based indexes: From 3 to To 5 reads
                // indexes 2, 3 and 4.
                for (int i = (int)nud_TuDong.Value - 1; i <= (int)nud_DenDong.Value - 1; i++)
                {
                    Row crRow = ws.Rows[i];
                    if (IsUpdate)
                    {
                        // Rows whose Id cell is not a Guid, such as headers or blank rows, are
                        // skipped.
                        if (!Guid.TryParse(crRow[txtId.Text].Value.ToString(), out Guid id)) continue;
                        var cost = _costs?.FirstOrDefault(x => x.Id == id);
                        if (cost != null)
                        {
                            // The stored cost is the base, so what the file doesn't hold (Note, ProcessId, ProjectName) stays.
                            cost = data.Costs.FirstOrDefault(x => x.Id == id) ?? (await _costService.GetById(id, _cts.Token)).Dto ?? cost;
                            // Every mapped column is written, so a blank cell sets the field to
                            // null through ToText or ToDecimal.
                            foreach (var col in cols) SetCostField(cost, col.Key, crRow[col.Value].Value);
                            // A cost that is updated is always attached again to the form's
                            // project or process.
                            if (isProject) cost.ProjectId = _parentId; else cost.ProcessId = _parentId;
                            // When an Id occurs in several rows, the lookup in data.Costs returns
                            // the object already collected, so the later row's values win and the
                            // cost is sent only once.
                            if (!data.Costs.Contains(cost)) data.Costs.Add(cost);
                            continue;
                        }
                        // An Id that is not a cost is looked up among the sub-costs. The object in
                        // _subCosts is edited in place, with no fetch from the server.
                        var subCost = _subCosts?.FirstOrDefault(x => x.Id == id);
                        if (subCost == null) continue;
                        foreach (var col in cols) SetSubCostField(subCost, col.Key, crRow[col.Value].Value);
                        if (!data.SubCosts.Contains(subCost)) data.SubCosts.Add(subCost);
                        continue;
                    }
                    string stt = crRow[txt_STT.Text].Value.ToString().Trim();
                    // A row with an empty name is skipped whatever its STT holds, and blank
                    // separator rows are skipped with it.
                    if (string.IsNullOrWhiteSpace(crRow[txt_Name.Text].Value.ToString())) continue;
                    // A whole number such as "3" starts a new cost. "1.2" fails this parse and
                    // falls through to the sub-cost test.
                    if (int.TryParse(stt, out _))
                    {
                        // The Id is made here so that later sub-costs can point at it before
                        // anything is saved. SortId follows the order in the file: the third cost
                        // gets 3.
                        crCost = new CostDto { Id = Guid.NewGuid(), SortId = data.Costs.Count + 1 };
                        if (isProject) crCost.ProjectId = _parentId; else crCost.ProcessId = _parentId;
                        foreach (var col in cols) SetCostField(crCost, col.Key, crRow[col.Value].Value);
                        data.Costs.Add(crCost);
                    }
                    else if (crCost != null && stt.Contains(".") && stt.Split('.').All(x => int.TryParse(x, out _)))
                    {
                        // CostName is copied from the cost at this moment. SortId counts per
                        // parent, so a cost's sub-costs are numbered 1, 2 and so on, and the next
                        // cost starts again at 1.
                        var subCost = new SubCostDto
                        {
                            Id = Guid.NewGuid(),
                            CostId = crCost.Id,
                            CostName = crCost.Name,
                            SortId = data.SubCosts.Count(x => x.CostId == crCost.Id) + 1
                        };
                        foreach (var col in cols) SetSubCostField(subCost, col.Key, crRow[col.Value].Value);
                        data.SubCosts.Add(subCost);
                    }
                }
                // Nothing valid in the range means nothing is sent and the form stays open.
                if (!data.Costs.Any() && !data.SubCosts.Any())
                {
                    WaitFormHelper.CloseWaitForm();
                    MessageShower.ShowWarning("Không có dòng dữ liệu hợp lệ");
                    return;
                }
                bool ok = true;
                string err = null;
                if (!IsUpdate)
                {
                    // One call carries the costs and sub-costs together.
                    var ret = await _subCostService.ImportWithParent(data, _cts.Token);
                    // After each await, a cancelled token stops the handler before it touches a
                    // form that may already be disposed.
                    _cts.Token.ThrowIfCancellationRequested();
                    ok = ret.MESSAGE_TYPECODE; err = ret.MESSAGE_SHOWINGCONTENT;
                }
                else
                {
                    if (data.Costs.Any())
                    {
                        var ret = await _costService.UpdateMulti(data.Costs, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        ok = ret.MESSAGE_TYPECODE; err = ret.MESSAGE_SHOWINGCONTENT;
                    }
                    // Sub-costs are sent only after the cost update succeeds. If the sub-cost call
                    // fails, the costs are already saved and err holds the second message.
                    if (ok && data.SubCosts.Any())
                    {
                        var ret = await _subCostService.UpdateMulti(data.SubCosts, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        ok = ret.MESSAGE_TYPECODE; err = ret.MESSAGE_SHOWINGCONTENT;
                    }
                }
                WaitFormHelper.CloseWaitForm();
                if (!ok)
                {
                    MessageShower.ShowError((IsUpdate ? "Cập nhật không thành công!" : "Lỗi đọc vào:") + $"\r\n{err}");
                    return;
                }
                MessageShower.ShowInformation($"Cập nhật hoàn tất: {data.Costs.Count} chi phí, {data.SubCosts.Count} chi phí con");
                Close();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // The wait form may still be open when an exception comes from reading or from a
                // call, so it is closed here.
                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }

        /// <summary>
        /// Blank or whitespace becomes null; anything else is trimmed.
        /// </summary>
        private static string ToText(CellValue cell) => string.IsNullOrWhiteSpace(cell.ToString()) ? null : cell.ToString().Trim();

        /// <summary>
        /// A numeric cell is converted from its double value. A text cell is trimmed and parsed
        /// with decimal.TryParse under the current culture, so " 250 " gives 250. Blank or
        /// non-numeric text gives null.
        /// </summary>
        private static decimal? ToDecimal(CellValue cell) => cell.IsNumeric ? (decimal?)cell.NumericValue : decimal.TryParse(ToText(cell), out decimal v) ? v : (decimal?)null;

        /// <summary>
        /// Keys without a case are ignored. The keys come from _dicTextBox, minus "STT" and Id.
        /// </summary>
        private static void SetCostField(CostDto cost, string key, CellValue cell)
        {
            switch (key)
            {
                case nameof(CostDto.Code): cost.Code = ToText(cell); break;
                case nameof(CostDto.Name): cost.Name = ToText(cell); break;
                case nameof(CostDto.TotalInvestmentCost): cost.TotalInvestmentCost = ToDecimal(cell); break;
                case nameof(CostDto.BudgetPreliminaryEstimate): cost.BudgetPreliminaryEstimate = ToDecimal(cell); break;
                case nameof(CostDto.BudgetEstimate): cost.BudgetEstimate = ToDecimal(cell); break;
                case nameof(CostDto.ProposedSettlementValue): cost.ProposedSettlementValue = ToDecimal(cell); break;
                case nameof(CostDto.CausesOfFluctuation): cost.CausesOfFluctuation = ToText(cell); break;
                case nameof(CostDto.Note): cost.Note = ToText(cell); break;
            }
        }

        /// <summary>
        /// nameof yields only the member name, so the same keys as SetCostField match here whenever
        /// SubCostDto has properties of the same names.
        /// </summary>
        private static void SetSubCostField(SubCostDto subCost, string key, CellValue cell)
        {
            switch (key)
            {
                case nameof(SubCostDto.Code): subCost.Code = ToText(cell); break;
                case nameof(SubCostDto.Name): subCost.Name = ToText(cell); break;
                case nameof(SubCostDto.TotalInvestmentCost): subCost.TotalInvestmentCost = ToDecimal(cell); break;
                case nameof(SubCostDto.BudgetPreliminaryEstimate): subCost.BudgetPreliminaryEstimate = ToDecimal(cell); break;
                case nameof(SubCostDto.BudgetEstimate): subCost.BudgetEstimate = ToDecimal(cell); break;
                case nameof(SubCostDto.ProposedSettlementValue): subCost.ProposedSettlementValue = ToDecimal(cell); break;
                case nameof(SubCostDto.CausesOfFluctuation): subCost.CausesOfFluctuation = ToText(cell); break;
                case nameof(SubCostDto.Note): subCost.Note = ToText(cell); break;
            }
        }
    }
}
