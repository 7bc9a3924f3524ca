/*
 * Builds a DevExpress editor control that adds or edits one contract of a project, or one payment
 * installment under a parent contract when a parent DTO is passed in. The constructor only stores
 * the ids. The Load handler then fetches the contract or creates a new DTO, fills the contractor,
 * project and category lookups, binds the DTO to every editor through ContractBindingSource, and
 * hosts a Gantt control in panelControl1. The host sets Mode, which drives the header and the save
 * button; bt_update only acts in Add or Edit mode. A successful save raises ActionSucceed with the
 * bound DTO and then disposes the control. One CancellationTokenSource is shared by every service
 * call and is cancelled on Dispose, so awaits that finish after disposal stop before touching
 * controls.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using MoreLinq;
using PhanMemQuanLyThoatNuoc.Controls.TBT;
using QLTN.Application.Dtos;
using QLTN.Application.Dtos.Job;
using QLTN.Domain.Entities;
using QLTN.Domain.Enums;
using QLTN.Domain.Enums.ChatHub;
using QLTN.Domain.Enums.Contracts;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Unity;
using WF_SQLite;
using WF_SQLite.App.Models;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Controls;
using WF_SQLite.Interfaces;
using WF_SQLite.Interfaces.Contracts;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace QuanLyHopDong.Controls.HopDong
{
    public class ucEdit_HopDong : DevExpress.XtraEditors.XtraUserControl
    {
        #region -- Interface --
        /// <summary>
        /// The services are resolved from the Unity container as field initializers, so the
        /// container must be configured before the control is constructed.
        /// </summary>
        private IProjectService _projectService = ConfigUnity.Container.Resolve<IProjectService>();
        private IContractService _contractService = ConfigUnity.Container.Resolve<IContractService>();
        private IContractorService _contractorService = ConfigUnity.Container.Resolve<IContractorService>();
        #endregion
        /// <summary>
        /// The DTO bound to the editors; it stays null until Load or the Component setter assigns
        /// it.
        /// </summary>
        private ContractDto _item;
        /// <summary>
        /// When this is non-null the control works in installment mode: fewer fields are required,
        /// Category is forced on save, and the layout is relabelled and reduced in Load.
        /// </summary>
        private ContractDto _parentItem;
        /// <summary>
        /// Null means Load creates a new DTO; otherwise Load fetches this contract and disposes the
        /// control if it is not found.
        /// </summary>
        private Guid? _contractId;
        private Guid _projectId;
        /// <summary>
        /// Appended after the mode name in the header label by the Mode setter.
        /// </summary>
        private string _suffix = "";
        /// <summary>
        /// The Mode property reads and writes this field; assigning the field directly skips the
        /// button, caption and layout changes the setter makes.
        /// </summary>
        public SYVILIOEnum.ActionTypeEnum _Mode;
        /// <summary>
        /// One token for every service call; handlers call ThrowIfCancellationRequested after each
        /// await and swallow OperationCanceledException, so a disposed control shows no messages.
        /// </summary>
        private readonly CancellationTokenSource _cts = new();
        private List<JobDto> _lstJobByContracts = new();
        private uc_ConstructionGantt _ucGantt;

        /// <summary>
        /// Key under which ActionSucceed handlers are stored in the component's Events list.
        /// </summary>
        private static readonly object EventReloadParent = new object();

        /// <summary>
        /// The token is cancelled before base.Dispose tears down the child controls, so pending
        /// continuations see cancellation instead of disposed editors.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                _cts.Cancel();
                _cts.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only stores the arguments, plus the project name in the disabled textEdit3; no service
        /// is called until the Load event fires.
        /// </summary>
        public ucEdit_HopDong(Guid prjId, string projectName, Guid? contractId = null, ContractDto parent = null, string suffix = null)
        {
            _contractId = contractId;
            _parentItem = parent;
            _suffix = suffix ?? "";
            _projectId = prjId;
            InitializeComponent();
            textEdit3.Text = projectName;
        }

        /// <summary>
        /// Rebinds the editors to the given DTO. Load later replaces _item with a new or fetched
        /// DTO, so a value set before Load is overwritten.
        /// </summary>
        public ContractDto Component
        {
            get { return _item; }
            set
            {
                _item = value;
                ContractBindingSource.DataSource = _item;
            }
        }

        /// <summary>
        /// Reads the DTO back from ContractBindingSource, so it carries whatever the bound editors
        /// wrote into it, then validates, saves and closes.
        /// </summary>
        private async void bt_update_Click(object sender, EventArgs e)
        {
            try
            {
                ContractDto cpn = ContractBindingSource.DataSource as ContractDto;
                if (cpn == null)
                {
                    MessageShower.ShowError("Lỗi thêm hợp đồng", "Cảnh báo lỗi");
                    return;
                }

                // StartDate is required in every mode, including installments.
                if (!cpn.StartDate.HasValue)
                {
                    MessageShower.ShowError("Vui lòng nhập ngày", "Cảnh báo lỗi");
                    return;
                }
                // EndDate, Category, ContractorId and Type are required only for top-level
                // contracts; for installments most of these editors sit in lcg_Full, which Load
                // hides.
                if (_parentItem == null)
                {
                    if (!cpn.EndDate.HasValue)
                    {
                        MessageShower.ShowError("Vui lòng nhập ngày", "Cảnh báo lỗi");
                        return;
                    }
                    if (!cpn.Category.HasValue)
                    {
                        MessageShower.ShowError("Vui lòng chọn danh mục hợp đồng", "Cảnh báo lỗi");
                        return;
                    }
                    if (!cpn.ContractorId.HasValue)
                    {
                        MessageShower.ShowError("Vui lòng chọn nhà thầu", "Cảnh báo lỗi");
                        return;
                    }
                    if (cpn.Type == null)
                    {
                        MessageShower.ShowError("Vui lòng chọn kiểu hợp đồng", "Cảnh báo lỗi");
                        return;
                    }
                }
                // Only Add and Edit reach the service; in View or any other mode the click does
                // nothing.
                if (_Mode == SYVILIOEnum.ActionTypeEnum.Add)
                {
                    lci_link.Visibility = LayoutVisibility.Never;
                    // If the validation provider fails, the method returns with no message of its
                    // own.
                    if (dxValidationProvider1.Validate())
                    {
                        // For an installment, ParentId and Category are set here again, whatever
                        // the user or Load left in the DTO.
                        if (_parentItem is not null)
                        {
                            cpn.ParentId = _parentItem.Id;
                            cpn.Category = ContractTypeEnum.HopDongDotThanhToan;
                        }

                        // The id is generated on the client before Create is called, so the new
                        // contract id is known to the DTO sent to the service.
                        cpn.Id = Guid.NewGuid();
                        // Disabled to block a second submit while awaiting; the failure branch and
                        // the general catch enable it again.
                        bt_update.Enabled = false;
                        var ret = await _contractService.Create(cpn, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        if (ret.MESSAGE_TYPECODE == true)
                        {
                            MessageShower.ShowInformation("Thêm mới thành công", "Thông báo");
                            RaiseReloadParent();
                            // ActionSucceed is raised before Dispose so the host can reload while
                            // the DTO is still reachable.
                            Dispose();
                        }
                        else
                        {
                            MessageShower.ShowInformation("Thêm mới không thành công.\r\n", "Thông báo");
                            bt_update.Enabled = true;
                        }
                    }
                }
                else if (_Mode == SYVILIOEnum.ActionTypeEnum.Edit)
                {
                    // Unlike Add, Edit runs neither the validation provider nor the button disable
                    // before calling Update.
                    var ret = await _contractService.Update(cpn, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (ret.MESSAGE_TYPECODE == true)
                    {
                        MessageShower.ShowInformation("Đã cập nhật", "Thông báo");
                        // Switching to View disables the save button before the control is
                        // disposed.
                        Mode = SYVILIOEnum.ActionTypeEnum.View;
                        RaiseReloadParent();
                        Dispose();
                    }
                    else
                        MessageShower.ShowInformation("Cập nhật không thành công.\r\n", "Thông báo");
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // Once disposed, no control may be touched, so the error is dropped.
                if (this.IsDisposed) return;
                bt_update.Enabled = true;
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        /// <summary>
        /// Disposes the control without saving; edits already written into the bound DTO are not
        /// rolled back here.
        /// </summary>
        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            if (MessageShower.ShowYesNoQuestion("Bạn có muốn hủy bỏ các thay đổi") == DialogResult.Yes)
                this.Dispose();
        }

        #region Public Property
        /// <summary>
        /// Updates the header to the enum display name in upper case followed by _suffix, for
        /// example "&lt;NAME&gt; Ab" for suffix "Ab". It also switches the save button's icon and
        /// caption, and sets the enabled state of the Gantt panel and the attachment link.
        /// </summary>
        [Category("SYVILIO")]
        [Description("SYVILIOMode")]
        public SYVILIOEnum.ActionTypeEnum Mode
        {
            get { return _Mode; }
            set
            {
                _Mode = value;
                lb_info.Text = EnumHelper.GetEnumDisplayName(_Mode).ToUpper() + " " + _suffix;
                if (_Mode == SYVILIOEnum.ActionTypeEnum.View)
                    bt_update.Enabled = false;
                else
                {
                    bt_update.Enabled = true;
                    if (_Mode == SYVILIOEnum.ActionTypeEnum.Add)
                    {
                        bt_update.ImageOptions.SvgImage = WF_SQLite.Properties.Resources.actions_add;
                        bt_update.Text = "Thêm mới";
                        // In Add mode the panel holding the Gantt and the default-jobs button is
                        // disabled, and the attachment link is hidden.
                        panelControl1.Enabled = false;
                        lci_link.Visibility = LayoutVisibility.Never;
                    }
                    else
                    {
                        bt_update.ImageOptions.SvgImage = WF_SQLite.Properties.Resources.actions_edit;
                        bt_update.Text = "Cập nhật";

                        // The attachment link is shown only when editing an existing contract.
                        lci_link.Visibility = LayoutVisibility.Always;
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Looks up the delegate stored under EventReloadParent and passes the currently bound DTO;
        /// it does nothing when no handler is attached.
        /// </summary>
        private void RaiseReloadParent()
        {
            EventHandlerActionSucceed handler = (EventHandlerActionSucceed)base.Events[EventReloadParent];
            handler?.Invoke(ContractBindingSource.DataSource as ContractDto);
        }
        public delegate void EventHandlerActionSucceed(ContractDto model);
        /// <summary>
        /// Custom accessors keep handlers in the inherited EventHandlerList rather than in a
        /// delegate field.
        /// </summary>
        public event EventHandlerActionSucceed ActionSucceed
        {
            add
            {
                base.Events.AddHandler(EventReloadParent, value);
            }
            remove
            {
                base.Events.RemoveHandler(EventReloadParent, value);
            }
        }

        private void CategoryTextEdit_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The steps run in this order: create or fetch the DTO, load contractors, bind the DTO,
        /// create the Gantt, load projects, fill the category lookup, then apply the parent-mode
        /// layout.
        /// </summary>
        private async void ucEdit_HopDong_Load(object sender, EventArgs e)
        {
            try
            {
                var queryParams = new QueryParameter
                {
                    SortDirection = SortDirectionEnum.ASC,
                    SortType = SortTypeEnum.Name,
                };

                // A new DTO belongs to the constructor's project and already carries the parent id
                // when opened for an installment.
                if (_contractId == null)
                {
                    _item = new ContractDto
                    {
                        ProjectId = _projectId,
                        // YẾU CẦU 5: Tự động gán ParentId nếu mở popup từ Parent
                        ParentId = _parentItem?.Id
                    };
                }
                else
                {
                    var ret = await _contractService.GetById(_contractId.Value, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    // A failed call or a missing DTO closes the control, since there is nothing to
                    // edit.
                    if (!ret.MESSAGE_TYPECODE || ret.Dto is null)
                    {
                        MessageShower.ShowError("Không tìm thấy hợp đồng", "Cảnh báo lỗi");
                        this.Dispose();
                        return;
                    }
                    _item = ret.Dto;
                }

                var retDV = await _contractorService.GetPagingByProjectId(_projectId, queryParams, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                // An empty or failed contractor list only warns; loading continues.
                if (!retDV.MESSAGE_TYPECODE || retDV.Dto.Any() == false)
                {
                    MessageShower.ShowWarning("Không tìm thấy nhà thầu", "Lưu ý");
                }
                // Contractors without a name are dropped before being used as the lookup source,
                // whose ValueMember Id maps to ContractorId.
                slke_Contractor.Properties.DataSource = retDV.Dto.Where(x => x.Name.HasValue()).ToList();

                // Bound only after the contractor source is set, so the bound ContractorId can
                // resolve to a name.
                ContractBindingSource.DataSource = _item;

                // The Gantt is tied to the contract id and fills panelControl1; for a new DTO the
                // id is whatever the new DTO holds.
                _ucGantt = new uc_ConstructionGantt(JobTypeEnum.PHT, _item?.Id ?? Guid.Empty);
                _ucGantt.Parent = panelControl1;
                _ucGantt.Dock = DockStyle.Fill;
                _ucGantt.BringToFront();

                var proReq = await _projectService.GetAll(_cts.Token);
                // A failed project load returns early, which skips the category list and the
                // installment layout below.
                if (!proReq.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể lấy danh sách dự án", "Cảnh báo lỗi");
                    projectBindingSource.DataSource = null;
                    return;
                }

                projectBindingSource.DataSource = proReq.Dto;

                // Maps each ContractTypeEnum value to its display name. The lookup uses Key as
                // ValueMember and Value as DisplayMember, so Category stores the enum while the
                // list shows names.
                var dic = Enum.GetValues(typeof(ContractTypeEnum))
                    .Cast<ContractTypeEnum>()
                    .ToDictionary(x => x, x => EnumHelper.GetEnumDisplayName(x));
                CategoryTextEdit.Properties.DataSource = dic.ToList();

                // Installment mode shows the parent name, hides lcg_Full, locks Category, and
                // relabels name, value and start date as payment fields.
                if (_parentItem is not null)
                {
                    lci_Parent.Visibility = LayoutVisibility.Always;
                    lcg_Full.Visibility = LayoutVisibility.Never;
                    CategoryTextEdit.Enabled = false;
                    te_ParentName.Text = _parentItem.Name;

                    ItemForName.Text = "Tên đợt thanh toán";
                    lci_Total.Text = "Giá trị thanh toán";
                    lci_From.Text = "Ngày thanh toán";
                }
                else
                {
                    lci_Parent.Visibility = LayoutVisibility.Never;

                    CategoryTextEdit.Enabled = true;
                }
                LoadSheet();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (this.IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        /// <summary>
        /// Opens the job import dialog for this contract modally, then calls LoadSheet after the
        /// dialog closes.
        /// </summary>
        private void bt_Import_Click(object sender, EventArgs e)
        {

            XtraForm_ImportJob frm = new XtraForm_ImportJob(JobTypeEnum.Contract, _item.Id, null, new Dictionary<string, string>());
            frm.ShowDialog();

            LoadSheet();
        }

        private void handle_GetKlTong(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reloads the contractor lookup with the same sorted query used in Load.
        /// </summary>
        private async void slke_Construction_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                var queryParams = new QueryParameter
                {
                    SortDirection = SortDirectionEnum.ASC,
                    SortType = SortTypeEnum.Name,
                };
                var retDV = await _contractorService.GetPagingByProjectId(_projectId, queryParams, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!retDV.MESSAGE_TYPECODE || retDV.Dto.Any() == false)
                {
                    MessageShower.ShowWarning("Không tìm thấy nhà thầu", "Lưu ý");
                }
                slke_Contractor.Properties.DataSource = retDV.Dto.Where(x => x.Name.HasValue());
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (this.IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        /// <summary>
        /// After confirmation, the service call replaces the contract's jobs with the defaults; it
        /// passes the contract id, and on success the Gantt reloads its data.
        /// </summary>
        private async void bt_LayDauViecMacDinh_Click(object sender, EventArgs e)
        {
            try
            {
                var dr = MessageShower.ShowYesNoQuestion("Thao tác này sẽ Xóa các công tác hiện tại và đồng bộ theo công tác mặc định của quy trình");
                if (dr != DialogResult.Yes)
                    return;

                WaitFormHelper.ShowWaitForm("Đang lấy Công tác mặc định", "Vui lòng chờ");
                var ret = await _contractService.GetDefaultByProject(_item.Id, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                // The wait form is closed after the cancellation check; a failed or cancelled
                // call closes it in the catch blocks, before any message.
                WaitFormHelper.CloseWaitForm();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể lấy Công tác mặc định", "Cảnh báo lỗi");
                    return;
                }
                MessageShower.ShowInformation("Đã khôi phục Công tác mặc định", "Thông báo");
                _ucGantt.LoadDataExternal();
            }
            catch (ObjectDisposedException) { WaitFormHelper.CloseWaitForm(); }
            catch (OperationCanceledException) { WaitFormHelper.CloseWaitForm(); }
            catch (Exception ex)
            {
                WaitFormHelper.CloseWaitForm();
                if (this.IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        /// <summary>
        /// Opens a maximized modal form with the attachment control for this contract, titled with
        /// the contract name.
        /// </summary>
        private void hpl_Attachment_Click(object sender, EventArgs e)
        {
            uc_Attachment uc = new uc_Attachment(FileManageTypeEnum.Contract, _item.Id, null);
            XtraForm frm = CustomControlHelper.CreateFormToShowControl(uc, "File đính kèm_" + _item?.Name, true, FormStartPosition.CenterParent, FormWindowState.Maximized, true, false, true);
            frm.ShowDialog();
        }

        public void LoadSheet()
        {
        }

        #region -- Auto Generated Code --
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEdit_HopDong));
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            textEdit3 = new DevExpress.XtraEditors.TextEdit();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            hpl_Attachment = new DevExpress.XtraEditors.HyperlinkLabelControl();
            dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            ContractBindingSource = new BindingSource(components);
            textEdit2 = new DevExpress.XtraEditors.TextEdit();
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            slke_Contractor = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            te_ParentName = new DevExpress.XtraEditors.TextEdit();
            comboBoxEdit5 = new DevExpress.XtraEditors.ComboBoxEdit();
            comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            bt_LayDauViecMacDinh = new DevExpress.XtraEditors.SimpleButton();
            bt_update = new DevExpress.XtraEditors.SimpleButton();
            bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            lb_info = new DevExpress.XtraEditors.LabelControl();
            FromDateEdit = new DevExpress.XtraEditors.DateEdit();
            ToDateEdit = new DevExpress.XtraEditors.DateEdit();
            NameTextEdit = new DevExpress.XtraEditors.TextEdit();
            NumberContractTextEdit = new DevExpress.XtraEditors.TextEdit();
            TotalValueTextEdit = new DevExpress.XtraEditors.TextEdit();
            CategoryTextEdit = new DevExpress.XtraEditors.LookUpEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            lci_Parent = new DevExpress.XtraLayout.LayoutControlItem();
            lci_SoHopDong = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForName = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            lci_Total = new DevExpress.XtraLayout.LayoutControlItem();
            lci_From = new DevExpress.XtraLayout.LayoutControlItem();
            lci_To = new DevExpress.XtraLayout.LayoutControlItem();
            lcg_Full = new DevExpress.XtraLayout.LayoutControlGroup();
            lci_status = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            lci_DonViThucHien = new DevExpress.XtraLayout.LayoutControlItem();
            lci_DanhMucHD = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            lci_link = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            projectBindingSource = new BindingSource(components);
            dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEdit1.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ContractBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)slke_Contractor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)te_ParentName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)FromDateEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FromDateEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ToDateEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ToDateEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NameTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NumberContractTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TotalValueTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CategoryTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_Parent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_SoHopDong).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_Total).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_From).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_To).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcg_Full).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_status).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_DonViThucHien).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_DanhMucHD).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_link).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)projectBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider1).BeginInit();
            SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(textEdit3);
            dataLayoutControl1.Controls.Add(hpl_Attachment);
            dataLayoutControl1.Controls.Add(dateEdit1);
            dataLayoutControl1.Controls.Add(textEdit2);
            dataLayoutControl1.Controls.Add(textEdit1);
            dataLayoutControl1.Controls.Add(memoEdit1);
            dataLayoutControl1.Controls.Add(slke_Contractor);
            dataLayoutControl1.Controls.Add(te_ParentName);
            dataLayoutControl1.Controls.Add(comboBoxEdit5);
            dataLayoutControl1.Controls.Add(comboBoxEdit1);
            dataLayoutControl1.Controls.Add(comboBoxEdit2);
            dataLayoutControl1.Controls.Add(panelControl1);
            dataLayoutControl1.Controls.Add(bt_update);
            dataLayoutControl1.Controls.Add(bt_Cancel);
            dataLayoutControl1.Controls.Add(lb_info);
            dataLayoutControl1.Controls.Add(FromDateEdit);
            dataLayoutControl1.Controls.Add(ToDateEdit);
            dataLayoutControl1.Controls.Add(NameTextEdit);
            dataLayoutControl1.Controls.Add(NumberContractTextEdit);
            dataLayoutControl1.Controls.Add(TotalValueTextEdit);
            dataLayoutControl1.Controls.Add(CategoryTextEdit);
            dataLayoutControl1.DataSource = ContractBindingSource;
            dataLayoutControl1.Dock = DockStyle.Fill;
            dataLayoutControl1.Location = new Point(0, 0);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.Root = Root;
            dataLayoutControl1.Size = new Size(944, 520);
            dataLayoutControl1.TabIndex = 1;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // textEdit3
            // 
            textEdit3.Enabled = false;
            textEdit3.Location = new Point(121, 32);
            textEdit3.MenuManager = barManager1;
            textEdit3.Name = "textEdit3";
            textEdit3.Size = new Size(811, 20);
            textEdit3.StyleController = dataLayoutControl1;
            textEdit3.TabIndex = 81;
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new Size(944, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 520);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new Size(944, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new Size(0, 520);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(944, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new Size(0, 520);
            // 
            // hpl_Attachment
            // 
            hpl_Attachment.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            hpl_Attachment.Appearance.LinkColor = Color.Fuchsia;
            hpl_Attachment.Appearance.Options.UseFont = true;
            hpl_Attachment.Appearance.Options.UseLinkColor = true;
            hpl_Attachment.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            hpl_Attachment.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("hpl_Attachment.ImageOptions.SvgImage");
            hpl_Attachment.ImageOptions.SvgImageSize = new Size(16, 16);
            hpl_Attachment.Location = new Point(12, 224);
            hpl_Attachment.Name = "hpl_Attachment";
            hpl_Attachment.Size = new Size(130, 20);
            hpl_Attachment.StyleController = dataLayoutControl1;
            hpl_Attachment.TabIndex = 80;
            hpl_Attachment.Text = "File đính kèm";
            hpl_Attachment.Click += hpl_Attachment_Click;
            // 
            // dateEdit1
            // 
            dateEdit1.DataBindings.Add(new Binding("EditValue", ContractBindingSource, "AcceptanceDate", true));
            dateEdit1.EditValue = null;
            dateEdit1.Location = new Point(429, 152);
            dateEdit1.Name = "dateEdit1";
            dateEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit1.Size = new Size(195, 20);
            dateEdit1.StyleController = dataLayoutControl1;
            dateEdit1.TabIndex = 36;
            // 
            // ContractBindingSource
            // 
            ContractBindingSource.DataSource = typeof(QLTN.Application.Dtos.ContractDto);
            // 
            // textEdit2
            // 
            textEdit2.DataBindings.Add(new Binding("EditValue", ContractBindingSource, "DocumentCode", true));
            textEdit2.Location = new Point(121, 152);
            textEdit2.Name = "textEdit2";
            textEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            textEdit2.Properties.Appearance.Options.UseTextOptions = true;
            textEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            textEdit2.Properties.DisplayFormat.FormatString = "n0";
            textEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit2.Size = new Size(195, 20);
            textEdit2.StyleController = dataLayoutControl1;
            textEdit2.TabIndex = 35;
            // 
            // textEdit1
            // 
            textEdit1.DataBindings.Add(new Binding("EditValue", ContractBindingSource, "SuggestedPaymentPerson", true));
            textEdit1.Location = new Point(121, 104);
            textEdit1.Name = "textEdit1";
            textEdit1.Size = new Size(195, 20);
            textEdit1.StyleController = dataLayoutControl1;
            textEdit1.TabIndex = 34;
            // 
            // memoEdit1
            // 
            memoEdit1.DataBindings.Add(new Binding("EditValue", ContractBindingSource, "Content", true));
            memoEdit1.Location = new Point(429, 104);
            memoEdit1.MenuManager = barManager1;
            memoEdit1.Name = "memoEdit1";
            memoEdit1.Size = new Size(503, 20);
            memoEdit1.StyleController = dataLayoutControl1;
            memoEdit1.TabIndex = 33;
            // 
            // slke_Contractor
            // 
            slke_Contractor.DataBindings.Add(new Binding("EditValue", ContractBindingSource, "ContractorId", true));
            slke_Contractor.Location = new Point(429, 176);
            slke_Contractor.Name = "slke_Contractor";
            slke_Contractor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            slke_Contractor.Properties.DisplayMember = "Name";
            slke_Contractor.Properties.NullText = "[Chọn đơn vị thực hiện]";
            slke_Contractor.Properties.PopupView = searchLookUpEdit1View;
            slke_Contractor.Properties.ValueMember = "Id";
            slke_Contractor.Size = new Size(195, 20);
            slke_Contractor.StyleController = dataLayoutControl1;
            slke_Contractor.TabIndex = 26;
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1 });
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Tên";
            gridColumn1.FieldName = "Name";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // te_ParentName
            // 
            te_ParentName.Enabled = false;
            te_ParentName.Location = new Point(121, 56);
            te_ParentName.Name = "te_ParentName";
            te_ParentName.Size = new Size(811, 20);
            te_ParentName.StyleController = dataLayoutControl1;
            te_ParentName.TabIndex = 25;
            // 
            // comboBoxEdit5
            // 
            comboBoxEdit5.DataBindings.Add(new Binding("EditValue", ContractBindingSource, "Status", true));
            comboBoxEdit5.EditValue = "Tạo nháp";
            comboBoxEdit5.Location = new Point(737, 176);
            comboBoxEdit5.Name = "comboBoxEdit5";
            comboBoxEdit5.Properties.Appearance.BorderColor = Color.CornflowerBlue;
            comboBoxEdit5.Properties.Appearance.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            comboBoxEdit5.Properties.Appearance.Options.UseBorderColor = true;
            comboBoxEdit5.Properties.Appearance.Options.UseFont = true;
            comboBoxEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            comboBoxEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboBoxEdit5.Properties.Items.AddRange(new object[] { "Tạo nháp", "Báo giá", "Chờ kết quả", "Đã duyệt", "Hủy", "Thất bại" });
            comboBoxEdit5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEdit5.Size = new Size(195, 20);
            comboBoxEdit5.StyleController = dataLayoutControl1;
            comboBoxEdit5.TabIndex = 24;
            comboBoxEdit5.Tag = "Status";
            // 
            // comboBoxEdit1
            // 
            comboBoxEdit1.DataBindings.Add(new Binding("EditValue", ContractBindingSource, "GroupName", true));
            comboBoxEdit1.EditValue = "Hợp đồng khảo sát thiết kế, lên phương án ban đầu";
            comboBoxEdit1.Location = new Point(121, 200);
            comboBoxEdit1.Name = "comboBoxEdit1";
            comboBoxEdit1.Properties.Appearance.BorderColor = Color.CornflowerBlue;
            comboBoxEdit1.Properties.Appearance.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            comboBoxEdit1.Properties.Appearance.Options.UseBorderColor = true;
            comboBoxEdit1.Properties.Appearance.Options.UseFont = true;
            comboBoxEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboBoxEdit1.Properties.Items.AddRange(new object[] { "Hợp đồng khảo sát thiết kế, lên phương án ban đầu", "Hợp đồng thiết kế dự án", "Hợp đồng thi công", "Hợp đồng giao khoán (Thuê nhân công)", "Hợp đông thuê máy móc trang bị", "Hợp đồng kinh tế (Mua bán, máy móc, trang bị, vật tư)", "Hợp đồng vận chuyển", "Hợp đồng nguyên tắc" });
            comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEdit1.Size = new Size(195, 20);
            comboBoxEdit1.StyleController = dataLayoutControl1;
            comboBoxEdit1.TabIndex = 22;
            comboBoxEdit1.Tag = "GroupName";
            // 
            // comboBoxEdit2
            // 
            comboBoxEdit2.DataBindings.Add(new Binding("EditValue", ContractBindingSource, "Type", true));
            comboBoxEdit2.EditValue = "Trọn gói";
            comboBoxEdit2.Location = new Point(429, 200);
            comboBoxEdit2.Name = "comboBoxEdit2";
            comboBoxEdit2.Properties.Appearance.BorderColor = Color.CornflowerBlue;
            comboBoxEdit2.Properties.Appearance.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            comboBoxEdit2.Properties.Appearance.Options.UseBorderColor = true;
            comboBoxEdit2.Properties.Appearance.Options.UseFont = true;
            comboBoxEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboBoxEdit2.Properties.Items.AddRange(new object[] { "Trọn gói", "1 phần" });
            comboBoxEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEdit2.Size = new Size(195, 20);
            comboBoxEdit2.StyleController = dataLayoutControl1;
            comboBoxEdit2.TabIndex = 23;
            comboBoxEdit2.Tag = "Type";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(bt_LayDauViecMacDinh);
            panelControl1.Location = new Point(12, 250);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(920, 258);
            panelControl1.TabIndex = 21;
            // 
            // bt_LayDauViecMacDinh
            // 
            bt_LayDauViecMacDinh.Appearance.BackColor = Color.Yellow;
            bt_LayDauViecMacDinh.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            bt_LayDauViecMacDinh.Appearance.Options.UseBackColor = true;
            bt_LayDauViecMacDinh.Appearance.Options.UseFont = true;
            bt_LayDauViecMacDinh.Appearance.Options.UseTextOptions = true;
            bt_LayDauViecMacDinh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            bt_LayDauViecMacDinh.Dock = DockStyle.Bottom;
            bt_LayDauViecMacDinh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bt_LayDauViecMacDinh.ImageOptions.SvgImage = WF_SQLite.Properties.Resources.repeatrowheadersoneverypage;
            bt_LayDauViecMacDinh.ImageOptions.SvgImageSize = new Size(16, 16);
            bt_LayDauViecMacDinh.Location = new Point(2, 234);
            bt_LayDauViecMacDinh.Name = "bt_LayDauViecMacDinh";
            bt_LayDauViecMacDinh.Size = new Size(916, 22);
            bt_LayDauViecMacDinh.TabIndex = 37;
            bt_LayDauViecMacDinh.Text = "Lấy mặc định từ dự án";
            bt_LayDauViecMacDinh.Click += bt_LayDauViecMacDinh_Click;
            // 
            // bt_update
            // 
            bt_update.Appearance.BackColor = Color.FromArgb(192, 255, 192);
            bt_update.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            bt_update.Appearance.Options.UseBackColor = true;
            bt_update.Appearance.Options.UseFont = true;
            bt_update.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bt_update.ImageOptions.SvgImage = WF_SQLite.Properties.Resources.updatedataextract;
            bt_update.ImageOptions.SvgImageSize = new Size(16, 16);
            bt_update.Location = new Point(146, 224);
            bt_update.Name = "bt_update";
            bt_update.Size = new Size(259, 22);
            bt_update.StyleController = dataLayoutControl1;
            bt_update.TabIndex = 9;
            bt_update.Text = "Cập nhật";
            bt_update.Click += bt_update_Click;
            // 
            // bt_Cancel
            // 
            bt_Cancel.Appearance.BackColor = Color.FromArgb(255, 192, 192);
            bt_Cancel.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            bt_Cancel.Appearance.Options.UseBackColor = true;
            bt_Cancel.Appearance.Options.UseFont = true;
            bt_Cancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            bt_Cancel.ImageOptions.SvgImage = WF_SQLite.Properties.Resources.actions_deletecircled;
            bt_Cancel.ImageOptions.SvgImageSize = new Size(16, 16);
            bt_Cancel.Location = new Point(409, 224);
            bt_Cancel.Name = "bt_Cancel";
            bt_Cancel.Size = new Size(523, 22);
            bt_Cancel.StyleController = dataLayoutControl1;
            bt_Cancel.TabIndex = 8;
            bt_Cancel.Text = "Hủy bỏ";
            bt_Cancel.Click += bt_Cancel_Click;
            // 
            // lb_info
            // 
            lb_info.Appearance.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            lb_info.Appearance.ForeColor = Color.Blue;
            lb_info.Appearance.Options.UseFont = true;
            lb_info.Appearance.Options.UseForeColor = true;
            lb_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lb_info.Location = new Point(12, 12);
            lb_info.Name = "lb_info";
            lb_info.Size = new Size(920, 16);
            lb_info.StyleController = dataLayoutControl1;
            lb_info.TabIndex = 7;
            lb_info.Text = "labelControl1";
            // 
            // FromDateEdit
            // 
            FromDateEdit.DataBindings.Add(new Binding("EditValue", ContractBindingSource, "StartDate", true));
            FromDateEdit.EditValue = null;
            FromDateEdit.Location = new Point(429, 128);
            FromDateEdit.Name = "FromDateEdit";
            FromDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            FromDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            FromDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            FromDateEdit.Size = new Size(195, 20);
            FromDateEdit.StyleController = dataLayoutControl1;
            FromDateEdit.TabIndex = 10;
            // 
            // ToDateEdit
            // 
            ToDateEdit.DataBindings.Add(new Binding("EditValue", ContractBindingSource, "EndDate", true));
            ToDateEdit.EditValue = null;
            ToDateEdit.Location = new Point(737, 128);
            ToDateEdit.Name = "ToDateEdit";
            ToDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ToDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ToDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ToDateEdit.Size = new Size(195, 20);
            ToDateEdit.StyleController = dataLayoutControl1;
            ToDateEdit.TabIndex = 11;
            // 
            // NameTextEdit
            // 
            NameTextEdit.DataBindings.Add(new Binding("EditValue", ContractBindingSource, "Name", true));
            NameTextEdit.Location = new Point(429, 80);
            NameTextEdit.Name = "NameTextEdit";
            NameTextEdit.Size = new Size(503, 20);
            NameTextEdit.StyleController = dataLayoutControl1;
            NameTextEdit.TabIndex = 17;
            // 
            // NumberContractTextEdit
            // 
            NumberContractTextEdit.DataBindings.Add(new Binding("EditValue", ContractBindingSource, "Code", true));
            NumberContractTextEdit.Location = new Point(121, 80);
            NumberContractTextEdit.Name = "NumberContractTextEdit";
            NumberContractTextEdit.Size = new Size(195, 20);
            NumberContractTextEdit.StyleController = dataLayoutControl1;
            NumberContractTextEdit.TabIndex = 19;
            // 
            // TotalValueTextEdit
            // 
            TotalValueTextEdit.DataBindings.Add(new Binding("EditValue", ContractBindingSource, "TotalValue", true));
            TotalValueTextEdit.Location = new Point(121, 128);
            TotalValueTextEdit.Name = "TotalValueTextEdit";
            TotalValueTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            TotalValueTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            TotalValueTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            TotalValueTextEdit.Properties.DisplayFormat.FormatString = "n0";
            TotalValueTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TotalValueTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            TotalValueTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            TotalValueTextEdit.Properties.MaskSettings.Set("mask", "n0");
            TotalValueTextEdit.Size = new Size(195, 20);
            TotalValueTextEdit.StyleController = dataLayoutControl1;
            TotalValueTextEdit.TabIndex = 20;
            // 
            // CategoryTextEdit
            // 
            CategoryTextEdit.DataBindings.Add(new Binding("EditValue", ContractBindingSource, "Category", true));
            CategoryTextEdit.Location = new Point(121, 176);
            CategoryTextEdit.Name = "CategoryTextEdit";
            CategoryTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            CategoryTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CategoryTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CategoryTextEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Tên") });
            CategoryTextEdit.Properties.DisplayMember = "Value";
            CategoryTextEdit.Properties.NullText = "[Chọn loại hợp đồng]";
            CategoryTextEdit.Properties.PopupSizeable = false;
            CategoryTextEdit.Properties.ValueMember = "Key";
            CategoryTextEdit.Size = new Size(195, 20);
            CategoryTextEdit.StyleController = dataLayoutControl1;
            CategoryTextEdit.TabIndex = 18;
            CategoryTextEdit.EditValueChanged += CategoryTextEdit_EditValueChanged;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup1 });
            Root.Name = "Root";
            Root.Size = new Size(944, 520);
            Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AllowDrawBackground = false;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, layoutControlItem1, lci_Parent, lci_SoHopDong, ItemForName, layoutControlItem4, layoutControlItem3, lci_Total, lci_From, lci_To, lcg_Full, layoutControlItem7, layoutControlItem9, layoutControlItem10, layoutControlItem11, lci_link, layoutControlItem12 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "autoGeneratedGroup0";
            layoutControlGroup1.Size = new Size(924, 500);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = lb_info;
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(924, 20);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = panelControl1;
            layoutControlItem1.Location = new Point(0, 238);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(924, 262);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // lci_Parent
            // 
            lci_Parent.Control = te_ParentName;
            lci_Parent.Location = new Point(0, 44);
            lci_Parent.Name = "lci_Parent";
            lci_Parent.Size = new Size(924, 24);
            lci_Parent.Text = "Hợp đồng cha";
            // 
            // lci_SoHopDong
            // 
            lci_SoHopDong.Control = NumberContractTextEdit;
            lci_SoHopDong.Location = new Point(0, 68);
            lci_SoHopDong.Name = "lci_SoHopDong";
            lci_SoHopDong.Size = new Size(308, 24);
            lci_SoHopDong.Text = "Số hợp đồng";
            // 
            // ItemForName
            // 
            ItemForName.Control = NameTextEdit;
            ItemForName.Location = new Point(308, 68);
            ItemForName.Name = "ItemForName";
            ItemForName.Size = new Size(616, 24);
            ItemForName.Text = "Tên hợp đồng";
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = bt_update;
            layoutControlItem4.Location = new Point(134, 212);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(263, 26);
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = bt_Cancel;
            layoutControlItem3.Location = new Point(397, 212);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(527, 26);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // lci_Total
            // 
            lci_Total.Control = TotalValueTextEdit;
            lci_Total.Location = new Point(0, 116);
            lci_Total.Name = "lci_Total";
            lci_Total.Size = new Size(308, 24);
            lci_Total.Text = "Giá trị hợp đồng";
            // 
            // lci_From
            // 
            lci_From.Control = FromDateEdit;
            lci_From.Location = new Point(308, 116);
            lci_From.Name = "lci_From";
            lci_From.Size = new Size(308, 24);
            lci_From.Text = "Ngày bắt đầu";
            // 
            // lci_To
            // 
            lci_To.Control = ToDateEdit;
            lci_To.Location = new Point(616, 116);
            lci_To.Name = "lci_To";
            lci_To.Size = new Size(308, 48);
            lci_To.Text = "Ngày kết thúc";
            // 
            // lcg_Full
            // 
            lcg_Full.GroupBordersVisible = false;
            lcg_Full.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            lcg_Full.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lci_status, layoutControlItem6, lci_DonViThucHien, lci_DanhMucHD, layoutControlItem5 });
            lcg_Full.Location = new Point(0, 164);
            lcg_Full.Name = "lcg_Full";
            lcg_Full.Size = new Size(924, 48);
            // 
            // lci_status
            // 
            lci_status.Control = comboBoxEdit5;
            lci_status.Location = new Point(616, 0);
            lci_status.Name = "lci_status";
            lci_status.Size = new Size(308, 48);
            lci_status.Text = "Tình trạng hợp đồng";
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = comboBoxEdit2;
            layoutControlItem6.Location = new Point(308, 24);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(308, 24);
            layoutControlItem6.Text = "Kiểu hợp đồng";
            // 
            // lci_DonViThucHien
            // 
            lci_DonViThucHien.Control = slke_Contractor;
            lci_DonViThucHien.Location = new Point(308, 0);
            lci_DonViThucHien.Name = "lci_DonViThucHien";
            lci_DonViThucHien.Size = new Size(308, 24);
            lci_DonViThucHien.Text = "Bên A/C";
            // 
            // lci_DanhMucHD
            // 
            lci_DanhMucHD.Control = CategoryTextEdit;
            lci_DanhMucHD.Location = new Point(0, 0);
            lci_DanhMucHD.Name = "lci_DanhMucHD";
            lci_DanhMucHD.Size = new Size(308, 24);
            lci_DanhMucHD.Text = "Danh mục hợp đồng";
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = comboBoxEdit1;
            layoutControlItem5.Location = new Point(0, 24);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(308, 24);
            layoutControlItem5.Text = "Loại hợp đồng";
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = memoEdit1;
            layoutControlItem7.Location = new Point(308, 92);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(616, 24);
            layoutControlItem7.Text = "Nội dung hợp đồng";
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = textEdit1;
            layoutControlItem9.Location = new Point(0, 92);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new Size(308, 24);
            layoutControlItem9.Text = "Người đề nghị";
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = textEdit2;
            layoutControlItem10.Location = new Point(0, 140);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new Size(308, 24);
            layoutControlItem10.Text = "Số biên bản NT";
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = dateEdit1;
            layoutControlItem11.Location = new Point(308, 140);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new Size(308, 24);
            layoutControlItem11.Text = "Ngày nghiệm thu";
            // 
            // lci_link
            // 
            lci_link.Control = hpl_Attachment;
            lci_link.Location = new Point(0, 212);
            lci_link.Name = "lci_link";
            lci_link.Size = new Size(134, 26);
            lci_link.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = textEdit3;
            layoutControlItem12.Location = new Point(0, 20);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new Size(924, 24);
            layoutControlItem12.Text = "Dự án";
            // 
            // projectBindingSource
            // 
            projectBindingSource.DataSource = typeof(QLTN.Domain.Entities.ProjectDto);
            // 
            // ucEdit_HopDong
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(dataLayoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "ucEdit_HopDong";
            Size = new Size(944, 520);
            Load += ucEdit_HopDong_Load;
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)textEdit3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEdit1.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ContractBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)memoEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)slke_Contractor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)te_ParentName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit5.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)FromDateEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)FromDateEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ToDateEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ToDateEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)NameTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)NumberContractTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TotalValueTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CategoryTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_Parent).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_SoHopDong).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForName).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_Total).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_From).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_To).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcg_Full).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_status).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_DonViThucHien).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_DanhMucHD).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_link).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)projectBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider1).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.SimpleButton bt_update;
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private DevExpress.XtraEditors.LabelControl lb_info;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Checked only in the Add path of bt_update_Click.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        /// <summary>
        /// Shared by the data layout control and every bound editor; its DataSource is replaced
        /// with the DTO instance in Load and in the Component setter.
        /// </summary>
        private System.Windows.Forms.BindingSource ContractBindingSource;
        private DateEdit FromDateEdit;
        private DateEdit ToDateEdit;
        private TextEdit NameTextEdit;
        private TextEdit NumberContractTextEdit;
        private TextEdit TotalValueTextEdit;
        /// <summary>
        /// Hosts the Gantt added in Load and the default-jobs button docked at its bottom.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        /// <summary>
        /// Bound to Type from a fixed list of two captions; bt_update_Click requires a value for
        /// top-level contracts.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        /// <summary>
        /// Bound to Status from a fixed list of text items, with typing disabled.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit5;
        /// <summary>
        /// Displays Name and stores Id in ContractorId; its source is set in Load.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit slke_Contractor;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private TextEdit te_ParentName;
        /// <summary>
        /// Bound to Category through Key and Value pairs filled in Load; disabled in installment
        /// mode.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit CategoryTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Shown only in installment mode, with the parent contract's name.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lci_Parent;
        private DevExpress.XtraLayout.LayoutControlItem lci_SoHopDong;
        private DevExpress.XtraLayout.LayoutControlItem ItemForName;
        private DevExpress.XtraLayout.LayoutControlItem lci_DonViThucHien;
        private DevExpress.XtraLayout.LayoutControlItem lci_DanhMucHD;
        private DevExpress.XtraLayout.LayoutControlItem lci_From;
        private DevExpress.XtraLayout.LayoutControlItem lci_To;
        private DevExpress.XtraLayout.LayoutControlItem lci_status;
        private DevExpress.XtraLayout.LayoutControlItem lci_Total;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Holds the status, type, contractor, category and group name editors; hidden in
        /// installment mode.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup lcg_Full;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private TextEdit textEdit1;
        private MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DateEdit dateEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        /// <summary>
        /// Receives the project list in Load, or null when that call fails.
        /// </summary>
        private System.Windows.Forms.BindingSource projectBindingSource;
        private DevExpress.XtraEditors.SimpleButton bt_LayDauViecMacDinh;
        private DevExpress.XtraEditors.HyperlinkLabelControl hpl_Attachment;
        /// <summary>
        /// Hidden in Add mode and shown in Edit mode by the Mode setter.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lci_link;
        private TextEdit textEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        #endregion

    }
}
