/*
 * Shows the contracts of one chosen project in a tree list, where rows with a ParentId sit under
 * their contract. Choosing a project reloads the list. The buttons in the action column open an
 * editor or a dialog for the focused row, or delete it. Each child window calls back into
 * LoadDataAsync when it reports a change. On load, InitDataDefault fills the static default caches
 * in SharedControls once for all instances. Every service call uses the one _cts token, which
 * Dispose cancels, so awaits still running when the control closes end quietly in the cancel and
 * dispose catches.
 */
using DevExpress.Mvvm.POCO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json;
using QLTN.Application.Dtos;
using QLTN.Application.Models;
using QLTN.Domain.Enums;
using static QLTN.Domain.Enums.SYVILIOEnum;
using QLTN.Infrastructure.CustomHandler;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using SYVILIO.Application.Dtos.ThanhToan;
using Unity;
using WF_SQLite.Controls.M_SYVILIO;
using WF_SQLite.Controls.Shared;
using WF_SQLite.Interfaces;
using WF_SQLite.Interfaces.ThanhToan;
using WF_SQLite.App.UcHelper;
using WF_SQLite.App.Common;

namespace WF_SQLite.Controls.ThanhToan
{
    public partial class uc_HopDongTT : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Project id given to the constructor and passed to slke_parent.LoadSetting on Load.
        /// LoadDataAsync reads slke_parent.EditValue, not this field.
        /// </summary>
        private Guid? _projectId = null;
        /// <summary>
        /// The services are resolved from the Unity container as field initializers, so this
        /// happens when the control is constructed, before InitializeComponent runs.
        /// </summary>
        private IHopDongService _hopDongService = ConfigUnity.Container.Resolve<IHopDongService>();
        private IFGiaiDoanService _giaiDoanService = ConfigUnity.Container.Resolve<IFGiaiDoanService>();
        private IFFormCTService _formCTService = ConfigUnity.Container.Resolve<IFFormCTService>();
        private IFIRowService _fIRowService = ConfigUnity.Container.Resolve<IFIRowService>();
        private IFCellDataService _cellDataService = ConfigUnity.Container.Resolve<IFCellDataService>();
        private IFColumnService _columnService = ConfigUnity.Container.Resolve<IFColumnService>();
        private IFRowService _rowService = ConfigUnity.Container.Resolve<IFRowService>();
        private bool isBlocked = false;
        /// <summary>
        /// One token source for the control's whole life. Once Dispose cancels it, every later call
        /// made with its token also cancels, so the control cannot load again after disposal.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        /// <summary>
        /// The action-button editor for col_Action. Its CusButtonClick event drives
        /// Repo_CusButtonClick.
        /// </summary>
        private RepositoryItemurp_ActionButtonEditRepository repo = new RepositoryItemurp_ActionButtonEditRepository();


        /// <summary>
        /// InitializeComponent must run before InitControl, because InitControl wires events on the
        /// controls the designer creates. Loading data waits for the Load event.
        /// </summary>
        public uc_HopDongTT(Guid? ProjectId = null)
        {
            InitializeComponent();
            InitControl();
            this._projectId = ProjectId;
            this.Load += Uc_HopDongTT_Load;
        }

        /// <summary>
        /// Mode is set before LoadSetting. LoadDataAsync and InitDataDefault are async void and are
        /// not awaited, so both start here and run at the same time.
        /// </summary>
        private void Uc_HopDongTT_Load(object sender, EventArgs e)
        {
            slke_parent.Mode = JobTypeEnum.DuAn;
            slke_parent.LoadSetting(_projectId);
            LoadDataAsync();
            InitDataDefault();
        }

