/*
 * A user control that creates or edits one bid package, held as a BidPackageDto in
 * BidPackageBindingSource, which the layout control's editors bind to. On Load it fetches the
 * bidding types, then either fetches the package by id or builds a new DTO for the project. It
 * then fetches the project's contractors and fills the tree list with those whose ids are in
 * ContractorIds. The date and duration editors recompute one another through RecalcBid and
 * RecalcContract on the DTO, unhooking their own change handlers while they write results back.
 * The update button writes the contractor order and ids into the DTO, calls Create or Update
 * according to Mode, raises ActionSucceed and disposes the control.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using PhanMemQuanLyThoatNuoc.Controls.TBT;
using QLTN.Application.Dtos.ContractorAndBidding;
using QLTN.Domain.Entities;
using static QLTN.Domain.Enums.SYVILIOEnum;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Unity;
using WF_SQLite.App.Models;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Controls.ContractorAndBidding;
using WF_SQLite.Interfaces;
using WF_SQLite.Properties;

namespace WF_SQLite.App.Controls.Edit
{
    public partial class ucEdit_BidPackage : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Stamped onto a new DTO and used to fetch the project's contractors.
        /// </summary>
        private Guid _projectId;
        /// <summary>
        /// When set, Load fetches this package instead of building an empty one; Mode is not
        /// derived from it.
        /// </summary>
        private Guid? _BidPackageId = null;
        /// <summary>
        /// Only stores arguments and shows the project name in the disabled project box; all data
        /// loading waits for Load.
        /// </summary>
        public ucEdit_BidPackage(Guid projectId, string projectName, Guid? BidPackageId = null)
        {
            _BidPackageId = BidPackageId;
            _projectId = projectId;
            InitializeComponent();
            txtDuAn.Text = projectName;
        }

        /// <summary>
        /// The project's full contractor list, set on Load. Both the tree list rows and the choices
        /// offered by bt_AddContractor_Click are drawn from it.
        /// </summary>
        List<ContractorDto> _allContractorInProject;
        /// <summary>
        /// Backing field of Mode and also public; assigning it directly skips the editor locking
        /// and button changes that Mode's setter makes.
        /// </summary>
        public ActionTypeEnum _Mode = ActionTypeEnum.Add;
        private readonly IBidPackageService _BidPackageService = ConfigUnity.Container.Resolve<IBidPackageService>();
        private readonly IContractorService _contractorService = ConfigUnity.Container.Resolve<IContractorService>();
        private readonly IBiddingTypeService _biddingTypeService = ConfigUnity.Container.Resolve<IBiddingTypeService>();
        /// <summary>
        /// Passed to every awaited service call and cancelled on Dispose, so work resuming after
        /// the control closes throws OperationCanceledException and the handlers swallow it.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        /// <summary>
        /// Cancel runs before the source is disposed so pending calls observe cancellation; base
        /// disposal then releases the designer components.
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
        /// Order matters: bidding types load first so the lookup can show BiddingTypeId once the
        /// DTO binds. The package comes next, then contractors, which are filtered by the DTO's
        /// ContractorIds.
        /// </summary>
        private async void ucEdit_BidPackage_Load(object sender, EventArgs e)
        {
            // Records whether a wait form is open, so catch and finally close it exactly once
            // whichever step fails.
            bool waitShown = false;
            try
            {
                var resSource = await _biddingTypeService.GetAll(_cts.Token);
                // Stops here if the control was disposed while the call was pending, before any UI
                // is touched.
                _cts.Token.ThrowIfCancellationRequested();

                biddingTypeDtoBindingSource.DataSource = resSource.Dto;

                if (_BidPackageId != null)
                {
                    WaitFormHelper.ShowWaitForm("Đang tải thông tin gói thầu", "Vui lòng chờ");
                    waitShown = true;
                    var ret = await _BidPackageService.GetById(_BidPackageId.Value, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    WaitFormHelper.CloseWaitForm();
                    waitShown = false;
                    // A failed response closes the whole control; returning keeps the remaining
                    // steps off a disposed control.
                    if (ret.MESSAGE_TYPECODE == false)
                    {
                        MessageShower.ShowWarning($"Không thể tải thông tin gói thầu");
                        Dispose();
                        return;
                    }
                    BidPackageBindingSource.DataSource = ret.Dto;
                }
                else
                {
                    // New package: an empty DTO carrying only the project id.
                    BidPackageBindingSource.DataSource = new BidPackageDto() { ProjectId = _projectId };
                }
                // Read back from the binding source so both branches continue with the same DTO.
                var Bpk = BidPackageBindingSource.DataSource as BidPackageDto;
                WaitFormHelper.ShowWaitForm("Đang tải danh sách nhà thầu", "Vui lòng chờ");
                waitShown = true;
                QueryParameter queryParams = new QueryParameter()
                {
                    SortDirection = SortDirectionEnum.ASC,
                    SortType = SortTypeEnum.ByIndex
                };
                var retCtts = await _contractorService.GetPagingByProjectId(_projectId, queryParams, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                WaitFormHelper.CloseWaitForm();
                waitShown = false;
                if (retCtts.MESSAGE_TYPECODE == false)
                {
                    MessageShower.ShowWarning($"Không thể tải thông tin nhà thầu");
                    Dispose();
                    return;
                }
                _allContractorInProject = retCtts.Dto;
                List<ContractorDto> lsAdd = new List<ContractorDto>();
                // Rows follow ContractorIds order, and ids missing from the project list are
                // dropped. For example, ids [A, X, B] against a project list {A, B, C} show A then
                // B. A null ContractorIds counts as empty. SingleOrDefault throws if the project
                // list holds two entries with one id, which lands in the general catch.
                if (Bpk.ContractorIds?.Any() == true)
                {
                    foreach (Guid id in Bpk.ContractorIds)
                    {
                        var ctt = _allContractorInProject.SingleOrDefault(x => x.Id == id);
                        if (ctt != null) lsAdd.Add(ctt);
                    }
                }
                // Assigned even when empty, so later handlers can cast DataSource back to
                // List<ContractorDto>.
                tl_Contractor.DataSource = lsAdd;
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // Closed before the disposed check, so a wait form opened before disposal is still
                // closed.
                if (waitShown)
                {
                    WaitFormHelper.CloseWaitForm();
                    waitShown = false;
                }
                // The control can be disposed while a call is pending; no error box is shown then.
                if (IsDisposed) return;

                MessageShower.ShowError($"Lỗi: {ex.Message}", "Cảnh báo lỗi");
            }
            finally
            {
                // Covers the silently swallowed exception types, which otherwise leave an open
                // wait form behind.
                if (waitShown) WaitFormHelper.CloseWaitForm();
            }
        }
        /// <summary>
        /// Add and Edit unlock every TextEdit that is a direct child of the layout control and show
        /// the update button; any other value locks them and hides it. DevExpress date, memo, combo
        /// and lookup editors derive from TextEdit, so OfType includes them.
        /// </summary>
        [Category("SYVILIO"), Description("SYVILIOMode")]
        public ActionTypeEnum Mode
        {
            get
            {
                return _Mode;
            }
            set
            {
                _Mode = value;
                if (_Mode == ActionTypeEnum.Add || _Mode == ActionTypeEnum.Edit)
                {
                    foreach (var item in dataLayoutControl1.Controls.OfType<TextEdit>())
                    {
                        ((TextEdit)item).ReadOnly = false;

                    }
                    lci_Update.Visibility = LayoutVisibility.Always;
                    if (_Mode == ActionTypeEnum.Edit)
                    {
                        bt_update.ImageOptions.SvgImage = Resources.actions_edit;
                        bt_update.Text = "Cập nhật";
                        lb_info.Text = "Cập nhật";
                    }
                    else
                    {
                        // The attachment link is hidden only in Add mode; the Edit and view
                        // branches leave its visibility unchanged.
                        lci_Link.Visibility = LayoutVisibility.Never;
                        lci_Update.Visibility = LayoutVisibility.Always;
                        bt_update.ImageOptions.SvgImage = Resources.actions_add;
                        bt_update.Text = "Đăng ký";
                        lb_info.Text = "Thêm";
                    }
                }
                else
                {
                    lci_Update.Visibility = LayoutVisibility.Never;

                    foreach (var item in dataLayoutControl1.Controls.OfType<TextEdit>())
                    {
                        ((TextEdit)item).ReadOnly = true;
                    }
                    lb_info.Text = "Xem";
                }
            }
        }
        private async void btn_assignment_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the bound DTO. Modes other than Add and Edit fall through both branches and do
        /// nothing.
        /// </summary>
        private async void bt_update_Click(object sender, EventArgs e)
        {
            try
            {
                var prj = BidPackageBindingSource.DataSource as BidPackageDto;
                // Numbers SortId from 1 in the tree list's node order. Three nodes get 1, 2 and 3,
                // so the order the user arranged is saved.
                int Ind = 1;
                tl_Contractor.GetNodeList().ForEach(x => x.SetValue("SortId", Ind++));
                List<ContractorDto> lsCtts = tl_Contractor.DataSource as List<ContractorDto>;
                // ContractorIds is replaced with the current rows, so contractors deleted from the
                // tree list are dropped from the package.
                prj.ContractorIds = lsCtts.Select(x => x.Id).ToList();
                if (_Mode == ActionTypeEnum.Add)
                {
                    var ret = await _BidPackageService.Create(prj, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (ret.MESSAGE_TYPECODE == true)
                    {
                        // Raised before Dispose so subscribers get the DTO while the control is
                        // still alive; the DTO passed is the edited one, not a service result.
                        RaiseReloadParent();
                        Dispose();
                    }
                    else
                    {
                        // On failure the control stays open with the user's edits intact so they
                        // can retry.
                        MessageShower.ShowError($"Không thể thêm gói thầu\r\n{ret.MESSAGE_SHOWINGCONTENT}", "Cảnh báo lỗi");
                    }
                }
                else if (_Mode == ActionTypeEnum.Edit)
                {
                    var ret = await _BidPackageService.Update(prj, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (ret.MESSAGE_TYPECODE == true)
                    {
                        RaiseReloadParent();
                        Dispose();
                    }
                    else
                    {
                        MessageShower.ShowError($"Không thể cập nhật gói thầu\r\n{ret.MESSAGE_SHOWINGCONTENT}", "Cảnh báo lỗi");
                    }
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;

                MessageShower.ShowError($"Lỗi: {ex.Message}", "Cảnh báo lỗi");
            }
        }
        /// <summary>
        /// The handler is kept in the control's Events list under the EventReloadParent key rather
        /// than in a delegate field.
        /// </summary>
        public delegate void EventHandlerActionSucceed(BidPackageDto model);
        public event EventHandlerActionSucceed ActionSucceed
        {
            add { Events.AddHandler(EventReloadParent, value); }
            remove { Events.RemoveHandler(EventReloadParent, value); }
        }
        private static readonly object EventReloadParent = new object();

        /// <summary>
        /// Does nothing when no handler is subscribed.
        /// </summary>
        void RaiseReloadParent()
        {
            EventHandlerActionSucceed extEvent = (EventHandlerActionSucceed)Events[EventReloadParent];
            extEvent?.Invoke(BidPackageBindingSource.DataSource as BidPackageDto);
        }
       

        /// <summary>
        /// Closes without saving; edits lived only in the DTO, which is discarded.
        /// </summary>
        private void bt_Cancel_Click(object sender, EventArgs e)
        {

            Dispose();
        }

        private void hyperlinkLabelControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens a maximized modal attachment manager for this package's Id, titled with its name.
        /// </summary>
        private void hpl_Attachment_Click(object sender, EventArgs e)
        {
            var item = BidPackageBindingSource.DataSource as BidPackageDto;
            uc_Attachment AttachsControl = new uc_Attachment(QLTN.Domain.Enums.ChatHub.FileManageTypeEnum.BidPackage, item.Id);
            var frm = CustomControlHelper.CreateFormToShowControl(AttachsControl, "File đính kèm_" + item?.Name,true, FormStartPosition.CenterParent,FormWindowState.Maximized);
            frm.ShowDialog();
        }

        /// <summary>
        /// Offers only project contractors not already in the tree list. Those picked are appended
        /// to the same list instance, then the tree list is refreshed.
        /// </summary>
        private void bt_AddContractor_Click(object sender, EventArgs e)
        {
            List<ContractorDto> crLs = tl_Contractor.DataSource as List<ContractorDto>;

            // A deferred query over crLs; it is enumerated by ToList immediately below, before the
            // callback grows crLs.
            var selectedIds = crLs.Select(x => x.Id);
            var remainingContractors = _allContractorInProject
                .Where(x => !selectedIds.Contains(x.Id))
                .ToList();

            WF_SQLite.Controls.ContractorAndBidding.uc_ContractorSelection uc = new WF_SQLite.Controls.ContractorAndBidding.uc_ContractorSelection(remainingContractors);
            uc.Selected += (ids) =>
            {
                // Picked contractors are appended in project-list order, not in the order they
                // were selected.
                crLs.AddRange(_allContractorInProject.Where(x => ids.Contains(x.Id)));
                tl_Contractor.DataSource = crLs;
                tl_Contractor.RefreshDataSource();
            };
            var f = CustomControlHelper.CreateFormToShowControl(uc, "Lựa chọn nhà thầu tham gia");
            f.ShowDialog();
        }
      

        /// <summary>
        /// Deletes the tree list's selected nodes when the delete-column button is clicked.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            tl_Contractor.DeleteSelectedNodes();
        }
        /// <summary>
        /// The opening date, closing date and execution time are kept consistent by RecalcBid.
        /// EndEdit first pushes the changed editor's value into the DTO. The three handlers are
        /// unhooked while the other editors are written, so those writes do not fire the handlers
        /// again in a loop, and then they are rehooked.
        /// </summary>
        private void BidOpeningDateDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            BidPackageBindingSource.EndEdit();
            var t = BidPackageBindingSource.DataSource as BidPackageDto;

            BidOpeningDateDateEdit.EditValueChanged -= this.BidOpeningDateDateEdit_EditValueChanged;
            BidClosingDateDateEdit.EditValueChanged -= this.BidClosingDateDateEdit_EditValueChanged;
            ExecutionTimeTextEdit.EditValueChanged -= this.ExecutionTimeTextEdit_EditValueChanged;

            t.RecalcBid();
            BidClosingDateDateEdit.EditValue = t.BidClosingDate;
            ExecutionTimeTextEdit.EditValue = t.ExecutionTime;
            // The second EndEdit commits the values just written into the editors back to the DTO.
            BidPackageBindingSource.EndEdit();
            BidOpeningDateDateEdit.EditValueChanged += this.BidOpeningDateDateEdit_EditValueChanged;
            BidClosingDateDateEdit.EditValueChanged += this.BidClosingDateDateEdit_EditValueChanged;
            ExecutionTimeTextEdit.EditValueChanged += this.ExecutionTimeTextEdit_EditValueChanged;
        }

        /// <summary>
        /// Same pattern as the opening-date handler; here the opening date and execution time are
        /// the values written back.
        /// </summary>
        private void BidClosingDateDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            BidPackageBindingSource.EndEdit();
            var t = BidPackageBindingSource.DataSource as BidPackageDto;
            BidOpeningDateDateEdit.EditValueChanged -= this.BidOpeningDateDateEdit_EditValueChanged;
            BidClosingDateDateEdit.EditValueChanged -= this.BidClosingDateDateEdit_EditValueChanged;
            ExecutionTimeTextEdit.EditValueChanged -= this.ExecutionTimeTextEdit_EditValueChanged;

            t.RecalcBid();
            BidOpeningDateDateEdit.EditValue = t.BidOpeningDate;
            ExecutionTimeTextEdit.EditValue = t.ExecutionTime;
            BidPackageBindingSource.EndEdit();
            BidOpeningDateDateEdit.EditValueChanged += this.BidOpeningDateDateEdit_EditValueChanged;
            BidClosingDateDateEdit.EditValueChanged += this.BidClosingDateDateEdit_EditValueChanged;
            ExecutionTimeTextEdit.EditValueChanged += this.ExecutionTimeTextEdit_EditValueChanged;
        }

        /// <summary>
        /// RecalcBid runs before the handlers are unhooked, which is harmless because no editor is
        /// written until after the unhook.
        /// </summary>
        private void ExecutionTimeTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            BidPackageBindingSource.EndEdit();
            var t = BidPackageBindingSource.DataSource as BidPackageDto;

            t.RecalcBid();
            BidOpeningDateDateEdit.EditValueChanged -= this.BidOpeningDateDateEdit_EditValueChanged;
            BidClosingDateDateEdit.EditValueChanged -= this.BidClosingDateDateEdit_EditValueChanged;
            ExecutionTimeTextEdit.EditValueChanged -= this.ExecutionTimeTextEdit_EditValueChanged;

            BidOpeningDateDateEdit.EditValue = t.BidOpeningDate;
            BidClosingDateDateEdit.EditValue = t.BidClosingDate;
            BidPackageBindingSource.EndEdit();
            BidOpeningDateDateEdit.EditValueChanged += this.BidOpeningDateDateEdit_EditValueChanged;
            BidClosingDateDateEdit.EditValueChanged += this.BidClosingDateDateEdit_EditValueChanged;
            ExecutionTimeTextEdit.EditValueChanged += this.ExecutionTimeTextEdit_EditValueChanged;
        }

        /// <summary>
        /// Contract dates follow the same pattern through RecalcContract; ContractValidFrom is
        /// bound but takes no part in the recalculation.
        /// </summary>
        private void ContractStartDateDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            BidPackageBindingSource.EndEdit();
            var t = BidPackageBindingSource.DataSource as BidPackageDto;

            ContractStartDateDateEdit.EditValueChanged -= this.ContractStartDateDateEdit_EditValueChanged;
            ContractEndDateDateEdit.EditValueChanged -= this.ContractEndDateDateEdit_EditValueChanged;
            ContractExecutionTimeTextEdit.EditValueChanged -= this.ContractExecutionTimeTextEdit_EditValueChanged;

            t.RecalcContract();
            ContractEndDateDateEdit.EditValue = t.ContractEndDate;
            ContractExecutionTimeTextEdit.EditValue = t.ContractExecutionTime;
            BidPackageBindingSource.EndEdit();
            ContractStartDateDateEdit.EditValueChanged += this.ContractStartDateDateEdit_EditValueChanged;
            ContractEndDateDateEdit.EditValueChanged += this.ContractEndDateDateEdit_EditValueChanged;
            ContractExecutionTimeTextEdit.EditValueChanged += this.ContractExecutionTimeTextEdit_EditValueChanged;
        }

        /// <summary>
        /// End date changed: RecalcContract's start date and duration are written back with the
        /// handlers unhooked.
        /// </summary>
        private void ContractEndDateDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            BidPackageBindingSource.EndEdit();
            var t = BidPackageBindingSource.DataSource as BidPackageDto;


            ContractStartDateDateEdit.EditValueChanged -= this.ContractStartDateDateEdit_EditValueChanged;
            ContractEndDateDateEdit.EditValueChanged -= this.ContractEndDateDateEdit_EditValueChanged;
            ContractExecutionTimeTextEdit.EditValueChanged -= this.ContractExecutionTimeTextEdit_EditValueChanged;

            t.RecalcContract();
            ContractStartDateDateEdit.EditValue = t.ContractStartDate;
            ContractExecutionTimeTextEdit.EditValue = t.ContractExecutionTime;
            BidPackageBindingSource.EndEdit();
            ContractStartDateDateEdit.EditValueChanged += this.ContractStartDateDateEdit_EditValueChanged;
            ContractEndDateDateEdit.EditValueChanged += this.ContractEndDateDateEdit_EditValueChanged;
            ContractExecutionTimeTextEdit.EditValueChanged += this.ContractExecutionTimeTextEdit_EditValueChanged;
        }

        /// <summary>
        /// Duration changed: the recalculated start and end dates are written back, mirroring the
        /// bid execution-time handler.
        /// </summary>
        private void ContractExecutionTimeTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            BidPackageBindingSource.EndEdit();
            var t = BidPackageBindingSource.DataSource as BidPackageDto;

            t.RecalcContract();
            ContractStartDateDateEdit.EditValueChanged -= this.ContractStartDateDateEdit_EditValueChanged;
            ContractEndDateDateEdit.EditValueChanged -= this.ContractEndDateDateEdit_EditValueChanged;
            ContractExecutionTimeTextEdit.EditValueChanged -= this.ContractExecutionTimeTextEdit_EditValueChanged;

            ContractStartDateDateEdit.EditValue = t.ContractStartDate;
            ContractEndDateDateEdit.EditValue = t.ContractEndDate;
            BidPackageBindingSource.EndEdit();
            ContractStartDateDateEdit.EditValueChanged += this.ContractStartDateDateEdit_EditValueChanged;
            ContractEndDateDateEdit.EditValueChanged += this.ContractEndDateDateEdit_EditValueChanged;
            ContractExecutionTimeTextEdit.EditValueChanged += this.ContractExecutionTimeTextEdit_EditValueChanged;
        }

        /// <summary>
        /// Only the glyph button whose caption matches the management caption opens the
        /// bidding-type manager; the dropdown button does nothing here.
        /// </summary>
        private async void comboBoxEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                var bt = e.Button;
                if (bt.Caption == "Quản lý danh sách")
                {
                    var uc = new uc_BiddingType();
                    var form = CustomControlHelper.CreateFormToShowControl(uc, "Quản lý hình thức lựa chọn nhà thầu", true);
                    form.ShowDialog();

                    // Reloaded after the modal dialog closes, so types added or renamed there
                    // appear in the lookup at once.
                    var resSource = await _biddingTypeService.GetAll(_cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    biddingTypeDtoBindingSource.DataSource = resSource.Dto;
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;

                MessageShower.ShowError($"Lỗi: {ex.Message}", "Cảnh báo lỗi");
            }
        }
    }
}
