/*
 * A user control for adding, editing or viewing one budget detail: a numeric value tied to a cost
 * or a sub-cost. On Load it either starts a new DTO or fetches the stored one, filling in CostId
 * from the sub-cost's parent when only SubCostId is set. It then binds the DTO, loads every cost,
 * and loads the sub-costs of the selected cost. Picking another cost reloads the sub-cost list and
 * clears a sub-cost that no longer belongs. The update button creates or updates according to
 * Mode, raises ActionSucceed with the bound DTO and disposes the control; disposing cancels the
 * shared token, so pending calls end silently.
 */
using DevExpress.XtraEditors;
using QLTN.Application.Dtos.Budgets;
using QLTN.Application.Dtos.Cost;
using QLTN.Application.Models;
using QLTN.Domain.Entities.Budgets;
using QLTN.Domain.Entities.Projects;
using QLTN.Domain.Enums;
using QLTN.Infrastructure.Helpers;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces.Budgets;
using WF_SQLite.Interfaces.Cost;
using WF_SQLite.Interfaces.Projects;

namespace WF_SQLite.App.Controls
{
    public partial class ucEdit_BudgetDetail : XtraUserControl
    {
        /// <summary>
        /// Key object under which ActionSucceed handlers are stored in the component's Events list;
        /// lookups match by reference, so this one instance must be used for add, remove and raise.
        /// </summary>
        private static readonly object EventReloadParent = new object();
        public delegate void EventHandlerActionSucceed(BudgetDetailDto model);
        /// <summary>
        /// Writing this public field directly skips the editor and button changes made by the Mode
        /// setter.
        /// </summary>
        public SYVILIOEnum.ActionTypeEnum _Mode;
        /// <summary>
        /// The DTO bound to the form; it stays null until Load has run.
        /// </summary>
        private BudgetDetailDto _period = null;
        private Guid? _BudgetDetailId = null;
        private Guid? _BudgetId = null;
        private IBudgetDetailService _BudgetDetailService = ConfigUnity.Container.Resolve<IBudgetDetailService>();
        private ICostService _costService = ConfigUnity.Container.Resolve<ICostService>();
        private ISubCostService _subCostService = ConfigUnity.Container.Resolve<ISubCostService>();
        /// <summary>
        /// GetSubCost returns at once until this is true, so EditValueChanged raised while the DTO
        /// is being bound, before the cost list exists, does nothing.
        /// </summary>
        private bool _isLoaded = false;
        /// <summary>
        /// One token source shared by every service call; Dispose cancels it so awaiting handlers
        /// stop.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        /// <summary>
        /// A null BudgetDetailId means a new record; budgetId is stamped onto it when it is
        /// created.
        /// </summary>
        public ucEdit_BudgetDetail(Guid budgetId, Guid? BudgetDetailId = null)
        {
            _BudgetDetailId = BudgetDetailId;
            _BudgetId = budgetId;
            InitializeComponent();
        }
        /// <summary>
        /// An async void handler, so every exception is caught here; disposal and cancellation are
        /// ignored because they only mean the control was closed while a call was pending.
        /// </summary>
        private async void ucEdit_BudgetDetail_Load(object sender, EventArgs e)
        {
            try
            {
                if (_BudgetDetailId == null)
                {
                    _period = new BudgetDetailDto();
                }
                else
                {
                    var retPrj = await _BudgetDetailService.GetById(_BudgetDetailId.Value, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    // When only a sub-cost is stored, its parent cost is fetched so the cost
                    // lookup shows it and the sub-cost list can be loaded for it.
                    if (retPrj.Dto.CostId == null)
                    {

                        var costId = (await _subCostService.GetById(retPrj.Dto.SubCostId.Value, _cts.Token)).Dto.CostId;
                        retPrj.Dto.CostId = costId;
                    }
                    if (retPrj.MESSAGE_TYPECODE == false)
                    {
                        MessageShower.ShowError($"Lỗi tải thông tin kì hạn", "Cảnh báo lỗi");
                        return;
                    }
                    _period = retPrj.Dto;
                }
                // The DTO is bound before the cost list loads; the lookups receive their ids now
                // and show names once their data sources are filled.
                budgetDetailDtoBindingSource.DataSource = _period;
                await GetCost();
                Enabled = true;
                _isLoaded = true;
                // A new record has no CostId, so its sub-cost list stays empty until the user
                // picks a cost.
                if (_period.CostId != null)
                    await GetSubCost();
            }
            catch (ObjectDisposedException)
            {
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                if (IsDisposed) { return; }
                MessageShower.ShowError($"Lỗi: {ex.Message}", "Cảnh báo lỗi");
            }
        }
        /// <summary>
        /// Replaces the cost lookup's data with every cost. A failed result shows the service
        /// message and leaves the old list; an unexpected exception is logged and the list is
        /// emptied. The wait form is closed in finally on every path.
        /// </summary>
        private async Task GetCost()
        {
            try
            {
                WaitFormHelper.ShowWaitForm("Đang tải danh sách chí phí");
                var res = await _costService.GetAll(_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!res.MESSAGE_TYPECODE)
                {
                    var mess = $"Không thể tải danh sách chi phí!\r\n{res.MESSAGE_SHOWINGCONTENT}";
                    MessageShower.ShowError(mess, "Cảnh báo lỗi");
                    return;
                }

                costDtoBindingSource.DataSource = res.Dto;
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (OperationCanceledException)
            {
                return;
            }
            catch (Exception ex)
            {
                if (IsDisposed) { return; }
                var err = ex.GetLogStringFromException();
                MessageShower.ShowError($"Lỗi tải thông tin!\r\n{err}", "Cảnh báo lỗi");
                Logging.Error(err);
                costDtoBindingSource.DataSource = new System.Collections.Generic.List<PeriodDto>();
            }
            finally
            {
                WaitFormHelper.CloseWaitForm();
            }
        }
        /// <summary>
        /// Loads the sub-costs of the cost currently selected in slke_cost, with the same error
        /// handling and wait form as GetCost.
        /// </summary>
        private async Task GetSubCost()
        {
            try
            {
                if (_isLoaded == false) return;
                WaitFormHelper.ShowWaitForm("Đang tải danh sách phụ phí");
                // Reads the selected row object rather than the bound CostId, which works only
                // once the cost list has been loaded.
                var cost = slke_cost.GetSelectedDataRow() as CostDto;
                var res = await _subCostService.GetByCostId(cost.Id, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!res.MESSAGE_TYPECODE)
                {
                    var mess = $"Không thể tải danh sách chi phí!\r\n{res.MESSAGE_SHOWINGCONTENT}";
                    MessageShower.ShowError(mess, "Cảnh báo lỗi");
                    return;
                }

                subCostDtoBindingSource.DataSource = res.Dto;
                // Keeps the pair consistent: if SubCostId X belonged to the previous cost and the
                // new list lacks X, the DTO's SubCostId is set to null.
                if (_period != null && !res.Dto.Any(x => x.Id == _period.SubCostId))
                    _period.SubCostId = null;
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (OperationCanceledException)
            {
                return;
            }
            catch (Exception ex)
            {
                if (IsDisposed) { return; }
                var err = ex.GetLogStringFromException();
                MessageShower.ShowError($"Lỗi tải thông tin!\r\n{err}", "Cảnh báo lỗi");
                Logging.Error(err);
                subCostDtoBindingSource.DataSource = new System.Collections.Generic.List<PeriodDto>();
            }
            finally
            {
                WaitFormHelper.CloseWaitForm();
            }
        }
        /// <summary>
        /// Add and Edit make the editors writable and show the update button, with a different icon
        /// and caption for each; every other value makes them read-only and hides the button.
        /// OfType&lt;TextEdit&gt; also catches both lookups, since they derive from TextEdit.
        /// </summary>
        [Description("SYVILIOMode"), Category("SYVILIO")]
        public SYVILIOEnum.ActionTypeEnum Mode
        {
            get { return this._Mode; }
            set
            {
                _Mode = value;
                if (this._Mode == SYVILIOEnum.ActionTypeEnum.Add || this._Mode == SYVILIOEnum.ActionTypeEnum.Edit)
                {
                    foreach (var item in dataLayoutControl2.Controls.OfType<TextEdit>())
                    {
                        item.ReadOnly = false;
                    }
                    lci_Update.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    if (this._Mode == SYVILIOEnum.ActionTypeEnum.Edit)
                    {
                        this.bt_update.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_edit;
                        this.bt_update.Text = "Cập nhật";
                        this.lb_info.Text = "Cập nhật";
                    }
                    else
                    {
                        this.lci_Update.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.bt_update.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_add;
                        this.bt_update.Text = "Đăng ký";
                        this.lb_info.Text = "Thêm";
                    }
                }
                else
                {
                    this.lci_Update.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    foreach (var item in dataLayoutControl2.Controls.OfType<TextEdit>())
                    {
                        item.ReadOnly = true;
                    }
                    this.lb_info.Text = "Xem";
                }
            }
        }
        /// <summary>
        /// Saves the bound DTO. On success the parent is notified and the control disposes itself;
        /// on failure an error is shown and the control stays open for another try.
        /// </summary>
        private async void bt_update_Click(object sender, EventArgs e)
        {
            try
            {
                var prj = budgetDetailDtoBindingSource.DataSource as BudgetDetailDto;
                if (_Mode == QLTN.Domain.Enums.SYVILIOEnum.ActionTypeEnum.Add)
                {

                    prj.BudgetId = _BudgetId.Value;
                    // When a sub-cost is chosen only SubCostId is saved; Load rebuilds CostId from
                    // it next time.
                    if (prj.SubCostId != null)
                        prj.CostId = null;
                    var ret = await _BudgetDetailService.Create(prj, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (ret.MESSAGE_TYPECODE == true)
                    {
                        // Raised before Dispose, so handlers still receive the DTO through the
                        // binding source.
                        RaiseReloadParent();
                        Dispose();
                        return;
                    }
                    MessageShower.ShowError($"Lỗi thêm kì hạn", "Cảnh báo lỗi");


                }
                else if (_Mode == QLTN.Domain.Enums.SYVILIOEnum.ActionTypeEnum.Edit)
                {
                    if (prj.SubCostId != null)
                        prj.CostId = null;
                    var ret = await _BudgetDetailService.Update(prj, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (ret.MESSAGE_TYPECODE == true)
                    {
                        RaiseReloadParent();
                        Dispose();
                        return;
                    }
                    MessageShower.ShowError($"Lỗi cập nhật kì hạn", "Cảnh báo lỗi");
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                if (IsDisposed) { return; }
                MessageShower.ShowError($"Lỗi: {ex.Message}", "Cảnh báo lỗi");
            }
        }
        /// <summary>
        /// Cancelling first makes any awaiting load or save throw OperationCanceledException, which
        /// each handler swallows.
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
        /// Handlers live in the component's Events list under EventReloadParent rather than in a
        /// delegate field.
        /// </summary>
        public event EventHandlerActionSucceed ActionSucceed
        {
            add
            {
                Events.AddHandler(EventReloadParent, value);
            }
            remove
            {
                Events.RemoveHandler(EventReloadParent, value);
            }
        }
        /// <summary>
        /// Passes the DTO as saved, so after a save with a sub-cost it carries CostId null.
        /// </summary>
        private void RaiseReloadParent()
        {
            (Events[EventReloadParent] as EventHandlerActionSucceed)?.Invoke(this.budgetDetailDtoBindingSource.DataSource as BudgetDetailDto);
        }
        /// <summary>
        /// Closing means disposing; no ActionSucceed is raised, so the host is not told to reload.
        /// </summary>
        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// The task is not awaited; GetSubCost catches its own exceptions and does nothing before
        /// Load completes.
        /// </summary>
        private void slke_cost_EditValueChanged(object sender, EventArgs e)
        {
            GetSubCost();
        }
    }
}
