/*
 * Imports a contract appendix from an Excel sheet that the user opens in the embedded spreadsheet
 * control. Each tagged text box holds an Excel column name, and control_EditValueChanged copies it
 * into dictPLHDs, which both import paths use to find columns. In Add mode, ActionModeAdd sorts
 * the chosen rows into item groups, sub-groups, work lines and trade lines, attaches them to a new
 * or existing payment stage, saves that stage through the stage service, and hands the reloaded
 * stage to createViewThanhToan. In the other mode, ActionModeUpdate reads dated quantity columns
 * for existing work lines into the caller's dictionary and raises BtnClicked. The caller must
 * assign Mode after construction, because its setter installs the validation rules and, outside
 * Add mode, the default column names.
 */
using CredentialManagement;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using MoreLinq;
using Newtonsoft.Json;
using QLTN.Application.Dtos;
using QLTN.Application.Models;
using QLTN.Domain.Enums;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Windows.Forms;
using SYVILIO.Application.Dtos;
using SYVILIO.Application.Dtos.ThanhToan;
using SYVILIO.Domain.Enums.ThanhToan;
using SYVILIO.Infrastructure.Helpers;
using WF_SQLite.Interfaces.ThanhToan;
using Unity;
using Textbox = System.Windows.Forms.TextBox;
using TreeNodeDto = SYVILIO.Application.Dtos.TreeNodeDto;

namespace WF_SQLite
{
    public partial class XtraForm_ImportPLHopDong : XtraForm
    {
        /// <summary>
        /// Contract being imported into: a new stage takes its Id as HopDongId, and InitValidate
        /// uses it to look up the contract's active stage.
        /// </summary>
        private FHopDongDto _hopDongDto;
        /// <summary>
        /// Called from the finally block of ActionModeAdd with the imported stage, and invoked
        /// without a null check, so it must be assigned before an Add-mode import can succeed.
        /// </summary>
        public CreateViewThanhToanHander createViewThanhToan;
        public delegate void CreateViewThanhToanHander(FGiaiDoanDto giaiDoanDto);

        /// <summary>
        /// Public field behind Mode; writing it directly skips the setter, so no validation rules
        /// or default column names get installed.
        /// </summary>
        public QLTN.Domain.Enums.SYVILIOEnum.ActionTypeEnum _Mode;

        #region --- VAR ---
        /// <summary>
        /// Maps a control Tag such as "STT" to the Excel column name typed into that box, e.g. "B".
        /// A key appears only after its box has been edited at least once.
        /// </summary>
        private Dictionary<string, string> dictPLHDs = new Dictionary<string, string>();
        /// <summary>
        /// Text boxes that get the Excel-column validation rule; the Mode setter rebuilds this
        /// dictionary for each mode.
        /// </summary>
        private Dictionary<string, DevExpress.XtraEditors.TextEdit> _dicTextBox = new Dictionary<string, DevExpress.XtraEditors.TextEdit>();
        /// <summary>
        /// Caller's list of output dates; ActionModeUpdate appends newly found dates to this same
        /// list.
        /// </summary>
        private List<DateTime> _colDateSanLuongs = null;
        /// <summary>
        /// Both services are resolved from the Unity container when the form is constructed.
        /// </summary>
        private IFGiaiDoanService _giaiDoanService = (IFGiaiDoanService)ConfigUnity.Container.Resolve(typeof(IFGiaiDoanService), null);
        private IFFormCTService _formCTService = (IFFormCTService)ConfigUnity.Container.Resolve(typeof(IFFormCTService), null);
        /// <summary>
        /// Existing stage for the contract. A null value makes ActionModeAdd create a brand new
        /// stage, and InitValidate may replace it with the active stage fetched from the service.
        /// </summary>
        private FGiaiDoanDto _giaiDoanDto = null;

        /// <summary>
        /// Raised by ActionModeUpdate with only the dates that were new to _colDateSanLuongs, plus
        /// the whole (row Id, date) quantity dictionary.
        /// </summary>
        public event Action<List<DateTime>, Dictionary<(Guid, DateTime), double>> BtnClicked;
        /// <summary>
        /// Quantity per (work line Id, date). When the caller passes a dictionary, this is that
        /// same instance, so updates are visible to the caller even before BtnClicked fires.
        /// </summary>
        private Dictionary<(Guid, DateTime), double> _outputByRowDate = new Dictionary<(Guid, DateTime), double>();
        #endregion --- VAR ---

