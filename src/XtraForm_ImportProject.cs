/*
 * A form for importing projects from Excel: the user opens a workbook in the spreadsheet viewer,
 * types an Excel column letter for each ProjectDto field, picks a row range, and the rows are sent
 * to IProjectService in one bulk call. Load builds the field-to-box map and its validation rules,
 * then opens the file dialog at once. Loading a sheet resets the row range to the sheet's used
 * rows, and AutoFillColumn can fill the boxes from a header row. bt_Ok_Click reads each row
 * through SetField and calls CreateMulti or UpdateMulti. In update mode the stored project list is
 * fetched first, and the rows overwrite fields of those fetched objects, so fields with no mapped
 * column keep their stored values.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors.DXErrorProvider;
using QLTN.Application.Models;
using QLTN.Domain.Constants;
using QLTN.Domain.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Helpers.CustomValidationRule;
using WF_SQLite.Interfaces;

namespace WF_SQLite
{
    /// <summary>
    /// Maps Excel columns to project fields and sends the chosen row range to the server: new
    /// projects in create mode, or changes to the projects whose Id is in the file in update mode.
    /// </summary>
    public partial class XtraForm_ImportProject : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Resolved from the Unity container by the field initializer, so it is already set when
        /// the constructor runs.
        /// </summary>
        private readonly IProjectService _projectService = ConfigUnity.Container.Resolve<IProjectService>();
        /// <summary>
        /// Maps a ProjectDto property name to the box that holds its Excel column letter. It stays
        /// empty until Load fills it, and both AutoFillColumn and bt_Ok_Click depend on it.
        /// </summary>
        private Dictionary<string, DevExpress.XtraEditors.TextEdit> _dicTextBox = new Dictionary<string, DevExpress.XtraEditors.TextEdit>();
        /// <summary>
        /// Keys are field names and values are captions; AutoFillColumn matches header cells
        /// against both. A null argument becomes an empty map, so auto-fill then finds nothing.
        /// </summary>
        private readonly Dictionary<string, string> _dicHeader;
        private readonly bool _isUpdate;
        /// <summary>
        /// Cancelled and disposed with the form; bt_Ok_Click passes its token to every service call
        /// and checks it after each await.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        public XtraForm_ImportProject(Dictionary<string, string> dic, bool isUpdate)
        {
            _dicHeader = dic ?? new Dictionary<string, string>();
            _isUpdate = isUpdate;
            InitializeComponent();
            // The Id column is only read when updating.
            if (!_isUpdate) txtId.Enabled = false;
            Text = _isUpdate ? "Cập nhật dự án từ Excel" : "Đọc dự án từ Excel";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancelling first lets pending service calls see the cancellation. After
                // disposal, reading _cts.Token throws ObjectDisposedException, which bt_Ok_Click
                // catches.
                _cts.Cancel();
                _cts.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void XtraForm_ImportProject_Load(object sender, EventArgs e)
        {
            // Lifts the upper bound so the row numbers of large sheets can be stored in the two
            // row boxes.
            nud_TuDong.Maximum = nud_DenDong.Maximum = int.MaxValue;
            // The keys must match the ProjectDto property names used as _dicHeader keys and as the
            // cases in SetField.
            _dicTextBox = new Dictionary<string, DevExpress.XtraEditors.TextEdit>()
            {
                {nameof(ProjectDto.Id), txtId },
                {nameof(ProjectDto.Code), txt_Code },
                {nameof(ProjectDto.Name), txt_Name },
                {nameof(ProjectDto.FundingSource), txt_FundingSource },
                {nameof(ProjectDto.ConstructionLevel), txt_ConstructionLevel },
                {nameof(ProjectDto.ConstructionType), txt_ConstructionType },
                {nameof(ProjectDto.NumberOfDesignStep), txt_NumberOfDesignStep },
                {nameof(ProjectDto.Location), txt_Location },
                {nameof(ProjectDto.ProjectManagementForm), txt_ProjectManagementForm },
                {nameof(ProjectDto.StartDate), txt_StartDate },
                {nameof(ProjectDto.EndDate), txt_EndDate },
                {nameof(ProjectDto.FinalizationDate), txt_FinalizationDate },
                {nameof(ProjectDto.TotalInvestment), txt_TotalInvestment },
                {nameof(ProjectDto.InvestmentDecisionLevel), txt_InvestmentDecisionLevel },
            };
            // bt_Ok_Click runs Validate on each of these boxes to decide which columns are read,
            // so a box that fails the rule is skipped rather than reported.
            foreach (var txt in _dicTextBox.Values)
            {
                dxValidationProvider.SetValidationRule(txt, new CustomValidationTextEditColumnNameExcelRule
                {
                    ErrorText = "Nhập tên cột Excel phù hợp",
                    ErrorType = ErrorType.Critical
                });
            }
            // If the user cancels the dialog, the viewer stays empty until the link is clicked.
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

        private void spsheet_XemFile_DocumentLoaded(object sender, EventArgs e)
        {
            var range = spsheet_XemFile.ActiveWorksheet.GetUsedRange();
            // Converts the used range's zero-based indexes to 1-based row numbers: rows 0 to 49
            // give From 1 and To 50. bt_Ok_Click subtracts 1 again.
            nud_TuDong.Value = range.TopRowIndex + 1;
            nud_DenDong.Value = range.BottomRowIndex + 1;
        }

        private void spsheet_XemFile_ActiveSheetChanged(object sender, ActiveSheetChangedEventArgs e)
        {
            // Recomputes the row range for the newly active sheet, since the handler reads
            // ActiveWorksheet.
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
            // Only the first "STT" match in the data range counts; its row is taken as the header
            // row.
            var cells = range.Search("STT", MyConstant.MySearchOptions);
            var first = cells.FirstOrDefault();
            if (first == null)
            {
                MessageShower.ShowWarning("Không tìm thấy cột \"STT\" trong file");
                return;
            }
            // Data starts on the row after the header. A header at index 4 (row 5) gives From = 6,
            // and the To row is left unchanged.
            nud_TuDong.Value = first.RowIndex + 2;
            var row = ws.Rows[first.RowIndex];
            // The first column that matches a field keeps it (the export has two "Ngày hoàn thành" columns).
            var filled = new HashSet<string>();
            for (int ic = range.LeftColumnIndex; ic <= range.RightColumnIndex; ic++)
            {
                // Upper-casing both sides makes the match case-insensitive.
                var value = row[ic].Value.ToString().ToUpper();
                var item = _dicHeader.FirstOrDefault(x => x.Key.ToUpper() == value || (x.Value ?? "").ToUpper() == value);
                // With no match, FirstOrDefault returns a default pair whose Key is null.
                // filled.Add returns false for a field that is already set, so a later column
                // never overwrites an earlier one. The box receives the column heading, such as
                // "C".
                if (item.Key != null && _dicTextBox.ContainsKey(item.Key) && filled.Add(item.Key))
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

        private async void bt_Ok_Click(object sender, EventArgs e)
        {
            try
            {
                // Create needs the name column; update needs the Id column.
                if (!dxValidationProvider.Validate(_isUpdate ? txtId : txt_Name))
                {
                    MessageShower.ShowWarning(_isUpdate ? "Vui lòng chọn file có trường dữ liệu Id -> sau đó bấm chọn điền cột tự động" : "Vui lòng nhập cột Tên dự án");
                    return;
                }
                // Only the columns whose box passes the rule are read.
                var cols = _dicTextBox.Where(x => x.Key != nameof(ProjectDto.Id) && dxValidationProvider.Validate(x.Value))
                    .ToDictionary(x => x.Key, x => x.Value.Text);
                List<ProjectDto> existing = null;
                if (_isUpdate)
                {
                    WaitFormHelper.ShowWaitForm("Đang tải danh sách dự án", "Vui lòng chờ");
                    var resAll = await _projectService.GetAll(_cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    // The wait form is closed only after the token check, so a cancelled call
                    // leaves through the OperationCanceledException catch.
                    WaitFormHelper.CloseWaitForm();
                    if (!resAll.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Lỗi tải danh sách dự án\r\n" + resAll.MESSAGE_SHOWINGCONTENT);
                        return;
                    }
                    // A null list makes every row miss its Id, so the import ends with the "no
                    // valid rows" warning.
                    existing = resAll.Dto ?? new List<ProjectDto>();
                }
                WaitFormHelper.ShowWaitForm("Đang đọc dữ liệu", "Vui lòng chờ");
                var ws = spsheet_XemFile.ActiveWorksheet;
                var projects = new List<ProjectDto>();
                // The 1-based From and To numbers become zero-based indexes. If From is greater
                // than To, the loop never runs.
                for (int i = (int)nud_TuDong.Value - 1; i <= (int)nud_DenDong.Value - 1; i++)
                {
                    Row crRow = ws.Rows[i];
                    ProjectDto prj;
                    if (_isUpdate)
                    {
                        // A row whose Id is not a stored project is skipped.
                        if (!Guid.TryParse(crRow[txtId.Text].Value.ToString(), out Guid id)) continue;
                        prj = existing.FirstOrDefault(x => x.Id == id);
                        // The DTOs come from the fetched list, so a second row with the same Id is
                        // skipped and the first row's values are kept.
                        if (prj == null || projects.Contains(prj)) continue;
                    }
                    else
                    {
                        // In create mode, rows with a blank name cell are skipped, and each new
                        // project gets its Id on the client.
                        if (string.IsNullOrWhiteSpace(crRow[txt_Name.Text].Value.ToString())) continue;
                        prj = new ProjectDto { Id = Guid.NewGuid() };
                    }
                    // Only columns that passed validation are written. In update mode a field with
                    // no mapped column keeps its fetched value.
                    foreach (var col in cols)
                        SetField(prj, col.Key, crRow[col.Value].Value);
                    // In update mode without a name column, the stored name keeps the row. A
                    // mapped name cell that is blank sets Name to null and drops the row.
                    if (string.IsNullOrWhiteSpace(prj.Name)) continue;
                    projects.Add(prj);
                }
                if (!projects.Any())
                {
                    WaitFormHelper.CloseWaitForm();
                    MessageShower.ShowWarning("Không có dòng dữ liệu hợp lệ");
                    return;
                }
                // All rows go to the server in one call, so success or failure applies to the
                // whole batch.
                ResultMessage<bool> ret = _isUpdate
                    ? await _projectService.UpdateMulti(projects, _cts.Token)
                    : await _projectService.CreateMulti(projects, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                WaitFormHelper.CloseWaitForm();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError((_isUpdate ? "Cập nhật không thành công!" : "Lỗi đọc vào:") + $"\r\n{ret.MESSAGE_SHOWINGCONTENT}");
                    return;
                }
                MessageShower.ShowInformation($"Cập nhật hoàn tất: {projects.Count} dự án");
                Close();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // Any other error, including a failed conversion in SetField, closes the wait form
                // and shows the message.
                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }

        /// <summary>Writes one cell into the field named by key; a cell that doesn't parse leaves null.</summary>
        private static void SetField(ProjectDto prj, string key, CellValue cell)
        {
            string text = cell.ToString();
            // s is the trimmed text, or null for a blank cell, so text fields never get
            // whitespace.
            string s = string.IsNullOrWhiteSpace(text) ? null : text.Trim();
            // A numeric cell is cast from double, which truncates (3.7 becomes 3). A text cell is
            // parsed, and anything else gives null.
            int? ToInt() => cell.IsNumeric ? (int?)cell.NumericValue : int.TryParse(s, out int v) ? v : (int?)null;
            // Converting a numeric cell's double to decimal throws OverflowException when the
            // value is outside decimal's range. That reaches the general catch in bt_Ok_Click.
            decimal? ToDecimal() => cell.IsNumeric ? (decimal?)cell.NumericValue : decimal.TryParse(s, out decimal v) ? v : (decimal?)null;
            // A date cell is used as is; text is parsed with the current culture's formats.
            DateTime? ToDate() => cell.IsDateTime ? cell.DateTimeValue : DateTime.TryParse(s, out DateTime v) ? v : (DateTime?)null;
            // A key with no case, such as Id, sets nothing.
            switch (key)
            {
                case nameof(ProjectDto.Code): prj.Code = s; break;
                case nameof(ProjectDto.Name): prj.Name = s; break;
                case nameof(ProjectDto.FundingSource): prj.FundingSource = s; break;
                case nameof(ProjectDto.ConstructionLevel): prj.ConstructionLevel = ToInt(); break;
                case nameof(ProjectDto.ConstructionType): prj.ConstructionType = s; break;
                case nameof(ProjectDto.NumberOfDesignStep): prj.NumberOfDesignStep = ToInt(); break;
                case nameof(ProjectDto.Location): prj.Location = s; break;
                case nameof(ProjectDto.ProjectManagementForm): prj.ProjectManagementForm = s; break;
                case nameof(ProjectDto.StartDate): prj.StartDate = ToDate(); break;
                case nameof(ProjectDto.EndDate): prj.EndDate = ToDate(); break;
                case nameof(ProjectDto.FinalizationDate): prj.FinalizationDate = ToDate(); break;
                case nameof(ProjectDto.TotalInvestment): prj.TotalInvestment = ToDecimal(); break;
                case nameof(ProjectDto.InvestmentDecisionLevel): prj.InvestmentDecisionLevel = s; break;
            }
        }
    }
}
