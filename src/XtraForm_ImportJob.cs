/*
 * Reads rows from an Excel file shown in the spreadsheet control and turns them into job records.
 * When no job list is passed in, it creates new jobs grouped under construction tasks and route
 * divisions. When a list is passed in, it updates that list's jobs, matched by a Guid column. Each
 * text box holds an Excel column letter for one field, and a field counts as mapped only when its
 * box passes the validation provider. Load sets the validation rules and opens the file picker.
 * Loading a document or switching sheets resets the row range to the used range. AutoFill fills in
 * the column letters from a header row, and OK walks the rows and calls the job service.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using QLTN.Application.Dtos.Job;
using QLTN.Application.Dtos.Jobs;
using QLTN.Application.Models;
using QLTN.Domain.Constants;
using QLTN.Domain.Enums;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Unity;
using PriviNix.IRepositories.SyncSqlite;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Helpers.CustomValidationRule;
using WF_SQLite.Properties;
using static QLTN.Domain.Constants.MyConstant;


namespace WF_SQLite
{
    public partial class XtraForm_ImportJob : XtraForm
    {

        private JobTypeEnum _type;
        private Guid _bidPackageId;
        private Guid? _contractId;
        /// <summary>
        /// Selects the mode for the whole form: null means insert new jobs, non-null means update
        /// these objects in place, matched by the Id column.
        /// </summary>
        private List<JobDto> _jobs;
        IJobService _jobService = ConfigUnity.Container.Resolve<IJobService>();
        /// <summary>
        /// Maps JobDto property names to the text box holding that field's column letter; it is
        /// filled in Load and used by AutoFillColumn.
        /// </summary>
        Dictionary<string, TextEdit> _dicTextBox = new Dictionary<string, TextEdit>();
        /// <summary>
        /// Supplied by the caller; AutoFillColumn compares header cell text against both its keys
        /// and its values, and uses the key to find the text box in _dicTextBox.
        /// </summary>
        Dictionary<string, string> _dicHeader = new Dictionary<string, string>();
        /// <summary>
        /// Cancelled and disposed in Dispose, so a save that is still awaited when the form goes
        /// away ends through the catch blocks in bt_Ok_Click.
        /// </summary>
        readonly CancellationTokenSource _cts = new CancellationTokenSource();


        /// <summary>
        /// Marker values in the code column, compared with ==: HM starts a construction task, *T
        /// starts a route division under the current task, and HT*T ends the current division. The
        /// * is a literal character, not a wildcard.
        /// </summary>
        private const string KHHM = "HM";
        private const string KHPT = "*T";
        private const string KHHTPT = "HT*T";

        /// <summary>
        /// parentId is stored as the bid package id or the contract id depending on type; any other
        /// type shows an error and calls Close. txtId is disabled in insert mode because the Id
        /// column is only read when updating.
        /// </summary>
        public XtraForm_ImportJob(JobTypeEnum type, Guid parentId, List<JobDto> jobs
           , Dictionary<string, string> dic)
        {
            _type = type;
            _jobs = jobs;
            _dicHeader = dic;
            InitializeComponent();
            switch (_type)
            {
                case JobTypeEnum.BidPackage:
                    _bidPackageId = parentId;
                    break;
                case JobTypeEnum.Contract:
                    _contractId = parentId;
                    break;
                default:
                    MessageShower.ShowError("Thông số chưa đúng!", "Cảnh báo lỗi");
                    this.Close();
                    return;
            }
            if (jobs == null) txtId.Enabled = false;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancel comes before Dispose so that an awaiting bt_Ok_Click sees the
                // cancellation; after disposal, reading Token throws ObjectDisposedException, and
                // that is caught there too.
                _cts.Cancel();
                _cts.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Also called from Load with null arguments. LoadDocument raises DocumentLoaded, which
        /// resets the row range spin boxes.
        /// </summary>
        private void link_file_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFileDialog openFileDialog = this.openFileDialog1;
            openFileDialog.DefaultExt = "xls";
            openFileDialog.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm";
            openFileDialog.Title = "Chọn file Excel";
            DialogResult result = openFileDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                string path = openFileDialog.FileName;
                link_file.Text = path;
                spsheet_XemFile.LoadDocument(path);

                var workbook = spsheet_XemFile.Document;
                string[] sheetname = workbook.Worksheets
                    .Select(x => x.Name)
                    .ToArray();
            }
        }

        /// <summary>
        /// All output goes through the wait form, and every exit after it opens closes it,
        /// including each catch block. Any exception other than cancellation or disposal is shown
        /// to the user with its message.
        /// </summary>
        private async void bt_Ok_Click(object sender, EventArgs e)
        {
            try
            {

                // The code and name columns are required in both modes; update mode also requires
                // the Id column.
                if (!dxValidationProvider.Validate(txt_MaHieu))
                    return;

                if (!dxValidationProvider.Validate(txt_TenCongTac))
                    return;

                if (_jobs != null && !dxValidationProvider.Validate(txtId))
                {
                    MessageShower.ShowWarning("Vui lòng chọn file có trường dữ liệu Id -> sau đó bấm chọn điền cột tự động", "Lưu ý");
                    return;
                }

                WaitFormHelper.ShowWaitForm("Đang đọc dữ liệu");


                Guid? _crCodePT = null;
                Guid? _crCodeHM = null;

                List<ConstructionTaskDto> hmnews = new List<ConstructionTaskDto>();
                List<JobDivisionOfRouteDto> ptnews = new List<JobDivisionOfRouteDto>();
                List<PriviNix.ViewModels.SyncSqlite.BienBanDto> cts = new List<PriviNix.ViewModels.SyncSqlite.BienBanDto>();
                IWorkbook wb = spsheet_XemFile.Document;
                Worksheet ws = spsheet_XemFile.ActiveWorksheet;


                // Each value is a column letter used as the row indexer, for example crRow["A"]
                // reads column A of that row.
                string col_MaHieu = txt_MaHieu.Text;
                string col_Ten = txt_TenCongTac.Text;
                string col_DonVi = txt_DonVi.Text;
                string col_DonGia = txt_DonGia.Text;
                string col_KLHD = txt_KLHD.Text;
                string col_KLKH = txt_KLKH.Text;
                string col_KLTC = txt_KhoiLuongThiCong.Text;
                string col_NgayBatDau = txt_NgayBatDau.Text;
                string col_NgayKetThuc = txt_NgayKetThuc.Text;
                string col_TrangThai = txt_TrangThai.Text;
                string col_GhiChu = txt_Note.Text;


                // An unmapped field keeps the default set further down, such as a finish date of
                // today plus 30 days. In update mode an unmapped field is not written at all.
                bool hasMaHieu = dxValidationProvider.Validate(txt_MaHieu);
                bool hasTen = dxValidationProvider.Validate(txt_TenCongTac);
                bool hasDonVi = dxValidationProvider.Validate(txt_DonVi);
                bool hasDonGia = dxValidationProvider.Validate(txt_DonGia);
                bool hasKLHD = dxValidationProvider.Validate(txt_KLHD);
                bool hasKLKH = dxValidationProvider.Validate(txt_KLKH);
                bool hasKLTC = dxValidationProvider.Validate(txt_KhoiLuongThiCong);
                bool hasNgayBatDau = dxValidationProvider.Validate(txt_NgayBatDau);
                bool hasNgayKetThuc = dxValidationProvider.Validate(txt_NgayKetThuc);
                bool hasTrangThai = dxValidationProvider.Validate(txt_TrangThai);
                bool hasGhiChu = dxValidationProvider.Validate(txt_Note);

                Dictionary<string, string> dicQDTT = new Dictionary<string, string>();
                // Counters give sort order. Tasks are numbered globally, divisions within their
                // task, and jobs since the last task or division. Rows HM, job, job, *T, job give
                // task 1, jobs 1 and 2, division 1, then job 1.
                int sortIdDVL = 0, sortIdDVN = 0, sortIdJob = 0;
                List<ConstructionTaskDto> Tasks = new List<ConstructionTaskDto>();
                List<JobDivisionOfRouteDto> Routes = new List<JobDivisionOfRouteDto>();
                List<JobDto> Jobs = new List<JobDto>();

                // The spin boxes are 1-based and worksheet rows are 0-based, so from 3 to 5 reads
                // indices 2 to 4. If the start value is larger than the end value, no rows are
                // read and empty lists are sent.
                for (int i = (int)nud_TuDong.Value - 1; i <= (int)nud_DenDong.Value - 1; i++)
                {
                    Guid? idInfile = null;
                    var crRow = ws.Rows[i];
                    string MaHieu = Convert.ToString(crRow[col_MaHieu].Value);
                    string Ten = Convert.ToString(crRow[col_Ten].Value);
                    if (_jobs == null)
                    {
                        // A task row starts a new current task and resets the division and job
                        // counters.
                        if (MaHieu == KHHM)
                        {
                            _crCodeHM = Guid.NewGuid();
                            ConstructionTaskDto newHm = new ConstructionTaskDto()
                            {
                                Id = _crCodeHM.Value,
                                Name = Ten,

                            };
                            hmnews.Add(newHm);
                            newHm.BidPackageId = this._bidPackageId;
                            newHm.ContractId = this._contractId;
                            newHm.SortId = ++sortIdDVL; sortIdDVN = 0; sortIdJob = 0;
                            continue;
                        }
                        else if (MaHieu == KHPT)
                        {
                            // A division marker that comes before any task is ignored.
                            if (_crCodeHM == null) continue;
                            _crCodePT = Guid.NewGuid();
                            JobDivisionOfRouteDto newdvn = new JobDivisionOfRouteDto();
                            ptnews.Add(newdvn);
                            newdvn.Id = _crCodePT.Value;
                            newdvn.Name = Ten;
                            newdvn.ConstructionTaskId = _crCodeHM;
                            newdvn.SortId = ++sortIdDVN; sortIdJob = 0;

                            continue;
                        }
                        else if (MaHieu == KHHTPT)
                        {
                            // After this marker, the following jobs carry a null division id and
                            // attach only to the current task.
                            _crCodePT = null;
                            continue;
                        }
                        else if (crRow[col_MaHieu].IsMerged)
                        {
                            // The text comes from the first cell of the merged range. A value like
                            // "Hạng mục: Móng" or "hm:Móng" matches case-insensitively and yields
                            // a task named "Móng". A merged cell that does not match falls through
                            // and is treated as a job row.
                            Cell c1 = crRow[col_MaHieu].GetMergedRanges().First().First();
                            string val = Convert.ToString(c1.Value).Trim();
                            string tenHM;
                            const string regexEx = @"(?i)\b(?:Hạng mục|HM)\s*:\s*(.+)";
                            Match m = Regex.Match(val, regexEx);
                            if (m.Success)
                            {
                                tenHM = m.Groups[1].Value;
                                _crCodeHM = Guid.NewGuid();
                                ConstructionTaskDto newHm = new ConstructionTaskDto()
                                {
                                    Id = _crCodeHM.Value,
                                };
                                newHm.Name = tenHM;
                                hmnews.Add(newHm);
                                newHm.BidPackageId = this._bidPackageId;
                                newHm.ContractId = this._contractId;
                                newHm.SortId = ++sortIdDVL; sortIdDVN = 0; sortIdJob = 0;
                                continue;
                            }
                        }
                        else if (!MaHieu.HasValue()) continue;

                    }
                    else
                    {
                        // In update mode any row whose Id cell does not parse as a Guid is
                        // skipped, whatever its code says.
                        var idString = Convert.ToString(crRow[txtId.Text].Value);
                        if (!Guid.TryParse(idString, out Guid id)) continue;
                        idInfile = id;
                    }

                    if (_jobs == null)
                    {
                        // In insert mode, job rows that come before the first task are skipped.
                        if (_crCodeHM == null)
                            continue;
                    }

                    // If the state text does not resolve through EnumHelper, the state stays
                    // NewIntialize.
                    BienBanStateEnum TrangThai = BienBanStateEnum.NewIntialize;
                    if (hasTrangThai)
                        try
                        {
                            TrangThai = EnumHelper.GetValueFromDescription<BienBanStateEnum>(Convert.ToString(crRow[col_TrangThai].Value));
                        }
                        catch
                        {
                            // Xử lý nếu không parse được - bỏ qua hoặc mặc định
                        }

                    // These TryParse calls use the current culture, so a date or number written in
                    // another format falls back to the default.
                    DateTime NgayBatDau = DateTime.Now.Date;
                    if (hasNgayBatDau && DateTime.TryParse(Convert.ToString(crRow[col_NgayBatDau].Value), out DateTime valNgayBatDau))
                        NgayBatDau = valNgayBatDau;

                    DateTime NgayKetThuc = DateTime.Now.Date.AddDays(30);
                    if (hasNgayKetThuc && DateTime.TryParse(Convert.ToString(crRow[col_NgayKetThuc].Value), out DateTime valNgayKetThuc))
                        NgayKetThuc = valNgayKetThuc;

                    string DonVi = hasDonVi ? Convert.ToString(crRow[col_DonVi].Value) : "";

                    decimal DonGia = 0;
                    if (hasDonGia && decimal.TryParse(Convert.ToString(crRow[col_DonGia].Value), out decimal valDonGia))
                        DonGia = valDonGia;

                    double KLKH = 0;
                    if (hasKLKH && double.TryParse(Convert.ToString(crRow[col_KLKH].Value), out double valKLKH))
                        KLKH = valKLKH;

                    double KLHD = 0;
                    if (hasKLHD && double.TryParse(Convert.ToString(crRow[col_KLHD].Value), out double valKLHD))
                        KLHD = valKLHD;

                    double KLTC = 0;
                    if (hasKLTC && double.TryParse(Convert.ToString(crRow[col_KLTC].Value), out double valKLTC))
                        KLTC = valKLTC;


                    if (_jobs != null)
                    {
                        // SingleOrDefault throws if the list holds the same Id twice; the general
                        // catch then shows the message. Matched items are changed in place in the
                        // caller's list, even if the later save fails. If the file repeats an Id,
                        // the last row wins. Only the mapped columns are written, so an unmapped
                        // one keeps the stored value.
                        JobDto newCt = _jobs.SingleOrDefault(x => x.Id == idInfile);
                        if (newCt == null) continue;
                        newCt.Code = MaHieu;
                        newCt.Name = Ten;
                        if (hasKLKH) newCt.PlannedVolume = KLKH;
                        if (hasKLTC) newCt.ConstructionVolume = KLTC;
                        if (hasKLHD) newCt.ContractVolume = KLHD;
                        if (hasNgayBatDau) newCt.StartDate = NgayBatDau;
                        if (hasNgayKetThuc) newCt.FinishDate = NgayKetThuc;
                        if (hasDonGia) newCt.Price = DonGia;
                        if (hasDonVi) newCt.Unit = DonVi;
                        if (hasTrangThai) newCt.State = TrangThai;
                    }
                    else
                    {
                        // The new job attaches to whichever task and division were current when
                        // its row was reached.
                        JobDto job = new JobDto()
                        {
                            Id = Guid.NewGuid(),
                            Code = MaHieu,
                            Name = Ten,
                            ConstructionTaskId = _crCodeHM,
                            JobDivisionOfRouteId = _crCodePT,
                            PlannedVolume = KLKH,
                            ConstructionVolume = KLTC,
                            ContractVolume = KLHD,
                            StartDate = NgayBatDau,
                            FinishDate = NgayKetThuc,
                            Price = DonGia,
                            Unit = DonVi,
                            State = TrangThai,
                            SortId = ++sortIdJob
                        };
                        Jobs.Add(job);
                    }
                }
                if (_jobs == null)
                { // insert
                    // Tasks, divisions and jobs are sent together in one call; no ids are looked
                    // up on the server beforehand.
                    AllJobsWithParent all = new AllJobsWithParent()
                    {
                        ConstructionTasks = hmnews,
                        jobDivisionOfRouteDtos = ptnews,
                        Jobs = Jobs
                    };
                    var ret = await _jobService.ImportWithParent(all, _cts.Token);
                    // Stops here quietly if the form was disposed while the service call was
                    // pending.
                    _cts.Token.ThrowIfCancellationRequested();
                    WaitFormHelper.CloseWaitForm();

                    // On failure the form stays open, so the user can change the mapping or the
                    // range and try again.
                    if (!ret.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowWarning("Lỗi đọc vào:\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Lưu ý");
                        return;
                    }
                    this.Close();
                }
                else
                { // update
                    // Sends the whole _jobs list, including jobs that matched no row in the file
                    // and are unchanged.
                    ResultMessage<bool> ret = await _jobService.UpdateMulti(_jobs, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    WaitFormHelper.CloseWaitForm();
                    if (!ret.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Cập nhật không thành công! Đảm bảo biên bản đã được tại lại mới nhất\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                        return;
                    }
                    MessageShower.ShowInformation("Cập nhật hoàn tất");
                    this.Close();
                }


            }
            catch (ObjectDisposedException) { WaitFormHelper.CloseWaitForm(); }
            catch (OperationCanceledException) { WaitFormHelper.CloseWaitForm(); }
            catch (Exception ex)
            {
                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }



        }


        private void XtraForm_ImportJob_Load(object sender, EventArgs e)
        {
            // Raised because the NumericUpDown default maximum of 100 would cut off larger sheets.
            nud_TuDong.Maximum = int.MaxValue;
            nud_DenDong.Maximum = int.MaxValue;

            // txt_Note and txt_Progress are not in this map, so they get no column-name rule here
            // and AutoFillColumn never fills them.
            _dicTextBox = new Dictionary<string, TextEdit>
            {
                { nameof(JobDto.Id), txtId },
                { nameof(JobDto.Code), txt_MaHieu },
                { nameof(JobDto.Name), txt_TenCongTac },
                { nameof(JobDto.StartDate), txt_NgayBatDau },
                { nameof(JobDto.FinishDate), txt_NgayKetThuc },
                { nameof(JobDto.ContractVolume), txt_KLHD },
                { nameof(JobDto.PlannedVolume), txt_KLKH },
                { nameof(JobDto.State), txt_TrangThai },
                { nameof(JobDto.Unit), txt_DonVi },
                { nameof(JobDto.Price), txt_DonGia },
                { nameof(JobDto.ConstructionVolume), txt_KhoiLuongThiCong },
            };

            foreach (var tb in _dicTextBox.Values)
                dxValidationProvider.SetValidationRule(tb, new CustomValidationTextEditColumnNameExcelRule { ErrorText = "Nhập tên cột Excel phù hợp", ErrorType = ErrorType.Critical });

            // Opens the file picker at once, so the form starts with a sheet loaded unless the
            // user cancels.
            link_file_LinkClicked(null, null);
        }

        /// <summary>
        /// Resets the range to the new sheet's used rows; used rows at 0-based indices 3 to 119
        /// give From 4 and To 120.
        /// </summary>
        private void spsheet_XemFile_ActiveSheetChanged(object sender, ActiveSheetChangedEventArgs e)
        {
            Worksheet ws = spsheet_XemFile.ActiveWorksheet;
            CellRange cr = ws.GetUsedRange();
            nud_TuDong.Value = cr.TopRowIndex + 1;
            nud_DenDong.Value = cr.BottomRowIndex + 1;
        }

        /// <summary>
        /// Does the same as the sheet-change handler, for the sheet that is active after a file
        /// loads.
        /// </summary>
        private void spsheet_XemFile_DocumentLoaded(object sender, EventArgs e)
        {
            Worksheet ws = spsheet_XemFile.ActiveWorksheet;
            CellRange cr = ws.GetUsedRange();
            nud_TuDong.Value = cr.TopRowIndex + 1;
            nud_DenDong.Value = cr.BottomRowIndex + 1;
        }

        private void bt_HuongDan_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Finds the header row as the row of the first "STT" hit in the data range, or row 0 if
        /// there is none. It then writes each matching column's letter, such as "C", into the text
        /// box for that field. If two columns match the same field, the later one wins.
        /// </summary>
        public void AutoFillColumn()
        {
            IWorkbook wb = spsheet_XemFile.Document;
            Worksheet ws = wb.Worksheets.ActiveWorksheet;

            CellRange cr = ws.GetDataRange();

            var searchic = cr.Search("STT",
                MyConstant.MySearchOptions);

            int headerRowIndex = searchic.FirstOrDefault()?.RowIndex ?? 0;

            Row firstLayer = ws.Rows[headerRowIndex];

            for (int i = cr.LeftColumnIndex; i <= cr.RightColumnIndex; i++)
            {
                var value = Convert.ToString(firstLayer[i].Value);
                if (_dicHeader.Any(x => x.Key == value || x.Value == value))
                {
                    var dickeyValue = _dicHeader.FirstOrDefault(x => x.Key == value || x.Value == value);
                    // Headers that match a dictionary entry with no text box in _dicTextBox are
                    // ignored.
                    if (!dickeyValue.Equals(default(KeyValuePair<string, string>)) && _dicTextBox.ContainsKey(dickeyValue.Key))
                        _dicTextBox[dickeyValue.Key].Text = ws.Columns[i].Heading;
                }
            }
        }

        /// <summary>
        /// Lets the user rerun the header mapping after picking a file or switching sheets.
        /// </summary>
        private void bt_AutoFill_Click(object sender, EventArgs e)
        {
            AutoFillColumn();
        }


    }
}