        #region --- VAR TOKEN---
        /// <summary>
        /// Passed to every awaited service call; Dispose cancels it so calls still running when the
        /// form closes end with OperationCanceledException.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        // add variables for cancel
        #endregion --- VAR ---

        #region --- INIT ---
        public XtraForm_ImportPLHopDong(FHopDongDto hopDongDto, FGiaiDoanDto giaiDoanDto = null, List<DateTime> colDateSanLuongs = null,
            Dictionary<(Guid, DateTime), double> outputByRowDate = null)
        {
            // InitControl walks the layout items and their controls, so the designer controls must
            // exist first.
            InitializeComponent();
            InitControl();
            _hopDongDto = hopDongDto; // gán dữ liệu được bắt đầu
            _giaiDoanDto = giaiDoanDto;
            _colDateSanLuongs = colDateSanLuongs;
            _outputByRowDate = outputByRowDate;
        }
        protected override void Dispose(bool disposing)
        {
            // Cancelling before disposing lets pending service calls observe cancellation;
            // ActionModeAdd and InitValidate catch that exception silently.
            if (disposing && (components != null))
            {
                _cts.Cancel();
                _cts.Dispose();
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitControl()
        {
            btn_Close.Click += Btn_Close_Click;
            btn_Import.Click += Btn_Import_Click;
            // Only items whose control carries a Tag are wired up. The two spin edits have no Tag,
            // and the link and buttons are not TextEdit, so only the column-name boxes feed
            // dictPLHDs.
            var txtControls = dataLayoutControl1.Items.OfType<LayoutControlItem>()
                                   .Where(x => x.Control != null && x.Control.Tag != null);
            foreach (LayoutControlItem item in txtControls)
            {
                if (item.Control is TextEdit txt)
                {
                    txt.EditValueChanged += control_EditValueChanged;
                }
            }
        }
        /// <summary>
        /// Adds or overwrites the dictPLHDs entry for the box's Tag with its current text, so the
        /// latest typed column name always wins.
        /// </summary>
        private void control_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit txt = (sender as TextEdit);
            if (txt.Tag != null)
            {
                if (dictPLHDs.ContainsKey(txt.Tag.ToString()))
                {
                    dictPLHDs[txt.Tag.ToString()] = txt.EditValue.ToString();
                }
                else
                {
                    dictPLHDs.Add(txt.Tag.ToString(), txt.EditValue.ToString());
                }
            }
        }
        #endregion --- INIT ---

        #region --- XULY ---
        /// <summary>
        /// Add mode builds a stage from the appendix rows; any other mode only reads dated
        /// quantities for existing rows.
        /// </summary>
        private void Btn_Import_Click(object sender, EventArgs e)
        {
            if (_Mode == QLTN.Domain.Enums.SYVILIOEnum.ActionTypeEnum.Add) // tạo mới
            {
                ActionModeAdd();
            }
            else
            {
                ActionModeUpdate();
            }
        }

        /// <summary>
        /// Async void, so exceptions never reach the caller; everything is caught inside, and the
        /// finally block decides whether to hand over the stage and close the form.
        /// </summary>
        private async void ActionModeAdd()
        {
            bool isBegin = false;
            // A stage loaded by the constructor or by InitValidate means importing into that stage
            // instead of creating one.
            bool isNew = _giaiDoanDto == null;
            List<FGiaiDoanDto> lstInsertGiaiDoans = new List<FGiaiDoanDto>();
            List<FFormCTDto> lstInsertFForms = new List<FFormCTDto>();
            List<FRowDto> lstInsertRows = new List<FRowDto>();
            List<FIRowDto> lstInsertFIRows = new List<FIRowDto>();
            FGiaiDoanDto newGiaiDoan = new FGiaiDoanDto();
            var rowSort = 0;
            var sortId = 0;
            try
            {
                // Fails when a box registered in _dicTextBox does not hold a valid Excel column
                // name, and the import then does nothing.
                if (dxValidationProvider.Validate())
                {
                    // Default form templates are fetched before the file check, and are only used
                    // when a new stage is created.
                    var allFormDefaults = await _formCTService.GetAllDefault(_cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (string.IsNullOrEmpty(link_file.Text))
                    {
                        App.UcHelper.MessageShower.ShowWarning("Vui lòng chọn file để đọc dữ liệu trước", "Lưu ý");
                        return;
                    }
                    App.UcHelper.WaitFormHelper.ShowWaitForm("Đang đọc dữ liệu", "Vui lòng chờ");
                    // A fresh stage always starts as the first payment round, so its name ends in
                    // 1.
                    if (isNew)
                    {
                        newGiaiDoan.Id = Guid.NewGuid();
                        newGiaiDoan.LanThanhToan = 1;
                        newGiaiDoan.Sort = 1;
                        newGiaiDoan.Name = $"Giai đoạn {newGiaiDoan.LanThanhToan}";
                        newGiaiDoan.HopDongId = _hopDongDto.Id;
                        newGiaiDoan.IsActive = true;
                        newGiaiDoan.IsNew = true;
                        lstInsertGiaiDoans.Add(newGiaiDoan);

                        foreach (var form in allFormDefaults.Dto)
                        {
                            // These two default templates are not copied into a new stage; every
                            // other default is cloned.
                            if (form.Name == "Mẫu 01a_1" || form.Name == "Mẫu 2a_1")
                                continue;
                            var newForm = (FFormCTDto)form.Clone();
                            newForm.GiaiDoanId = newGiaiDoan.Id;
                            // The clone keeps the template's content but gets Id 0 and is linked
                            // to the new stage.
                            newForm.Id = 0;
                            lstInsertFForms.Add(newForm);
                        }
                    }
                    else
                    {
                        // Yes means overwrite, and every existing row gets Action -1. No means
                        // append, and every existing row gets Action 1.
                        var dialogResult = App.UcHelper.MessageShower.ShowYesNoQuestion("Hợp đồng đã có đầu việc chi tiết. Ban có muốn ghi đè đầu việc hay không???. " +
                             "Bấm [Yes] sẽ ghi đè dữ liệu. Bấm [No] sẽ nhập nối tiếp.", "Lựa chọn");
                        var action = 1;
                        if (dialogResult == DialogResult.Yes)
                        {
                            action = -1;
                        }
                        _giaiDoanDto.FIRows.ForEach(x => x.Action = action);
                        // Appended rows keep numbering after the current maximum. For example, if
                        // the largest RowIndexImport is 40, new rows get 41 + i.
                        rowSort = _giaiDoanDto.FIRows.Max(x => x.RowIndexImport) + 1;
                        // New SortIds continue from the largest non-null SortId, because the loop
                        // pre-increments sortId.
                        sortId = _giaiDoanDto.FIRows.FindAll(x => x.SortId != null).Max(x => x.SortId.Value);
                        newGiaiDoan = _giaiDoanDto;
                    }

                    // Set before any row is read, so only the general catch or a failed import
                    // turns the hand-over off again.
                    isBegin = true;
                    // The spin edits are 1-based. rowStart becomes a 0-based index, while rowEnd
                    // stays 1-based and acts as an exclusive bound. For example, 3 and 10 give i =
                    // 2..9, which are sheet rows 3 to 10.
                    int rowStart = int.Parse(spin_Start.Text);
                    if (rowStart > 0)
                        rowStart--;
                    int rowEnd = int.Parse(spin_End.Text);

                    var wb = spsheet_XemFile.Document;
                    var sheet = spsheet_XemFile.ActiveWorksheet;
                    Guid? currentHangMucId = null;
                    Guid? currentNhomId = null;

                    PhanCapDto phanCap = new PhanCapDto();
                    if (dictPLHDs.ContainsKey("STT"))
                    {
                        var columnRange = sheet.Columns[dictPLHDs["STT"]];
                        // Hierarchy detection over the STT column; its Nodes (Code, ParentCode,
                        // Level) drive the bold-row branch and the parent override below.
                        phanCap = ExtendHelper.CheckPhanCap(sheet, columnRange.LeftColumnIndex, rowStart, rowEnd);
                    }

                    // A row ends in exactly one outcome: skipped by continue, skipped by an
                    // exception in the catch below, or added as one FIRowDto of a single
                    // TypeCongTac.
                    for (int i = rowStart; i < rowEnd; i++)
                    {
                        try
                        {
                            var row = sheet.Rows[i];
                            string sttValue = ExtendHelper.GetDisplayText(dictPLHDs, row, "STT");
                            string maValue = ExtendHelper.GetDisplayText(dictPLHDs, row, "MaCongTac");
                            string tenValue = ExtendHelper.GetDisplayText(dictPLHDs, row, "TenCongTac");
                            string donViValue = ExtendHelper.GetDisplayText(dictPLHDs, row, "DonVi");
                            double? khoiLuongTT = ExtendHelper.GetNumberValue(dictPLHDs, row, "KhoiLuongTT");
                            double? khoiLuongHD = ExtendHelper.GetNumberValue(dictPLHDs, row, "KhoiLuongHD");
                            decimal? thanhTien = ExtendHelper.GetNumberDecimalValue(dictPLHDs, row, "ThanhTienHD");
                            decimal? donGia = ExtendHelper.GetNumberDecimalValue(dictPLHDs, row, "DonGia");
                            decimal? valueType = ExtendHelper.GetNumberDecimalValue(dictPLHDs, row, "IsHopDong");

                            // An empty or zero IsHopDong cell marks a contract line; any other
                            // number marks an extra (PhatSinh) line.
                            var newFIRow = new FIRowDto() { RowIndexImport = 0, GiaiDoanId = newGiaiDoan.Id, TenCongTac = tenValue, Id = Guid.NewGuid(), DonVi = donViValue, STTGoc = sttValue, 
                                IsHopDong = valueType == null || valueType.Value == 0 ? true : false};

                            // An extra item is found on the appendix sheet by its Id (TitleName),
                            // which the acceptance form links its own rows to.
                            if (!newFIRow.IsHopDong)
                            {
                                newFIRow.TypeHopDong = TypeThanhToan.PhatSinh;
                                newFIRow.TitleName = newFIRow.Id.ToString();
                            }
                            // Default type, kept only when the trade-line branch below matches;
                            // every other branch either sets its own type or skips the row.
                            TypeCongTac type = TypeCongTac.CongTacThuongMai;

                            // A row with code, name and unit is a work line only if at least one
                            // quantity column has a number; otherwise it is skipped. Its parent is
                            // the latest sub-group, or the latest item group if there is none.
                            if (maValue.HasValue() && tenValue.HasValue() && donViValue.HasValue()) //le
                            {
                                // la cong tac
                                if (khoiLuongTT != null || khoiLuongHD != null)
                                {
                                    type = TypeCongTac.Le;
                                    newFIRow.RootId = Guid.NewGuid();
                                    newFIRow.ParentId = currentNhomId ?? currentHangMucId;
                                    newFIRow.DonGia = donGia;
                                    newFIRow.KLLuyKeHetKyTrc = 0;
                                    newFIRow.KhoiLuongPS = 0;

                                    // Tại mẫu phụ lục mà chúng ta đang tạo thì chưa có trừ lùi nên không áp dụng trừ lùi nhé 
                                    // Nên tùy theo file Excel mà người dùng đều cột nào thì chúng ta sẽ áp dụng tương ứng 
                                    newFIRow.KhoiLuongHD = khoiLuongHD ?? 0;
                                    newFIRow.KhoiLuongTT = khoiLuongTT ?? 0;

                                    newFIRow.KLLuyKeHetKN = khoiLuongTT ?? 0;

                                }
                                else
                                {
                                    continue; //bo qua
                                }
                            }
                            else if (maValue.HasValue())
                            {
                                // With only a code, "HM" (any case) starts an item group and "*T"
                                // starts a sub-group under the current item group. An item group
                                // whose name matches an earlier one, ignoring case, is skipped.
                                var upperMaValue = maValue.ToUpper();
                                if (upperMaValue == "HM")
                                {
                                    if (lstInsertFIRows.Any(x => x.Type == TypeCongTac.HangMuc && x.TenCongTac.ToLower() == newFIRow.TenCongTac.ToLower()))
                                        continue; //bo qua
                                    type = TypeCongTac.HangMuc;
                                    currentHangMucId = newFIRow.Id;
                                }
                                else if (upperMaValue == "*T")
                                {
                                    type = TypeCongTac.Nhom;
                                    newFIRow.ParentId = currentHangMucId;
                                    currentNhomId = newFIRow.Id;
                                }
                                else
                                { // bo qua
                                    continue;
                                }
                            }
                            else if (dictPLHDs.ContainsKey("STT") && row[dictPLHDs["STT"]].IsMerged)
                            {
                                // Reads the top-left cell of the merged block. Text such as "HM:
                                // Phần móng" gives the group name "Phần móng". STTGoc is cleared,
                                // so no row can later find this group as its parent through the
                                // STT code.
                                var cell = sheet.Rows[i][dictPLHDs["STT"]].GetMergedRanges().First().First();
                                var val = cell.DisplayText.Trim();
                                var regexEx = @"(?i)\b(?:Hạng mục|HM)\s*:\s*(.+)";
                                var m = System.Text.RegularExpressions.Regex.Match(val, regexEx);
                                if (m.Success)
                                {
                                    newFIRow.TenCongTac = m.Groups[1].Value.Trim();
                                    if (lstInsertFIRows.Any(x => x.Type == TypeCongTac.HangMuc && x.TenCongTac.ToLower() == newFIRow.TenCongTac.ToLower()))
                                        continue; //bo qua
                                    type = TypeCongTac.HangMuc;
                                    newFIRow.STTGoc = null;
                                    maValue = "HM";
                                    currentHangMucId = newFIRow.Id;
                                }
                                else
                                { // bo qua
                                    continue;
                                }
                            }
                            else if (dictPLHDs.ContainsKey("MaCongTac") && row[dictPLHDs["MaCongTac"]].IsMerged)
                            {
                                // Same header detection as the STT branch, applied to a merged
                                // cell in the code column when the STT column is not merged.
                                var cell = sheet.Rows[i][dictPLHDs["MaCongTac"]].GetMergedRanges().First().First();
                                var val = cell.DisplayText.Trim();
                                var regexEx = @"(?i)\b(?:Hạng mục|HM)\s*:\s*(.+)";
                                var m = System.Text.RegularExpressions.Regex.Match(val, regexEx);
                                if (m.Success)
                                {
                                    newFIRow.TenCongTac = m.Groups[1].Value.Trim();
                                    if (lstInsertFIRows.Any(x => x.Type == TypeCongTac.HangMuc && x.TenCongTac.ToLower() == newFIRow.TenCongTac.ToLower()))
                                        continue; //bo qua
                                    newFIRow.STTGoc = null;
                                    maValue = "HM";
                                    type = TypeCongTac.HangMuc;
                                    currentHangMucId = newFIRow.Id;
                                }
                                else
                                { // bo qua
                                    continue;
                                }
                            }
                            else if (tenValue.HasValue() && dictPLHDs.ContainsKey("TenCongTac") && sheet.Rows[i][dictPLHDs["TenCongTac"]].Font.Bold)
                            {
                                // With a detected hierarchy, a bold row needs an STT code that is
                                // a known node. Level -1 is skipped, Level 0 becomes an item
                                // group, a code that other nodes name as parent becomes a
                                // sub-group, and any other code becomes a work line.
                                if (phanCap.IsPhanCap)
                                {
                                    if (!string.IsNullOrEmpty(sttValue))
                                    {
                                        var node = phanCap.Nodes.FirstOrDefault(x => x.Code == sttValue);
                                        if (node != null)
                                        {
                                            //Hạng mục
                                            if (node.Level == -1)
                                                continue;

                                            if (node.Level == 0)
                                            {
                                                if (lstInsertFIRows.Any(x => x.Type == TypeCongTac.HangMuc && x.TenCongTac.ToLower() == newFIRow.TenCongTac.ToLower()))
                                                    continue; //bo qua
                                                maValue = "HM";
                                                type = TypeCongTac.HangMuc;
                                                currentHangMucId = newFIRow.Id;
                                            }
                                            else
                                            {
                                                var isNhom = phanCap.Nodes.Any(x => x.ParentCode == sttValue);
                                                if (isNhom == true)
                                                {
                                                    type = TypeCongTac.Nhom;
                                                    maValue = "*T";
                                                    newFIRow.ParentId = currentHangMucId;
                                                    currentNhomId = newFIRow.Id;
                                                }
                                                else
                                                {
                                                    type = TypeCongTac.Le;
                                                    newFIRow.RootId = Guid.NewGuid();
                                                    newFIRow.ParentId = currentNhomId ?? currentHangMucId;
                                                    newFIRow.DonGia = donGia;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    // Without a hierarchy, every bold named row becomes a
                                    // sub-group, except total and rounding rows.
                                    if (tenValue.Contains("Tổng cộng") || tenValue.Contains("Làm tròn"))
                                        continue;
                                    type = TypeCongTac.Nhom;
                                    maValue = "*T";
                                    newFIRow.ParentId = currentHangMucId;
                                    currentNhomId = newFIRow.Id;
                                }
                            }
                            else if (!maValue.HasValue() && !sttValue.HasValue() && !donViValue.HasValue() && tenValue.HasValue()
                                && !tenValue.Contains("Tổng cộng") && !tenValue.Contains("Làm tròn"))
                            {
                                // A row with only a name, and no code, STT or unit, is kept as a
                                // trade line under the current sub-group or item group.
                                type = TypeCongTac.CongTacThuongMai;
                                newFIRow.ParentId = currentNhomId ?? currentHangMucId;
                            }
                            else
                            {
                                continue;
                            }
                            // With a hierarchy, a row whose STT parent code matches the STTGoc of
                            // an already added row is re-parented to that row, which overrides the
                            // parent chosen above. For example, "1.2" can attach to the row added
                            // for "1".
                            if (phanCap.IsPhanCap && !string.IsNullOrEmpty(sttValue))
                            {
                                var node = phanCap.Nodes.FirstOrDefault(x => x.Code == sttValue);
                                if (node != null && !string.IsNullOrEmpty(node.ParentCode))
                                {
                                    var parentRow = lstInsertFIRows.FirstOrDefault(x => x.STTGoc == node.ParentCode);
                                    if (parentRow != null)
                                        newFIRow.ParentId = parentRow.Id;
                                }
                            }

                            // HangMucId is the current item group, so for an item group row it is
                            // the row's own Id.
                            newFIRow.MaCongTac = maValue;
                            newFIRow.Type = type;
                            newFIRow.HangMucId = currentHangMucId;
                            newFIRow.DonVi = donViValue;
                            // Quantities are overwritten only when the sheet had a number, so the
                            // zero defaults set in the work-line branch survive empty cells.
                            if (khoiLuongHD != null)
                                newFIRow.KhoiLuongHD = khoiLuongHD;
                            if (khoiLuongTT != null)
                                newFIRow.KhoiLuongTT = khoiLuongTT;
                            newFIRow.ThanhTienHD = thanhTien;
                            newFIRow.SortId = ++sortId;
                            // Pre-incrementing gives each added row a SortId one higher than the
                            // previous row.
                            newFIRow.RowIndexImport = i + rowSort;
                            lstInsertFIRows.Add(newFIRow);
                        }
                        catch (Exception ex)
                        {
                            // File excel bị lỗi
                        }

                    }
                    if (lstInsertFIRows.Any())
                    {
                        Console.WriteLine(lstInsertFIRows.Count);
                    }
                    // Forms and rows are attached to the stage and sent in one call; forms are
                    // empty when importing into an existing stage.
                    newGiaiDoan.FFormCTs.AddRange(lstInsertFForms);
                    newGiaiDoan.FIRows.AddRange(lstInsertFIRows);

                    var res = await _giaiDoanService.ImportThanhToan(newGiaiDoan, _cts.Token);
                    if (res.MESSAGE_TYPECODE)
                    {
                        // Reloads the saved stage so the callback gets stored data. If the reload
                        // fails, isBegin is still true and the locally built stage is handed over
                        // instead.
                        var resForms = await _giaiDoanService.GetById(newGiaiDoan.Id, _cts.Token);
                        if (resForms.MESSAGE_TYPECODE)
                        {
                            newGiaiDoan = resForms.Dto;
                            isBegin = true;
                        }
                    }
                    else
                    {
                        App.UcHelper.MessageShower.ShowWarning("Nhập dữ liệu không thành công", "Lưu ý");
                        isBegin = false;
                    }
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // Any other failure is shown to the user and logged, and the form stays open
                // because isBegin is false.
                var err = CusLogHelper.GetLogStringFromException(ex);
                App.UcHelper.MessageShower.ShowError("Lỗi nhập liệu phụ lục\r\n" + err, "Cảnh báo lỗi");
                isBegin = false;
                Logging.Error(err, "ActionModeAdd", "default");
            }
            finally
            {
                // The wait form is closed on every exit, including early returns that happened
                // before it was shown.
                App.UcHelper.WaitFormHelper.CloseWaitForm();
                if (isBegin)
                {
                    // Hands the stage to the caller and closes the form only on success.
                    createViewThanhToan.Invoke(newGiaiDoan);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Reads quantities per date for existing work lines. Requires a non-null _giaiDoanDto,
        /// _colDateSanLuongs and _outputByRowDate, because all three are used without null checks.
        /// </summary>
        private void ActionModeUpdate()
        {
            var isBegin = false;
            var result = new List<DateTime>();
            var hasDatas = new List<DateTime>();
            try
            {
                if (dxValidationProvider.Validate())
                {
                    var wb = spsheet_XemFile.Document;
                    var sheet = spsheet_XemFile.ActiveWorksheet;

                    // Same 1-based to 0-based conversion as ActionModeAdd.
                    int rowStart = int.Parse(spin_Start.Text);
                    if (rowStart > 0) rowStart -= 1;
                    int rowEnd = int.Parse(spin_End.Text);
                    // Only work lines (TypeCongTac.Le) can receive quantities; their Ids, as
                    // strings, are matched against the sheet's Id column.
                    var fiRowDict = _giaiDoanDto.FIRows.FindAll(x => x.Type == TypeCongTac.Le)
                        .ToDictionary(x => x.Id);
                    var allIds = new HashSet<string>(fiRowDict.Keys.Select(x => x.ToString()));

                    // The sheet must define the name "rangeBody". Without it nothing is read,
                    // isBegin stays false and the form stays open with no message.
                    if (sheet.DefinedNames.Contains("rangeBody"))
                    {
                        var rbody = sheet.Range["rangeBody"];

                        var used = sheet.GetUsedRange();
                        var colId = sheet.Columns[dictPLHDs["Id"]];
                        // Single-column range over the Id column, whose letter comes from
                        // dictPLHDs["Id"] and defaults to "A" in this mode.
                        var rangeId = sheet.Range.FromLTRB(colId.Index, rowStart, colId.Index, rowEnd);
                        //su sung ham nay de lay ca cac cot bi khuat
                        var headerDates = Helpers.ThanhToanHelper.GetDateHeaderColumns(sheet, 0, rbody.LeftColumnIndex + 1);
                        // Date columns are looked up in header row 0, starting one column right of
                        // rangeBody's left edge. With no dates the user is warned and the form
                        // stays open.
                        if (headerDates.Count == 0)
                        {
                            App.UcHelper.MessageShower.ShowWarning("Vui lòng nhập ngày sản lượng để phần mềm đọc.", "Lưu ý");
                            return;
                        }
                        // Dates already known are only collected in hasDatas; unknown dates are
                        // added to the caller's list and reported through result.
                        foreach (var date in headerDates)
                        {
                            if (_colDateSanLuongs.Any(x => x.Date == date.Value.Date))
                            {
                                hasDatas.Add(date.Value.Date);
                            }
                            else
                            {
                                _colDateSanLuongs.Add(date.Value.Date);
                                result.Add(date.Value.Date);
                            }
                        }
                        // Keeps only Id cells whose text is the Id of a known work line; any other
                        // row in the range is ignored.
                        var filterCellsByIds = rangeId.Where(x => x.HasData && allIds.Contains(x.Value.TextValue));
                        foreach (var cellRange in filterCellsByIds)
                        {
                            foreach (var kv in headerDates)
                            {
                                var cell = sheet.Rows[cellRange.RowIndex][kv.Key];
                                var rowId = Guid.Parse(cellRange.Value.TextValue);
                                var key = (rowId, kv.Value.Date);
                                // A blank cell clears any stored quantity for that row and date,
                                // so emptying a cell in Excel removes the value.
                                if (cell.Value == null || string.IsNullOrEmpty(cell.DisplayText))
                                {
                                    if (_outputByRowDate.ContainsKey(key))
                                        _outputByRowDate.Remove(key);
                                    continue;
                                }
                                // Otherwise the cell's numeric value is added or replaces the
                                // stored value for that key.
                                if (_outputByRowDate.ContainsKey(key))
                                    _outputByRowDate[key] = cell.Value.NumericValue;
                                else
                                    _outputByRowDate.Add(key, cell.Value.NumericValue);
                            }
                        }
                        isBegin = true;

                    }
                }
            }
            catch (Exception ex)
            {
                // Any error leaves the form open, with no message and no event raised.
                isBegin = false; // bat loi
            }
            finally
            {
                if (isBegin)
                {
                    // Raised only after a complete read; the form then closes.
                    BtnClicked?.Invoke(result, _outputByRowDate);
                    this.Close();
                }
            }
        }
        #endregion --- XULY ---

        #region --- KET THUC ---
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion --- KET THUC ---

        /// <summary>
        /// Loading a file replaces the spreadsheet content and resets both row bounds to the active
        /// sheet's data range.
        /// </summary>
        private void link_file_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFileDialog openFileDialog1 = this.openFileDialog1;
            openFileDialog1.DefaultExt = "xls";
            openFileDialog1.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm";
            openFileDialog1.Title = "Chọn file Excel";
            DialogResult dialogResult = openFileDialog1.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                var path = openFileDialog1.FileName.ToString();
                link_file.Text = path;
                spsheet_XemFile.LoadDocument(path);
                SetRangeUserImport();
            }
        }

        /// <summary>
        /// Switching sheets resets the row bounds, because each sheet has its own data range.
        /// </summary>
        private void spsheet_XemFile_ActiveSheetChanged(object sender, DevExpress.Spreadsheet.ActiveSheetChangedEventArgs e)
        {
            SetRangeUserImport();
        }

        /// <summary>
        /// Converts the data range's 0-based row indexes to the 1-based numbers the spin edits
        /// show. For example, data in indexes 0..49 gives From 1 and To 50.
        /// </summary>
        private void SetRangeUserImport()
        {
            var sheet = spsheet_XemFile.ActiveWorksheet;
            var range = sheet.GetDataRange();
            var rowStart = range.TopRowIndex + 1;
            var rowEnd = range.BottomRowIndex + 1;
            spin_Start.EditValue = rowStart;
            spin_End.EditValue = rowEnd;
        }

        /// <summary>
        /// Must be set after construction and before import; the setter, not the field, prepares
        /// validation and defaults for the chosen mode.
        /// </summary>
        [Description("SYVILIOMode"), Category("SYVILIO")]
        public QLTN.Domain.Enums.SYVILIOEnum.ActionTypeEnum Mode
        {
            get
            {
                return _Mode;
            }
            set
            {
                _Mode = value;
                if (_Mode == QLTN.Domain.Enums.SYVILIOEnum.ActionTypeEnum.Add)
                {
                    InitValidate();
                }
                else
                {
                    // Outside Add mode, the Id, STT, name and contract-quantity boxes must hold
                    // valid column names.
                    _dicTextBox = new Dictionary<string, TextEdit> {
                        { "Id", txt_Id },
                        { "STT", txt_STT },
                        { "TenCongTac", txt_TenCongTac },
                        { "KhoiLuongHD", txt_KLHD },
                    };
                    foreach (TextEdit txt in _dicTextBox.Values)
                    {
                        dxValidationProvider.SetValidationRule(txt, new Helpers.CustomValidationRule.CustomValidationTextEditColumnNameExcelRule
                        { ErrorText = "Nhập tên cột Excel phù hợp", ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical });
                    }
                    // Setting these values raises EditValueChanged, so dictPLHDs gets A to E
                    // without any typing. The unit box is filled here but carries no validation
                    // rule.
                    txt_Id.EditValue = "A";
                    txt_STT.EditValue = "B";
                    txt_TenCongTac.EditValue = "C";
                    txt_DonVi.EditValue = "D";
                    txt_KLHD.EditValue = "E";
                }
            }
        }

        /// <summary>
        /// Add-mode setup: installs column-name rules on STT, code, name and contract quantity,
        /// then fetches the contract's active stage. Because it is async void and not awaited,
        /// ActionModeAdd only sees the fetched stage once the request has completed.
        /// </summary>
        private async void InitValidate()
        {
            _dicTextBox = new Dictionary<string, TextEdit> {
                        { "STT", txt_STT },
                        { "MaCongTac", txt_MaHieu },
                        { "TenCongTac", txt_TenCongTac },
                        { "KhoiLuongHD", txt_KLHD },
                    };
            foreach (TextEdit txt in _dicTextBox.Values)
            {
                dxValidationProvider.SetValidationRule(txt, new Helpers.CustomValidationRule.CustomValidationTextEditColumnNameExcelRule
                { ErrorText = "Nhập tên cột Excel phù hợp", ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical });
            }
            try
            {
                // On success the active stage replaces _giaiDoanDto, which makes a later import
                // append to or overwrite that stage instead of creating a new one.
                var res = await _giaiDoanService.GetGiaiDoanActiveByHopDongId(_hopDongDto.Id, _cts.Token);
                if (res.MESSAGE_TYPECODE)
                {
                    _giaiDoanDto = res.Dto;
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                var err = CusLogHelper.GetLogStringFromException(ex);
                Logging.Error(err, "InitValidate", "default");
            }
        }
    }
}