        /// <summary>
        /// Each static cache is fetched only while it is empty, so the first control to load fills
        /// it and later instances reuse it. A failed result leaves the cache empty, so the next
        /// load tries again. The lists are grouped by FormCategoryId. For example, cells with
        /// categories A, A, B become {A: 2 items, B: 1 item}.
        /// </summary>
        private async void InitDataDefault()
        {
            try
            {
                if (SharedControls.dictCellDataDefaults.Count < 1)
                {
                    ResultMessage<List<FCellDataDto>> res = await _cellDataService.GetCellDataDefaultByGiaiDoanId(_cts.Token);
                    // Stops before writing shared state if the control was disposed while the call
                    // was awaited.
                    _cts.Token.ThrowIfCancellationRequested();
                    if (res.MESSAGE_TYPECODE)
                    {
                        SharedControls.dictCellDataDefaults = res.Dto
                                .GroupBy(x => x.FormCategoryId)
                                .ToDictionary(x => x.Key, x => x.ToList());
                    }

                }
                if (SharedControls.dictColumnDefaults.Count < 1)
                {
                    ResultMessage<List<FColumnDto>> res = await _columnService.GetColumnDefaultByGiaiDoanId(_cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (res.MESSAGE_TYPECODE)
                    {
                        SharedControls.dictColumnDefaults = res.Dto
                            .GroupBy(x => x.FormCategoryId)
                            .ToDictionary(x => x.Key, x => x.ToList());
                    }
                }
                if (SharedControls.dictRowDefaults.Count < 1)
                {
                    ResultMessage<List<FRowDto>> res = await _rowService.GetRowsDefaultByGiaiDoanId(_cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (res.MESSAGE_TYPECODE)
                    {
                        SharedControls.dictRowDefaults = res.Dto
                            .GroupBy(x => x.FormCategoryId)
                            .ToDictionary(x => x.Key, x => x.ToList());
                    }
                }
                if (SharedControls.FFormCTDefaults.Count < 1)
                {
                    ResultMessage<FGiaiDoanDto> res = await _giaiDoanService.GetGiaiDoanDefault(_cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (res.MESSAGE_TYPECODE)
                    {
                        // The form list of the default stage is stored as is, not grouped like the
                        // three caches above.
                        SharedControls.FFormCTDefaults = res.Dto.FFormCTs;
                    }
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // Any other error, including a null Dto on a successful result, is logged and
                // shown to the user.
                string err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi tải thông tin Dự án!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err, nameof(InitDataDefault), "default");
            }
        }

        private void InitControl()
        {
            btn_AddHopDong.Click += Btn_AddHopDong_Click;
            btn_Close.Click += Btn_Close_Click;
            // The Add button is found by its caption. If no button has that caption, nothing is
            // changed and the button keeps its defaults.
            EditorButton b = repo.Buttons.FirstOrDefault(x => x.Caption == "Add");
            if (b != null)
            {
                b.ToolTip = "Thêm Giai đoạn Phụ lục hợp đồng";
                b.Visible = true;
            }
            repo.CusButtonClick += Repo_CusButtonClick;
            col_Action.ColumnEdit = repo;
            // Every change of project reloads the contract list.
            slke_parent.EditValueChanged += Slke_parent_EditValueChanged;
        }

        private void Slke_parent_EditValueChanged(object sender, EventArgs e)
        {
            LoadDataAsync();
        }

        /// <summary>
        /// Acts on the focused row only; with no focused row it does nothing. For a child row,
        /// currentHopDong is the parent contract found in the bound list, and currentData stays the
        /// child row. All stages of the contract are fetched before the switch picks the mode and
        /// the stage to pass on.
        /// </summary>
        private async void Repo_CusButtonClick(ButtonActionTypeEnum buttonType)
        {
            try
            {
                isBlocked = true;
                // This is the same list LoadDataAsync bound to the tree.
                List<FHopDongDto> datas = fHopDongDtoBindingSource.DataSource as List<FHopDongDto>;
                FHopDongDto currentData = tl_data.GetFocusedRow() as FHopDongDto;
                if (currentData != null)
                {
                    FHopDongDto currentHopDong = currentData;
                    if (currentData.ParentId.HasValue)
                    {
                        currentHopDong = datas.Find(x => x.Id == currentData.ParentId.Value);
                    }
                    uc_EditHopDongTT uc = new uc_EditHopDongTT(currentData.ProjectId, 0, currentHopDong.Id, currentHopDong);
                    // Both callbacks reload the list when the editor reports a change.
                    uc.eventSendClick = new uc_EditHopDongTT.uc_EditHopDongTTEventHandler(reSendChangeData);
                    uc.sanLuongUpdateHandler = new uc_EditHopDongTT.SanLuongUpdateHandler(ResendSanLuong);

                    ResultMessage<List<FGiaiDoanDto>> resGD = await _giaiDoanService.GetByHopDongId(currentHopDong.Id, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();

                    ActionTypeEnum mode = ActionTypeEnum.Edit;
                    List<FGiaiDoanDto> lstInsertGiaiDoans = new List<FGiaiDoanDto>();
                    List<FFormCTDto> lstInsertFForms = new List<FFormCTDto>();
                    FGiaiDoanDto lastGDData = null;
                    switch (buttonType)
                    {
                        // Add always works from the last stage the service returns. For example,
                        // with stages S1, S2, S3, lastGDData becomes the full detail of S3 with
                        // GiaiDoanBefores = [S1, S2]. With no stages it stays null. If GetById
                        // fails, the summary item is kept without GiaiDoanBefores.
                        case ButtonActionTypeEnum.Add:
                            mode = ActionTypeEnum.Add;
                            if (resGD.MESSAGE_TYPECODE)
                            {
                                if (!resGD.Dto.Any())
                                {
                                    break;
                                }
                                lastGDData = resGD.Dto.LastOrDefault();
                                ResultMessage<FGiaiDoanDto> res2 = await _giaiDoanService.GetById(lastGDData.Id, _cts.Token);
                                _cts.Token.ThrowIfCancellationRequested();
                                if (res2.MESSAGE_TYPECODE)
                                {
                                    lastGDData = res2.Dto;
                                    lastGDData.GiaiDoanBefores = resGD.Dto.FindAll(x => x.Id != lastGDData.Id);
                                }
                            }
                            break;
                        // Only child rows load a stage here, matched by the row's own Id among the
                        // contract's stages. For a top-level row lastGDData stays null, and the
                        // contract editor is shown further down.
                        case ButtonActionTypeEnum.View:
                            mode = ActionTypeEnum.View;
                            if (currentData.ParentId.HasValue && resGD.MESSAGE_TYPECODE)
                            {
                                lastGDData = resGD.Dto.Find(x => x.Id == currentData.Id);
                                ResultMessage<FGiaiDoanDto> res2 = await _giaiDoanService.GetById(lastGDData.Id, _cts.Token);
                                _cts.Token.ThrowIfCancellationRequested();
                                if (res2.MESSAGE_TYPECODE)
                                {
                                    lastGDData = res2.Dto;
                                    lastGDData.GiaiDoanBefores = resGD.Dto.FindAll(x => x.Id != lastGDData.Id);
                                }
                            }
                            break;
                        // Same loading as View; only the mode passed on differs.
                        case ButtonActionTypeEnum.Edit:
                            mode = ActionTypeEnum.Edit;
                            if (currentData.ParentId.HasValue && resGD.MESSAGE_TYPECODE)
                            {
                                lastGDData = resGD.Dto.Find(x => x.Id == currentData.Id);
                                ResultMessage<FGiaiDoanDto> res2 = await _giaiDoanService.GetById(lastGDData.Id, _cts.Token);
                                _cts.Token.ThrowIfCancellationRequested();
                                if (res2.MESSAGE_TYPECODE)
                                {
                                    lastGDData = res2.Dto;
                                    lastGDData.GiaiDoanBefores = resGD.Dto.FindAll(x => x.Id != lastGDData.Id);
                                }
                            }
                            break;
                        // Child rows are stages and are deleted through the stage service.
                        // Top-level rows are deleted as whole contracts.
                        case ButtonActionTypeEnum.Delete:
                            DialogResult dr = MessageShower.ShowYesNoQuestion("Bạn có chắc chắn muốn xóa " + currentData.Name + " khỏi hệ thống không?", "Lựa chọn");
                            if (dr == DialogResult.Yes)
                            {
                                if (currentData.ParentId.HasValue)
                                {
                                    // The stage with LanThanhToan 1 is never deleted.
                                    if (currentData.LanThanhToan == 1)
                                    {
                                        MessageShower.ShowInformation("Không được xóa giai đoạn mặc định", "Thông báo");
                                        return;
                                    }
                                    // Sibling stages in the grid are sorted by LanThanhToan, so
                                    // the last one has the highest number. With stages 2 and 3
                                    // still present, only 3 may be deleted.
                                    List<FHopDongDto> allGiaiDoans = datas.FindAll(x => x.ParentId.HasValue && x.ParentId.Value == currentData.ParentId.Value).OrderBy(x=>x.LanThanhToan).ToList();
                                    if (allGiaiDoans.Any())
                                    {
                                        FHopDongDto lastGD = allGiaiDoans.LastOrDefault();
                                        if (lastGD.Id != currentData.Id)
                                        {
                                            MessageShower.ShowInformation("Chỉ được phép xóa giai đoạn cuối của phụ lục hợp đồng.", "Thông báo");
                                            return;
                                        }
                                        if (resGD.MESSAGE_TYPECODE)
                                        {
                                            ResultMessage<bool> res = await _giaiDoanService.DeleteByVM(resGD.Dto.Find(x => x.Id == currentData.Id), _cts.Token);
                                            _cts.Token.ThrowIfCancellationRequested();
                                            if (res.MESSAGE_TYPECODE)
                                            {
                                                // After the delete, the previous stage becomes the
                                                // last one. For example, deleting 3 leaves 2. Every
                                                // remaining stage is set inactive except that one,
                                                // which is made active, and all of them are saved
                                                // together.
                                                allGiaiDoans.Remove(allGiaiDoans.Find(x => x.Id == currentData.Id));
                                                lastGD = allGiaiDoans.LastOrDefault();
                                                if (resGD.MESSAGE_TYPECODE)
                                                {
                                                    List<FGiaiDoanDto> allGDSoures = resGD.Dto.FindAll(x => x.Id != currentData.Id);
                                                    FGiaiDoanDto gdLast = allGDSoures.Find(x => x.Id == lastGD.Id);
                                                    if (gdLast != null)
                                                    {
                                                        List<FGiaiDoanDto> notAnys = allGDSoures.FindAll(x => x.Id != lastGD.Id);
                                                        notAnys.ForEach(x => x.IsActive = false);
                                                        gdLast.IsActive = true;
                                                        // gdLast is appended so that UpdateMulti receives
                                                        // every remaining stage, not only the inactive ones.
                                                        notAnys.Add(gdLast);
                                                        ResultMessage<bool> res1 = await _giaiDoanService.UpdateMulti(notAnys, _cts.Token);
                                                        _cts.Token.ThrowIfCancellationRequested();
                                                        if (!res1.MESSAGE_TYPECODE)
                                                        {
                                                            MessageShower.ShowInformation("Lỗi không xóa được giai đoạn.", "Thông báo");
                                                            return;
                                                        }
                                                        LoadDataAsync();
                                                    }
                                                }
                                            }
                                        }

                                    }
                                    // Child rows stop here, so the contract delete below runs only
                                    // for top-level rows.
                                    return;
                                }
                                ResultMessage<bool> ret = await _hopDongService.DeleteByVM(currentData, _cts.Token);
                                _cts.Token.ThrowIfCancellationRequested();
                                if (ret.MESSAGE_TYPECODE)
                                {
                                    MessageShower.ShowInformation("Đã xóa hợp đồng!", "Thông báo");
                                    LoadDataAsync();
                                }
                                else
                                {
                                    MessageShower.ShowInformation("Lỗi xóa hợp đồng!", "Thông báo");
                                }
                            }
                            // Returns whether or not the user confirmed, so Delete never opens a
                            // dialog.
                            return;
                        // Any other button type discards the editor created above and does
                        // nothing.
                        default:
                            uc.Dispose();
                            return;
                    }



                    // Stage rows and Add open the appendix dialog with the contract, the chosen
                    // stage (which may be null) and an add flag. Only top-level rows in View or
                    // Edit reach the contract editor below.
                    if (currentData.ParentId.HasValue || mode == ActionTypeEnum.Add)
                    {
                        XtraForm_PhuLucHopDong frm= new XtraForm_PhuLucHopDong(currentHopDong, lastGDData, mode == ActionTypeEnum.Add);
                        frm._Mode = mode;
                        frm.sanLuongUpdateHandler = ResendSanLuong;
                        frm.ShowDialog();
                        return;
                    }
                    uc.Mode = mode;
                    DevExpress.XtraEditors.XtraForm form = CustomControlHelper.CreateFormToShowControl(
                        control: uc,
                        title: "Xem/Chỉnh sửa thông tin",
                        isSizeable: true,
                        formStartPosition: FormStartPosition.CenterParent,
                        formWindowStateDefault: FormWindowState.Maximized,
                        isFormMaximizeBox: true,
                        isFormMinimizeBox: false,
                        isFormBorderStyleShow: true);
                    form.ShowDialog();
                    return;
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // No message is shown once the control has been disposed.
                if (IsDisposed)
                {
                    return;
                }
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
                return;
            }
            finally
            {
                // Runs on every exit, including the returns inside the try.
                isBlocked = false;
            }

        }
        /// <summary>
        /// Reloads only when the child window reports a change.
        /// </summary>
        private void ResendSanLuong(bool isChange)
        {
            if (isChange) LoadDataAsync();
        }
        /// <summary>
        /// Builds the next stage after the stages in dataSoure and saves it. If dataSoure is null
        /// or empty, it does nothing. _giaiDoanDto is replaced by its full detail when GetById
        /// succeeds; otherwise the passed object is used.
        /// </summary>
        private async void AddGiaiDoan(FHopDongDto currentHopDong, FGiaiDoanDto _giaiDoanDto,List<FGiaiDoanDto> dataSoure)
        {
            FGiaiDoanDto newGiaiDoan = new FGiaiDoanDto();
            bool isSuccess = false;
            try
            {
                if (dataSoure != null && dataSoure.Any())
                {
                    ResultMessage<FGiaiDoanDto> res1 = await _giaiDoanService.GetById(_giaiDoanDto.Id, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (res1.MESSAGE_TYPECODE)
                    {
                        _giaiDoanDto = res1.Dto;
                    }
                    ResultMessage<List<FFormCTDto>> allFormDefaults = await _formCTService.GetAllDefault(_cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();

                    newGiaiDoan.Id = Guid.NewGuid();
                    // For example, with existing stages numbered 1 and 2 and sorts 1 and 2, the
                    // new stage gets LanThanhToan 3, Sort 3 and the name "Giai đoạn 3".
                    newGiaiDoan.LanThanhToan = dataSoure.Max(x => x.LanThanhToan) + 1;
                    newGiaiDoan.Sort = dataSoure.Max(x => x.Sort) + 1;
                    newGiaiDoan.Name = string.Format("Giai đoạn {0}", newGiaiDoan.LanThanhToan);
                    newGiaiDoan.HopDongId = _giaiDoanDto.HopDongId;
                    newGiaiDoan.IsActive = true;
                    newGiaiDoan.IsNew = true;
                    foreach (FFormCTDto form in allFormDefaults.Dto)
                    {
                        // The two templates with these names are not copied into the new stage.
                        if (form.Name == "Mẫu 01a_1" || form.Name == "Mẫu 2a_1") continue;
                        FFormCTDto newForm = (FFormCTDto)form.Clone();
                        newForm.GiaiDoanId = newGiaiDoan.Id;
                        // Each clone is tied to the new stage, and its Id is reset to 0 so it does
                        // not keep the default's id.
                        newForm.Id = 0;
                        newGiaiDoan.FFormCTs.Add(newForm);
                    }
                    List<FIRowDto> allCTs = _giaiDoanDto.FIRows;
                    // The source stage's row objects themselves are given new ids and moved to the
                    // new stage; they are not cloned.
                    foreach (FIRowDto item in allCTs)
                    {
                        item.Id = Guid.NewGuid();
                        item.GiaiDoanId = newGiaiDoan.Id;
                        if (item.KhoiLuongHD != null && item.KhoiLuongHD > 0)
                        {
                            // For example, with KhoiLuongHD 100, KLLuyKeHetKyTrc 30 and a period
                            // quantity of 20, tong is 50, so KhoiLuongTT = 50, KLLuyKeHetKyTrc =
                            // 50 and KLLuyKeHetKN = 100. If tong were 120, KhoiLuongTT becomes 0
                            // and both totals become 120. The period quantity is SanLuong when
                            // IsSanLuong is set, otherwise KhoiLuongTT.
                            double sanLuong = _giaiDoanDto.IsSanLuong ? item.SanLuong.GetValueOrDefault() : item.KhoiLuongTT.GetValueOrDefault();
                            double tong = sanLuong + item.KLLuyKeHetKyTrc.GetValueOrDefault();
                            if (tong < item.KhoiLuongHD.Value)
                            {
                                item.KhoiLuongTT = item.KhoiLuongHD.Value - tong;
                            }
                            else item.KhoiLuongTT = 0;

                            item.KLLuyKeHetKyTrc = tong;
                            item.KLLuyKeHetKN = tong + item.KhoiLuongTT.Value;
                        }
                    }
                    newGiaiDoan.FIRows.AddRange(allCTs);
                    // ConfigureAwait(true) resumes on the UI thread, which the message boxes and
                    // the later awaits need.
                    ResultMessage<bool> res = await _giaiDoanService.ImportThanhToan(newGiaiDoan,_cts.Token).ConfigureAwait(true);
                    if (res.MESSAGE_TYPECODE)
                    {
                        // On success every earlier stage is deactivated, leaving the new one as
                        // the only active stage. The source stage also gets IsSanLuong, StartDate
                        // and EndDate from its loaded detail before all are saved.
                        List<Guid> lstGDs = new List<Guid>(dataSoure.Select(x => x.Id));
                        dataSoure.ForEach(x => x.IsActive = false);

                        // Ghép các thông tin giao dien vào
                        FGiaiDoanDto gdIndex = dataSoure.Find(x => x.Id == _giaiDoanDto.Id);
                        if (gdIndex != null)
                        {
                            gdIndex.IsSanLuong = _giaiDoanDto.IsSanLuong;
                            gdIndex.StartDate = _giaiDoanDto.StartDate;
                            gdIndex.EndDate = _giaiDoanDto.EndDate;
                        }
                        await _giaiDoanService.UpdateMulti(dataSoure, _cts.Token);
                        isSuccess = true;
                    }
                    else
                    {
                        MessageShower.ShowWarning("Nhập dữ liệu không thành công", "Lưu ý");
                    }
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed)
                {
                    return;
                }
                string err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi thêm giai đoạn!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err, nameof(AddGiaiDoan), "default");
            }
        }

        /// <summary>
        /// Callback given to the contract editors as eventSendClick; it reloads only when a change
        /// is reported.
        /// </summary>
        private void reSendChangeData(bool isChange)
        {
            if (isChange)
            {
                LoadDataAsync();
            }
        }

        /// <summary>
        /// The selected project id and its display text are written to the user settings before the
        /// check. Clearing the selection therefore stores Guid.Empty. A failed result binds an
        /// empty list, so the tree clears instead of keeping the previous project's contracts.
        /// </summary>
        private async void LoadDataAsync()
        {
            try
            {
                var projectId = slke_parent.EditValue;
                Properties.Settings.Default.CurrentProject = projectId ?? Guid.Empty;
                Properties.Settings.Default.DuAn = slke_parent.DisplayText;
                Properties.Settings.Default.Save();
                if (!projectId.HasValue)
                {
                    MessageShower.ShowWarning("Vui lòng chọn dự án trước!", "Lưu ý");
                    return;
                }
                ResultMessage<List<FHopDongDto>> res = await _hopDongService.GetByProjectId(projectId.Value, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (res.MESSAGE_TYPECODE)
                {
                    fHopDongDtoBindingSource.DataSource = res.Dto;
                }
                else
                    fHopDongDtoBindingSource.DataSource = new List<FHopDongDto>();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed)
                {
                    return;
                }
                string err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi tải thông tin Dự án!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err, nameof(LoadDataAsync), "default");
            }
            finally
            {
                // The wait form keyed by this method's name is closed on every exit, including the
                // early return when no project is chosen.
                WaitFormHelper.CloseWaitForm(nameof(LoadDataAsync));
            }
        }

        /// <summary>
        /// Closes the form that hosts this control.
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }

        /// <summary>
        /// Works out the next contract number from codes starting with "HD". "HD" is removed, the
        /// rest is parsed, and anything unparseable counts as 0. For example, HD1, HD7 and HDX give
        /// 1, 7 and 0, so index is 8. With no list or no such codes, index is 1.
        /// </summary>
        private void Btn_AddHopDong_Click(object sender, EventArgs e)
        {
            var projectId = slke_parent.EditValue;
            if (!projectId.HasValue)
            {
                MessageShower.ShowWarning("Vui lòng chọn dự án", "Lưu ý");
                return;
            }
            List<FHopDongDto> datas = fHopDongDtoBindingSource.DataSource as List<FHopDongDto>;
            int index = 1;
            if (datas != null)
            {
                List<FHopDongDto> alls = datas.FindAll(x => !string.IsNullOrEmpty(x.Code) && x.Code.StartsWith("HD"));
                if (alls.Any()) index = alls.Max(x => int.TryParse(x.Code.Replace("HD", string.Empty), out int n) ? n : 0) + 1;
            }
            // The editor opens in Add mode for the chosen project with the computed number, and
            // reloads the list through eventSendClick when it reports a change.
            uc_EditHopDongTT f = new uc_EditHopDongTT(projectId.Value, index)
            {
                Mode = ActionTypeEnum.Add

            };
            f.eventSendClick = new uc_EditHopDongTT.uc_EditHopDongTTEventHandler(reSendChangeData);
            DevExpress.XtraEditors.XtraForm form = CustomControlHelper.CreateFormToShowControl(
                control: f,
                title: "Tạo mới hợp đồng",
                isSizeable: true,
                formStartPosition: FormStartPosition.CenterParent,
                formWindowStateDefault: FormWindowState.Maximized,
                isFormMaximizeBox: true,
                isFormMinimizeBox: false,
                isFormBorderStyleShow: true);

            form.ShowDialog();
        }
    }
}
