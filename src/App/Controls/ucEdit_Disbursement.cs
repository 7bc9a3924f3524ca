/*
 * Edits one disbursement of a project inside a DevExpress user control: it loads or creates the
 * disbursement record, fills the period and source lookups, and shows the project's costs and
 * sub-costs as a two-level tree in which the user types values. The constructor stores the ids,
 * the Load event runs LoadData, and LoadData binds the record before it loads periods, sources and
 * then the tree. Every service call shares one cancellation token, which Dispose cancels. On save,
 * the tree's positive values become detail rows attached to the record, which is then created or
 * updated according to Mode. On success the ActionSucceed subscribers get the record and the
 * control disposes itself.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using QLTN.Application.Dtos.Budgets;
using QLTN.Application.Dtos.Cost;
using QLTN.Application.Dtos.Jobs;
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using QLTN.Domain.Entities.Budgets;
using QLTN.Domain.Enums;
using QLTN.Infrastructure.CustomHandler;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Unity;
using WF_SQLite.Interfaces;
using WF_SQLite.Interfaces.Budgets;
using WF_SQLite.Interfaces.Cost;
using static QLTN.Domain.Enums.SYVILIOEnum;
namespace WF_SQLite.App.Controls
{
    public class ucEdit_Disbursement : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Action-column editor, built in the Load handler only after LoadData finishes, with its
        /// buttons at indexes 1 to 3 hidden; until then tl_data_CustomNodeCellEdit hands the tree a
        /// null editor for that column.
        /// </summary>
        WF_SQLite.Controls.M_SYVILIO.RepositoryItemurp_ActionButtonEditRepository repoBe_SubCategory;

        /// <summary>
        /// Record bound to DisbursementDtoBindingSource: a fresh DisbursementDto when no id was
        /// given, otherwise the one returned by GetById.
        /// </summary>
        private DisbursementDto _Disbursement = null;

        /// <summary>
        /// Null selects the add-new path in both LoadData and LoadDisbursementDetail.
        /// </summary>
        private Guid? _DisbursementId = null;
        /// <summary>
        /// Set from the non-nullable constructor argument, so the .Value reads in
        /// LoadDisbursementDetail always have a value.
        /// </summary>
        private Guid? _projectId = null;
        /// <summary>
        /// Public backing field of Mode; writing it directly skips the read-only and button changes
        /// the setter makes. bt_update_Click saves only when it is AddNew or Edit.
        /// </summary>
        public ActionTypeEnum _Mode;

        /// <summary>
        /// Each service is resolved from the Unity container once, when the control is constructed.
        /// </summary>
        private IDisbursementService _DisbursementService = ConfigUnity.Container.Resolve<IDisbursementService>();
        private IProjectService _projectService = ConfigUnity.Container.Resolve<IProjectService>();
        private IBudgetPeriodService _DisbursementPeriodService = ConfigUnity.Container.Resolve<IBudgetPeriodService>();
        private IBudgetSourceService _DisbursementSourceService = ConfigUnity.Container.Resolve<IBudgetSourceService>();
        private IDisbursementDetailService _DisbursementDetailService = ConfigUnity.Container.Resolve<IDisbursementDetailService>();
        private ICostService _CostService = ConfigUnity.Container.Resolve<ICostService>();
        private ISubCostService _SubCostService = ConfigUnity.Container.Resolve<ISubCostService>();

        /// <summary>
        /// Handlers are kept in the component's Events list under the EventReloadParent key, and
        /// RaiseReloadParent reads them from there after a successful save.
        /// </summary>
        public event EventHandlerActionSucceed ActionSucceed
        {
            add
            {
                this.Events.AddHandler(EventReloadParent, value);
            }

            remove
            {
                this.Events.RemoveHandler(EventReloadParent, value);
            }
        }

        /// <summary>
        /// Passed to every service call. Once Dispose has run, reading Token throws
        /// ObjectDisposedException, so the loaders catch that exception as well as
        /// OperationCanceledException.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        /// <summary>
        /// The source is cancelled before it is disposed, so awaits still pending end in
        /// cancellation and the ThrowIfCancellationRequested calls that follow them stop the load.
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
        /// The ids are stored before InitializeComponent runs. The designer leaves the control
        /// disabled until LoadData binds a record. projectName is only shown in the disabled
        /// txt_project box.
        /// </summary>
        public ucEdit_Disbursement(Guid projectId, Guid? DisbursementId = null, string projectName = null)
        {
            this._DisbursementId = DisbursementId;
            this._projectId = projectId;
            InitializeComponent();
            txt_project.Text = projectName;
        }

        /// <summary>
        /// async void handler, so LoadData finishes before the action-column repository item
        /// exists.
        /// </summary>
        private async void ucEdit_Disbursement_Load(object sender, EventArgs e)
        {

            await LoadData();

            //repository
            repoBe_SubCategory = new WF_SQLite.Controls.M_SYVILIO.RepositoryItemurp_ActionButtonEditRepository();
            repoBe_SubCategory.Buttons[1].Visible = false;
            repoBe_SubCategory.Buttons[2].Visible = false;
            repoBe_SubCategory.Buttons[3].Visible = false;
        }


        /// <summary>
        /// On a failed GetById it returns before Enabled is set, so the control stays disabled.
        /// Otherwise it binds the record and then loads periods, sources and the tree, in that
        /// order, each awaited in turn.
        /// </summary>
        private async Task LoadData()
        {
            try
            {
                //data
                if (!_DisbursementId.HasValue)
                {
                    _Disbursement = new DisbursementDto();
                }
                else
                {
                    ResultMessage<DisbursementDto> retPrj = await _DisbursementService.GetById(_DisbursementId.Value, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    // MESSAGE_TYPECODE false marks a failed service result; here it leaves the
                    // form disabled and empty.
                    if (!retPrj.MESSAGE_TYPECODE)
                    {
                        UcHelper.MessageShower.ShowError("Lỗi tải thông tin Giải ngân", "Cảnh báo lỗi");
                        return;
                    }
                    _Disbursement = retPrj.Dto;
                    await LoadDisbursementDetail();
                }
                // Binding the record fills the editors tied to PeriodId, SourceId, Value and Note
                // in InitializeComponent.
                DisbursementDtoBindingSource.DataSource = _Disbursement;
                this.Enabled = true;

                // GetPeriods shows and closes its own wait form, and GetSources and
                // LoadDisbursementDetail each close the current wait form in their finally blocks.
                await GetPeriods();
                await GetSources();
                await LoadDisbursementDetail();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                UcHelper.MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }


        /// <summary>
        /// The custom action editor goes only to the action cell of the focused or last-clicked
        /// node. Every other node gets a null editor, that is the column's default, while other
        /// columns of the focused node keep theirs.
        /// </summary>
        private void tl_data_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            if (e.Node == tl_data.FocusedNode || e.Node == tl_data.LastClickedNode)
            {
                if (e.Column == tlcol_Action)
                {
                    e.RepositoryItem = repoBe_SubCategory;
                }
            }
            else e.RepositoryItem = null;
        }

        private async void SubCategory_CusButtonClick(ButtonActionTypeEnum e)
        {

        }

        /// <summary>
        /// AddNew and Edit unlock every TextEdit placed directly in dataLayoutControl1 (search
        /// lookups derive from TextEdit, so they are included) and show the save button. Edit also
        /// hides the refresh button. Any other value hides save and locks those editors. tl_data is
        /// not a TextEdit, so Mode does not lock the tree.
        /// </summary>
        [Description("SYVILIOMode"), Category("SYVILIO")]
        public ActionTypeEnum Mode
        {
            get { return _Mode; }
            set
            {
                _Mode = value;

                if (_Mode == ActionTypeEnum.AddNew || _Mode == ActionTypeEnum.Edit)
                {

                    foreach (var control in dataLayoutControl1.Controls.OfType<TextEdit>())
                    {
                        control.ReadOnly = false;
                    }

                    lci_Update.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    if (_Mode == ActionTypeEnum.Edit)
                    {
                        bt_update.ImageOptions.SvgImage = Properties.Resources.actions_edit;
                        bt_update.Text = "Cập nhật";

                        lb_info.Text = "Cập nhật";
                        lci_refresh.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    else
                    {
                        lci_Update.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        bt_update.ImageOptions.SvgImage = Properties.Resources.actions_add;
                        bt_update.Text = "Thêm";

                        lb_info.Text = "Thêm ngân sách";
                    }
                }
                else
                {
                    lci_Update.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    foreach (var control in dataLayoutControl1.Controls.OfType<TextEdit>())
                    {
                        control.ReadOnly = true;
                    }

                    lb_info.Text = "Xem";
                }
            }
        }

        /// <summary>
        /// Builds one flat list in which each cost row is followed by its sub-cost rows. The tree
        /// pairs the sub-costs' CostId with the cost rows' Id (ParentFieldName and KeyFieldName),
        /// and the cost rows are built without a CostId, which makes them the top level.
        /// </summary>
        public async Task LoadDisbursementDetail()
        {
            try
            {
                UcHelper.WaitFormHelper.ShowWaitForm("Đang tải danh sách ngân sách chi tiết", "Vui lòng chờ");
                if (_DisbursementId.HasValue)
                {
                    // Existing disbursement: the detail service returns the project's costs with
                    // the values already saved for this disbursement.
                    ResultMessage<AllCostsWithParent> res = await _DisbursementDetailService.GetByDisbursementAndProject(_DisbursementId.Value, _projectId.Value, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (!res.MESSAGE_TYPECODE)
                    {
                        UcHelper.MessageShower.ShowError("Không thể tải danh sách ngân sách chi tiết!\r\n" + res.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                        return;
                    }

                    List<SubCostDto> jobWithChildren = new List<SubCostDto>();
                    // Cost rows are ordered by SortId here; the add-new branch keeps the service
                    // order.
                    foreach (var grCate in res.Dto.Costs.OrderBy(e => e.SortId))
                    {
                        jobWithChildren.Add(new SubCostDto
                        {
                            Id = grCate.Id,
                            Name = grCate.Name,
                            TotalInvestmentCost = res.Dto.SubCosts.Count(x => x.CostId == grCate.Id) > 0 ? res.Dto.SubCosts.Where(x => x.CostId == grCate.Id).Sum(e => e.TotalInvestmentCost) : grCate.TotalInvestmentCost,
                            BudgetEstimate = grCate.BudgetEstimate,
                            BudgetPreliminaryEstimate = grCate.BudgetPreliminaryEstimate,
                            ProposedSettlementValue = grCate.ProposedSettlementValue,
                            CausesOfFluctuation = grCate.CausesOfFluctuation,
                            Code = grCate.Code,
                            SortId = grCate.SortId,
                            BudgetDetailId = grCate.BudgetDetailId
                        });
                        // The query is deferred and runs again for the foreach and for AddRange.
                        // SubCostDto is a reference type, so the null-to-zero writes made in the
                        // loop stay on the objects that AddRange adds.
                        var jobs = res.Dto.SubCosts.Where(x => x.CostId == grCate.Id).OrderBy(e => e.SortId);

                        foreach (var item in jobs)
                        {
                            item.TotalInvestmentCost = item.TotalInvestmentCost ?? 0;
                        }
                        jobWithChildren.AddRange(jobs.OrderBy(j => j.SortId));
                    }
                    // The handler is detached while the data source is replaced, so rebinding
                    // cannot flag rows as edited or recompute parent totals.
                    tl_data.CellValueChanged -= tl_data_CellValueChanged;
                    tl_data.DataSource = jobWithChildren;
                    tl_data.CellValueChanged += tl_data_CellValueChanged;
                }
                else
                {
                    // New disbursement: every cost and sub-cost of the project is listed with its
                    // value zeroed, so the user starts from empty amounts.
                    ResultMessage<AllCostsWithParent> res = await _CostService.GetAllWithChildrenByProjectId(_projectId.Value, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (!res.MESSAGE_TYPECODE)
                    {
                        UcHelper.MessageShower.ShowError("Không thể tải danh sách ngân sách chi tiết!\r\n" + res.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                        return;
                    }


                    List<SubCostDto> jobWithChildren = new List<SubCostDto>();
                    foreach (var grCate in res.Dto.Costs)
                    {
                        jobWithChildren.Add(new SubCostDto
                        {
                            Id = grCate.Id,
                            Name = grCate.Name,
                            TotalInvestmentCost = 0,
                            BudgetEstimate = grCate.BudgetEstimate,
                            BudgetPreliminaryEstimate = grCate.BudgetPreliminaryEstimate,
                            ProposedSettlementValue = grCate.ProposedSettlementValue,
                            CausesOfFluctuation = grCate.CausesOfFluctuation,
                            Code = grCate.Code,
                            SortId = grCate.SortId
                        });
                        var jobs = res.Dto.SubCosts.Where(x => x.CostId == grCate.Id);
                        foreach (var item in jobs)
                        {
                            item.TotalInvestmentCost = 0;
                        }
                        jobWithChildren.AddRange(jobs);
                    }
                    tl_data.CellValueChanged -= tl_data_CellValueChanged;
                    tl_data.DataSource = jobWithChildren;
                    tl_data.CellValueChanged += tl_data_CellValueChanged;

                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                string err = CusLogHelper.GetLogStringFromException(ex);
                UcHelper.MessageShower.ShowError("Lỗi tải thông tin!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err);
                periodDtoBindingSource.DataSource = new List<PeriodDto>();
            }
            finally
            {
                // Runs on the early returns too, so the wait form opened above is always closed.
                UcHelper.WaitFormHelper.CloseWaitForm();
            }
        }

        /// <summary>
        /// Fills the period lookup from the period service. On an exception it binds an empty list,
        /// so the lookup shows no rows.
        /// </summary>
        private async Task GetPeriods()
        {

            try
            {
                UcHelper.WaitFormHelper.ShowWaitForm("Đang tải danh sách kì hạn", "Vui lòng chờ");
                var res = await _DisbursementPeriodService.GetAll(_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!res.MESSAGE_TYPECODE)
                {
                    UcHelper.MessageShower.ShowError("Không thể tải danh sách kì hạn!\r\n" + res.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                    return;
                }
                periodDtoBindingSource.DataSource = res.Dto;
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                string err = CusLogHelper.GetLogStringFromException(ex);
                UcHelper.MessageShower.ShowError("Lỗi tải thông tin!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err);
                periodDtoBindingSource.DataSource = new List<PeriodDto>();
            }
            finally
            {
                UcHelper.WaitFormHelper.CloseWaitForm();
            }
        }

        /// <summary>
        /// Fills the source lookup with every source from the service. It opens no wait form itself
        /// but still closes one in its finally block.
        /// </summary>
        private async Task GetSources()
        {

            try
            {
                var res = await _DisbursementSourceService.GetAll(_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!res.MESSAGE_TYPECODE)
                {
                    UcHelper.MessageShower.ShowError("Không thể tải danh sách nguồn vốn!\r\n" + res.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                    return;
                }
                DisbursementSourceDtoBindingSource.DataSource = res.Dto;
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                string err = CusLogHelper.GetLogStringFromException(ex);
                UcHelper.MessageShower.ShowError("Lỗi tải thông tin!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err);
                DisbursementSourceDtoBindingSource.DataSource = new List<BudgetSourceDto>();
            }
            finally
            {
                UcHelper.WaitFormHelper.CloseWaitForm();
            }
        }
        /// <summary>
        /// Turns the tree into detail rows. A top-level row with a value above zero becomes a
        /// detail with CostId, and a child row with a value above zero becomes one with SubCostId,
        /// each under a new Guid. Example: cost 350 with sub-costs 100 and 250 gives three details,
        /// valued 350, 100 and 250.
        /// </summary>
        private async void bt_update_Click(object sender, EventArgs e)
        {
            try
            {
                var prj = DisbursementDtoBindingSource.DataSource as DisbursementDto;
                prj.ProjectId = _projectId;
                Guid DisbursementId = prj.Id;
                List<DisbursementDetailDto> lsDisbursementDetailCreate = new List<DisbursementDetailDto>();
                foreach (var node in tl_data.GetNodeList())
                {
                    var dto = tl_data.GetDataRecordByNode(node) as SubCostDto;
                    // A null value compares as not greater than zero, so empty cells and zeros are
                    // both skipped.
                    if (node.Level == 0 && dto.TotalInvestmentCost>0 && dto.TotalInvestmentCost!=null)
                    {


                        DisbursementDetailDto bd = new DisbursementDetailDto
                        {
                            Id = Guid.NewGuid(),
                            DisbursementId = DisbursementId,
                            CostId = dto.Id,
                            Value = dto.TotalInvestmentCost,
                        };
                        lsDisbursementDetailCreate.Add(bd);

                    }
                    else if (node.Level == 1 && dto.TotalInvestmentCost > 0 && dto.TotalInvestmentCost != null)
                    {
                        // For the nullable value, is decimal holds whenever it is non-null, which
                        // the outer condition already ensures.
                        if (dto.TotalInvestmentCost > 0 && dto.TotalInvestmentCost is decimal)
                        {


                            DisbursementDetailDto bd = new DisbursementDetailDto
                            {
                                Id = Guid.NewGuid(),
                                DisbursementId = DisbursementId,
                                SubCostId = dto.Id,
                                Value = dto.TotalInvestmentCost,
                            };
                            lsDisbursementDetailCreate.Add(bd);

                        }

                    }
                }
                // Replaces any details the record held with the list just built from the tree.
                prj.Details = lsDisbursementDetailCreate;
                if (_Mode == ActionTypeEnum.AddNew)
                {

                    // Create is used only in AddNew mode and Update only in Edit mode. Any other
                    // mode sends nothing.
                    var ret = await _DisbursementService.Create(prj, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (ret.MESSAGE_TYPECODE)
                    {
                        RaiseReloadParent();
                        // Dispose cancels _cts, which ends any load still running, and removes the
                        // control.
                        this.Dispose();
                    }
                    else
                    {
                        UcHelper.MessageShower.ShowError("Lỗi thêm Ngân sách\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                    }
                }
                else if (_Mode == ActionTypeEnum.Edit)
                {
                    var ret = await _DisbursementService.Update(prj, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (ret.MESSAGE_TYPECODE)
                    {
                        DisbursementId = _DisbursementId.Value;
                        RaiseReloadParent();
                        this.Dispose();
                    }
                    else
                    {
                        UcHelper.MessageShower.ShowError("Lỗi cập nhật Ngân sách\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                    }
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                UcHelper.MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }
        /// <summary>
        /// Key that ActionSucceed uses for its entry in the component's Events list.
        /// </summary>
        private static readonly object EventReloadParent = new object();
        public delegate void EventHandlerActionSucceed(DisbursementDto model);

        /// <summary>
        /// With no subscribers the lookup yields null and nothing is invoked. Subscribers receive
        /// the record currently bound, including the Details set by bt_update_Click.
        /// </summary>
        private void RaiseReloadParent()
        {
            (this.Events[ucEdit_Disbursement.EventReloadParent] as ucEdit_Disbursement.EventHandlerActionSucceed)?.Invoke(DisbursementDtoBindingSource.DataSource as DisbursementDto);

        }
        /// <summary>
        /// Closes the edit without saving; the shared token is cancelled in Dispose.
        /// </summary>
        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }


        /// <summary>
        /// An empty period clears the source list. Any other period reloads all sources through
        /// GetSources, which does not take the period as an argument.
        /// </summary>
        public async Task GetDisbursementSourceWhenPeriodChanging()
        {
            var period = slke_period.EditValue?.ToString();
            if (string.IsNullOrEmpty(period))
            {
                DisbursementSourceDtoBindingSource.DataSource = new List<BudgetSourceDto>();
                return;
            }
            try
            {
                UcHelper.WaitFormHelper.ShowWaitForm("Đang tải danh sách nguồn vốn.", "Vui lòng chờ");

                await GetSources();

            }
            catch (Exception ex)
            {
                string err = CusLogHelper.GetLogStringFromException(ex);
                UcHelper.MessageShower.ShowError("Lỗi tải thông tin!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err);
            }
            finally
            {
                UcHelper.WaitFormHelper.CloseWaitForm();
            }
        }
        private void slke_Process_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void hpl_Attachment_Click(object sender, EventArgs e)
        {
        }

        private void TotalInvestmentSyntheticMethodImageComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only the button captioned "List" reacts. It opens the period management control as a
        /// modal dialog and then reloads the periods, so entries added there appear in the lookup.
        /// </summary>
        private async void slke_period_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "List")
            {
                uc_BudgetPeriod uc = new uc_BudgetPeriod();

                var form = UcHelper.CustomControlHelper.CreateFormToShowControl(uc, "Thêm kì hạn", true, FormStartPosition.CenterParent, FormWindowState.Normal, true, false, true);

                form.ShowDialog();

                await GetPeriods();
            }
        }

        /// <summary>
        /// Same pattern as the period lookup: the "List" button opens source management modally,
        /// then reloads the sources.
        /// </summary>
        private async void slke_source1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "List")
            {
                uc_BudgetSource uc = new uc_BudgetSource();

                var form = UcHelper.CustomControlHelper.CreateFormToShowControl(uc, "Thêm nguồn vốn", true, FormStartPosition.CenterParent, FormWindowState.Normal, true, false, true);

                form.ShowDialog();

                await GetSources();
            }
        }

        /// <summary>
        /// Shows the start and finish dates at the precision of the row's period unit: day as
        /// dd/MM/yyyy, month as MM/yyyy, year as yyyy. Other units keep the grid's default text.
        /// The casts assume the cell value is a DateTime.
        /// </summary>
        private void searchLookUpEdit1View1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == tlCol_Start || e.Column == tlCol_Finish)
            {
                var period = searchLookUpEdit1View_Period.GetRow(e.ListSourceRowIndex) as PeriodDto;

                if (period == null) return;

                switch (period.PeriodUnit)
                {
                    case PeriodUnitEnum.Ngày:
                        e.DisplayText = ((DateTime)e.Value).ToString("dd/MM/yyyy");
                        break;
                    case PeriodUnitEnum.Tháng:
                        e.DisplayText = ((DateTime)e.Value).ToString("MM/yyyy");
                        break;
                    case PeriodUnitEnum.Năm:
                        e.DisplayText = ((DateTime)e.Value).ToString("yyyy");
                        break;
                }
            }
        }

        private void bt_AddDisbursementDetail_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// LoadData is started and not awaited. Its own catch blocks handle its errors.
        /// </summary>
        private void Handler_ComponentChanged(DisbursementDetailDto component)
        {
            LoadData();
        }

        /// <summary>
        /// Reloads the record, lookups and tree from the services, dropping values typed since the
        /// last load.
        /// </summary>
        private void bt_refresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// A top-level cost with children holds a total derived from them, so only leaf costs and
        /// sub-costs open an editor.
        /// </summary>
        private void tl_data_ShowingEditor(object sender, CancelEventArgs e)
        {
            // If the focused node has child nodes, don't allow editing.
            TreeListNode node = tl_data.FocusedNode;
            if (node.Level == 0 && node.HasChildren)
                e.Cancel = true;
        }

        /// <summary>
        /// Flags the row through IsEdited, which the format rule turns into a yellow value cell.
        /// For a child row it sets the parent's total to the sum of its siblings; example: children
        /// 100 and 250, edit 250 to 300, parent becomes 400. Nulls are ignored in the sum. It
        /// relies on DataSource being the List&lt;SubCostDto&gt; built in LoadDisbursementDetail.
        /// </summary>
        private void tl_data_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            TreeListNode node = tl_data.FocusedNode;

            e.Node.SetValue("IsEdited", true);
            tl_data.InvalidateNode(e.Node);

            if (e.Node.Level == 1)
            {
                var parentNode = e.Node.ParentNode;
                e.Node.SetValue("IsEdited", true);
                var dto = tl_data.GetDataRecordByNode(parentNode) as SubCostDto;
                var lsSub = tl_data.DataSource as List<SubCostDto>;
                parentNode.SetValue("TotalInvestmentCost", lsSub.Where(x => x.CostId == dto.Id).Sum(x => x.TotalInvestmentCost));
            };
        }

        private void tl_data_CustomDrawRow(object sender, CustomDrawRowEventArgs e)
        {
        }

        /// <summary>
        /// Copies the value column's footer sum into the Value editor, and EndEdit pushes it into
        /// the bound record. A summary that is not a decimal fails the cast and is shown and
        /// logged.
        /// </summary>
        private void bt_total_Click(object sender, EventArgs e)
        {
            try
            {
                var sumAmount = (decimal)tl_data.GetSummaryValue(tlColValue);
                ValueTextEdit.EditValue = sumAmount;
                DisbursementDtoBindingSource.EndEdit();

            }
            catch (Exception ex)
            {
                string err = CusLogHelper.GetLogStringFromException(ex);

                UcHelper.MessageShower.ShowError("Lỗi tính tổng giải ngân!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err);

            }
        }

        #region derfaultdesign

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private DevExpress.XtraEditors.SimpleButton bt_update;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lci_Update;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl lb_info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit NoteTextEdit1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNote1;
        /// <summary>
        /// Bound to the layout control and the record editors. LoadData puts the record in it, and
        /// bt_update_Click and RaiseReloadParent read it back.
        /// </summary>
        private System.Windows.Forms.BindingSource DisbursementDtoBindingSource;
        private DevExpress.XtraEditors.SearchLookUpEdit slke_source;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit2View;
        private DevExpress.XtraEditors.SearchLookUpEdit slke_source1;
        private System.Windows.Forms.BindingSource DisbursementSourceDtoBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem lci_source;
        private DevExpress.XtraEditors.SearchLookUpEdit slke_period;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View_Period;
        private DevExpress.XtraLayout.LayoutControlItem lci_period;
        private DevExpress.XtraLayout.LayoutControlItem lci_project;
        private System.Windows.Forms.BindingSource periodDtoBindingSource;
        private System.Windows.Forms.BindingSource projectDtoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn tlCol_Start;
        private DevExpress.XtraGrid.Columns.GridColumn tlCol_Finish;
        private DevExpress.XtraEditors.TextEdit txt_project;
        private DevExpress.XtraEditors.TextEdit ValueTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForValue;
        /// <summary>
        /// Tree of costs and sub-costs; its value column holds the per-row amounts that become
        /// detail rows on save.
        /// </summary>
        private QLTN.Infrastructure.CustomHandler.CustomTreeList tl_data;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSTT;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcol_Action;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColValue;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colId;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repobuttonXoa;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraLayout.LayoutControlItem lci_tlData;
        /// <summary>
        /// Initial type-only source of the tree; LoadDisbursementDetail replaces it with a list.
        /// </summary>
        private System.Windows.Forms.BindingSource subCostDtoBindingSource;
        private DevExpress.XtraEditors.SimpleButton bt_refresh;
        private DevExpress.XtraLayout.LayoutControlItem lci_refresh;
        /// <summary>
        /// Hidden column read by the ChangeColorEditedCell format rule; tl_data_CellValueChanged
        /// sets it.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlCol_IsEdited;
        private DevExpress.XtraEditors.SimpleButton bt_total;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        /// <summary>
        /// Designer setup. The tree links rows through KeyFieldName Id and ParentFieldName CostId
        /// with root value Guid.Empty, and sums TotalInvestmentCost in the footer. The lookups bind
        /// PeriodId and SourceId, ValueTextEdit and NoteTextEdit1 bind Value and Note, and the
        /// control itself starts disabled until LoadData enables it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEdit_Disbursement));
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule1 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule2 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.tlCol_IsEdited = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.bt_total = new DevExpress.XtraEditors.SimpleButton();
            this.bt_refresh = new DevExpress.XtraEditors.SimpleButton();
            this.tl_data = new QLTN.Infrastructure.CustomHandler.CustomTreeList();
            this.colSTT = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcol_Action = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.subCostDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repobuttonXoa = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.slke_source1 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.DisbursementDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DisbursementSourceDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lb_info = new DevExpress.XtraEditors.LabelControl();
            this.bt_update = new DevExpress.XtraEditors.SimpleButton();
            this.NoteTextEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.slke_period = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.periodDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit1View_Period = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlCol_Start = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlCol_Finish = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_project = new DevExpress.XtraEditors.TextEdit();
            this.ValueTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_Update = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_period = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_project = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_source = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForNote1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_tlData = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_refresh = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.projectDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subCostDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repobuttonXoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slke_source1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DisbursementDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DisbursementSourceDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slke_period.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View_Period)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_project.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValueTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Update)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_period)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_project)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_source)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNote1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_tlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_refresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View)).BeginInit();
            this.SuspendLayout();
            // 
            // colName
            // 
            this.colName.Caption = "Tên";
            this.colName.ColumnEdit = this.repositoryItemMemoEdit4;
            this.colName.FieldName = "Name";
            this.colName.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            this.colName.MinWidth = 150;
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 213;
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // tlCol_IsEdited
            // 
            this.tlCol_IsEdited.Caption = "coltreeListColumn7";
            this.tlCol_IsEdited.FieldName = "IsEdited";
            this.tlCol_IsEdited.Name = "tlCol_IsEdited";
            // 
            // tlColValue
            // 
            this.tlColValue.Caption = "Giá trị";
            this.tlColValue.FieldName = "TotalInvestmentCost";
            this.tlColValue.Format.FormatString = "n0";
            this.tlColValue.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tlColValue.MaxWidth = 120;
            this.tlColValue.MinWidth = 120;
            this.tlColValue.Name = "tlColValue";
            this.tlColValue.RowFooterSummary = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.tlColValue.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.tlColValue.SummaryFooterStrFormat = "{0:n0}";
            this.tlColValue.Visible = true;
            this.tlColValue.VisibleIndex = 3;
            this.tlColValue.Width = 120;
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bt_Cancel.Appearance.Options.UseFont = true;
            this.bt_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_Cancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bt_Cancel.ImageOptions.SvgImage")));
            this.bt_Cancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bt_Cancel.Location = new System.Drawing.Point(1007, 348);
            this.bt_Cancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(93, 22);
            this.bt_Cancel.StyleController = this.dataLayoutControl1;
            this.bt_Cancel.TabIndex = 26;
            this.bt_Cancel.Text = "Hủy bỏ";
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.bt_total);
            this.dataLayoutControl1.Controls.Add(this.bt_refresh);
            this.dataLayoutControl1.Controls.Add(this.tl_data);
            this.dataLayoutControl1.Controls.Add(this.slke_source1);
            this.dataLayoutControl1.Controls.Add(this.lb_info);
            this.dataLayoutControl1.Controls.Add(this.bt_Cancel);
            this.dataLayoutControl1.Controls.Add(this.bt_update);
            this.dataLayoutControl1.Controls.Add(this.NoteTextEdit1);
            this.dataLayoutControl1.Controls.Add(this.slke_period);
            this.dataLayoutControl1.Controls.Add(this.txt_project);
            this.dataLayoutControl1.Controls.Add(this.ValueTextEdit);
            this.dataLayoutControl1.DataSource = this.DisbursementDtoBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1112, 382);
            this.dataLayoutControl1.TabIndex = 3;
            this.dataLayoutControl1.Text = "dataLayoutControl2";
            // 
            // bt_total
            // 
            this.bt_total.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.bt_total.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_total.Appearance.Options.UseBackColor = true;
            this.bt_total.Appearance.Options.UseFont = true;
            this.bt_total.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.business_cash;
            this.bt_total.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bt_total.Location = new System.Drawing.Point(241, 84);
            this.bt_total.Name = "bt_total";
            this.bt_total.Size = new System.Drawing.Size(111, 22);
            this.bt_total.StyleController = this.dataLayoutControl1;
            this.bt_total.TabIndex = 40;
            this.bt_total.Text = "Cập nhật tổng";
            this.bt_total.Click += new System.EventHandler(this.bt_total_Click);
            // 
            // bt_refresh
            // 
            this.bt_refresh.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bt_refresh.Appearance.Options.UseFont = true;
            this.bt_refresh.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_refresh1;
            this.bt_refresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bt_refresh.Location = new System.Drawing.Point(799, 348);
            this.bt_refresh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_refresh.Name = "bt_refresh";
            this.bt_refresh.Size = new System.Drawing.Size(106, 22);
            this.bt_refresh.StyleController = this.dataLayoutControl1;
            this.bt_refresh.TabIndex = 39;
            this.bt_refresh.Text = "Tải lại";
            this.bt_refresh.Click += new System.EventHandler(this.bt_refresh_Click);
            // 
            // tl_data
            // 
            this.tl_data.Appearance.Caption.Options.UseTextOptions = true;
            this.tl_data.Appearance.Caption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tl_data.Appearance.Caption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tl_data.Appearance.FocusedRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.tl_data.Appearance.FocusedRow.Options.UseBackColor = true;
            this.tl_data.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.tl_data.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Blue;
            this.tl_data.Appearance.HeaderPanel.Options.UseFont = true;
            this.tl_data.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.tl_data.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.tl_data.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tl_data.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tl_data.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.tl_data.CheckBoxFieldName = "Check";
            this.tl_data.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colSTT,
            this.tlcol_Action,
            this.colName,
            this.treeListColumn3,
            this.tlColValue,
            this.treeListColumn2,
            this.colId,
            this.tlCol_IsEdited});
            this.tl_data.DataSource = this.subCostDtoBindingSource;
            this.tl_data.Dropped = false;
            this.tl_data.Font = new System.Drawing.Font("Tahoma", 10F);
            treeListFormatRule1.ApplyToRow = true;
            treeListFormatRule1.ColumnApplyTo = this.colName;
            treeListFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Gray;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = 0L;
            treeListFormatRule1.Rule = formatConditionRuleValue1;
            treeListFormatRule2.Column = this.tlCol_IsEdited;
            treeListFormatRule2.ColumnApplyTo = this.tlColValue;
            treeListFormatRule2.Name = "ChangeColorEditedCell";
            formatConditionRuleValue2.Appearance.BackColor = System.Drawing.Color.Yellow;
            formatConditionRuleValue2.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue2.Value1 = true;
            treeListFormatRule2.Rule = formatConditionRuleValue2;
            this.tl_data.FormatRules.Add(treeListFormatRule1);
            this.tl_data.FormatRules.Add(treeListFormatRule2);
            this.tl_data.KeyFieldName = "Id";
            this.tl_data.Location = new System.Drawing.Point(12, 110);
            this.tl_data.LookAndFeel.SkinName = "Office 2010 Blue";
            this.tl_data.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tl_data.Name = "tl_data";
            this.tl_data.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.tl_data.OptionsBehavior.PopulateServiceColumns = true;
            this.tl_data.OptionsCustomization.AllowSort = false;
            this.tl_data.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tl_data.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.tl_data.OptionsView.ShowAutoFilterRow = true;
            this.tl_data.OptionsView.ShowSummaryFooter = true;
            this.tl_data.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.True;
            this.tl_data.OptionsView.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.Solid;
            this.tl_data.ParentFieldName = "CostId";
            this.tl_data.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2,
            this.repobuttonXoa,
            this.repositoryItemMemoEdit3,
            this.repositoryItemMemoEdit4});
            this.tl_data.RootValue = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tl_data.Size = new System.Drawing.Size(1088, 234);
            this.tl_data.TabIndex = 37;
            this.tl_data.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tl_data_CellValueChanged);
            this.tl_data.CustomDrawRow += new DevExpress.XtraTreeList.CustomDrawRowEventHandler(this.tl_data_CustomDrawRow);
            this.tl_data.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.tl_data_CustomNodeCellEdit);
            this.tl_data.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.tl_data_ShowingEditor);
            // 
            // colSTT
            // 
            this.colSTT.AppearanceCell.Options.UseTextOptions = true;
            this.colSTT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSTT.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSTT.Caption = "STT";
            this.colSTT.FieldName = "STT";
            this.colSTT.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            this.colSTT.MaxWidth = 50;
            this.colSTT.MinWidth = 50;
            this.colSTT.Name = "colSTT";
            this.colSTT.OptionsColumn.FixedWidth = true;
            this.colSTT.OptionsColumn.ReadOnly = true;
            this.colSTT.Visible = true;
            this.colSTT.VisibleIndex = 0;
            this.colSTT.Width = 50;
            // 
            // tlcol_Action
            // 
            this.tlcol_Action.Caption = "Thao tác";
            this.tlcol_Action.FieldName = "Thao tác";
            this.tlcol_Action.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
            this.tlcol_Action.MaxWidth = 75;
            this.tlcol_Action.MinWidth = 75;
            this.tlcol_Action.Name = "tlcol_Action";
            this.tlcol_Action.OptionsColumn.ReadOnly = true;
            this.tlcol_Action.Visible = true;
            this.tlcol_Action.VisibleIndex = 5;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "Ký hiệu/Quy ước";
            this.treeListColumn3.FieldName = "Code";
            this.treeListColumn3.MaxWidth = 100;
            this.treeListColumn3.MinWidth = 100;
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.ReadOnly = true;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 2;
            this.treeListColumn3.Width = 100;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "Ghi chú";
            this.treeListColumn2.FieldName = "Note";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.ReadOnly = true;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 4;
            this.treeListColumn2.Width = 145;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // subCostDtoBindingSource
            // 
            this.subCostDtoBindingSource.DataSource = typeof(QLTN.Application.Dtos.Cost.SubCostDto);
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // repobuttonXoa
            // 
            this.repobuttonXoa.AutoHeight = false;
            this.repobuttonXoa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repobuttonXoa.Name = "repobuttonXoa";
            this.repobuttonXoa.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // slke_source1
            // 
            this.slke_source1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DisbursementDtoBindingSource, "SourceId", true));
            this.slke_source1.Location = new System.Drawing.Point(653, 56);
            this.slke_source1.Name = "slke_source1";
            this.slke_source1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            editorButtonImageOptions1.SvgImage = global::WF_SQLite.Properties.Resources.listbullets;
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.slke_source1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "List", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.slke_source1.Properties.DataSource = this.DisbursementSourceDtoBindingSource;
            this.slke_source1.Properties.DisplayMember = "Name";
            this.slke_source1.Properties.NullText = "[Chọn nguồn ngân sách]";
            this.slke_source1.Properties.PopupView = this.searchLookUpEdit1View;
            this.slke_source1.Properties.ValueMember = "Id";
            this.slke_source1.Size = new System.Drawing.Size(447, 24);
            this.slke_source1.StyleController = this.dataLayoutControl1;
            this.slke_source1.TabIndex = 35;
            this.slke_source1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slke_source1_ButtonClick);
            // 
            // DisbursementDtoBindingSource
            // 
            this.DisbursementDtoBindingSource.DataSource = typeof(QLTN.Domain.Entities.Budgets.DisbursementDto);
            // 
            // DisbursementSourceDtoBindingSource
            // 
            this.DisbursementSourceDtoBindingSource.DataSource = typeof(QLTN.Domain.Entities.Budgets.BudgetSourceDto);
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
            this.gridColumn2.Caption = "Tên nguồn ngân sách";
            this.gridColumn2.FieldName = "Name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // lb_info
            // 
            this.lb_info.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lb_info.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lb_info.Appearance.Options.UseFont = true;
            this.lb_info.Appearance.Options.UseForeColor = true;
            this.lb_info.Location = new System.Drawing.Point(12, 12);
            this.lb_info.Name = "lb_info";
            this.lb_info.Size = new System.Drawing.Size(49, 16);
            this.lb_info.StyleController = this.dataLayoutControl1;
            this.lb_info.TabIndex = 34;
            this.lb_info.Text = "Caption";
            // 
            // bt_update
            // 
            this.bt_update.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bt_update.Appearance.Options.UseFont = true;
            this.bt_update.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bt_update.ImageOptions.SvgImage")));
            this.bt_update.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bt_update.Location = new System.Drawing.Point(909, 348);
            this.bt_update.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_update.Name = "bt_update";
            this.bt_update.Size = new System.Drawing.Size(94, 22);
            this.bt_update.StyleController = this.dataLayoutControl1;
            this.bt_update.TabIndex = 27;
            this.bt_update.Text = "Cập nhật";
            this.bt_update.Click += new System.EventHandler(this.bt_update_Click);
            // 
            // NoteTextEdit1
            // 
            this.NoteTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DisbursementDtoBindingSource, "Note", true));
            this.NoteTextEdit1.Location = new System.Drawing.Point(451, 84);
            this.NoteTextEdit1.Name = "NoteTextEdit1";
            this.NoteTextEdit1.Size = new System.Drawing.Size(649, 20);
            this.NoteTextEdit1.StyleController = this.dataLayoutControl1;
            this.NoteTextEdit1.TabIndex = 6;
            // 
            // slke_period
            // 
            this.slke_period.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DisbursementDtoBindingSource, "PeriodId", true));
            this.slke_period.Location = new System.Drawing.Point(107, 56);
            this.slke_period.Name = "slke_period";
            this.slke_period.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            editorButtonImageOptions2.SvgImage = global::WF_SQLite.Properties.Resources.listbullets;
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.slke_period.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "List", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Quản lý danh sách", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.slke_period.Properties.DataSource = this.periodDtoBindingSource;
            this.slke_period.Properties.DisplayMember = "DisplayText";
            this.slke_period.Properties.NullText = "[Chọn kì hạn]";
            this.slke_period.Properties.PopupView = this.searchLookUpEdit1View_Period;
            this.slke_period.Properties.ValueMember = "Id";
            this.slke_period.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slke_period_Properties_ButtonClick);
            this.slke_period.Size = new System.Drawing.Size(447, 24);
            this.slke_period.StyleController = this.dataLayoutControl1;
            this.slke_period.TabIndex = 35;
            // 
            // periodDtoBindingSource
            // 
            this.periodDtoBindingSource.DataSource = typeof(QLTN.Application.Dtos.Budgets.PeriodDto);
            // 
            // searchLookUpEdit1View_Period
            // 
            this.searchLookUpEdit1View_Period.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.tlCol_Start,
            this.tlCol_Finish});
            this.searchLookUpEdit1View_Period.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View_Period.Name = "searchLookUpEdit1View_Period";
            this.searchLookUpEdit1View_Period.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View_Period.OptionsView.ShowGroupPanel = false;
            this.searchLookUpEdit1View_Period.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.searchLookUpEdit1View1_CustomColumnDisplayText);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Tên";
            this.gridColumn3.FieldName = "DisplayText";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // tlCol_Start
            // 
            this.tlCol_Start.Caption = "Bắt đầu";
            this.tlCol_Start.FieldName = "StartDate";
            this.tlCol_Start.MaxWidth = 100;
            this.tlCol_Start.MinWidth = 100;
            this.tlCol_Start.Name = "tlCol_Start";
            this.tlCol_Start.Visible = true;
            this.tlCol_Start.VisibleIndex = 1;
            this.tlCol_Start.Width = 100;
            // 
            // tlCol_Finish
            // 
            this.tlCol_Finish.Caption = "Kết thúc";
            this.tlCol_Finish.FieldName = "FinishDate";
            this.tlCol_Finish.MaxWidth = 100;
            this.tlCol_Finish.MinWidth = 100;
            this.tlCol_Finish.Name = "tlCol_Finish";
            this.tlCol_Finish.Visible = true;
            this.tlCol_Finish.VisibleIndex = 2;
            this.tlCol_Finish.Width = 100;
            // 
            // txt_project
            // 
            this.txt_project.EditValue = "";
            this.txt_project.Enabled = false;
            this.txt_project.Location = new System.Drawing.Point(107, 32);
            this.txt_project.Name = "txt_project";
            this.txt_project.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txt_project.Properties.NullText = "[Chọn dự án]";
            this.txt_project.Size = new System.Drawing.Size(993, 20);
            this.txt_project.StyleController = this.dataLayoutControl1;
            this.txt_project.TabIndex = 35;
            // 
            // ValueTextEdit
            // 
            this.ValueTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DisbursementDtoBindingSource, "Value", true));
            this.ValueTextEdit.Location = new System.Drawing.Point(107, 84);
            this.ValueTextEdit.Name = "ValueTextEdit";
            this.ValueTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ValueTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ValueTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ValueTextEdit.Properties.DisplayFormat.FormatString = "n0";
            this.ValueTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ValueTextEdit.Properties.EditFormat.FormatString = "n0";
            this.ValueTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ValueTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ValueTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.ValueTextEdit.Properties.MaskSettings.Set("mask", "N0");
            this.ValueTextEdit.Size = new System.Drawing.Size(130, 20);
            this.ValueTextEdit.StyleController = this.dataLayoutControl1;
            this.ValueTextEdit.TabIndex = 36;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1112, 382);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_Update,
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.lci_period,
            this.lci_project,
            this.ItemForValue,
            this.lci_source,
            this.ItemForNote1,
            this.lci_tlData,
            this.lci_refresh,
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1092, 362);
            // 
            // lci_Update
            // 
            this.lci_Update.Control = this.bt_update;
            this.lci_Update.Location = new System.Drawing.Point(897, 336);
            this.lci_Update.MaxSize = new System.Drawing.Size(98, 26);
            this.lci_Update.MinSize = new System.Drawing.Size(98, 26);
            this.lci_Update.Name = "lci_Update";
            this.lci_Update.Size = new System.Drawing.Size(98, 26);
            this.lci_Update.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_Update.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.bt_Cancel;
            this.layoutControlItem3.Location = new System.Drawing.Point(995, 336);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(97, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(97, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(97, 26);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 336);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(787, 26);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lb_info;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1092, 20);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lci_period
            // 
            this.lci_period.Control = this.slke_period;
            this.lci_period.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lci_period.CustomizationFormText = "Kì hạn";
            this.lci_period.Location = new System.Drawing.Point(0, 44);
            this.lci_period.MaxSize = new System.Drawing.Size(0, 28);
            this.lci_period.MinSize = new System.Drawing.Size(175, 28);
            this.lci_period.Name = "lci_period";
            this.lci_period.Size = new System.Drawing.Size(546, 28);
            this.lci_period.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_period.Text = "Kì hạn";
            // 
            // lci_project
            // 
            this.lci_project.Control = this.txt_project;
            this.lci_project.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lci_project.CustomizationFormText = "Kì hạn";
            this.lci_project.Location = new System.Drawing.Point(0, 20);
            this.lci_project.MaxSize = new System.Drawing.Size(0, 24);
            this.lci_project.MinSize = new System.Drawing.Size(161, 24);
            this.lci_project.Name = "lci_project";
            this.lci_project.Size = new System.Drawing.Size(1092, 24);
            this.lci_project.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_project.Text = "Dự án";
            // 
            // ItemForValue
            // 
            this.ItemForValue.Control = this.ValueTextEdit;
            this.ItemForValue.Location = new System.Drawing.Point(0, 72);
            this.ItemForValue.MaxSize = new System.Drawing.Size(229, 24);
            this.ItemForValue.MinSize = new System.Drawing.Size(229, 24);
            this.ItemForValue.Name = "ItemForValue";
            this.ItemForValue.Size = new System.Drawing.Size(229, 26);
            this.ItemForValue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForValue.Text = "Giá trị";
            // 
            // lci_source
            // 
            this.lci_source.Control = this.slke_source1;
            this.lci_source.Location = new System.Drawing.Point(546, 44);
            this.lci_source.MaxSize = new System.Drawing.Size(0, 28);
            this.lci_source.MinSize = new System.Drawing.Size(175, 28);
            this.lci_source.Name = "lci_source";
            this.lci_source.Size = new System.Drawing.Size(546, 28);
            this.lci_source.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_source.Text = "Nguồn ngân sách";
            // 
            // ItemForNote1
            // 
            this.ItemForNote1.Control = this.NoteTextEdit1;
            this.ItemForNote1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForNote1.CustomizationFormText = "Ghi chú";
            this.ItemForNote1.Location = new System.Drawing.Point(344, 72);
            this.ItemForNote1.MaxSize = new System.Drawing.Size(0, 25);
            this.ItemForNote1.MinSize = new System.Drawing.Size(161, 25);
            this.ItemForNote1.Name = "ItemForNote1";
            this.ItemForNote1.Size = new System.Drawing.Size(748, 26);
            this.ItemForNote1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForNote1.Text = "Ghi chú";
            // 
            // lci_tlData
            // 
            this.lci_tlData.Control = this.tl_data;
            this.lci_tlData.Location = new System.Drawing.Point(0, 98);
            this.lci_tlData.Name = "lci_tlData";
            this.lci_tlData.Size = new System.Drawing.Size(1092, 238);
            this.lci_tlData.TextVisible = false;
            // 
            // lci_refresh
            // 
            this.lci_refresh.Control = this.bt_refresh;
            this.lci_refresh.Location = new System.Drawing.Point(787, 336);
            this.lci_refresh.Name = "lci_refresh";
            this.lci_refresh.Size = new System.Drawing.Size(110, 26);
            this.lci_refresh.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.bt_total;
            this.layoutControlItem1.Location = new System.Drawing.Point(229, 72);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(115, 26);
            this.layoutControlItem1.TextVisible = false;
            // 
            // projectDtoBindingSource
            // 
            this.projectDtoBindingSource.DataSource = typeof(QLTN.Domain.Entities.ProjectDto);
            // 
            // searchLookUpEdit2View
            // 
            this.searchLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit2View.Name = "searchLookUpEdit2View";
            this.searchLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // ucEdit_Disbursement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl1);
            this.Enabled = false;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ucEdit_Disbursement";
            this.Size = new System.Drawing.Size(1112, 382);
            this.Load += new System.EventHandler(this.ucEdit_Disbursement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subCostDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repobuttonXoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slke_source1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DisbursementDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DisbursementSourceDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slke_period.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View_Period)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_project.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValueTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Update)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_period)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_project)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_source)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNote1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_tlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_refresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View)).EndInit();
            this.ResumeLayout(false);

        }
         
        #endregion
    }
}
