/*
 * Edits one budget record together with its per-cost detail values. The constructor takes the
 * budgets offered as parents, plus an optional budget id and project id. The Load handler then
 * runs LoadData, which creates a new BudgetDto or fetches the stored one, binds it to the form and
 * fills the period list, the source list and the cost tree. In the tree, each top-level cost has
 * its sub-costs beneath it, and editing a sub-cost value re-sums its parent. Saving checks name,
 * source and period, turns every positive tree value into a BudgetDetailDto, and calls Create or
 * Update according to Mode. It then raises ActionSucceed and disposes the control. Dispose cancels
 * the one CancellationTokenSource that every service call shares.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList.Nodes;
using QLTN.Application.Dtos.Budgets;
using QLTN.Application.Dtos.Cost;
using QLTN.Application.Models;
using QLTN.Domain.Entities.Budgets;
using QLTN.Domain.Enums;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Controls.M_SYVILIO;
using QLTN.Application.Dtos.Jobs;
using WF_SQLite.Interfaces;
using WF_SQLite.Interfaces.Budgets;
using WF_SQLite.Interfaces.Cost;
using SYVILIO.Domain.Enums.Budget;
using SYVILIO.Infrastructure.Helpers;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.App.Controls
{
    public partial class ucEdit_Budget : DevExpress.XtraEditors.XtraUserControl
    {
        #region biến cục bộ        
        /// <summary>
        /// The record bound to the form. LoadData sets it, either as a new DTO or as the one
        /// fetched by id.
        /// </summary>
        BudgetDto _Budget = null;
        /// <summary>
        /// Null means a new budget. LoadBudgetDetail picks its loading path from this, and the
        /// detail action buttons read .Value, so they need an existing budget.
        /// </summary>
        Guid? _BudgetId = null;
        /// <summary>
        /// When an existing budget loads, LoadData overwrites this with that budget's ProjectId.
        /// LoadBudgetDetail reads .Value, so it must be non-null by then.
        /// </summary>
        Guid? _projectId = null;
        /// <summary>
        /// Each service is resolved from the Unity container while the fields initialise, before
        /// the constructor body runs. The container must therefore be configured before this
        /// control is created.
        /// </summary>
        private IBudgetService _BudgetService
            = ConfigUnity.Container.Resolve<IBudgetService>();
        private IProjectService _projectService
            = ConfigUnity.Container.Resolve<IProjectService>();
        private IBudgetPeriodService _BudgetPeriodService
            = ConfigUnity.Container.Resolve<IBudgetPeriodService>();
        private IBudgetSourceService _BudgetSourceService
            = ConfigUnity.Container.Resolve<IBudgetSourceService>();
        private IBudgetDetailService _BudgetDetailService
            = ConfigUnity.Container.Resolve<IBudgetDetailService>();
        private ICostService _CostService
            = ConfigUnity.Container.Resolve<ICostService>();
        private ISubCostService _SubCostService
            = ConfigUnity.Container.Resolve<ISubCostService>();


        /// <summary>
        /// Public field behind Mode. Assigning it directly skips the UI changes the Mode setter
        /// makes, but bt_update_Click still reads it to choose Create or Update.
        /// </summary>
        public SYVILIOEnum.ActionTypeEnum _Mode;
        #endregion
        /// <summary>
        /// Budgets listed in the parent lookup. LoadData binds them to budgetDtoBindingSource1,
        /// which feeds the look_Budget tree.
        /// </summary>
        private List<BudgetDto> _lstDataSoures = new List<BudgetDto>();
        /// <summary>
        /// The ids are stored before InitializeComponent. The designer leaves the control disabled
        /// until LoadData has bound a budget.
        /// </summary>
        public ucEdit_Budget(List<BudgetDto> lstDataSoures, Guid? BudgetId = null, Guid? projectId = null)
        {
            _BudgetId = BudgetId;
            _projectId = projectId;
            InitializeComponent();
            _lstDataSoures = lstDataSoures;
            // Đăng ký xử lý sự kiện DataSourceChanged 
            tl_Budget.DataSourceChanged += Tl_Budget_DataSourceChanged;

            // Grid lines, filter row and odd-row shading on the parent-budget popup tree are set
            // in code after InitializeComponent, so they override the designer values.
            tl_Budget.Appearance.VertLine.BackColor = Color.Black;
            tl_Budget.Appearance.HorzLine.BackColor = Color.Orange;
            tl_Budget.OptionsView.ShowAutoFilterRow = true; // Hiển thị hàng lọc tự động
            tl_Budget.OptionsView.EnableAppearanceOddRow = true;
            tl_Budget.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None; // Loại bỏ viền focus
            tl_Budget.OptionsSelection.EnableAppearanceFocusedRow = false; // Không thay đổi màu hàng đang chọn

            // Fills the type lookup from the BudgetType enum, with Key as the value. LoadData sets
            // EditValue to the enum's int, and bt_update_Click casts EditValue back to BudgetType,
            // so both conversions must accept the Key type.
            lookBudgetType.Properties.DataSource = SYVILIO.Infrastructure.Helpers.ExtendHelper.ToKeyValuePair<BudgetType>();
            lookBudgetType.Properties.DisplayMember = "Value"; // Hiển thị tên hiển thị của enum
            lookBudgetType.Properties.ValueMember = "Key";     // Gán giá trị cho Key của enum
        }
        /// <summary>
        /// Gives every node a hierarchical STT. A node's number is its parent's STT, a dot, and one
        /// more than the count of siblings with a smaller node Id. Example: a node under parent "2"
        /// with one earlier sibling gets "2.2"; a first root node gets "1". This needs each
        /// parent's STT set before its children are visited.
        /// </summary>
        private void Tl_Budget_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var node in tl_Budget.GetNodeList())
            {
                // These are TreeListNode ids, not data fields, so sibling order follows the order
                // the nodes were created. Each node scans the whole list again.
                var list = tl_Budget.GetNodeList().Where(x => x.ParentNode == node.ParentNode && x.Id < node.Id);
                string value = node.ParentNode?.GetValue("STT")?.ToString();
                bool isAddDot = !string.IsNullOrEmpty(value);
                if (isAddDot)
                {
                    value += ".";
                }
                value += (list.Count() + 1).ToString();
                node.SetValue("STT", value);
            }
        }
        /// <summary>
        /// Cancelling first makes any awaited service call end with OperationCanceledException,
        /// which the handlers swallow. Disposing the source after that makes later Token reads
        /// throw ObjectDisposedException, so those are swallowed too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _cts.Cancel();
                _cts.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// LoadData finishes before the action repository item exists. Until then,
        /// repoBe_SubCategory is null, and the action column gets no button editor.
        /// </summary>
        private async void ucEdit_Budget_Load(object sender, EventArgs e)
        {
            await LoadData();
            #region HANDLE SHOWING BUTTOn
            // Hides the buttons at indexes 1 to 3. Clicks on the remaining buttons arrive through
            // CusButtonClick as a ButtonActionTypeEnum.
            repoBe_SubCategory = new RepositoryItemurp_ActionButtonEditRepository();
            repoBe_SubCategory.Buttons[1].Visible = false;
            repoBe_SubCategory.Buttons[2].Visible = false;
            repoBe_SubCategory.Buttons[3].Visible = false;
            repoBe_SubCategory.CusButtonClick += SubCategory_CusButtonClick;
            #endregion
        }

        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        /// <summary>
        /// Binds the budget first and enables the control, then loads the lookups and the detail
        /// tree. An early return on a failed fetch leaves the control disabled.
        /// </summary>
        private async Task LoadData()
        {
            try
            {
                if (_BudgetId == null)
                {
                    // A new budget starts empty but tied to the project given to the constructor.
                    _Budget = new BudgetDto { ProjectId = _projectId };
                }
                else
                {
                    // project
                    ResultMessage<BudgetDto> retPrj = await _BudgetService.GetById(_BudgetId.Value, _cts.Token);
                    // Checked right after each awaited call, so a control disposed during the call
                    // stops before touching its controls.
                    _cts.Token.ThrowIfCancellationRequested();
                    // MESSAGE_TYPECODE false marks a failed service call. The user sees an error
                    // and nothing is bound.
                    if (!retPrj.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Lỗi tải thông tin Ngân sách", "Cảnh báo lỗi");
                        return;
                    }

                    _Budget = retPrj.Dto;
                    // Detail loading then uses the stored budget's own project, whatever project
                    // id the constructor received.
                    _projectId = _Budget.ProjectId;
                }
                budgetDtoBindingSource1.DataSource = _lstDataSoures;
                budgetDtoBindingSource.DataSource = _Budget;
                lookBudgetType.EditValue = Convert.ToInt32(_Budget.BudgetType);
                this.Enabled = true;

                // Periods and sources load after the budget is bound, so the bound PeriodId and
                // SourceId can find their rows once the lists arrive. The detail tree follows, so
                // a save sends the budget's details back and a reload shows added or deleted ones.
                await GetPeriods();
                await GetSources();
                await LoadBudgetDetail();
            }
            catch (ObjectDisposedException)
            {
            }
            catch (OperationCanceledException)
            {
                return;
            }
            catch (Exception ex)
            {
                // No message box is shown for a control that has already closed.
                if (IsDisposed)
                {
                    return;
                }

                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }




        private RepositoryItemurp_ActionButtonEditRepository repoBe_SubCategory;

        /// <summary>
        /// Action buttons appear only in the Action column of the focused or last-clicked node.
        /// Every other node gets no custom editor, so hovering rows does not show buttons on each
        /// one.
        /// </summary>
        private void tl_data_CustomNodeCellEdit(object sender, DevExpress.XtraTreeList.GetCustomNodeCellEditEventArgs e)
        {
            if (e.Node == tl_data.FocusedNode || e.Node == tl_data.LastClickedNode)
            {
                if (e.Column == tlcol_Action)
                    e.RepositoryItem = repoBe_SubCategory;
            }
            else
                e.RepositoryItem = null;
        }
        /// <summary>
        /// Runs on the focused tree row and needs _BudgetId. Add and Edit both look up the detail
        /// stored for this cost and budget, then open it in Edit mode. Remove asks for
        /// confirmation, deletes that detail and reloads. Any other action just disposes the unused
        /// editor.
        /// </summary>
        private async void SubCategory_CusButtonClick(ButtonActionTypeEnum e)
        {
            try
            {

                var subCost = tl_data.GetFocusedRow() as SubCostDto;
                // Placeholder editor with no detail id. The Add and Edit branches replace it, and
                // the final else branch disposes it.
                ucEdit_BudgetDetail uc = new ucEdit_BudgetDetail(_BudgetId.Value, null);
                if (e == ButtonActionTypeEnum.Add)
                {
                    // Finds the stored detail by the focused cost's Id and this budget's Id. The
                    // editor then opens on that detail's own Id.
                    var budgetDetailDto = (await _BudgetDetailService.GetByCostIdAndBudgetId(new BudgetDetailRequestDto(subCost.Id.Value, _BudgetId.Value), _cts.Token)).Dto;
                    uc = new ucEdit_BudgetDetail(_BudgetId.Value, budgetDetailDto.Id);
                    uc.Mode = ActionTypeEnum.Edit;
                }
                else if (e == ButtonActionTypeEnum.Edit)
                {
                    var budgetDetailDto = (await _BudgetDetailService.GetByCostIdAndBudgetId(new BudgetDetailRequestDto(subCost.Id.Value, _BudgetId.Value), _cts.Token)).Dto;
                    uc = new ucEdit_BudgetDetail(_BudgetId.Value, budgetDetailDto.Id);
                    uc.Mode = ActionTypeEnum.Edit;
                }
                else if (e == ButtonActionTypeEnum.Remove)
                {
                    // Only a Yes answer deletes anything. Any other answer returns without a
                    // reload.
                    var dr = MessageShower.ShowYesNoQuestion("Bạn có chắc chắn muốn xóa ngân sách chi tiết này này khỏi hệ thống không?", "Lựa chọn");
                    if (dr == DialogResult.Yes)
                    {
                        TreeListNode crNode = tl_data.FocusedNode;
                        var vm = new BudgetDetailRequestDto(subCost.Id.Value, _BudgetId.Value);
                        var budgetDetailDto = (await _BudgetDetailService.GetByCostIdAndBudgetId(vm, _cts.Token)).Dto;
                        // Deletes by detail id, which it gets from the cost-and-budget lookup just
                        // before.
                        ResultMessage<bool> ret = await _BudgetDetailService.Delete(budgetDetailDto.Id, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        if (ret.MESSAGE_TYPECODE)
                        {
                            MessageShower.ShowInformation("Đã xóa ngân sách!");
                            // LoadData is not awaited. It rebinds the budget, the lookups and the
                            // tree, and handles its own errors.
                            LoadData();
                        }
                        else MessageShower.ShowInformation("Lỗi xóa ngân sách!");
                    }
                    return;
                }
                else
                {
                    uc.Dispose();
                    return;
                }
                // Modal, so control returns here only after the detail editor's form closes.
                XtraForm form = CustomControlHelper.CreateFormToShowControl(uc, "Xem/Chỉnh sửa thông tin", true, FormStartPosition.CenterParent, FormWindowState.Normal, true, false, true);
                form.ShowDialog();
            }
            catch (ObjectDisposedException)
            {
            }
            catch (OperationCanceledException)
            {
                return;
            }
            catch (Exception ex)
            {
                if (IsDisposed)
                {
                    return;
                }

                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        #region SYVILIOMode
        /// <summary>
        /// Add and Edit unlock every TextEdit placed directly in the layout and show the save
        /// button. Edit also hides refresh. Any other value locks those editors, hides save and
        /// labels the view. OfType&lt;TextEdit&gt; also matches editors derived from TextEdit, such
        /// as the lookups, but not the check boxes.
        /// </summary>
        [Description("SYVILIOMode"), Category("SYVILIO")]
        public SYVILIOEnum.ActionTypeEnum Mode
        {
            get { return _Mode; }
            set
            {
                _Mode = value;
                if (_Mode == SYVILIOEnum.ActionTypeEnum.Add || _Mode == SYVILIOEnum.ActionTypeEnum.Edit)
                {
                    foreach (var txt in dataLayoutControl1.Controls.OfType<TextEdit>())
                    {
                        txt.ReadOnly = false;
                    }
                    lci_Update.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    if (_Mode == SYVILIOEnum.ActionTypeEnum.Edit)
                    {
                        bt_update.ImageOptions.SvgImage = WF_SQLite.Properties.Resources.actions_edit;
                        bt_update.Text = "Cập nhật";
                        lb_info.Text = "Cập nhật";
                        lci_refresh.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    else
                    {
                        // Keeps the save button visible in Add mode, as the outer branch already
                        // did, and switches its icon and text to adding.
                        lci_Update.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        bt_update.ImageOptions.SvgImage = WF_SQLite.Properties.Resources.actions_add;
                        bt_update.Text = "Thêm";
                        lb_info.Text = "Thêm ngân sách";
                    }
                }
                else
                {
                    lci_Update.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    foreach (var txt in dataLayoutControl1.Controls.OfType<TextEdit>())
                    {
                        txt.ReadOnly = true;
                    }
                    lb_info.Text = "Xem";
                }
            }
        }
        #endregion

        /// <summary>
        /// Builds the cost tree as a flat list in which each cost row is followed by its sub-costs.
        /// The tree nests rows by Id and CostId.
        /// </summary>
        public async Task LoadBudgetDetail()
        {
            try
            {
                WaitFormHelper.ShowWaitForm("Đang tải danh sách ngân sách chi tiết");

                // An existing budget loads stored detail values, while a new one loads only the
                // project's cost structure with zero values.
                if (_BudgetId.HasValue)
                {
                    ResultMessage<AllCostsWithParent> res = await _BudgetDetailService.GetByBudgetAndProject(_BudgetId.Value, _projectId.Value, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (!res.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Không thể tải danh sách ngân sách chi tiết!\r\n" + res.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                        return;
                    }

                    var source = new List<SubCostDto>();
                    // Costs come in SortId order. A cost with sub-costs shows their total; one
                    // without keeps its own value. Example: sub-costs of 100 and 250 give the cost
                    // row 350.
                    foreach (var grCate in res.Dto.Costs.OrderBy(e => e.SortId))
                    {
                        source.Add(new SubCostDto
                        {
                            Id = grCate.Id,
                            Name = grCate.Name,
                            TotalInvestmentCost = res.Dto.SubCosts.Count(x => x.CostId == grCate.Id) == 0 ? grCate.TotalInvestmentCost : res.Dto.SubCosts.Where(x => x.CostId == grCate.Id).Sum(e => e.TotalInvestmentCost),
                            BudgetEstimate = grCate.BudgetEstimate,
                            BudgetPreliminaryEstimate = grCate.BudgetPreliminaryEstimate,
                            ProposedSettlementValue = grCate.ProposedSettlementValue,
                            CausesOfFluctuation = grCate.CausesOfFluctuation,
                            Code = grCate.Code,
                            SortId = grCate.SortId,
                            BudgetDetailId = grCate.BudgetDetailId,
                        });
                        // This is a deferred query over res.Dto.SubCosts. The loop changes those
                        // same objects, and AddRange enumerates the query again, so the adjusted
                        // objects are what get added.
                        var jobs = res.Dto.SubCosts.Where(x => x.CostId == grCate.Id).OrderBy(e => e.SortId);
                        foreach (var item in jobs)
                        {
                            // Null values become 0, so cells show a number and bt_update_Click
                            // compares a value rather than null.
                            item.TotalInvestmentCost = item.TotalInvestmentCost ?? 0;
                        }
                        source.AddRange(jobs.OrderBy(sc => sc.SortId));
                    }
                    // The handler stays off while the tree is rebound, so binding cannot mark rows
                    // as edited or re-sum parents. It is reattached afterwards.
                    tl_data.CellValueChanged -= tl_data_CellValueChanged;
                    tl_data.DataSource = source;
                    tl_data.CellValueChanged += tl_data_CellValueChanged;
                }
                else
                {
                    // A new budget has no stored details yet, so every value starts at 0. Only
                    // rows the user fills in become details on save.
                    ResultMessage<AllCostsWithParent> res = await _CostService.GetAllWithChildrenByProjectId(_projectId.Value, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (!res.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Không thể tải danh sách ngân sách chi tiết!\r\n" + res.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                        return;
                    }


                    var source = new List<SubCostDto>();
                    foreach (var grCate in res.Dto.Costs)
                    {
                        source.Add(new SubCostDto
                        {
                            Id = grCate.Id,
                            Name = grCate.Name,
                            TotalInvestmentCost = 0,
                            BudgetEstimate = grCate.BudgetEstimate,
                            BudgetPreliminaryEstimate = grCate.BudgetPreliminaryEstimate,
                            ProposedSettlementValue = grCate.ProposedSettlementValue,
                            CausesOfFluctuation = grCate.CausesOfFluctuation,
                            Code = grCate.Code,
                            SortId = grCate.SortId,
                        });
                        var jobs = res.Dto.SubCosts.Where(x => x.CostId == grCate.Id);
                        foreach (var item in jobs)
                        {
                            item.TotalInvestmentCost = 0;
                        }
                        source.AddRange(jobs);
                    }
                    tl_data.CellValueChanged -= tl_data_CellValueChanged;
                    tl_data.DataSource = source;
                    tl_data.CellValueChanged += tl_data_CellValueChanged;
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (OperationCanceledException)
            {
                return;
            }
            catch (Exception ex)
            {
                if (IsDisposed)
                {
                    return;
                }

                string err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi tải thông tin!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err, "LoadBudgetDetail");

                periodDtoBindingSource.DataSource = new List<PeriodDto>();
            }
            finally
            {
                // The close is in finally, so the wait form closes on success, on error and on
                // early return.
                WaitFormHelper.CloseWaitForm("LoadBudgetDetail");
            }
        }

        /// <summary>
        /// On failure the user sees the service message. On an exception the period list is
        /// replaced with an empty one, so the lookup shows no stale entries.
        /// </summary>
        private async Task GetPeriods()
        {
            try
            {
                WaitFormHelper.ShowWaitForm("Đang tải danh sách kì hạn");
                ResultMessage<List<PeriodDto>> res = await _BudgetPeriodService.GetAll(_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!res.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể tải danh sách kì hạn!\r\n" + res.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                    return;
                }

                // Replacing the list lets the bound PeriodId display once its row is present.
                periodDtoBindingSource.DataSource = res.Dto;
            }
            catch (ObjectDisposedException)
            {
            }
            catch (OperationCanceledException)
            {
                return;
            }
            catch (Exception ex)
            {
                if (IsDisposed)
                {
                    return;
                }

                string err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi tải thông tin!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err, "GetPeriods");

                periodDtoBindingSource.DataSource = new List<PeriodDto>();
            }
            finally
            {
                WaitFormHelper.CloseWaitForm("GetPeriods");
            }
        }
        /// <summary>
        /// Loads all budget sources for the source lookup. Failure handling matches GetPeriods.
        /// </summary>
        private async Task GetSources()
        {
            try
            {
                ResultMessage<List<BudgetSourceDto>> res = await _BudgetSourceService.GetAll(_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!res.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể tải danh sách nguồn vốn!\r\n" + res.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                    return;
                }

                budgetSourceDtoBindingSource.DataSource = res.Dto;
            }
            catch (ObjectDisposedException)
            {
            }
            catch (OperationCanceledException)
            {
                return;
            }
            catch (Exception ex)
            {
                if (IsDisposed)
                {
                    return;
                }

                string err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi tải thông tin!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err, "GetSources");

                budgetSourceDtoBindingSource.DataSource = new List<BudgetSourceDto>();
            }
            finally
            {
                WaitFormHelper.CloseWaitForm("GetSources");
            }
        }

        /// <summary>
        /// Validates the name, then the source, then the period, stopping at the first one that is
        /// missing. It rebuilds the detail list from the tree and sends the whole DTO to Create or
        /// Update. Success raises ActionSucceed and closes the control.
        /// </summary>
        private async void bt_update_Click(object sender, EventArgs e)
        {
            try
            {
                BudgetDto prj = this.budgetDtoBindingSource.DataSource as BudgetDto;
                // Every new detail links to the budget through the bound DTO's Id.
                var budgetId = prj.Id;
                // A direct cast; an empty type lookup throws here and reaches the general error
                // message.
                prj.BudgetType = (BudgetType)lookBudgetType.EditValue;
                if (string.IsNullOrEmpty(prj.Name))
                {
                    MessageShower.ShowWarning("Tên nguồn vốn không được để trống", "Lưu ý");
                    return;
                }
                if (prj.SourceId == null)
                {
                    MessageShower.ShowWarning("Nguồn ngân sách không được để trống", "Lưu ý");
                    return;
                }
                if (prj.PeriodId == null)
                {
                    MessageShower.ShowWarning("Kỳ hạn ngân sách không được để trống", "Lưu ý");
                    return;
                }

                // tạo budget detail trên giá trị tổng
                List<BudgetDetailDto> lsBudgetDetailCreate = new List<BudgetDetailDto>();
                // Only values above zero become details. Level 0 rows are stored by CostId and
                // level 1 rows by SubCostId, and deeper levels are not stored. Example: a cost of
                // 350 with sub-costs 100 and 250 yields three details.
                foreach (var node in tl_data.GetNodeList())
                {
                    SubCostDto dto = tl_data.GetDataRecordByNode(node) as SubCostDto;
                    // Hạng mục chi cost
                    if (node.Level == 0 && Convert.ToDecimal(dto.TotalInvestmentCost) > 0)
                    {
                        BudgetDetailDto bd = new BudgetDetailDto()
                        {
                            Id = Guid.NewGuid(),
                            BudgetId = budgetId,
                            CostId = dto.Id,
                            Value = dto.TotalInvestmentCost,
                        };
                        lsBudgetDetailCreate.Add(bd);
                    }
                    // hạng mục chi subcost
                    else if (node.Level == 1 && Convert.ToDecimal(dto.TotalInvestmentCost) > 0)
                    {
                        if (Convert.ToDecimal(dto.TotalInvestmentCost) > 0)
                        {
                            BudgetDetailDto bd = new BudgetDetailDto()
                            {
                                Id = Guid.NewGuid(),
                                BudgetId = budgetId,
                                SubCostId = dto.Id,
                                Value = dto.TotalInvestmentCost,
                            };
                            lsBudgetDetailCreate.Add(bd);
                        }
                    }
                }
                // Replaces whatever details the DTO carried with the freshly built list, so only
                // the rows now in the tree are sent.
                prj.Details = lsBudgetDetailCreate;

                // Mode alone picks the call. In any mode other than Add or Edit, the click
                // validates and builds details but saves nothing.
                if (_Mode == SYVILIOEnum.ActionTypeEnum.Add)
                {
                    ResultMessage<bool> ret = await _BudgetService.Create(prj, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (ret.MESSAGE_TYPECODE)
                    {
                        // Raised before Dispose, so listeners still receive the bound DTO.
                        RaiseReloadParent();
                        this.Dispose();
                    }
                    else
                    {
                        MessageShower.ShowError("Lỗi thêm Ngân sách\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                    }
                }
                else if (_Mode == SYVILIOEnum.ActionTypeEnum.Edit)
                {
                    ResultMessage<bool> ret = await _BudgetService.Update(prj, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (ret.MESSAGE_TYPECODE)
                    {
                        budgetId = _BudgetId.Value;
                        RaiseReloadParent();
                        this.Dispose();
                    }
                    else
                    {
                        MessageShower.ShowError("Lỗi cập nhật Ngân sách\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (OperationCanceledException)
            {
                return;
            }
            catch (Exception ex)
            {
                if (IsDisposed)
                {
                    return;
                }

                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }
        /// <summary>
        /// Listeners receive the saved BudgetDto after a successful Create or Update.
        /// </summary>
        public delegate void EventHandlerActionSucceed(BudgetDto model);
        /// <summary>
        /// Static key for this event in the component's Events list, shared by add, remove and
        /// raise.
        /// </summary>
        static readonly object EventReloadParent = new object();
        public event EventHandlerActionSucceed ActionSucceed
        {
            add { this.Events.AddHandler(EventReloadParent, value); }
            remove { this.Events.RemoveHandler(EventReloadParent, value); }
        }
        /// <summary>
        /// Does nothing when no handler is attached. Otherwise it passes the DTO currently bound to
        /// the form.
        /// </summary>
        void RaiseReloadParent()
        {
            if (this.Events[EventReloadParent] is EventHandlerActionSucceed ev)
                ev(budgetDtoBindingSource.DataSource as BudgetDto);
        }

        /// <summary>
        /// Disposing cancels any pending service calls through Dispose.
        /// </summary>
        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// An empty period clears the source list. Any period reloads the full source list, since
        /// GetSources takes no period.
        /// </summary>
        public async Task GetBudgetSourceWhenPeriodChanging()
        {
            string period = slke_period.EditValue?.ToString();
            if (string.IsNullOrEmpty(period))
            {
                budgetSourceDtoBindingSource.DataSource = new List<BudgetSourceDto>();
                return;
            }
            try
            {
                WaitFormHelper.ShowWaitForm("Đang tải danh sách nguồn vốn.");
                // GetSources handles its own errors, so this catch mostly covers the wait form
                // calls.
                await GetSources();
            }
            catch (Exception ex)
            {
                if (IsDisposed)
                {
                    return;
                }

                string err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi tải thông tin!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err, "GetBudgetSourceWhenPeriodChanging");
            }
            finally
            {
                WaitFormHelper.CloseWaitForm("GetBudgetSourceWhenPeriodChanging");
            }
        }

        private void slke_Process_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

        }

        private void hpl_Attachment_Click(object sender, EventArgs e)
        {

        }


        private void TotalInvestmentSyntheticMethodImageComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The glyph button captioned "List" opens the period manager modally, and periods reload
        /// after it closes so new entries can be picked.
        /// </summary>
        private async void slke_period_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "List")
            {
                uc_BudgetPeriod uc = new uc_BudgetPeriod();
                XtraForm form = CustomControlHelper.CreateFormToShowControl(uc, "Thêm kì hạn", true, FormStartPosition.CenterParent, FormWindowState.Normal, true, false, true);
                form.ShowDialog();
                await GetPeriods();
            }
        }

        /// <summary>
        /// Same flow for budget sources: open the source manager modally, then reload the sources.
        /// </summary>
        private async void slke_source1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "List")
            {
                uc_BudgetSource uc = new uc_BudgetSource();
                XtraForm form = CustomControlHelper.CreateFormToShowControl(uc, "Thêm nguồn vốn", true, FormStartPosition.CenterParent, FormWindowState.Normal, true, false, true);
                form.ShowDialog();
                await GetSources();
            }
        }

        /// <summary>
        /// Formats the start and finish columns by each row's PeriodUnit. NAY shows "dd/MM/yyyy",
        /// THNAY shows "MM/yyyy" and NM shows the year. Other units keep the default text.
        /// </summary>
        private void searchLookUpEdit1View1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == tlCol_Start || e.Column == tlCol_Finish)
            {
                var row = searchLookUpEdit1View_Period.GetRow(e.ListSourceRowIndex) as PeriodDto;
                if (row == null) return;

                switch (row.PeriodUnit)
                {
                    case PeriodUnitEnum.NAY:
                        e.DisplayText = ((DateTime)e.Value).ToString("dd/MM/yyyy");
                        break;
                    case PeriodUnitEnum.THNAY:
                        e.DisplayText = ((DateTime)e.Value).ToString("MM/yyyy");
                        break;
                    case PeriodUnitEnum.NM:
                        e.DisplayText = ((DateTime)e.Value).ToString("yyyy");
                        break;
                }
            }
        }

        private void bt_AddBudgetDetail_Click(object sender, EventArgs e)
        {
            ucEdit_BudgetDetail uc = new ucEdit_BudgetDetail(_BudgetId.Value, null);
            uc.Mode = ActionTypeEnum.Add;
            uc.ActionSucceed += Handler_ComponentChanged;
            uc.Mode = ActionTypeEnum.Add;
            XtraForm form = CustomControlHelper.CreateFormToShowControl(uc, "Thêm ngân sách", true, FormStartPosition.CenterParent, FormWindowState.Normal, true, false, true);
            form.ShowDialog();
        }
        /// <summary>
        /// Any successful detail edit reloads the whole form.
        /// </summary>
        private void Handler_ComponentChanged(BudgetDetailDto component)
        {
            LoadData();
        }

        /// <summary>
        /// Rebinds the budget and the tree from the services, so unsaved edits on the form are
        /// replaced.
        /// </summary>
        private void bt_refresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// A top-level cost with sub-costs holds a derived total, so editing it is blocked. Leaf
        /// costs and sub-costs stay editable.
        /// </summary>
        private void tl_data_ShowingEditor(object sender, CancelEventArgs e)
        {
            TreeListNode crNode = tl_data.FocusedNode;
            if (crNode.Level == 0 && crNode.HasChildren)
            {
                e.Cancel = true;
            }
        }



        /// <summary>
        /// Marks the row edited; the designer's format rule then paints its value cell yellow. A
        /// sub-cost change also resets its parent to the sum of its siblings. Example: sub-costs
        /// 100 and 250, with 100 changed to 120, give the parent 370.
        /// </summary>
        private void tl_data_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            TreeListNode crNode = tl_data.FocusedNode;
            e.Node.SetValue("IsEdited", true); // set trường trạng thái edited
            tl_data.InvalidateNode(e.Node);

            if (e.Node.Level == 1)
            {
                TreeListNode parentNode = e.Node.ParentNode;
                e.Node.SetValue("IsEdited", true);
                var dto = tl_data.GetDataRecordByNode(parentNode) as SubCostDto;
                // This is the list LoadBudgetDetail assigned, so the sum reads the values already
                // written by the edit.
                var lst = tl_data.DataSource as List<SubCostDto>;

                parentNode.SetValue("TotalInvestmentCost", lst.Where(x => x.CostId == dto.Id).Sum(x => x.TotalInvestmentCost));
            }
        }

        private void tl_data_CustomDrawRow(object sender, DevExpress.XtraTreeList.CustomDrawRowEventArgs e)
        {

        }

        /// <summary>
        /// The budget's Value changes only when this is clicked. Tree edits alone leave it as it
        /// was, so the saved Value can differ from the detail total.
        /// </summary>
        private void bt_total_Click(object sender, EventArgs e)
        {
            try
            {
                // Takes the footer Sum of the value column, which counts the top-level cost rows
                // only (AllNodesSummary is off); each of them already holds the sum of its
                // children. EndEdit pushes the total into the bound BudgetDto.
                decimal total = (decimal)tl_data.GetSummaryValue(tlColValue);
                ValueTextEdit.EditValue = total;
                budgetDtoBindingSource.EndEdit();
            }
            catch (Exception ex)
            {
                if (IsDisposed)
                {
                    return;
                }

                string err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi tính tổng ngân sách!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err, "bt_total_Click");
            }
        }
    }
}
