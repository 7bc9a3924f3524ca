using DevExpress.XtraEditors;
using QLTN.Application.Models;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using SYVILIO.Application.Dtos.ThanhToan;
using SYVILIO.Domain.Enums.ThanhToan;
using Unity;
using WF_SQLite.App.Common;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Controls.ThanhToan;
using WF_SQLite.Helpers;
using WF_SQLite.Interfaces.ThanhToan;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite
{
    /// <summary>
    /// One payment stage of a contract as a workbook: the contract appendix ("Phụ lục HĐ") and the
    /// acceptance and payment forms computed from it. The footer menu (Uc_MenuTT) picks a group of
    /// forms and the picker at the top one form of that group; each form is built into its own
    /// sheet by ThanhToanHelper. Opened with isAdd, the form first creates the next stage from the
    /// one it was given (or, for a contract without stages, waits for the appendix import).
    /// </summary>
    public partial class XtraForm_PhuLucHopDong : XtraForm
    {
        /// <summary>
        /// Cells of a stage form whose computed values the loaders hand back for saving.
        /// </summary>
        public delegate void CellUpdateHandler(List<FCellDataDto> cellDatas);
        public delegate void CellUpdate2Handler(List<FCellDataDto> cellDatas);
        public delegate void SanLuongUpdateHandler(bool isChange);

        /// <summary>
        /// Called when the form closes; true when a stage was created, imported or its values
        /// saved, so the contract list reloads.
        /// </summary>
        public SanLuongUpdateHandler sanLuongUpdateHandler;
        public ActionTypeEnum _Mode;

        private const string PhuLucHD = "Phụ lục HĐ";

        private readonly IFGiaiDoanService _giaiDoanService = ConfigUnity.Container.Resolve<IFGiaiDoanService>();
        private readonly IFFormCTService _formCTService = ConfigUnity.Container.Resolve<IFFormCTService>();
        private readonly IFIRowService _fIRowService = ConfigUnity.Container.Resolve<IFIRowService>();
        private readonly IFCellDataService _cellDataService = ConfigUnity.Container.Resolve<IFCellDataService>();
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        private readonly FHopDongDto _hopDongDto;
        private FGiaiDoanDto _giaiDoanDto;
        private readonly FGiaiDoanDto _lastGiaiDoanDto;
        private readonly bool _isAdd;
        private bool _isChange = false;
        private FGroupMenuDto _currentGroup;
        private List<FFormCTDto> _groupForms = new List<FFormCTDto>();
        private bool _isBinding = false;
        private Uc_MenuTT _ucMenuTT;

        public XtraForm_PhuLucHopDong(FHopDongDto hopDongDto, FGiaiDoanDto giaiDoanDto, bool isAdd)
        {
            InitializeComponent();
            _hopDongDto = hopDongDto;
            // Opened to add, the given stage is only the one the new stage is made from: nothing is
            // shown (nor shown again by the footer menu) before the new stage exists.
            _giaiDoanDto = isAdd ? null : giaiDoanDto;
            _lastGiaiDoanDto = giaiDoanDto;
            _isAdd = isAdd;
            // The sheet builders read the contract's code and dates from here.
            SharedControls.CurrentHopDong = hopDongDto;
            SharedControls.spSheetControlPLHD = spreadsheetControl1;

            _ucMenuTT = new Uc_MenuTT(TypeMenu.TBKD);
            _ucMenuTT.Dock = DockStyle.Fill;
            _ucMenuTT.BtnMenuTTClicked += UcMenuTT_BtnMenuTTClicked;
            pn_Menu.Controls.Add(_ucMenuTT);

            this.Load += XtraForm_PhuLucHopDong_Load;
            this.FormClosed += XtraForm_PhuLucHopDong_FormClosed;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                _cts.Cancel();
                _cts.Dispose();
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private async void XtraForm_PhuLucHopDong_Load(object sender, EventArgs e)
        {
            try
            {
                Text = "Phụ lục hợp đồng " + _hopDongDto?.Code + " - " + _hopDongDto?.Name;
                bool isView = _Mode == ActionTypeEnum.View;
                spreadsheetControl1.ReadOnly = isView;
                btn_ImportExcel.Enabled = !isView;
                if (_isAdd)
                {
                    if (_lastGiaiDoanDto == null)
                    {
                        // A contract without stages gets its first stage from the appendix import.
                        lb_GiaiDoan.Text = "Chưa có giai đoạn";
                        MessageShower.ShowInformation("Hợp đồng chưa có phụ lục. Bấm [Nhập Excel] để đọc phụ lục hợp đồng.", "Thông báo");
                        return;
                    }
                    FGiaiDoanDto newGiaiDoan = await CreateNextGiaiDoan(_lastGiaiDoanDto);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (newGiaiDoan == null) return;
                    _isChange = true;
                    // As after an import, the stage is shown with its forms and rows as stored.
                    newGiaiDoan.FFormCTs = null;
                    newGiaiDoan.FIRows = null;
                    await ShowGiaiDoan(newGiaiDoan);
                }
                else if (_giaiDoanDto != null)
                {
                    await ShowGiaiDoan(_giaiDoanDto);
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                string err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi tải phụ lục hợp đồng!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err, nameof(XtraForm_PhuLucHopDong_Load), "default");
            }
        }

        private void XtraForm_PhuLucHopDong_FormClosed(object sender, FormClosedEventArgs e)
        {
            sanLuongUpdateHandler?.Invoke(_isChange);
        }

        /// <summary>
        /// The next stage after lastGiaiDoan: numbered after the highest stage, with the default
        /// forms (less "Mẫu 01a_1" and "Mẫu 2a_1") and the work rows carried over, each row's
        /// remaining quantity being its contract quantity less what was accumulated. Every earlier
        /// stage becomes inactive.
        /// </summary>
        private async Task<FGiaiDoanDto> CreateNextGiaiDoan(FGiaiDoanDto lastGiaiDoan)
        {
            WaitFormHelper.ShowWaitForm("Đang tạo giai đoạn mới", "Vui lòng chờ");
            try
            {
                List<FGiaiDoanDto> dataSoure = new List<FGiaiDoanDto>(lastGiaiDoan.GiaiDoanBefores ?? new List<FGiaiDoanDto>()) { lastGiaiDoan };
                if (lastGiaiDoan.FIRows == null || !lastGiaiDoan.FIRows.Any())
                {
                    ResultMessage<List<FIRowDto>> resRows = await _fIRowService.GetDataByGiaiDoanId(lastGiaiDoan.Id, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (resRows.MESSAGE_TYPECODE) lastGiaiDoan.FIRows = resRows.Dto;
                }
                ResultMessage<List<FFormCTDto>> allFormDefaults = await _formCTService.GetAllDefault(_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();

                FGiaiDoanDto newGiaiDoan = new FGiaiDoanDto();
                newGiaiDoan.Id = Guid.NewGuid();
                newGiaiDoan.LanThanhToan = dataSoure.Max(x => x.LanThanhToan) + 1;
                newGiaiDoan.Sort = dataSoure.Max(x => x.Sort) + 1;
                newGiaiDoan.Name = string.Format("Giai đoạn {0}", newGiaiDoan.LanThanhToan);
                newGiaiDoan.HopDongId = lastGiaiDoan.HopDongId;
                newGiaiDoan.IsSanLuong = lastGiaiDoan.IsSanLuong;
                newGiaiDoan.IsActive = true;
                newGiaiDoan.IsNew = true;
                if (allFormDefaults.MESSAGE_TYPECODE)
                {
                    foreach (FFormCTDto form in allFormDefaults.Dto)
                    {
                        if (form.Name == "Mẫu 01a_1" || form.Name == "Mẫu 2a_1") continue;
                        FFormCTDto newForm = (FFormCTDto)form.Clone();
                        newForm.GiaiDoanId = newGiaiDoan.Id;
                        newForm.Id = 0;
                        newGiaiDoan.FFormCTs.Add(newForm);
                    }
                }
                foreach (FIRowDto source in lastGiaiDoan.FIRows ?? new List<FIRowDto>())
                {
                    FIRowDto item = Newtonsoft.Json.JsonConvert.DeserializeObject<FIRowDto>(Newtonsoft.Json.JsonConvert.SerializeObject(source));
                    item.Id = Guid.NewGuid();
                    item.GiaiDoanId = newGiaiDoan.Id;
                    if (item.KhoiLuongHD != null && item.KhoiLuongHD > 0)
                    {
                        double sanLuong = lastGiaiDoan.IsSanLuong ? item.SanLuong.GetValueOrDefault() : item.KhoiLuongTT.GetValueOrDefault();
                        double tong = sanLuong + item.KLLuyKeHetKyTrc.GetValueOrDefault();
                        item.KhoiLuongTT = tong < item.KhoiLuongHD.Value ? item.KhoiLuongHD.Value - tong : 0;
                        item.KLLuyKeHetKyTrc = tong;
                        item.KLLuyKeHetKN = tong + item.KhoiLuongTT.Value;
                    }
                    // The new stage has no daily output of its own yet.
                    item.SanLuong = null;
                    newGiaiDoan.FIRows.Add(item);
                }
                // Rows point at their section and group by Id (an extra item at itself, by
                // TitleName), so the copies are re-pointed at the copies.
                Dictionary<Guid, Guid> newIds = new Dictionary<Guid, Guid>();
                for (int i = 0; i < newGiaiDoan.FIRows.Count; i++) newIds[lastGiaiDoan.FIRows[i].Id] = newGiaiDoan.FIRows[i].Id;
                foreach (FIRowDto item in newGiaiDoan.FIRows)
                {
                    if (item.ParentId.HasValue && newIds.TryGetValue(item.ParentId.Value, out Guid p)) item.ParentId = p;
                    if (item.HangMucId.HasValue && newIds.TryGetValue(item.HangMucId.Value, out Guid h)) item.HangMucId = h;
                    if (Guid.TryParse(item.TitleName, out Guid t) && newIds.TryGetValue(t, out t)) item.TitleName = t.ToString();
                }

                ResultMessage<bool> res = await _giaiDoanService.ImportThanhToan(newGiaiDoan, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!res.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowWarning("Tạo giai đoạn không thành công", "Lưu ý");
                    return null;
                }
                // Only the new stage stays active. The stages are sent without their lists.
                List<FGiaiDoanDto> inactives = dataSoure.Select(x => new FGiaiDoanDto
                {
                    Id = x.Id, HopDongId = x.HopDongId, Name = x.Name, Sort = x.Sort, LanThanhToan = x.LanThanhToan,
                    IsActive = false, IsSanLuong = x.IsSanLuong, StartDate = x.StartDate, EndDate = x.EndDate,
                    FFormCTs = null, FIRows = null, GiaiDoanBefores = null, FCellDataDtoBefores = null
                }).ToList();
                await _giaiDoanService.UpdateMulti(inactives, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                newGiaiDoan.GiaiDoanBefores = dataSoure;
                return newGiaiDoan;
            }
            finally
            {
                WaitFormHelper.CloseWaitForm();
            }
        }

        /// <summary>
        /// Shows a stage: its forms and work rows are fetched when the stage came without them,
        /// the workbook starts empty and the current menu group is shown again.
        /// </summary>
        private async Task ShowGiaiDoan(FGiaiDoanDto giaiDoanDto)
        {
            if (giaiDoanDto.FFormCTs == null || !giaiDoanDto.FFormCTs.Any())
            {
                ResultMessage<List<FFormCTDto>> resForms = await _formCTService.GetByGiaiDoanId(giaiDoanDto.Id, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                giaiDoanDto.FFormCTs = resForms.MESSAGE_TYPECODE && resForms.Dto != null ? resForms.Dto : new List<FFormCTDto>();
            }
            if (giaiDoanDto.FIRows == null || !giaiDoanDto.FIRows.Any())
            {
                ResultMessage<List<FIRowDto>> resRows = await _fIRowService.GetDataByGiaiDoanId(giaiDoanDto.Id, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                giaiDoanDto.FIRows = resRows.MESSAGE_TYPECODE && resRows.Dto != null ? resRows.Dto : new List<FIRowDto>();
            }
            _giaiDoanDto = giaiDoanDto;
            lb_GiaiDoan.Text = giaiDoanDto.Name;
            spreadsheetControl1.CreateNewDocument();
            ShowGroup();
        }

        private void UcMenuTT_BtnMenuTTClicked(object sender, MenuTTEventArgs e)
        {
            _currentGroup = e.FGroupMenuDto;
            if (_giaiDoanDto != null) ShowGroup();
        }

        /// <summary>
        /// Lists the stage's forms of the current group in the picker and shows the first. With no
        /// group chosen, or when no form of the stage names a group, every form is listed.
        /// </summary>
        private void ShowGroup()
        {
            if (_giaiDoanDto == null) return;
            List<FFormCTDto> forms = _giaiDoanDto.FFormCTs ?? new List<FFormCTDto>();
            if (_currentGroup != null && forms.Any(x => x.GroupMenuId.HasValue))
                forms = forms.FindAll(x => x.GroupMenuId == _currentGroup.Id);
            // The appendix comes first: every other form is computed from it.
            _groupForms = forms.OrderBy(x => x.Name == PhuLucHD ? 0 : 1).ToList();
            _isBinding = true;
            cbb_Form.Properties.Items.Clear();
            cbb_Form.Properties.Items.AddRange(_groupForms.Select(x => (object)x.Name).ToArray());
            cbb_Form.EditValue = _groupForms.FirstOrDefault()?.Name;
            _isBinding = false;
            if (_groupForms.Any())
                ShowForm(_groupForms.First());
        }

        private void cbb_Form_EditValueChanged(object sender, EventArgs e)
        {
            if (_isBinding) return;
            FFormCTDto form = _groupForms.Find(x => x.Name == Convert.ToString(cbb_Form.EditValue));
            if (form != null) ShowForm(form);
        }

        /// <summary>
        /// Builds one form into its sheet. The appendix is built by CreateThanhToan (which starts a
        /// new workbook, so a built appendix is only activated again); every other form needs the
        /// appendix sheet first and is routed by handerLoadTT.
        /// </summary>
        private void ShowForm(FFormCTDto form)
        {
            try
            {
                var workbook = spreadsheetControl1.Document;
                if (form.Name == PhuLucHD)
                {
                    if (workbook.Worksheets.Any(x => x.Name == PhuLucHD))
                    {
                        workbook.Worksheets.ActiveWorksheet = workbook.Worksheets[PhuLucHD];
                        return;
                    }
                    BuildPhuLuc(form);
                    return;
                }
                FFormCTDto formPL = _giaiDoanDto.FFormCTs.Find(x => x.Name == PhuLucHD);
                if (formPL == null)
                {
                    MessageShower.ShowWarning("Giai đoạn chưa có phụ lục hợp đồng", "Lưu ý");
                    return;
                }
                if (!workbook.Worksheets.Any(x => x.Name == PhuLucHD))
                    BuildPhuLuc(formPL);
                var (columnPLs, _, _) = GetTemplate(formPL);
                var (columns, rows, cellDatas) = GetTemplate(form);
                ThanhToanHelper.handerLoadTT(spreadsheetControl1, form, _giaiDoanDto, columnPLs, columns, rows, cellDatas, OnCellUpdated);
            }
            catch (Exception ex)
            {
                string err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi tạo biểu mẫu " + form.Name + "!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err, nameof(ShowForm), "default");
            }
        }

        private void BuildPhuLuc(FFormCTDto formPL)
        {
            var (columns, rows, cellDatas) = GetTemplate(formPL);
            ThanhToanHelper.CreateThanhToan(spreadsheetControl1, formPL, _giaiDoanDto, columns, rows, cellDatas);
        }

        /// <summary>
        /// A form's own columns, rows and cells, or the defaults of its category where it has none.
        /// </summary>
        private static (List<FColumnDto>, List<FRowDto>, List<FCellDataDto>) GetTemplate(FFormCTDto form)
        {
            List<FColumnDto> columns = form.FColumns;
            if (columns == null || !columns.Any())
                SharedControls.dictColumnDefaults.TryGetValue(form.FormCategoryId, out columns);
            List<FRowDto> rows = form.FRows;
            if (rows == null || !rows.Any())
                SharedControls.dictRowDefaults.TryGetValue(form.FormCategoryId, out rows);
            List<FCellDataDto> cellDatas = form.FCellDatas;
            if (cellDatas == null || !cellDatas.Any())
                SharedControls.dictCellDataDefaults.TryGetValue(form.FormCategoryId, out cellDatas);
            return (columns ?? new List<FColumnDto>(), rows ?? new List<FRowDto>(), cellDatas ?? new List<FCellDataDto>());
        }

        /// <summary>
        /// Saves the values the loaders computed into the form cells.
        /// </summary>
        private async void OnCellUpdated(List<FCellDataDto> cellDatas)
        {
            try
            {
                if (_Mode == ActionTypeEnum.View || cellDatas == null || !cellDatas.Any()) return;
                ResultMessage<bool> res = await _cellDataService.UpdateMulti(cellDatas, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (res.MESSAGE_TYPECODE) _isChange = true;
                else Logging.Error(res.MESSAGE_SHOWINGCONTENT, nameof(OnCellUpdated), "default");
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                string err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi lưu giá trị biểu mẫu!\r\n" + err, "Cảnh báo lỗi");
            }
        }

        /// <summary>
        /// Reads the appendix from Excel into a new first stage, or over or after the rows of the
        /// active stage, then shows the imported stage.
        /// </summary>
        private void btn_ImportExcel_Click(object sender, EventArgs e)
        {
            XtraForm_ImportPLHopDong frm = new XtraForm_ImportPLHopDong(_hopDongDto, _giaiDoanDto);
            frm.Mode = ActionTypeEnum.Add;
            frm.createViewThanhToan = async (giaiDoan) =>
            {
                try
                {
                    _isChange = true;
                    giaiDoan.FFormCTs = null;
                    giaiDoan.FIRows = null;
                    await ShowGiaiDoan(giaiDoan);
                }
                catch (ObjectDisposedException) { }
                catch (OperationCanceledException) { }
            };
            frm.ShowDialog();
        }

        private async void btn_SanLuongNgay_Click(object sender, EventArgs e)
        {
            if (_giaiDoanDto == null)
            {
                MessageShower.ShowWarning("Vui lòng nhập phụ lục hợp đồng trước", "Lưu ý");
                return;
            }
            XtraForm_PLHopDongDetail frm = new XtraForm_PLHopDongDetail(_hopDongDto, _giaiDoanDto, TypeDailyOutput.SanLuongKeHoach);
            frm.ShowDialog();
            try
            {
                // The saved daily output is each row's output (SanLuong; the stage is then counted
                // by it): the acceptance sheets already built take it.
                ResultMessage<FGiaiDoanDto> res = await _giaiDoanService.GetById(_giaiDoanDto.Id, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!res.MESSAGE_TYPECODE) return;
                _giaiDoanDto.IsSanLuong = res.Dto.IsSanLuong;
                _giaiDoanDto.FIRows.ForEach(x => x.SanLuong = res.Dto.FIRows.Find(r => r.Id == x.Id)?.SanLuong);
                ThanhToanHelper.handerUpdateSanLuong(spreadsheetControl1, _giaiDoanDto);
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
