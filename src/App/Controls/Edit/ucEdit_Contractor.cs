/*
 * Edits one project contractor in a DevExpress user control. The header editors bind to a
 * ContractorDto through ContractorBindingSource, and three tree lists on tabs hold its members,
 * machines and yearly financial capacity. On load it fetches contractor types. In investor-setup
 * mode it looks up the project's investor to choose Add or Edit; otherwise it may reload the
 * contractor by Id, and then it binds sorted copies of the three child lists. Rows are added
 * through popups and deleted through a per-row action button, and each change rebuilds the DTO
 * list from the grid and rebinds it. Saving validates and renumbers the rows, calls Create or
 * UpdateWithMetadata by Mode, raises ActionSucceed, may queue a job and disposes the control,
 * while one CancellationTokenSource cancelled in Dispose is passed to every service call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QLTN.Domain.Entities;
using SYVILIO.Application.Dtos.ContractorAndBidding;
using QLTN.Domain.Enums;
using QLTN.Domain.Enums.ChatHub;
using static QLTN.Domain.Enums.SYVILIOEnum;
using WF_SQLite.App.UcHelper;
using QLTN.Application.Common;
using QLTN.Application.Models;
using QLTN.Infrastructure.CustomHandler;
using WF_SQLite.Controls.M_SYVILIO;
using DevExpress.XtraTreeList;
using WF_SQLite.Queue;
using Unity;

namespace WF_SQLite.App.Controls.Edit;

/// <summary>
/// Hosts subscribe to ActionSucceed to learn of a save. The control disposes itself after a
/// successful save, on cancel and when loading fails.
/// </summary>
public class ucEdit_Contractor : DevExpress.XtraEditors.XtraUserControl
{
    /// <summary>
    /// With no contractor passed, a new empty ContractorDto tied to projectId is edited. When
    /// isThietLapCDT is true, the load step may replace the contractor with the project's stored
    /// investor.
    /// </summary>
    public ucEdit_Contractor(Guid projectId, string projectName, ContractorDto Contractor = null, bool isThietLapCDT = false)
    {
        _isThietLapCDT = isThietLapCDT;
        this._Contractor = Contractor ?? new ContractorDto { ProjectId = projectId };
        InitializeComponent();
        txtDuAn.Text = projectName;

        // Outside QLTC mode the main/sub radio row is hidden, so the user cannot change HasMain.
        if (!BaseFrom.IsQLTCMode)
        {
            lci_ChinhPhu.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
    }

    #region Member Variable Declarations
    /// <summary>
    /// The contractor being edited, set by the constructor, the investor lookup or GetById. After
    /// load it is the same object as ContractorBindingSource.DataSource, which the delete, copy and
    /// main-check handlers rely on.
    /// </summary>
    ContractorDto _Contractor = null;
    /// <summary>
    /// Backing field for Mode; assigning it directly skips the layout and button changes the Mode
    /// setter makes.
    /// </summary>
    public ActionTypeEnum _Mode;
    /// <summary>
    /// Both services are resolved from the Unity container when the control is constructed.
    /// </summary>
    private readonly Interfaces.IContractorService _contractorService = ConfigUnity.Container.Resolve<Interfaces.IContractorService>();
    private readonly Interfaces.IContractorTypeService _contractorTypeService = ConfigUnity.Container.Resolve<Interfaces.IContractorTypeService>();
    /// <summary>
    /// True when the control sets up the project's investor: the type combo is locked and the load
    /// step decides the mode itself.
    /// </summary>
    private bool _isThietLapCDT = false;
    /// <summary>
    /// Shared by every async handler and passed to every service call; cancelled and disposed
    /// together in Dispose.
    /// </summary>
    private readonly System.Threading.CancellationTokenSource _cts = new System.Threading.CancellationTokenSource();
    #endregion
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            // Cancelling first makes any await still pending in a handler end with
            // OperationCanceledException, which each handler catches and ignores.
            _cts.Cancel();
            _cts.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Load order matters. It prepares the row action editor, loads contractor types, resolves
    /// the mode, reloads the contractor, then fills the three grids and binds the contractor last.
    /// Any failure shows the message and disposes the control.
    /// </summary>
    private async void ucEdit_Contractor_Load(object sender, EventArgs e)
    {
        try
        {
            // Single throws unless exactly one button has each caption. That exception reaches the
            // catch below, which shows it and disposes the control.
            repo_Command = new RepositoryItemurp_ActionButtonEditRepository();
            // Hiding Add, View and Edit leaves the other buttons visible;
            // Repo_Command_CusButtonClick acts only on Del.
            var btAdd = repo_Command.Buttons.Single(x => x.Caption == "Add");
            btAdd.Visible = false;
            var btView = repo_Command.Buttons.Single(x => x.Caption == "View");
            btView.Visible = false;
            var btEdit = repo_Command.Buttons.Single(x => x.Caption == "Edit");
            btEdit.Visible = false;
            repo_Command.CusButtonClick += Repo_Command_CusButtonClick;

            // Types load before the investor branch because that branch searches this list for the
            // type coded "cđt".
            ResultMessage<List<ContractorTypeDto>> resSource = await _contractorTypeService.GetAll(_cts.Token);
            // The token is checked after every await so a control closed mid-call stops before
            // touching disposed editors.
            _cts.Token.ThrowIfCancellationRequested();
            contractorTypeDtoBindingSource.DataSource = resSource.Dto;

            if (_isThietLapCDT)
            {
                var retInvester = await _contractorService.GetInvesterByProjectId(_Contractor.ProjectId, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                // A failed lookup throws, so the catch shows the message and disposes the control.
                if (!retInvester.MESSAGE_TYPECODE)
                {
                    throw new Exception("Lỗi khi lấy thông tin Chủ đầu tư của dự án!");
                }
                // STATUS_CODE 50 puts the control in Add mode with the current DTO pre-typed; any
                // other successful status edits the stored investor returned in Dto.
                if (retInvester.STATUS_CODE == 50)
                {
                    Mode = ActionTypeEnum.Add;
                    // The code comparison ignores case.
                    var cđt = resSource.Dto.FirstOrDefault(x => x.Code.Equals("cđt", StringComparison.OrdinalIgnoreCase));
                    if (cđt == null)
                    {
                        throw new Exception("Thiếu phân loại Chủ đầu tư");
                    }
                    // Both the editor and the DTO are set because the DTO is not bound yet; the
                    // binding at the end then shows the same id.
                    comboBoxEdit1.EditValue = cđt.Id;
                    _Contractor.ContractorTypeId = cđt.Id;
                }
                else
                {
                    Mode = ActionTypeEnum.Edit;
                    _Contractor = retInvester.Dto;
                }
                // Locked in both branches so the investor's type stays fixed.
                comboBoxEdit1.Enabled = false;
            }

            // Attached only after repo_Command exists, because these handlers assign it to cells.
            tl_data.CustomNodeCellEdit += tl_data_CustomNodeCellEdit;
            tl_Capacity.CustomNodeCellEdit += tl_Capacity_CustomNodeCellEdit;
            tl_Machine.CustomNodeCellEdit += tl_Machine_CustomNodeCellEdit;

            // In investor mode the DTO already came from the lookup, and Add has nothing stored to
            // fetch. If GetById fails, the current DTO stays and no message is shown.
            if (!_isThietLapCDT && Mode != ActionTypeEnum.Add)
            {
                ResultMessage<ContractorDto> res = await _contractorService.GetById(_Contractor.Id, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (res.MESSAGE_TYPECODE)
                {
                    _Contractor = res.Dto;
                }
            }
            // Capacity rows store a Year, but the grid edits a Date shown as "yyyy". Each Year
            // becomes 1 January of that year, e.g. 2021 becomes 2021-01-01, and saving reads
            // Date.Year back.
            if (_Contractor.ContractorCapacityDtos != null)
            {
                foreach (var item in _Contractor.ContractorCapacityDtos)
                {
                    item.Date = new DateTime(item.Year, 1, 1);
                }
            }
            // The grids bind to sorted copies, not to _Contractor's own lists. Every add or delete
            // below therefore rebuilds _Contractor's list from the grid's rows and then rebinds a
            // fresh sorted copy. If
            // the DTO list is null, OrderBy throws and the load fails.
            detailThanhPhanDtosBindingSource.DataSource = _Contractor.DetailThanhPhanDtos.OrderBy(x => x.SortId).ToList() ??
                new();

            contractorMachineDtoBindingSource.DataSource = _Contractor.ContractorMachineDtos.OrderBy(x => x.SortId).ToList() ??
                new();

            contractorCapacityDtoBindingSource.DataSource = _Contractor.ContractorCapacityDtos.OrderBy(x => x.SortId).ToList() ??
                new();

            // Binding happens last so the grids and editors show whichever _Contractor the steps
            // above settled on.
            ContractorBindingSource.DataSource = _Contractor;
        }
        catch (ObjectDisposedException) { /* Form đã bị đóng, bỏ qua */ }
        catch (OperationCanceledException) { /* Task đã bị huỷ, bỏ qua */ }
        catch (Exception ex)
        {
            // The host may already have disposed the control; this check avoids showing a message
            // on a dead control.
            if (IsDisposed) return;
            MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            // A failed load disposes the control rather than leaving a half-bound editor open.
            Dispose();
        }
    }

    /// <summary>
    /// The popup is handed the grid's current list; its callback ResendDataAddNangLuc appends the
    /// returned row.
    /// </summary>
    private void Btn_Add_Nangluc_Click(object sender, EventArgs e)
    {
        // If the grid is not bound to a list yet, an empty list is passed instead.
        List<ContractorCapacityDto> source = contractorCapacityDtoBindingSource.DataSource as List<ContractorCapacityDto> ?? new();
        WF_SQLite.Controls.ContractorAndBidding.uc_AddCapacity uc = new WF_SQLite.Controls.ContractorAndBidding.uc_AddCapacity(source);
        uc.handerClick = ResendDataAddNangLuc;
        WF_SQLite.Controls.CustumFlyoutDialog.ShowFormPopup(ParentForm, null, uc);
    }
    /// <summary>
    ///     Xử lý binding data
    /// </summary>
    /// <param name="detail"></param>
    private void ResendDataAddNangLuc(ContractorCapacityDto detail)
    {
        // A null detail leaves both the DTO list and the grid unchanged.
        if (detail != null)
        {
            // The cast needs the grid bound to a List, as load leaves it. The new row joins the
            // end, and the rebind below places it by its SortId.
            _Contractor.ContractorCapacityDtos = ((List<ContractorCapacityDto>)contractorCapacityDtoBindingSource.DataSource).Append(detail).ToList();
            contractorCapacityDtoBindingSource.DataSource = _Contractor.ContractorCapacityDtos.OrderBy(x => x.SortId).ToList();
            tl_Capacity.RefreshDataSource();
        }
    }

    private void Btn_Add_Machine_Click(object sender, EventArgs e)
    {
        // Same flow as the capacity popup; ResendDataAddMachine receives the row.
        List<ContractorMachineDto> source = contractorMachineDtoBindingSource.DataSource as List<ContractorMachineDto> ?? new();
        WF_SQLite.Controls.ContractorAndBidding.uc_AddMachine uc = new WF_SQLite.Controls.ContractorAndBidding.uc_AddMachine(source);
        uc.handerClick = ResendDataAddMachine;
        WF_SQLite.Controls.CustumFlyoutDialog.ShowFormPopup(ParentForm, null, uc);
    }
    /// <summary>
    ///     Xử lý binding data
    /// </summary>
    /// <param name="detail"></param>
    private void ResendDataAddMachine(ContractorMachineDto detail)
    {
        if (detail != null)
        {
            // Rebuilds the machine list from the grid rows plus the new one, then rebinds a sorted
            // copy.
            _Contractor.ContractorMachineDtos = ((List<ContractorMachineDto>)contractorMachineDtoBindingSource.DataSource).Append(detail).ToList();
            contractorMachineDtoBindingSource.DataSource = _Contractor.ContractorMachineDtos.OrderBy(x => x.SortId).ToList();
            tl_Machine.RefreshDataSource();
        }
    }
    /// <summary>
    /// Only the focused or last-clicked row gets repo_Command in its action column, so the buttons
    /// show on one row at a time. Other columns of that row keep their defaults, and every other
    /// row gets no custom editor.
    /// </summary>
    private void tl_data_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
    {
        if (e.Node == tl_data.FocusedNode || e.Node == tl_data.LastClickedNode)
        {
            if (e.Column == tlcol_Action)
            {
                e.RepositoryItem = repo_Command;
            }
        }
        else
        {
            e.RepositoryItem = null;
        }
    }
    /// <summary>
    /// Same rule as tl_data_CustomNodeCellEdit, applied to the capacity grid and its action column.
    /// </summary>
    private void tl_Capacity_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
    {
        if (e.Node == tl_Capacity.FocusedNode || e.Node == tl_Capacity.LastClickedNode)
        {
            if (e.Column == tl_Capacity_Action)
            {
                e.RepositoryItem = repo_Command;
            }
        }
        else
        {
            e.RepositoryItem = null;
        }
    }
    /// <summary>
    /// Same rule as tl_data_CustomNodeCellEdit, applied to the machine grid and its action column.
    /// </summary>
    private void tl_Machine_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
    {
        if (e.Node == tl_Machine.FocusedNode || e.Node == tl_Machine.LastClickedNode)
        {
            if (e.Column == tlcol_Machine_Action)
            {
                e.RepositoryItem = repo_Command;
            }
        }
        else
        {
            e.RepositoryItem = null;
        }
    }
    /// <summary>
    /// One editor instance is shared by all three grids; the click handler tells them apart by the
    /// selected tab.
    /// </summary>
    private RepositoryItemurp_ActionButtonEditRepository repo_Command;
    /// <summary>
    /// The member popup starts empty and returns its row through ResendDataAddUser.
    /// </summary>
    private void Bt_AddDetailTP_Click(object sender, EventArgs e)
    {
        //Tạo 1 form mới chứa uc_AddUser, gửi sự kiện ResendDataAddUser lấy data từ giao diện uc_AddUser
        WF_SQLite.Controls.SYVILIOControl.uc_AddUser uc = new WF_SQLite.Controls.SYVILIOControl.uc_AddUser();
        uc.handerClick = ResendDataAddUser;
        WF_SQLite.Controls.CustumFlyoutDialog.ShowFormPopup(ParentForm, null, uc);
    }
    /// <summary>
    ///     Xử lý binding data
    /// </summary>
    /// <param name="detail"></param>
    private void ResendDataAddUser(DetailThanhPhanDto detail)
    {
        if (detail != null)
        {
            // Rows added or edited in the grid and not yet saved are kept, because the list is
            // rebuilt from the grid's rows.
            _Contractor.DetailThanhPhanDtos = ((List<DetailThanhPhanDto>)detailThanhPhanDtosBindingSource.DataSource).Append(detail).ToList();
            detailThanhPhanDtosBindingSource.DataSource = _Contractor.DetailThanhPhanDtos.OrderBy(x => x.SortId).ToList();
            tl_data.RefreshDataSource();
        }
    }
    private async void btn_assignment_Click(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// The event carries only the button type, so the target grid comes from the selected tab.
    /// Index 0 is tl_data, 1 is tl_Machine and 2 is tl_Capacity, following the order of
    /// tabbedControlGroup1.TabPages.
    /// </summary>
    private void Repo_Command_CusButtonClick(ButtonActionTypeEnum buttonType)
    {
        try
        {
            switch (tabbedControlGroup1.SelectedTabPageIndex)
            {
                case 0:
                    switch (buttonType)
                    {
                        case ButtonActionTypeEnum.Del:
                            // The grid's rows less the focused one become the contractor's list,
                            // so rows added in the grid and not yet saved stay.
                            var detail = tl_data.GetFocusedRow() as DetailThanhPhanDto;
                            _Contractor.DetailThanhPhanDtos = ((List<DetailThanhPhanDto>)detailThanhPhanDtosBindingSource.DataSource).Where(x => x != detail).ToList();
                            detailThanhPhanDtosBindingSource.DataSource = _Contractor.DetailThanhPhanDtos.OrderBy(
                                    x => x.SortId)
                                .ToList();
                            tl_data.RefreshDataSource();
                            break;
                    }
                    break;
                case 1:
                    switch (buttonType)
                    {
                        case ButtonActionTypeEnum.Del:
                            // Rows are matched by reference, so only the focused object is
                            // dropped. With no focused row, detailMachine is null and the list is
                            // rebound with the same rows.
                            var detailMachine = tl_Machine.GetFocusedRow() as ContractorMachineDto;
                            _Contractor.ContractorMachineDtos = ((List<ContractorMachineDto>)contractorMachineDtoBindingSource.DataSource).Where(x => x != detailMachine).ToList();
                            contractorMachineDtoBindingSource.DataSource = _Contractor.ContractorMachineDtos.OrderBy(
                                    x => x.SortId)
                                .ToList();
                            tl_Machine.RefreshDataSource();
                            break;
                    }
                    break;
                case 2:
                    switch (buttonType)
                    {
                        case ButtonActionTypeEnum.Del:
                            // The capacity grid follows the same reference-based removal and
                            // sorted rebind.
                            var detailCapacity = tl_Capacity.GetFocusedRow() as ContractorCapacityDto;
                            _Contractor.ContractorCapacityDtos = ((List<ContractorCapacityDto>)contractorCapacityDtoBindingSource.DataSource).Where(x => x != detailCapacity).ToList();
                            contractorCapacityDtoBindingSource.DataSource = _Contractor.ContractorCapacityDtos.OrderBy(
                                    x => x.SortId)
                                .ToList();
                            tl_Capacity.RefreshDataSource();
                            break;
                    }
                    break;
            }
        }
        catch (Exception ex)
        {
            // Errors such as a grid not bound to a List are shown here; the lists keep their last
            // state.
            MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
        }
    }

    /// <summary>
    /// Setting the mode restyles the form. Add and Edit unlock the TextEdit editors hosted directly
    /// in dataLayoutControl1 and show the save button; any other value hides the button and locks
    /// those editors. The grids are not changed.
    /// </summary>
    [Description("SYVILIOMode")]
    [Category("SYVILIO")]
    public ActionTypeEnum Mode
    {
        get { return _Mode; }
        set
        {
            _Mode = value;
            if (_Mode == ActionTypeEnum.Add || _Mode == ActionTypeEnum.Edit)
            {
                foreach (TextEdit textEdit in dataLayoutControl1.Controls.OfType<TextEdit>())
                {
                    textEdit.ReadOnly = false;
                }
                lci_Update.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                if (_Mode == ActionTypeEnum.Edit)
                {
                    // Edit keeps the attachment link and relabels the save button and header as an
                    // update.
                    bt_update.ImageOptions.SvgImage = Properties.Resources.actions_edit;
                    bt_update.Text = "Cập nhật";
                    lb_info.Text = "Cập nhật";
                }

                else
                {
                    // The attachment link is hidden only in Add; other modes keep the designer's
                    // visibility.
                    lci_Link.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lci_Update.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    bt_update.ImageOptions.SvgImage = Properties.Resources.actions_add;
                    bt_update.Text = "Đăng ký";
                    lb_info.Text = "Thêm";
                }
            }
            else
            {
                lci_Update.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                foreach (TextEdit textEdit in dataLayoutControl1.Controls.OfType<TextEdit>())
                {
                    textEdit.ReadOnly = true;
                }
                lb_info.Text = "Xem";
            }
        }
    }

    /// <summary>
    /// Handlers receive the bound ContractorDto, the same object that was just saved.
    /// </summary>
    public delegate void EventHandlerActionSucceed(ContractorDto model);
    public event EventHandlerActionSucceed ActionSucceed
    {
        // Handlers are stored in the component's Events list under EventReloadParent, so several
        // can subscribe.
        add { this.Events.AddHandler(EventReloadParent, value); }
        remove { this.Events.RemoveHandler(EventReloadParent, value); }
    }
    private static readonly object EventReloadParent = new object();
    private void RaiseReloadParent()
    {
        // Events returns the combined delegate, or null when nothing has subscribed, hence the
        // ?.Invoke.
        var handlerList = (EventHandlerActionSucceed)Events[EventReloadParent];
        handlerList?.Invoke(ContractorBindingSource.DataSource as ContractorDto);
    }
    /// <summary>
    /// Prepares the three grid lists in order (members, capacity, machines), writes them onto the
    /// bound DTO, then saves by Mode. Each check returns early with a message; lists prepared
    /// before a failing check are already renumbered and assigned to prj.
    /// </summary>
    private async void bt_update_Click(object sender, EventArgs e)
    {
        try
        {
            // Lấy thông tin nhà thầu
            var prj = ContractorBindingSource.DataSource as ContractorDto;

            // The list comes from the grid's binding source, so it holds the rows as currently
            // edited.
            List<DetailThanhPhanDto> dataTPTG = detailThanhPhanDtosBindingSource.DataSource as List<DetailThanhPhanDto>;
            if (dataTPTG == null)
            {
                MessageShower.ShowError("Dữ liệu thành phần tham gia không hợp lệ, vui lòng kiểm tra lại.", "Cảnh báo lỗi");
                return;
            }
            // A row missing either FullName or ChucVu blocks the save; empty strings count as
            // missing.
            var hasInvalid = dataTPTG.Any(x => string.IsNullOrEmpty(x.FullName) || string.IsNullOrEmpty(x.ChucVu));
            if (hasInvalid)
            {
                MessageShower.ShowError("Vui lòng điền đầy đủ thông tin \"Họ tên và Chức vụ\" cho thành phần tham gia!", "Cảnh báo lỗi");
                return;
            }
            // SortId is rewritten from 0 in the grid's current row order, e.g. rows with SortId 4
            // and 9 become 0 and 1, so the stored order matches the grid.
            var sortTPTG = 0;
            foreach (var item in dataTPTG)
            {
                // New rows receive the contractor and project ids here; in Add mode prj.Id is
                // whatever the new DTO carries.
                item.ContractorId = prj.Id;
                item.ProjectId = prj.ProjectId;
                item.SortId = sortTPTG++;
            }
            prj.DetailThanhPhanDtos = dataTPTG;

            // Lưu thông tin năng lực tài chính
            List<ContractorCapacityDto> dataNangLuc = contractorCapacityDtoBindingSource.DataSource as List<ContractorCapacityDto>;
            if (dataNangLuc == null)
            {
                MessageShower.ShowError("Dữ liệu năng lực nhà thầu không hợp lệ, vui lòng kiểm tra lại.", "Cảnh báo lỗi");
                return;
            }
            int sortNangLuc = 0;
            foreach (var item in dataNangLuc)
            {
                item.ContractorId = prj.Id;
                item.SortId = sortNangLuc++;
                // Year is taken back from the year-only date editor, the inverse of the load step
                // that built Date from Year.
                item.Year = item.Date.Year;
            }
            prj.ContractorCapacityDtos = dataNangLuc;

            List<ContractorMachineDto> data = contractorMachineDtoBindingSource.DataSource as List<ContractorMachineDto>;
            if (data == null)
            {
                MessageShower.ShowError("Dữ liệu máy móc không hợp lệ, vui lòng kiểm tra lại.", "Cảnh báo lỗi");
                return;
            }
            // Machine rows need both MachineName and MachineCode; empty strings count as missing.
            var hasInvalidMC = data.Any(x => string.IsNullOrEmpty(x.MachineName) || string.IsNullOrEmpty(x.MachineCode));
            if (hasInvalidMC)
            {
                MessageShower.ShowError("Vui lòng điền đầy đủ thông tin \"Tên máy và Mã máy\" cho máy móc thiết bị!", "Cảnh báo lỗi");
                return;
            }
            int sort = 0;
            foreach (var item in data)
            {
                item.ContractorId = prj.Id;
                item.SortId = sort++;
            }
            prj.ContractorMachineDtos = data;

            // In any mode other than Add or Edit nothing is saved and the control stays open.
            if (Mode == ActionTypeEnum.Add)
            {
                //Lưu
                ResultMessage<bool> ret = await _contractorService.Create(prj, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (ret.MESSAGE_TYPECODE)
                {
                    // Handlers run before the queue job is built and before the control is
                    // disposed.
                    RaiseReloadParent();
                    // With no dispatcher instance the job is skipped; the save itself has already
                    // succeeded.
                    if (QueueDispatcher.Instance != null)
                    {
                        // Lấy danh sách Contractor theo projectId
                        List<ContractorDto> contractorDtos = new();
                        // Only contractors of this fixed type id send a list with the job: the
                        // project's contractors sorted by type name descending, kept when they
                        // share the type id or their lower-cased type name is "chủ đầu tư". Other
                        // types send an empty list.
                        if (prj.ContractorTypeId == Guid.Parse("498ECDB9-87FB-427E-81C5-D199E6CAEC10"))
                        {
                            var queryParams = new Models.QueryParameter
                            {
                                SortDirection = SortDirectionEnum.Dsc,
                                SortType = SortTypeEnum.ContractorTypeName
                            };
                            ResultMessage<List<ContractorDto>> res = await _contractorService.GetPagingByProjectId(prj.ProjectId, queryParams, _cts.Token);
                            _cts.Token.ThrowIfCancellationRequested();
                            // If the fetch fails, the job still goes out with an empty list.
                            if (res.MESSAGE_TYPECODE)
                            {
                                contractorDtos.AddRange(res.Dto.FindAll((x => x.ContractorTypeId == Guid.Parse("498ECDB9-87FB-427E-81C5-D199E6CAEC10") ||
                                x.ContractorTypeName.ToLower() == "chủ đầu tư")));
                            }
                        }

                        QueueDispatcher.Instance.Enqueue(new QueueJob
                        {
                            Type = JobType.CREATE_CONTRACTOR,
                            Contractor = prj,
                            ListContractors = contractorDtos
                        });
                    }
                    // The save call has already finished, so the cancellation inside Dispose has
                    // no effect on it.
                    Dispose();
                }
                else
                {
                    MessageShower.ShowError("Không thể thêm nhà thầu, vui lòng điền đầy đủ thông tin!", "Cảnh báo lỗi");
                    return;
                }
            }
            else if (Mode == ActionTypeEnum.Edit)
            {
                //Sửa
                ResultMessage<bool> ret = await _contractorService.UpdateWithMetadata(prj, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (ret.MESSAGE_TYPECODE)
                {
                    RaiseReloadParent();
                    if (QueueDispatcher.Instance != null)
                    {
                        // Lấy danh sách Contractor theo projectId
                        List<ContractorDto> contractorDtos = new();
                        if (prj.ContractorTypeId == Guid.Parse("498ECDB9-87FB-427E-81C5-D199E6CAEC10"))
                        {
                            var queryParams = new Models.QueryParameter
                            {
                                SortDirection = SortDirectionEnum.Dsc,
                                SortType = SortTypeEnum.ContractorTypeName
                            };
                            ResultMessage<List<ContractorDto>> res = await _contractorService.GetPagingByProjectId(prj.ProjectId, queryParams, _cts.Token);
                            _cts.Token.ThrowIfCancellationRequested();
                            if (res.MESSAGE_TYPECODE)
                            {
                                contractorDtos.AddRange(res.Dto.FindAll((x => x.ContractorTypeId == Guid.Parse("498ECDB9-87FB-427E-81C5-D199E6CAEC10") ||
                                x.ContractorTypeName.ToLower() == "chủ đầu tư")));
                            }
                        }

                        QueueDispatcher.Instance.Enqueue(new QueueJob
                        {
                            Type = JobType.UPDATE_CONTRACTOR,
                            Contractor = prj,
                            ListContractors = contractorDtos
                        });
                    }
                    Dispose();
                }
                else
                {
                    MessageShower.ShowError("Không thể cập nhật nhà thầu, vui lòng điền đầy đủ thông tin!", "Cảnh báo lỗi");
                    return;
                }
            }
        }
        catch (ObjectDisposedException) { /* Form đã bị đóng, bỏ qua */ }
        catch (OperationCanceledException) { /* Task đã bị huỷ, bỏ qua */ }
        catch (Exception ex)
        {
            // Skips the message when the control was closed while the save was in flight.
            if (IsDisposed) return;
            MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
        }
    }

    /// <summary>
    /// Disposes without saving and without raising ActionSucceed.
    /// </summary>
    private void bt_Cancel_Click(object sender, EventArgs e)
    {
        Dispose();
    }

    /// <summary>
    /// Only the "Quản lý danh sách" button acts; other editor buttons do nothing here.
    /// </summary>
    private async void comboBoxEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
        try
        {
            var bt = e.Button;
            if (bt.Caption == "Quản lý danh sách")
            {
                uc_ContractorType uc = new uc_ContractorType();
                var form = CustomControlHelper.CreateFormToShowControl(uc, $"Quản lý phân loại đơn vị thực hiện", true,
                    FormStartPosition.CenterParent, FormWindowState.Normal, true, false, true);

                // ShowDialog blocks until the type manager closes; the types are then fetched
                // again so added or renamed types appear in the combo.
                form.ShowDialog();
                ResultMessage<List<ContractorTypeDto>> resSource = await _contractorTypeService.GetAll(_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                contractorTypeDtoBindingSource.DataSource = resSource.Dto;
            }
        }
        catch (ObjectDisposedException) { /* Form đã bị đóng, bỏ qua */ }
        catch (OperationCanceledException) { /* Task đã bị huỷ, bỏ qua */ }
        catch (Exception ex)
        {
            if (IsDisposed) return;
            MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
        }
    }

    private void hyperlinkLabelControl1_Click(object sender, EventArgs e)
    {

    }

    private void hpl_Attachment_Click(object sender, EventArgs e)
    {
        // Attachments are keyed by the contractor Id together with FileManageTypeEnum.Contractor.
        PhanMemQuanLyThoatNuoc.Controls.TBT.uc_Attachment uc = new PhanMemQuanLyThoatNuoc.Controls.TBT.uc_Attachment(FileManageTypeEnum.Contractor, this._Contractor.Id, null);
        var form = CustomControlHelper.CreateFormToShowControl(uc, $"File đính kèm_" + _Contractor?.Name, true,
            FormStartPosition.CenterParent, FormWindowState.Maximized, true, false, true);

        form.ShowDialog();
    }

    /// <summary>
    /// Opens a contractor picker. Choosing one and confirming the question copies its descriptive
    /// fields onto the bound DTO.
    /// </summary>
    private async void bt_CrContractor_Click(object sender, EventArgs e)
    {
        var ucContractor = new WF_SQLite.Controls.ContractorAndBidding.uc_ContractorWithProject();
        ucContractor.Selected += (ctt) =>
        {
            DialogResult result = MessageShower.ShowYesNoQuestion($"Bạn có muốn sao chép thông tin từ \"({ctt.Code}){ctt.Name}\" trong dự án \"({ctt.ProjectCode}){ctt.ProjectName}\"", "Lựa chọn");
            if (result != DialogResult.Yes)
            {
                return;
            }
            // Id, ProjectId, ContractorTypeId, HasMain and the three child lists are not copied,
            // so the edited contractor keeps its identity, type and rows.
            var contractorSource = ContractorBindingSource.DataSource as ContractorDto;
            contractorSource.Code = ctt.Code;
            contractorSource.Name = ctt.Name;
            contractorSource.Location = ctt.Location;
            contractorSource.BiddingName = ctt.BiddingName;
            contractorSource.ContractValue = ctt.ContractValue;
            contractorSource.FinalSettlementValue = ctt.FinalSettlementValue;
            contractorSource.Representative = ctt.Representative;
            contractorSource.Signatory = ctt.Signatory;
            contractorSource.Email = ctt.Email;
            contractorSource.PhoneNumber = ctt.PhoneNumber;
            contractorSource.FaxNumber = ctt.FaxNumber;
            contractorSource.Position = ctt.Position;
            contractorSource.Note = ctt.Note;
            contractorSource.ContractName = ctt.ContractName;
            contractorSource.InvestmentObjective = ctt.InvestmentObjective;
            contractorSource.InvestmentContent = ctt.InvestmentContent;
            contractorSource.CostTypeName = ctt.CostTypeName;
            contractorSource.BiddingValue = ctt.BiddingValue;
            contractorSource.RepresntativeAccount = ctt.RepresntativeAccount;
            contractorSource.TaxCode = ctt.TaxCode;
            contractorSource.BusinessRegistationCertificate = ctt.BusinessRegistationCertificate;
            ContractorBindingSource.DataSource = contractorSource;
            // ResetBindings(false) makes the editors re-read every property, since the DTO was
            // changed in code rather than through them.
            ContractorBindingSource.ResetBindings(false);
        };
        var form = CustomControlHelper.CreateFormToShowControl(ucContractor, "Lựa chọn nhà thầu tham gia", true,
           FormStartPosition.CenterParent, FormWindowState.Normal, true, false, true);
        form.ShowDialog();
    }

    /// <summary>
    /// Runs when the user picks Chính (index 0, value true) or Phụ (index 1, value false); the
    /// radio is bound to HasMain.
    /// </summary>
    private async void rbThauChinhPhu_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // The query is per type, so it is skipped until a type is chosen and shown in the
            // combo.
            if (_Contractor != null &&
                rbThauChinhPhu.SelectedIndex == 0
                && _Contractor.ContractorTypeId != null
                && !string.IsNullOrEmpty(comboBoxEdit1.Text))
            {
                ContractorRequestDto requestDto = new();
                requestDto.ProjectId = _Contractor.ProjectId;
                requestDto.ContractorTypeId = (Guid)_Contractor.ContractorTypeId;

                //Kiểm tra đã tồn tại nhà thầu chính của loại nhà thầu trong dự án chưa
                ResultMessage<List<ContractorDto>> resSource = await _contractorService.GetAllThiCongMainByProjectId(requestDto, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (resSource.MESSAGE_TYPECODE)
                {
                    // The contractor itself is excluded by Id, so editing an existing main
                    // contractor does not flag itself.
                    var allChinhs = resSource.Dto.FindAll(x => x.HasMain && x.Id != _Contractor.Id);
                    if (allChinhs.Any())
                    {
                        // Only the first conflicting contractor's name is shown.
                        MessageShower.ShowError("Dự án đã có " + comboBoxEdit1.Text + " chính rồi: [" + allChinhs.Select(x => x.Name).FirstOrDefault() + "].", "Cảnh báo lỗi");
                        // Reverting to Phụ raises this handler again, but index 1 fails the first
                        // condition, so it does not loop.
                        rbThauChinhPhu.SelectedIndex = 1;
                        return;
                    }
                }
            }
        }
        catch (ObjectDisposedException) { /* Form đã bị đóng, bỏ qua */ }
        catch (OperationCanceledException) { /* Task đã bị huỷ, bỏ qua */ }
        catch (Exception ex)
        {
            if (IsDisposed) return;
            MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
        }
    }

    #region Component Designer generated code

    /// <summary>
    /// Container that owns the binding sources created with it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Wires Load and the button, combo and radio events; the CustomNodeCellEdit handlers are
    /// attached in the load step instead.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEdit_Contractor));
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
        this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
        this.tl_Capacity = new QLTN.Infrastructure.CustomHandler.CustomTreeList();
        this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
        this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
        this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.tl_Capacity_Action = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.contractorCapacityDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.tl_Machine = new QLTN.Infrastructure.CustomHandler.CustomTreeList();
        this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.coltreeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
        this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.tlcol_Machine_Action = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.contractorMachineDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.rbThauChinhPhu = new DevExpress.XtraEditors.RadioGroup();
        this.ContractorBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.tl_data = new QLTN.Infrastructure.CustomHandler.CustomTreeList();
        this.colTitleName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.colFullName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.colChucVu = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.colEmail = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.colPhoneNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.colAddress = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.coltreeListColumn8 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.tlcol_Action = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.detailThanhPhanDtosBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.bt_CrContractor = new DevExpress.XtraEditors.SimpleButton();
        this.hpl_Attachment = new DevExpress.XtraEditors.HyperlinkLabelControl();
        this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
        this.lb_info = new DevExpress.XtraEditors.LabelControl();
        this.bt_update = new DevExpress.XtraEditors.SimpleButton();
        this.bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
        this.RepresentativeTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.PositionTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.txtDuAn = new DevExpress.XtraEditors.TextEdit();
        this.comboBoxEdit1 = new DevExpress.XtraEditors.SearchLookUpEdit();
        this.contractorTypeDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.DetailsTextEdit = new DevExpress.XtraEditors.MemoEdit();
        this.PhoneNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.FaxNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.UnitNameTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.RepresntativeAccountNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.TaxCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.BusinessRegistationCertificateTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.EmailTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
        this.CertificateTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.BankNameTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.BankBranchTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.LocationTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        this.ItemForRepresentative = new DevExpress.XtraLayout.LayoutControlItem();
        this.ItemForUnitName = new DevExpress.XtraLayout.LayoutControlItem();
        this.ItemForPhoneNumber = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
        this.ItemForCertificate = new DevExpress.XtraLayout.LayoutControlItem();
        this.ItemForBankName = new DevExpress.XtraLayout.LayoutControlItem();
        this.lci_ChinhPhu = new DevExpress.XtraLayout.LayoutControlItem();
        this.ItemForEmail = new DevExpress.XtraLayout.LayoutControlItem();
        this.ItemForFaxNumber = new DevExpress.XtraLayout.LayoutControlItem();
        this.ItemForRepresntativeAccountNumber = new DevExpress.XtraLayout.LayoutControlItem();
        this.ItemForBusinessRegistationCertificate = new DevExpress.XtraLayout.LayoutControlItem();
        this.ItemForBankBranch = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
        this.ItemForPosition = new DevExpress.XtraLayout.LayoutControlItem();
        this.ItemForDetails = new DevExpress.XtraLayout.LayoutControlItem();
        this.ItemForTaxCode = new DevExpress.XtraLayout.LayoutControlItem();
        this.ItemForLocation = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
        this.lci_Update = new DevExpress.XtraLayout.LayoutControlItem();
        this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
        this.lci_Link = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
        this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
        this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
        this.projectBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
        ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
        this.dataLayoutControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tl_Capacity)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.contractorCapacityDtoBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tl_Machine)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.contractorMachineDtoBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rbThauChinhPhu.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ContractorBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tl_data)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailThanhPhanDtosBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.RepresentativeTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.PositionTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDuAn.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.contractorTypeDtoBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DetailsTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.PhoneNumberTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.FaxNumberTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.UnitNameTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.RepresntativeAccountNumberTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.TaxCodeTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.BusinessRegistationCertificateTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.EmailTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.CertificateTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.BankNameTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.BankBranchTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.LocationTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForRepresentative)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForUnitName)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForPhoneNumber)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForCertificate)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForBankName)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lci_ChinhPhu)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForEmail)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForFaxNumber)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForRepresntativeAccountNumber)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForBusinessRegistationCertificate)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForBankBranch)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForPosition)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForDetails)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForTaxCode)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForLocation)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lci_Update)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lci_Link)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.projectBindingSource)).BeginInit();
        this.SuspendLayout();
        // 
        // dataLayoutControl1
        // 
        this.dataLayoutControl1.Controls.Add(this.tl_Capacity);
        this.dataLayoutControl1.Controls.Add(this.tl_Machine);
        this.dataLayoutControl1.Controls.Add(this.rbThauChinhPhu);
        this.dataLayoutControl1.Controls.Add(this.tl_data);
        this.dataLayoutControl1.Controls.Add(this.bt_CrContractor);
        this.dataLayoutControl1.Controls.Add(this.hpl_Attachment);
        this.dataLayoutControl1.Controls.Add(this.textEdit5);
        this.dataLayoutControl1.Controls.Add(this.lb_info);
        this.dataLayoutControl1.Controls.Add(this.bt_update);
        this.dataLayoutControl1.Controls.Add(this.bt_Cancel);
        this.dataLayoutControl1.Controls.Add(this.RepresentativeTextEdit);
        this.dataLayoutControl1.Controls.Add(this.PositionTextEdit);
        this.dataLayoutControl1.Controls.Add(this.txtDuAn);
        this.dataLayoutControl1.Controls.Add(this.comboBoxEdit1);
        this.dataLayoutControl1.Controls.Add(this.DetailsTextEdit);
        this.dataLayoutControl1.Controls.Add(this.PhoneNumberTextEdit);
        this.dataLayoutControl1.Controls.Add(this.FaxNumberTextEdit);
        this.dataLayoutControl1.Controls.Add(this.UnitNameTextEdit);
        this.dataLayoutControl1.Controls.Add(this.RepresntativeAccountNumberTextEdit);
        this.dataLayoutControl1.Controls.Add(this.TaxCodeTextEdit);
        this.dataLayoutControl1.Controls.Add(this.BusinessRegistationCertificateTextEdit);
        this.dataLayoutControl1.Controls.Add(this.EmailTextEdit);
        this.dataLayoutControl1.Controls.Add(this.textEdit1);
        this.dataLayoutControl1.Controls.Add(this.CertificateTextEdit);
        this.dataLayoutControl1.Controls.Add(this.BankNameTextEdit);
        this.dataLayoutControl1.Controls.Add(this.BankBranchTextEdit);
        this.dataLayoutControl1.Controls.Add(this.LocationTextEdit);
        this.dataLayoutControl1.DataSource = this.ContractorBindingSource;
        this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
        this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.dataLayoutControl1.Name = "dataLayoutControl1";
        this.dataLayoutControl1.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
        this.dataLayoutControl1.Root = this.Root;
        this.dataLayoutControl1.Size = new System.Drawing.Size(1115, 650);
        this.dataLayoutControl1.TabIndex = 2;
        this.dataLayoutControl1.Text = "dataLayoutControl1";
        // 
        // tl_Capacity
        // 
        this.tl_Capacity.Appearance.HeaderPanel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tl_Capacity.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
        this.tl_Capacity.Appearance.HeaderPanel.Options.UseFont = true;
        this.tl_Capacity.Appearance.HeaderPanel.Options.UseForeColor = true;
        this.tl_Capacity.Appearance.HeaderPanel.Options.UseTextOptions = true;
        this.tl_Capacity.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.tl_Capacity.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.tl_Capacity.Appearance.HorzLine.BackColor = System.Drawing.Color.Orange;
        this.tl_Capacity.Appearance.HorzLine.Options.UseBackColor = true;
        this.tl_Capacity.Appearance.TopNewRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.tl_Capacity.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.tl_Capacity.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Blue;
        this.tl_Capacity.Appearance.TopNewRow.Options.UseBackColor = true;
        this.tl_Capacity.Appearance.TopNewRow.Options.UseFont = true;
        this.tl_Capacity.Appearance.TopNewRow.Options.UseForeColor = true;
        this.tl_Capacity.Appearance.VertLine.BackColor = System.Drawing.Color.Black;
        this.tl_Capacity.Appearance.VertLine.Options.UseBackColor = true;
        this.tl_Capacity.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.tl_Capacity.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
        this.treeListColumn4,
        this.treeListColumn5,
        this.treeListColumn6,
        this.tl_Capacity_Action});
        this.tl_Capacity.DataSource = this.contractorCapacityDtoBindingSource;
        this.tl_Capacity.Dropped = false;
        this.tl_Capacity.KeyFieldName = "Id";
        this.tl_Capacity.Location = new System.Drawing.Point(6, 451);
        this.tl_Capacity.Name = "tl_Capacity";
        this.tl_Capacity.NewItemRowText = "Thêm năng lực tài chính";
        this.tl_Capacity.OptionsBehavior.PopulateServiceColumns = true;
        this.tl_Capacity.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
        this.tl_Capacity.OptionsSelection.EnableAppearanceFocusedRow = false;
        this.tl_Capacity.OptionsView.EnableAppearanceOddRow = true;
        this.tl_Capacity.OptionsView.NewItemRowPosition = DevExpress.XtraTreeList.TreeListNewItemRowPosition.Top;
        this.tl_Capacity.OptionsView.ShowAutoFilterRow = true;
        this.tl_Capacity.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.repositoryItemSpinEdit2,
        this.repositoryItemDateEdit1});
        this.tl_Capacity.RootValue = new System.Guid("00000000-0000-0000-0000-000000000000");
        this.tl_Capacity.Size = new System.Drawing.Size(1103, 167);
        this.tl_Capacity.TabIndex = 86;
        // 
        // treeListColumn4
        // 
        this.treeListColumn4.Caption = "Năm";
        this.treeListColumn4.ColumnEdit = this.repositoryItemDateEdit1;
        this.treeListColumn4.FieldName = "Date";
        this.treeListColumn4.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
        this.treeListColumn4.Format.FormatString = "yyyy";
        this.treeListColumn4.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.treeListColumn4.Name = "treeListColumn4";
        this.treeListColumn4.Visible = true;
        this.treeListColumn4.VisibleIndex = 0;
        this.treeListColumn4.Width = 80;
        // 
        // repositoryItemDateEdit1
        // 
        this.repositoryItemDateEdit1.AutoHeight = false;
        this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.repositoryItemDateEdit1.EditFormat.FormatString = "yyyy";
        this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.repositoryItemDateEdit1.MaskSettings.Set("mask", "yyyy");
        this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
        this.repositoryItemDateEdit1.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearsGroupView;
        // 
        // treeListColumn5
        // 
        this.treeListColumn5.Caption = "Doanh thu";
        this.treeListColumn5.ColumnEdit = this.repositoryItemSpinEdit2;
        this.treeListColumn5.FieldName = "TotalRevenue";
        this.treeListColumn5.Format.FormatString = "n0";
        this.treeListColumn5.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.treeListColumn5.Name = "treeListColumn5";
        this.treeListColumn5.Visible = true;
        this.treeListColumn5.VisibleIndex = 1;
        this.treeListColumn5.Width = 115;
        // 
        // repositoryItemSpinEdit2
        // 
        this.repositoryItemSpinEdit2.AutoHeight = false;
        this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
        // 
        // treeListColumn6
        // 
        this.treeListColumn6.Caption = "Lợi nhuận";
        this.treeListColumn6.ColumnEdit = this.repositoryItemSpinEdit2;
        this.treeListColumn6.FieldName = "TotalProfit";
        this.treeListColumn6.Format.FormatString = "n0";
        this.treeListColumn6.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.treeListColumn6.Name = "treeListColumn6";
        this.treeListColumn6.Visible = true;
        this.treeListColumn6.VisibleIndex = 2;
        this.treeListColumn6.Width = 89;
        // 
        // tl_Capacity_Action
        // 
        this.tl_Capacity_Action.Caption = "Thao tác";
        this.tl_Capacity_Action.FieldName = "Thao tác";
        this.tl_Capacity_Action.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
        this.tl_Capacity_Action.MaxWidth = 75;
        this.tl_Capacity_Action.Name = "tl_Capacity_Action";
        this.tl_Capacity_Action.Visible = true;
        this.tl_Capacity_Action.VisibleIndex = 3;
        this.tl_Capacity_Action.Width = 20;
        // 
        // contractorCapacityDtoBindingSource
        // 
        this.contractorCapacityDtoBindingSource.DataSource = typeof(SYVILIO.Application.Dtos.ContractorAndBidding.ContractorCapacityDto);
        // 
        // tl_Machine
        // 
        this.tl_Machine.Appearance.HeaderPanel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tl_Machine.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
        this.tl_Machine.Appearance.HeaderPanel.Options.UseFont = true;
        this.tl_Machine.Appearance.HeaderPanel.Options.UseForeColor = true;
        this.tl_Machine.Appearance.HeaderPanel.Options.UseTextOptions = true;
        this.tl_Machine.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.tl_Machine.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.tl_Machine.Appearance.HorzLine.BackColor = System.Drawing.Color.Orange;
        this.tl_Machine.Appearance.HorzLine.Options.UseBackColor = true;
        this.tl_Machine.Appearance.TopNewRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.tl_Machine.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.tl_Machine.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Blue;
        this.tl_Machine.Appearance.TopNewRow.Options.UseBackColor = true;
        this.tl_Machine.Appearance.TopNewRow.Options.UseFont = true;
        this.tl_Machine.Appearance.TopNewRow.Options.UseForeColor = true;
        this.tl_Machine.Appearance.VertLine.BackColor = System.Drawing.Color.Black;
        this.tl_Machine.Appearance.VertLine.Options.UseBackColor = true;
        this.tl_Machine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.tl_Machine.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
        this.treeListColumn1,
        this.coltreeListColumn4,
        this.treeListColumn2,
        this.treeListColumn3,
        this.tlcol_Machine_Action});
        this.tl_Machine.DataSource = this.contractorMachineDtoBindingSource;
        this.tl_Machine.Dropped = false;
        this.tl_Machine.KeyFieldName = "Id";
        this.tl_Machine.Location = new System.Drawing.Point(6, 451);
        this.tl_Machine.Name = "tl_Machine";
        this.tl_Machine.NewItemRowText = "Thêm thiết bị";
        this.tl_Machine.OptionsBehavior.PopulateServiceColumns = true;
        this.tl_Machine.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
        this.tl_Machine.OptionsNavigation.AutoFocusNewNode = true;
        this.tl_Machine.OptionsSelection.EnableAppearanceFocusedRow = false;
        this.tl_Machine.OptionsView.EnableAppearanceOddRow = true;
        this.tl_Machine.OptionsView.NewItemRowPosition = DevExpress.XtraTreeList.TreeListNewItemRowPosition.Top;
        this.tl_Machine.OptionsView.ShowAutoFilterRow = true;
        this.tl_Machine.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.repositoryItemTextEdit1,
        this.repositoryItemSpinEdit1});
        this.tl_Machine.RootValue = new System.Guid("00000000-0000-0000-0000-000000000000");
        this.tl_Machine.Size = new System.Drawing.Size(1103, 167);
        this.tl_Machine.TabIndex = 85;
        // 
        // treeListColumn1
        // 
        this.treeListColumn1.Caption = "Tên máy thiết bị";
        this.treeListColumn1.FieldName = "MachineName";
        this.treeListColumn1.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
        this.treeListColumn1.Name = "treeListColumn1";
        this.treeListColumn1.Visible = true;
        this.treeListColumn1.VisibleIndex = 0;
        this.treeListColumn1.Width = 80;
        // 
        // coltreeListColumn4
        // 
        this.coltreeListColumn4.Caption = "Mã thiết bị";
        this.coltreeListColumn4.FieldName = "MachineCode";
        this.coltreeListColumn4.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
        this.coltreeListColumn4.Name = "coltreeListColumn4";
        this.coltreeListColumn4.Visible = true;
        this.coltreeListColumn4.VisibleIndex = 1;
        // 
        // treeListColumn2
        // 
        this.treeListColumn2.Caption = "Số lượng";
        this.treeListColumn2.ColumnEdit = this.repositoryItemSpinEdit1;
        this.treeListColumn2.FieldName = "Quantity";
        this.treeListColumn2.Format.FormatString = "n0";
        this.treeListColumn2.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.treeListColumn2.Name = "treeListColumn2";
        this.treeListColumn2.Visible = true;
        this.treeListColumn2.VisibleIndex = 2;
        this.treeListColumn2.Width = 115;
        // 
        // repositoryItemSpinEdit1
        // 
        this.repositoryItemSpinEdit1.AutoHeight = false;
        this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
        // 
        // treeListColumn3
        // 
        this.treeListColumn3.Caption = "Giá trị";
        this.treeListColumn3.ColumnEdit = this.repositoryItemSpinEdit1;
        this.treeListColumn3.FieldName = "Unit";
        this.treeListColumn3.Format.FormatString = "n0";
        this.treeListColumn3.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.treeListColumn3.Name = "treeListColumn3";
        this.treeListColumn3.Visible = true;
        this.treeListColumn3.VisibleIndex = 3;
        this.treeListColumn3.Width = 89;
        // 
        // tlcol_Machine_Action
        // 
        this.tlcol_Machine_Action.Caption = "Thao tác";
        this.tlcol_Machine_Action.FieldName = "Thao tác";
        this.tlcol_Machine_Action.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
        this.tlcol_Machine_Action.MaxWidth = 75;
        this.tlcol_Machine_Action.Name = "tlcol_Machine_Action";
        this.tlcol_Machine_Action.Visible = true;
        this.tlcol_Machine_Action.VisibleIndex = 4;
        this.tlcol_Machine_Action.Width = 20;
        // 
        // contractorMachineDtoBindingSource
        // 
        this.contractorMachineDtoBindingSource.DataSource = typeof(SYVILIO.Application.Dtos.ContractorAndBidding.ContractorMachineDto);
        // 
        // repositoryItemTextEdit1
        // 
        this.repositoryItemTextEdit1.AutoHeight = false;
        this.repositoryItemTextEdit1.DisplayFormat.FormatString = "n0";
        this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.repositoryItemTextEdit1.EditFormat.FormatString = "n0";
        this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
        // 
        // rbThauChinhPhu
        // 
        this.rbThauChinhPhu.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ContractorBindingSource, "HasMain", true));
        this.rbThauChinhPhu.EditValue = false;
        this.rbThauChinhPhu.Location = new System.Drawing.Point(187, 323);
        this.rbThauChinhPhu.Name = "rbThauChinhPhu";
        this.rbThauChinhPhu.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rbThauChinhPhu.Properties.Appearance.Options.UseFont = true;
        this.rbThauChinhPhu.Properties.Columns = 2;
        this.rbThauChinhPhu.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
        new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Chính"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Phụ")});
        this.rbThauChinhPhu.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Column;
        this.rbThauChinhPhu.Properties.Padding = new System.Windows.Forms.Padding(1);
        this.rbThauChinhPhu.Size = new System.Drawing.Size(914, 28);
        this.rbThauChinhPhu.StyleController = this.dataLayoutControl1;
        this.rbThauChinhPhu.TabIndex = 83;
        this.rbThauChinhPhu.SelectedIndexChanged += new System.EventHandler(this.rbThauChinhPhu_SelectedIndexChanged);
        // 
        // ContractorBindingSource
        // 
        this.ContractorBindingSource.DataSource = typeof(QLTN.Domain.Entities.ContractorDto);
        // 
        // tl_data
        // 
        this.tl_data.Appearance.HeaderPanel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tl_data.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
        this.tl_data.Appearance.HeaderPanel.Options.UseFont = true;
        this.tl_data.Appearance.HeaderPanel.Options.UseForeColor = true;
        this.tl_data.Appearance.HeaderPanel.Options.UseTextOptions = true;
        this.tl_data.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.tl_data.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.tl_data.Appearance.HorzLine.BackColor = System.Drawing.Color.Orange;
        this.tl_data.Appearance.HorzLine.Options.UseBackColor = true;
        this.tl_data.Appearance.TopNewRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.tl_data.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.tl_data.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Blue;
        this.tl_data.Appearance.TopNewRow.Options.UseBackColor = true;
        this.tl_data.Appearance.TopNewRow.Options.UseFont = true;
        this.tl_data.Appearance.TopNewRow.Options.UseForeColor = true;
        this.tl_data.Appearance.VertLine.BackColor = System.Drawing.Color.Black;
        this.tl_data.Appearance.VertLine.Options.UseBackColor = true;
        this.tl_data.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.tl_data.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
        this.colTitleName,
        this.colFullName,
        this.colChucVu,
        this.colEmail,
        this.colPhoneNumber,
        this.colAddress,
        this.coltreeListColumn8,
        this.tlcol_Action});
        this.tl_data.DataSource = this.detailThanhPhanDtosBindingSource;
        this.tl_data.Dropped = false;
        this.tl_data.KeyFieldName = "Id";
        this.tl_data.Location = new System.Drawing.Point(6, 451);
        this.tl_data.Name = "tl_data";
        this.tl_data.NewItemRowText = "Thêm thành phần";
        this.tl_data.OptionsBehavior.PopulateServiceColumns = true;
        this.tl_data.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
        this.tl_data.OptionsSelection.EnableAppearanceFocusedRow = false;
        this.tl_data.OptionsView.EnableAppearanceOddRow = true;
        this.tl_data.OptionsView.NewItemRowPosition = DevExpress.XtraTreeList.TreeListNewItemRowPosition.Top;
        this.tl_data.OptionsView.ShowAutoFilterRow = true;
        this.tl_data.RootValue = new System.Guid("00000000-0000-0000-0000-000000000000");
        this.tl_data.Size = new System.Drawing.Size(1103, 167);
        this.tl_data.TabIndex = 81;
        // 
        // colTitleName
        // 
        this.colTitleName.Caption = "Tiêu đề họ tên";
        this.colTitleName.FieldName = "TitleName";
        this.colTitleName.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
        this.colTitleName.Name = "colTitleName";
        this.colTitleName.Visible = true;
        this.colTitleName.VisibleIndex = 0;
        this.colTitleName.Width = 80;
        // 
        // colFullName
        // 
        this.colFullName.Caption = "Họ và tên";
        this.colFullName.FieldName = "FullName";
        this.colFullName.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
        this.colFullName.Name = "colFullName";
        this.colFullName.Visible = true;
        this.colFullName.VisibleIndex = 1;
        this.colFullName.Width = 115;
        // 
        // colChucVu
        // 
        this.colChucVu.Caption = "Chức vụ";
        this.colChucVu.FieldName = "ChucVu";
        this.colChucVu.Name = "colChucVu";
        this.colChucVu.Visible = true;
        this.colChucVu.VisibleIndex = 2;
        this.colChucVu.Width = 121;
        // 
        // colEmail
        // 
        this.colEmail.Caption = "Email";
        this.colEmail.FieldName = "Email";
        this.colEmail.Name = "colEmail";
        this.colEmail.Visible = true;
        this.colEmail.VisibleIndex = 3;
        this.colEmail.Width = 122;
        // 
        // colPhoneNumber
        // 
        this.colPhoneNumber.Caption = "SĐT";
        this.colPhoneNumber.FieldName = "PhoneNumber";
        this.colPhoneNumber.Name = "colPhoneNumber";
        this.colPhoneNumber.Visible = true;
        this.colPhoneNumber.VisibleIndex = 4;
        this.colPhoneNumber.Width = 122;
        // 
        // colAddress
        // 
        this.colAddress.Caption = "Địa chỉ";
        this.colAddress.FieldName = "Address";
        this.colAddress.Name = "colAddress";
        this.colAddress.Visible = true;
        this.colAddress.VisibleIndex = 5;
        this.colAddress.Width = 122;
        // 
        // coltreeListColumn8
        // 
        this.coltreeListColumn8.Caption = "Chứng chỉ";
        this.coltreeListColumn8.FieldName = "Certificate";
        this.coltreeListColumn8.MinWidth = 200;
        this.coltreeListColumn8.Name = "coltreeListColumn8";
        this.coltreeListColumn8.Visible = true;
        this.coltreeListColumn8.VisibleIndex = 6;
        this.coltreeListColumn8.Width = 200;
        // 
        // tlcol_Action
        // 
        this.tlcol_Action.Caption = "Thao tác";
        this.tlcol_Action.FieldName = "Thao tác";
        this.tlcol_Action.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
        this.tlcol_Action.MaxWidth = 75;
        this.tlcol_Action.Name = "tlcol_Action";
        this.tlcol_Action.Visible = true;
        this.tlcol_Action.VisibleIndex = 7;
        this.tlcol_Action.Width = 20;
        // 
        // detailThanhPhanDtosBindingSource
        // 
        this.detailThanhPhanDtosBindingSource.DataMember = "DetailThanhPhanDtos";
        this.detailThanhPhanDtosBindingSource.DataSource = this.ContractorBindingSource;
        // 
        // bt_CrContractor
        // 
        this.bt_CrContractor.Appearance.BackColor = System.Drawing.Color.Lime;
        this.bt_CrContractor.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.bt_CrContractor.Appearance.Options.UseBackColor = true;
        this.bt_CrContractor.Appearance.Options.UseFont = true;
        this.bt_CrContractor.ImageOptions.SvgImage = WF_SQLite.Properties.Resources.selecttool_pantool;
        this.bt_CrContractor.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        this.bt_CrContractor.Location = new System.Drawing.Point(736, 626);
        this.bt_CrContractor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.bt_CrContractor.Name = "bt_CrContractor";
        this.bt_CrContractor.Size = new System.Drawing.Size(204, 22);
        this.bt_CrContractor.StyleController = this.dataLayoutControl1;
        this.bt_CrContractor.TabIndex = 80;
        this.bt_CrContractor.Text = "Thêm từ nhà thầu hiện có";
        this.bt_CrContractor.Click += new System.EventHandler(this.bt_CrContractor_Click);
        // 
        // hpl_Attachment
        // 
        this.hpl_Attachment.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.hpl_Attachment.Appearance.LinkColor = System.Drawing.Color.Fuchsia;
        this.hpl_Attachment.Appearance.Options.UseFont = true;
        this.hpl_Attachment.Appearance.Options.UseLinkColor = true;
        this.hpl_Attachment.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        this.hpl_Attachment.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("hpl_Attachment.ImageOptions.SvgImage")));
        this.hpl_Attachment.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        this.hpl_Attachment.Location = new System.Drawing.Point(2, 626);
        this.hpl_Attachment.Name = "hpl_Attachment";
        this.hpl_Attachment.Size = new System.Drawing.Size(130, 20);
        this.hpl_Attachment.StyleController = this.dataLayoutControl1;
        this.hpl_Attachment.TabIndex = 79;
        this.hpl_Attachment.Text = "File đính kèm";
        this.hpl_Attachment.Click += new System.EventHandler(this.hpl_Attachment_Click);
        // 
        // textEdit5
        // 
        this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ContractorBindingSource, "Code", true));
        this.textEdit5.Location = new System.Drawing.Point(732, 79);
        this.textEdit5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.textEdit5.Name = "textEdit5";
        this.textEdit5.Size = new System.Drawing.Size(369, 20);
        this.textEdit5.StyleController = this.dataLayoutControl1;
        this.textEdit5.TabIndex = 78;
        // 
        // lb_info
        // 
        this.lb_info.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.lb_info.Appearance.ForeColor = System.Drawing.Color.Blue;
        this.lb_info.Appearance.Options.UseFont = true;
        this.lb_info.Appearance.Options.UseForeColor = true;
        this.lb_info.Location = new System.Drawing.Point(2, 2);
        this.lb_info.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.lb_info.Name = "lb_info";
        this.lb_info.Size = new System.Drawing.Size(34, 16);
        this.lb_info.StyleController = this.dataLayoutControl1;
        this.lb_info.TabIndex = 8;
        this.lb_info.Text = "Thêm";
        // 
        // bt_update
        // 
        this.bt_update.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.bt_update.Appearance.Options.UseFont = true;
        this.bt_update.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bt_update.ImageOptions.SvgImage")));
        this.bt_update.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        this.bt_update.Location = new System.Drawing.Point(944, 626);
        this.bt_update.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.bt_update.Name = "bt_update";
        this.bt_update.Size = new System.Drawing.Size(89, 22);
        this.bt_update.StyleController = this.dataLayoutControl1;
        this.bt_update.TabIndex = 27;
        this.bt_update.Text = "Cập nhật";
        this.bt_update.Click += new System.EventHandler(this.bt_update_Click);
        // 
        // bt_Cancel
        // 
        this.bt_Cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.bt_Cancel.Appearance.Options.UseFont = true;
        this.bt_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.bt_Cancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bt_Cancel.ImageOptions.SvgImage")));
        this.bt_Cancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        this.bt_Cancel.Location = new System.Drawing.Point(1037, 626);
        this.bt_Cancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.bt_Cancel.Name = "bt_Cancel";
        this.bt_Cancel.Size = new System.Drawing.Size(76, 22);
        this.bt_Cancel.StyleController = this.dataLayoutControl1;
        this.bt_Cancel.TabIndex = 26;
        this.bt_Cancel.Text = "Hủy bỏ";
        this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
        // 
        // RepresentativeTextEdit
        // 
        this.RepresentativeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ContractorBindingSource, "Representative", true));
        this.RepresentativeTextEdit.Location = new System.Drawing.Point(187, 275);
        this.RepresentativeTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.RepresentativeTextEdit.Name = "RepresentativeTextEdit";
        this.RepresentativeTextEdit.Size = new System.Drawing.Size(368, 20);
        this.RepresentativeTextEdit.StyleController = this.dataLayoutControl1;
        this.RepresentativeTextEdit.TabIndex = 39;
        // 
        // PositionTextEdit
        // 
        this.PositionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ContractorBindingSource, "Position", true));
        this.PositionTextEdit.Location = new System.Drawing.Point(732, 275);
        this.PositionTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.PositionTextEdit.Name = "PositionTextEdit";
        this.PositionTextEdit.Size = new System.Drawing.Size(369, 20);
        this.PositionTextEdit.StyleController = this.dataLayoutControl1;
        this.PositionTextEdit.TabIndex = 40;
        // 
        // txtDuAn
        // 
        this.txtDuAn.Enabled = false;
        this.txtDuAn.Location = new System.Drawing.Point(55, 22);
        this.txtDuAn.Name = "txtDuAn";
        this.txtDuAn.Size = new System.Drawing.Size(1058, 20);
        this.txtDuAn.StyleController = this.dataLayoutControl1;
        this.txtDuAn.TabIndex = 45;
        // 
        // comboBoxEdit1
        // 
        this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ContractorBindingSource, "ContractorTypeId", true));
        this.comboBoxEdit1.Location = new System.Drawing.Point(187, 79);
        this.comboBoxEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.comboBoxEdit1.Name = "comboBoxEdit1";
        this.comboBoxEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
        editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
        editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
        serializableAppearanceObject1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
        serializableAppearanceObject1.Options.UseBackColor = true;
        this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Quản lý danh sách", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Quản lý danh sách", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
        this.comboBoxEdit1.Properties.DataSource = this.contractorTypeDtoBindingSource;
        this.comboBoxEdit1.Properties.DisplayMember = "Name";
        this.comboBoxEdit1.Properties.NullText = "";
        this.comboBoxEdit1.Properties.PopupSizeable = false;
        this.comboBoxEdit1.Properties.PopupView = this.searchLookUpEdit1View;
        this.comboBoxEdit1.Properties.ValueMember = "Id";
        this.comboBoxEdit1.Size = new System.Drawing.Size(368, 24);
        this.comboBoxEdit1.StyleController = this.dataLayoutControl1;
        this.comboBoxEdit1.TabIndex = 44;
        this.comboBoxEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.comboBoxEdit1_ButtonClick);
        // 
        // contractorTypeDtoBindingSource
        // 
        this.contractorTypeDtoBindingSource.DataSource = typeof(QLTN.Domain.Entities.ContractorTypeDto);
        // 
        // searchLookUpEdit1View
        // 
        this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.gridColumn2});
        this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
        this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
        // 
        // gridColumn2
        // 
        this.gridColumn2.Caption = "Tên";
        this.gridColumn2.FieldName = "Name";
        this.gridColumn2.Name = "gridColumn2";
        this.gridColumn2.Visible = true;
        this.gridColumn2.VisibleIndex = 0;
        // 
        // DetailsTextEdit
        // 
        this.DetailsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ContractorBindingSource, "Note", true));
        this.DetailsTextEdit.Location = new System.Drawing.Point(187, 355);
        this.DetailsTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.DetailsTextEdit.Name = "DetailsTextEdit";
        this.DetailsTextEdit.Size = new System.Drawing.Size(914, 51);
        this.DetailsTextEdit.StyleController = this.dataLayoutControl1;
        this.DetailsTextEdit.TabIndex = 43;
        // 
        // PhoneNumberTextEdit
        // 
        this.PhoneNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ContractorBindingSource, "PhoneNumber", true));
        this.PhoneNumberTextEdit.Location = new System.Drawing.Point(187, 299);
        this.PhoneNumberTextEdit.Name = "PhoneNumberTextEdit";
        this.PhoneNumberTextEdit.Size = new System.Drawing.Size(914, 20);
        this.PhoneNumberTextEdit.StyleController = this.dataLayoutControl1;
        this.PhoneNumberTextEdit.TabIndex = 62;
        // 
        // FaxNumberTextEdit
        // 
        this.FaxNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ContractorBindingSource, "FaxNumber", true));
        this.FaxNumberTextEdit.Location = new System.Drawing.Point(732, 107);
        this.FaxNumberTextEdit.Name = "FaxNumberTextEdit";
        this.FaxNumberTextEdit.Size = new System.Drawing.Size(369, 20);
        this.FaxNumberTextEdit.StyleController = this.dataLayoutControl1;
        this.FaxNumberTextEdit.TabIndex = 63;
        // 
        // UnitNameTextEdit
        // 
        this.UnitNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ContractorBindingSource, "Name", true));
        this.UnitNameTextEdit.Location = new System.Drawing.Point(187, 107);
        this.UnitNameTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.UnitNameTextEdit.Name = "UnitNameTextEdit";
        this.UnitNameTextEdit.Size = new System.Drawing.Size(368, 20);
        this.UnitNameTextEdit.StyleController = this.dataLayoutControl1;
        this.UnitNameTextEdit.TabIndex = 36;
        // 
        // RepresntativeAccountNumberTextEdit
        // 
        this.RepresntativeAccountNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ContractorBindingSource, "RepresntativeAccount", true));
        this.RepresntativeAccountNumberTextEdit.Location = new System.Drawing.Point(187, 203);
        this.RepresntativeAccountNumberTextEdit.Name = "RepresntativeAccountNumberTextEdit";
        this.RepresntativeAccountNumberTextEdit.Size = new System.Drawing.Size(368, 20);
        this.RepresntativeAccountNumberTextEdit.StyleController = this.dataLayoutControl1;
        this.RepresntativeAccountNumberTextEdit.TabIndex = 71;
        // 
        // TaxCodeTextEdit
        // 
        this.TaxCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ContractorBindingSource, "TaxCode", true));
        this.TaxCodeTextEdit.Location = new System.Drawing.Point(187, 155);
        this.TaxCodeTextEdit.Name = "TaxCodeTextEdit";
        this.TaxCodeTextEdit.Size = new System.Drawing.Size(914, 20);
        this.TaxCodeTextEdit.StyleController = this.dataLayoutControl1;
        this.TaxCodeTextEdit.TabIndex = 72;
        // 
        // BusinessRegistationCertificateTextEdit
        // 
        this.BusinessRegistationCertificateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ContractorBindingSource, "BusinessRegistationCertificate", true));
        this.BusinessRegistationCertificateTextEdit.Location = new System.Drawing.Point(732, 179);
        this.BusinessRegistationCertificateTextEdit.Name = "BusinessRegistationCertificateTextEdit";
        this.BusinessRegistationCertificateTextEdit.Size = new System.Drawing.Size(369, 20);
        this.BusinessRegistationCertificateTextEdit.StyleController = this.dataLayoutControl1;
        this.BusinessRegistationCertificateTextEdit.TabIndex = 73;
        // 
        // EmailTextEdit
        // 
        this.EmailTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ContractorBindingSource, "Email", true));
        this.EmailTextEdit.Location = new System.Drawing.Point(187, 179);
        this.EmailTextEdit.Name = "EmailTextEdit";
        this.EmailTextEdit.Size = new System.Drawing.Size(368, 20);
        this.EmailTextEdit.StyleController = this.dataLayoutControl1;
        this.EmailTextEdit.TabIndex = 76;
        // 
        // textEdit1
        // 
        this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ContractorBindingSource, "TaxAuthority", true));
        this.textEdit1.Location = new System.Drawing.Point(732, 227);
        this.textEdit1.Name = "textEdit1";
        this.textEdit1.Size = new System.Drawing.Size(369, 20);
        this.textEdit1.StyleController = this.dataLayoutControl1;
        this.textEdit1.TabIndex = 84;
        // 
        // CertificateTextEdit
        // 
        this.CertificateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ContractorBindingSource, "Certificate", true));
        this.CertificateTextEdit.Location = new System.Drawing.Point(187, 251);
        this.CertificateTextEdit.Name = "CertificateTextEdit";
        this.CertificateTextEdit.Size = new System.Drawing.Size(914, 20);
        this.CertificateTextEdit.StyleController = this.dataLayoutControl1;
        this.CertificateTextEdit.TabIndex = 89;
        // 
        // BankNameTextEdit
        // 
        this.BankNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ContractorBindingSource, "BankName", true));
        this.BankNameTextEdit.Location = new System.Drawing.Point(732, 203);
        this.BankNameTextEdit.Name = "BankNameTextEdit";
        this.BankNameTextEdit.Size = new System.Drawing.Size(369, 20);
        this.BankNameTextEdit.StyleController = this.dataLayoutControl1;
        this.BankNameTextEdit.TabIndex = 91;
        // 
        // BankBranchTextEdit
        // 
        this.BankBranchTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ContractorBindingSource, "BankBranch", true));
        this.BankBranchTextEdit.Location = new System.Drawing.Point(187, 227);
        this.BankBranchTextEdit.Name = "BankBranchTextEdit";
        this.BankBranchTextEdit.Size = new System.Drawing.Size(368, 20);
        this.BankBranchTextEdit.StyleController = this.dataLayoutControl1;
        this.BankBranchTextEdit.TabIndex = 92;
        // 
        // LocationTextEdit
        // 
        this.LocationTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ContractorBindingSource, "Location", true));
        this.LocationTextEdit.Location = new System.Drawing.Point(187, 131);
        this.LocationTextEdit.Name = "LocationTextEdit";
        this.LocationTextEdit.Size = new System.Drawing.Size(914, 20);
        this.LocationTextEdit.StyleController = this.dataLayoutControl1;
        this.LocationTextEdit.TabIndex = 93;
        // 
        // Root
        // 
        this.Root.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.Root.AppearanceItemCaption.Options.UseFont = true;
        this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        this.Root.GroupBordersVisible = false;
        this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlGroup1,
        this.layoutControlItem3,
        this.lci_Update,
        this.emptySpaceItem1,
        this.lci_Link,
        this.layoutControlItem5,
        this.tabbedControlGroup1});
        this.Root.Name = "Root";
        this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.Root.Size = new System.Drawing.Size(1115, 650);
        this.Root.TextVisible = false;
        // 
        // layoutControlGroup1
        // 
        this.layoutControlGroup1.AllowDrawBackground = false;
        this.layoutControlGroup1.GroupBordersVisible = false;
        this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlItem4,
        this.layoutControlItem2,
        this.layoutControlGroup2});
        this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
        this.layoutControlGroup1.Name = "autoGeneratedGroup0";
        this.layoutControlGroup1.Size = new System.Drawing.Size(1115, 420);
        // 
        // layoutControlItem4
        // 
        this.layoutControlItem4.Control = this.lb_info;
        this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItem4.Name = "layoutControlItem4";
        this.layoutControlItem4.Size = new System.Drawing.Size(1115, 20);
        this.layoutControlItem4.TextVisible = false;
        // 
        // layoutControlItem2
        // 
        this.layoutControlItem2.Control = this.txtDuAn;
        this.layoutControlItem2.Location = new System.Drawing.Point(0, 20);
        this.layoutControlItem2.Name = "layoutControlItem2";
        this.layoutControlItem2.Size = new System.Drawing.Size(1115, 24);
        this.layoutControlItem2.Text = "Dự án";
        this.layoutControlItem2.TextSize = new System.Drawing.Size(41, 17);
        // 
        // layoutControlGroup2
        // 
        this.layoutControlGroup2.AppearanceGroup.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
        this.layoutControlGroup2.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.layoutControlGroup2.AppearanceGroup.ForeColor = System.Drawing.Color.Fuchsia;
        this.layoutControlGroup2.AppearanceGroup.Options.UseBorderColor = true;
        this.layoutControlGroup2.AppearanceGroup.Options.UseFont = true;
        this.layoutControlGroup2.AppearanceGroup.Options.UseForeColor = true;
        this.layoutControlGroup2.GroupStyle = DevExpress.Utils.GroupStyle.Light;
        this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlItem1,
        this.ItemForRepresentative,
        this.ItemForUnitName,
        this.ItemForPhoneNumber,
        this.layoutControlItem16,
        this.ItemForCertificate,
        this.ItemForBankName,
        this.lci_ChinhPhu,
        this.ItemForEmail,
        this.ItemForFaxNumber,
        this.ItemForRepresntativeAccountNumber,
        this.ItemForBusinessRegistationCertificate,
        this.ItemForBankBranch,
        this.layoutControlItem9,
        this.ItemForPosition,
        this.ItemForDetails,
        this.ItemForTaxCode,
        this.ItemForLocation});
        this.layoutControlGroup2.Location = new System.Drawing.Point(0, 44);
        this.layoutControlGroup2.Name = "layoutControlGroup2";
        this.layoutControlGroup2.Size = new System.Drawing.Size(1115, 376);
        this.layoutControlGroup2.Text = "Thông tin nhà thầu";
        // 
        // layoutControlItem1
        // 
        this.layoutControlItem1.Control = this.comboBoxEdit1;
        this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItem1.Name = "layoutControlItem1";
        this.layoutControlItem1.Size = new System.Drawing.Size(545, 28);
        this.layoutControlItem1.Text = "Phân loại đơn vị";
        this.layoutControlItem1.TextSize = new System.Drawing.Size(161, 17);
        // 
        // ItemForRepresentative
        // 
        this.ItemForRepresentative.Control = this.RepresentativeTextEdit;
        this.ItemForRepresentative.Location = new System.Drawing.Point(0, 196);
        this.ItemForRepresentative.Name = "ItemForRepresentative";
        this.ItemForRepresentative.Size = new System.Drawing.Size(545, 24);
        this.ItemForRepresentative.Text = "Đại diện";
        this.ItemForRepresentative.TextLocation = DevExpress.Utils.Locations.Left;
        this.ItemForRepresentative.TextSize = new System.Drawing.Size(161, 17);
        // 
        // ItemForUnitName
        // 
        this.ItemForUnitName.Control = this.UnitNameTextEdit;
        this.ItemForUnitName.Location = new System.Drawing.Point(0, 28);
        this.ItemForUnitName.Name = "ItemForUnitName";
        this.ItemForUnitName.Size = new System.Drawing.Size(545, 24);
        this.ItemForUnitName.Text = "Tên đơn vị thực hiện";
        this.ItemForUnitName.TextSize = new System.Drawing.Size(161, 17);
        // 
        // ItemForPhoneNumber
        // 
        this.ItemForPhoneNumber.Control = this.PhoneNumberTextEdit;
        this.ItemForPhoneNumber.Location = new System.Drawing.Point(0, 220);
        this.ItemForPhoneNumber.Name = "ItemForPhoneNumber";
        this.ItemForPhoneNumber.Size = new System.Drawing.Size(1091, 24);
        this.ItemForPhoneNumber.Text = "Số điện thoại";
        this.ItemForPhoneNumber.TextLocation = DevExpress.Utils.Locations.Left;
        this.ItemForPhoneNumber.TextSize = new System.Drawing.Size(161, 17);
        // 
        // layoutControlItem16
        // 
        this.layoutControlItem16.Control = this.textEdit5;
        this.layoutControlItem16.Location = new System.Drawing.Point(545, 0);
        this.layoutControlItem16.Name = "layoutControlItem16";
        this.layoutControlItem16.Size = new System.Drawing.Size(546, 28);
        this.layoutControlItem16.Text = "Mã đơn vị";
        this.layoutControlItem16.TextSize = new System.Drawing.Size(161, 17);
        // 
        // ItemForCertificate
        // 
        this.ItemForCertificate.Control = this.CertificateTextEdit;
        this.ItemForCertificate.Location = new System.Drawing.Point(0, 172);
        this.ItemForCertificate.Name = "ItemForCertificate";
        this.ItemForCertificate.Size = new System.Drawing.Size(1091, 24);
        this.ItemForCertificate.Text = "Chứng chỉ";
        this.ItemForCertificate.TextSize = new System.Drawing.Size(161, 17);
        // 
        // ItemForBankName
        // 
        this.ItemForBankName.Control = this.BankNameTextEdit;
        this.ItemForBankName.Location = new System.Drawing.Point(545, 124);
        this.ItemForBankName.Name = "ItemForBankName";
        this.ItemForBankName.Size = new System.Drawing.Size(546, 24);
        this.ItemForBankName.Text = "Tên ngân hàng";
        this.ItemForBankName.TextSize = new System.Drawing.Size(161, 16);
        // 
        // lci_ChinhPhu
        // 
        this.lci_ChinhPhu.Control = this.rbThauChinhPhu;
        this.lci_ChinhPhu.Location = new System.Drawing.Point(0, 244);
        this.lci_ChinhPhu.MaxSize = new System.Drawing.Size(0, 32);
        this.lci_ChinhPhu.MinSize = new System.Drawing.Size(227, 32);
        this.lci_ChinhPhu.Name = "lci_ChinhPhu";
        this.lci_ChinhPhu.Size = new System.Drawing.Size(1091, 32);
        this.lci_ChinhPhu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        this.lci_ChinhPhu.Text = "Thầu chính phụ";
        this.lci_ChinhPhu.TextSize = new System.Drawing.Size(161, 17);
        // 
        // ItemForEmail
        // 
        this.ItemForEmail.Control = this.EmailTextEdit;
        this.ItemForEmail.Location = new System.Drawing.Point(0, 100);
        this.ItemForEmail.Name = "ItemForEmail";
        this.ItemForEmail.Size = new System.Drawing.Size(545, 24);
        this.ItemForEmail.Text = "Email";
        this.ItemForEmail.TextSize = new System.Drawing.Size(161, 16);
        // 
        // ItemForFaxNumber
        // 
        this.ItemForFaxNumber.Control = this.FaxNumberTextEdit;
        this.ItemForFaxNumber.Location = new System.Drawing.Point(545, 28);
        this.ItemForFaxNumber.Name = "ItemForFaxNumber";
        this.ItemForFaxNumber.Size = new System.Drawing.Size(546, 24);
        this.ItemForFaxNumber.Text = "Số Fax";
        this.ItemForFaxNumber.TextLocation = DevExpress.Utils.Locations.Left;
        this.ItemForFaxNumber.TextSize = new System.Drawing.Size(161, 17);
        // 
        // ItemForRepresntativeAccountNumber
        // 
        this.ItemForRepresntativeAccountNumber.Control = this.RepresntativeAccountNumberTextEdit;
        this.ItemForRepresntativeAccountNumber.Location = new System.Drawing.Point(0, 124);
        this.ItemForRepresntativeAccountNumber.Name = "ItemForRepresntativeAccountNumber";
        this.ItemForRepresntativeAccountNumber.Size = new System.Drawing.Size(545, 24);
        this.ItemForRepresntativeAccountNumber.Text = "Số tài khoản";
        this.ItemForRepresntativeAccountNumber.TextLocation = DevExpress.Utils.Locations.Left;
        this.ItemForRepresntativeAccountNumber.TextSize = new System.Drawing.Size(161, 17);
        // 
        // ItemForBusinessRegistationCertificate
        // 
        this.ItemForBusinessRegistationCertificate.Control = this.BusinessRegistationCertificateTextEdit;
        this.ItemForBusinessRegistationCertificate.Location = new System.Drawing.Point(545, 100);
        this.ItemForBusinessRegistationCertificate.Name = "ItemForBusinessRegistationCertificate";
        this.ItemForBusinessRegistationCertificate.Size = new System.Drawing.Size(546, 24);
        this.ItemForBusinessRegistationCertificate.Text = "Đăng ký doanh nghiệp";
        this.ItemForBusinessRegistationCertificate.TextSize = new System.Drawing.Size(161, 17);
        // 
        // ItemForBankBranch
        // 
        this.ItemForBankBranch.Control = this.BankBranchTextEdit;
        this.ItemForBankBranch.Location = new System.Drawing.Point(0, 148);
        this.ItemForBankBranch.Name = "ItemForBankBranch";
        this.ItemForBankBranch.Size = new System.Drawing.Size(545, 24);
        this.ItemForBankBranch.Text = "Tên chi nhánh ngân hàng";
        this.ItemForBankBranch.TextSize = new System.Drawing.Size(161, 16);
        // 
        // layoutControlItem9
        // 
        this.layoutControlItem9.Control = this.textEdit1;
        this.layoutControlItem9.Location = new System.Drawing.Point(545, 148);
        this.layoutControlItem9.Name = "layoutControlItem9";
        this.layoutControlItem9.Size = new System.Drawing.Size(546, 24);
        this.layoutControlItem9.Text = "Cơ quan quản lý thuế";
        this.layoutControlItem9.TextSize = new System.Drawing.Size(161, 17);
        // 
        // ItemForPosition
        // 
        this.ItemForPosition.Control = this.PositionTextEdit;
        this.ItemForPosition.Location = new System.Drawing.Point(545, 196);
        this.ItemForPosition.Name = "ItemForPosition";
        this.ItemForPosition.Size = new System.Drawing.Size(546, 24);
        this.ItemForPosition.Text = "Chức vụ";
        this.ItemForPosition.TextLocation = DevExpress.Utils.Locations.Left;
        this.ItemForPosition.TextSize = new System.Drawing.Size(161, 17);
        // 
        // ItemForDetails
        // 
        this.ItemForDetails.Control = this.DetailsTextEdit;
        this.ItemForDetails.Location = new System.Drawing.Point(0, 276);
        this.ItemForDetails.MaxSize = new System.Drawing.Size(0, 55);
        this.ItemForDetails.MinSize = new System.Drawing.Size(187, 55);
        this.ItemForDetails.Name = "ItemForDetails";
        this.ItemForDetails.Size = new System.Drawing.Size(1091, 55);
        this.ItemForDetails.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        this.ItemForDetails.Text = "Ghi chú";
        this.ItemForDetails.TextSize = new System.Drawing.Size(161, 16);
        // 
        // ItemForTaxCode
        // 
        this.ItemForTaxCode.Control = this.TaxCodeTextEdit;
        this.ItemForTaxCode.Location = new System.Drawing.Point(0, 76);
        this.ItemForTaxCode.Name = "ItemForTaxCode";
        this.ItemForTaxCode.Size = new System.Drawing.Size(1091, 24);
        this.ItemForTaxCode.Text = "Mã số thuế";
        this.ItemForTaxCode.TextLocation = DevExpress.Utils.Locations.Left;
        this.ItemForTaxCode.TextSize = new System.Drawing.Size(161, 17);
        // 
        // ItemForLocation
        // 
        this.ItemForLocation.Control = this.LocationTextEdit;
        this.ItemForLocation.Location = new System.Drawing.Point(0, 52);
        this.ItemForLocation.Name = "ItemForLocation";
        this.ItemForLocation.Size = new System.Drawing.Size(1091, 24);
        this.ItemForLocation.Text = "Địa điểm";
        this.ItemForLocation.TextSize = new System.Drawing.Size(161, 17);
        // 
        // layoutControlItem3
        // 
        this.layoutControlItem3.Control = this.bt_Cancel;
        this.layoutControlItem3.Location = new System.Drawing.Point(1035, 624);
        this.layoutControlItem3.Name = "layoutControlItem3";
        this.layoutControlItem3.Size = new System.Drawing.Size(80, 26);
        this.layoutControlItem3.TextVisible = false;
        // 
        // lci_Update
        // 
        this.lci_Update.Control = this.bt_update;
        this.lci_Update.Location = new System.Drawing.Point(942, 624);
        this.lci_Update.Name = "lci_Update";
        this.lci_Update.Size = new System.Drawing.Size(93, 26);
        this.lci_Update.TextVisible = false;
        // 
        // emptySpaceItem1
        // 
        this.emptySpaceItem1.Location = new System.Drawing.Point(134, 624);
        this.emptySpaceItem1.Name = "emptySpaceItem1";
        this.emptySpaceItem1.Size = new System.Drawing.Size(600, 26);
        // 
        // lci_Link
        // 
        this.lci_Link.Control = this.hpl_Attachment;
        this.lci_Link.Location = new System.Drawing.Point(0, 624);
        this.lci_Link.Name = "lci_Link";
        this.lci_Link.Size = new System.Drawing.Size(134, 26);
        this.lci_Link.TextVisible = false;
        // 
        // layoutControlItem5
        // 
        this.layoutControlItem5.Control = this.bt_CrContractor;
        this.layoutControlItem5.Location = new System.Drawing.Point(734, 624);
        this.layoutControlItem5.Name = "layoutControlItem5";
        this.layoutControlItem5.Size = new System.Drawing.Size(208, 26);
        this.layoutControlItem5.TextVisible = false;
        // 
        // tabbedControlGroup1
        // 
        this.tabbedControlGroup1.AppearanceGroup.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tabbedControlGroup1.AppearanceGroup.Options.UseFont = true;
        this.tabbedControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tabbedControlGroup1.AppearanceItemCaption.Options.UseFont = true;
        this.tabbedControlGroup1.AppearanceTabPage.Header.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tabbedControlGroup1.AppearanceTabPage.Header.Options.UseFont = true;
        this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 420);
        this.tabbedControlGroup1.Name = "tabbedControlGroup1";
        this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
        this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup5;
        this.tabbedControlGroup1.Size = new System.Drawing.Size(1115, 204);
        this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlGroup3,
        this.layoutControlGroup5,
        this.layoutControlGroup4});
        // 
        // layoutControlGroup5
        // 
        this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlItem10});
        this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
        this.layoutControlGroup5.Name = "layoutControlGroup5";
        this.layoutControlGroup5.Size = new System.Drawing.Size(1107, 171);
        this.layoutControlGroup5.Text = "Danh sách máy thiết bị";
        // 
        // layoutControlItem10
        // 
        this.layoutControlItem10.Control = this.tl_Machine;
        this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItem10.Name = "layoutControlItem10";
        this.layoutControlItem10.Size = new System.Drawing.Size(1107, 171);
        this.layoutControlItem10.TextVisible = false;
        // 
        // layoutControlGroup3
        // 
        this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlItem6});
        this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
        this.layoutControlGroup3.Name = "layoutControlGroup3";
        this.layoutControlGroup3.Size = new System.Drawing.Size(1107, 171);
        this.layoutControlGroup3.Text = "Thành phần";
        // 
        // layoutControlItem6
        // 
        this.layoutControlItem6.Control = this.tl_data;
        this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItem6.Name = "layoutControlItem6";
        this.layoutControlItem6.Size = new System.Drawing.Size(1107, 171);
        this.layoutControlItem6.Text = "Thành phần";
        this.layoutControlItem6.TextVisible = false;
        // 
        // layoutControlGroup4
        // 
        this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlItem11});
        this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
        this.layoutControlGroup4.Name = "layoutControlGroup4";
        this.layoutControlGroup4.Size = new System.Drawing.Size(1107, 171);
        this.layoutControlGroup4.Text = "Năng lực tài chính";
        // 
        // layoutControlItem11
        // 
        this.layoutControlItem11.Control = this.tl_Capacity;
        this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItem11.Name = "layoutControlItem11";
        this.layoutControlItem11.Size = new System.Drawing.Size(1107, 171);
        this.layoutControlItem11.TextVisible = false;
        // 
        // projectBindingSource
        // 
        this.projectBindingSource.DataSource = typeof(QLTN.Domain.Entities.ProjectDto);
        // 
        // gridColumn1
        // 
        this.gridColumn1.Caption = "Tên";
        this.gridColumn1.FieldName = "Name";
        this.gridColumn1.Name = "gridColumn1";
        this.gridColumn1.Visible = true;
        this.gridColumn1.VisibleIndex = 0;
        // 
        // gridColumn3
        // 
        this.gridColumn3.Caption = "Tên";
        this.gridColumn3.FieldName = "Name";
        this.gridColumn3.Name = "gridColumn3";
        this.gridColumn3.Visible = true;
        this.gridColumn3.VisibleIndex = 0;
        // 
        // ucEdit_Contractor
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.dataLayoutControl1);
        this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.Name = "ucEdit_Contractor";
        this.Size = new System.Drawing.Size(1115, 650);
        this.Load += new System.EventHandler(this.ucEdit_Contractor_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
        this.dataLayoutControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.tl_Capacity)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.contractorCapacityDtoBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tl_Machine)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.contractorMachineDtoBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rbThauChinhPhu.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ContractorBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tl_data)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailThanhPhanDtosBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.RepresentativeTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.PositionTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDuAn.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.contractorTypeDtoBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.DetailsTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.PhoneNumberTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.FaxNumberTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.UnitNameTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.RepresntativeAccountNumberTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.TaxCodeTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.BusinessRegistationCertificateTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.EmailTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.CertificateTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.BankNameTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.BankBranchTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.LocationTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForRepresentative)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForUnitName)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForPhoneNumber)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForCertificate)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForBankName)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lci_ChinhPhu)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForEmail)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForFaxNumber)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForRepresntativeAccountNumber)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForBusinessRegistationCertificate)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForBankBranch)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForPosition)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForDetails)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForTaxCode)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForLocation)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lci_Update)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lci_Link)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.projectBindingSource)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion

    /// <summary>
    /// Its DataSource is ContractorBindingSource; the Mode setter walks its Controls for TextEdit
    /// editors.
    /// </summary>
    private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
    private DevExpress.XtraEditors.LabelControl lb_info;
    private DevExpress.XtraEditors.SimpleButton bt_update;
    private DevExpress.XtraEditors.SimpleButton bt_Cancel;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    /// <summary>
    /// Hidden by the Mode setter outside Add and Edit, which removes the save button.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlItem lci_Update;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private System.Windows.Forms.BindingSource projectBindingSource;
    /// <summary>
    /// Holds only the ContractorDto type until load assigns the edited instance.
    /// </summary>
    private System.Windows.Forms.BindingSource ContractorBindingSource;
    private System.Windows.Forms.BindingSource contractorTypeDtoBindingSource;
    private DevExpress.XtraEditors.TextEdit RepresentativeTextEdit;
    private DevExpress.XtraEditors.TextEdit PositionTextEdit;
    private DevExpress.XtraEditors.TextEdit txtDuAn;
    /// <summary>
    /// Shows the type Name, stores the type Id into ContractorTypeId, and has an extra glyph button
    /// that opens the type manager.
    /// </summary>
    private DevExpress.XtraEditors.SearchLookUpEdit comboBoxEdit1;
    private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
    private DevExpress.XtraLayout.LayoutControlItem ItemForUnitName;
    private DevExpress.XtraLayout.LayoutControlItem ItemForRepresentative;
    private DevExpress.XtraLayout.LayoutControlItem ItemForDetails;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem ItemForPosition;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraEditors.MemoEdit DetailsTextEdit;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    private DevExpress.XtraEditors.TextEdit PhoneNumberTextEdit;
    private DevExpress.XtraEditors.TextEdit FaxNumberTextEdit;
    private DevExpress.XtraLayout.LayoutControlItem ItemForPhoneNumber;
    private DevExpress.XtraLayout.LayoutControlItem ItemForFaxNumber;
    private DevExpress.XtraEditors.TextEdit UnitNameTextEdit;
    private DevExpress.XtraEditors.TextEdit RepresntativeAccountNumberTextEdit;
    private DevExpress.XtraEditors.TextEdit TaxCodeTextEdit;
    private DevExpress.XtraEditors.TextEdit BusinessRegistationCertificateTextEdit;
    private DevExpress.XtraLayout.LayoutControlItem ItemForTaxCode;
    private DevExpress.XtraLayout.LayoutControlItem ItemForRepresntativeAccountNumber;
    private DevExpress.XtraLayout.LayoutControlItem ItemForBusinessRegistationCertificate;
    private DevExpress.XtraEditors.TextEdit EmailTextEdit;
    private DevExpress.XtraLayout.LayoutControlItem ItemForEmail;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    private DevExpress.XtraEditors.TextEdit textEdit5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
    private DevExpress.XtraEditors.HyperlinkLabelControl hpl_Attachment;
    /// <summary>
    /// Hidden by the Mode setter in Add mode.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlItem lci_Link;
    private DevExpress.XtraEditors.SimpleButton bt_CrContractor;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private QLTN.Infrastructure.CustomHandler.CustomTreeList tl_data;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colTitleName;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colFullName;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colChucVu;
    private DevExpress.XtraTreeList.Columns.TreeListColumn tlcol_Action;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colEmail;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colPhoneNumber;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colAddress;
    private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumn8;
    /// <summary>
    /// The designer points it at DetailThanhPhanDtos of ContractorBindingSource. Load replaces that
    /// with a sorted copy, so afterwards the grid no longer reads the DTO's own list.
    /// </summary>
    private System.Windows.Forms.BindingSource detailThanhPhanDtosBindingSource;
    /// <summary>
    /// Bound to HasMain; its change handler reverts a second main contractor of the same type.
    /// </summary>
    private DevExpress.XtraEditors.RadioGroup rbThauChinhPhu;
    /// <summary>
    /// Hidden by the constructor outside QLTC mode.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlItem lci_ChinhPhu;
    private DevExpress.XtraEditors.TextEdit textEdit1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    /// <summary>
    /// The tab page order sets the indexes used by Repo_Command_CusButtonClick; the machine tab is
    /// selected at start although it is the second page.
    /// </summary>
    private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
    private QLTN.Infrastructure.CustomHandler.CustomTreeList tl_Machine;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
    private DevExpress.XtraTreeList.Columns.TreeListColumn tlcol_Machine_Action;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
    private QLTN.Infrastructure.CustomHandler.CustomTreeList tl_Capacity;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
    private DevExpress.XtraTreeList.Columns.TreeListColumn tl_Capacity_Action;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    /// <summary>
    /// Type-only until load binds a sorted copy of the machine list.
    /// </summary>
    private System.Windows.Forms.BindingSource contractorMachineDtoBindingSource;
    /// <summary>
    /// Type-only until load binds a sorted copy of the capacity list.
    /// </summary>
    private System.Windows.Forms.BindingSource contractorCapacityDtoBindingSource;
    private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumn4;
    private DevExpress.XtraEditors.TextEdit CertificateTextEdit;
    private DevExpress.XtraEditors.TextEdit BankNameTextEdit;
    private DevExpress.XtraEditors.TextEdit BankBranchTextEdit;
    private DevExpress.XtraLayout.LayoutControlItem ItemForCertificate;
    private DevExpress.XtraLayout.LayoutControlItem ItemForBankName;
    private DevExpress.XtraLayout.LayoutControlItem ItemForBankBranch;
    private DevExpress.XtraEditors.TextEdit LocationTextEdit;
    private DevExpress.XtraLayout.LayoutControlItem ItemForLocation;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
    /// <summary>
    /// Edits capacity Date with a year mask and a years calendar, so only the year reaches the save
    /// step.
    /// </summary>
    private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
}
