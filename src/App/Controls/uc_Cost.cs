/*
 * Shows the costs of a selected project or process as a tree: each cost row is followed by the
 * sub-costs whose CostId points at it, and the user can add, edit, view, delete, reorder, import
 * and export them. A change in the parent lookup calls LoadData, which saves the choice to
 * settings, fetches costs through ICostService and rebuilds the tree. tl_data_DataSourceChanged
 * then numbers every node. Row action buttons come from two editor repositories built in Load and
 * picked per node level. Edit dialogs report back through ActionSucceed, which reloads. One
 * CancellationTokenSource serves every awaited call and is cancelled on Dispose.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Drawing.Drawing2D;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Controls.M_SYVILIO;
using WF_SQLite.Controls.CustomButton;
using WF_SQLite.Properties;
using WF_SQLite.Controls.Shared;
using WF_SQLite.Interfaces;
using WF_SQLite.Interfaces.Cost;
using WF_SQLite.IRepositories;
using PriviNix.IRepositories.SyncSqlite;
using QLTN.Application.Common;
using QLTN.Application.Dtos;
using QLTN.Application.Models;
using QLTN.Application.Dtos.Cost;
using QLTN.Application.Dtos.Jobs;
using QLTN.Domain.Entities;
using QLTN.Domain.Enums;
using static QLTN.Domain.Enums.SYVILIOEnum;
using QLTN.Infrastructure.CustomHandler;
using QLTN.Infrastructure.Helpers;
using MoreLinq;
using System.Threading;
using Unity;

namespace WF_SQLite.App.Controls
{
    public partial class uc_Cost : XtraUserControl
    {
        /// <summary>
        /// Services are resolved from the Unity container in field initializers, so they are in
        /// place before the constructor runs InitializeComponent.
        /// </summary>
        private readonly ICostService _costService = ConfigUnity.Container.Resolve<ICostService>();
        private readonly ISubCostService _subCostService = ConfigUnity.Container.Resolve<ISubCostService>();
        private readonly IBookmarkService _bmService = ConfigUnity.Container.Resolve<IBookmarkService>();
        private readonly IProjectService _projectService = ConfigUnity.Container.Resolve<IProjectService>();
        private readonly IProjectManagementProcessService _processService = ConfigUnity.Container.Resolve<IProjectManagementProcessService>();


        /// <summary>
        /// Action-button editor for level-0 nodes (costs); it is created in uc_Job_Load and given
        /// to the action column by tl_data_CustomNodeCellEdit.
        /// </summary>
        private RepositoryItemurp_ActionButtonEditRepository repoBe_Category;
        /// <summary>
        /// Action-button editor for level-1 nodes (sub-costs); it is built the same way as
        /// repoBe_Category but raises SubCategory_CusButtonClick.
        /// </summary>
        private RepositoryItemurp_ActionButtonEditRepository repoBe_SubCategory;

        /// <summary>
        /// Optional single parent item; when set before Load, the lookup is limited to this one
        /// entry.
        /// </summary>
        private ParentDto _source = null;
        /// <summary>
        /// Decides whether the lookup lists projects (Job) or processes (Cost), and which service
        /// query LoadData uses; Load reads its Value, so it must be set before the control loads.
        /// </summary>
        private JobTypeEnum? _type = null;
        public JobTypeEnum? CustomType
        {
            get { return _type; }
            set { _type = value; }
        }
        public ParentDto CusSource
        {
            get { return _source; }
            set { _source = value; }
        }
        /// <summary>
        /// Reads and writes the lookup's selected Guid directly; the lookup's EditValueChanged
        /// event is wired to searchLookUpEdit1_EditValueChanged, which reloads the tree.
        /// </summary>
        public Guid? ParentEditValue { get { return this.slke_parent.EditValue; } set { this.slke_parent.EditValue = value; } }

        /// <summary>
        /// Shared by every awaited service call in this control; each await is followed by
        /// ThrowIfCancellationRequested, so after disposal the handlers stop before touching
        /// disposed controls.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancelling before Dispose makes pending handlers throw
                // OperationCanceledException, which each one catches and ignores.
                _cts.Cancel(); // Hủy tất cả các tác vụ đang chạy
                _cts.Dispose();
            }
            base.Dispose(disposing);
        }
        public uc_Cost()
        {
            InitializeComponent();
        }

        private void tl_data_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
        }

        private async void uc_Job_Load(object sender, EventArgs e)
        {
            try
            {
                // The lookup's Mode is set before LoadSetting so the settings it loads match the
                // chosen type.
                this.slke_parent.Mode = _type.Value;
                this.slke_parent.LoadSetting();

                // In Cost mode the lookup selects a process, so the buttons that copy defaults
                // between a project and its process are hidden.
                if (_type == JobTypeEnum.Cost)
                {
                    this.lci_GetDefault.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lci_SetDefault.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                // Each repository exposes a button captioned "Add"; Single throws if that caption
                // is missing or repeated, and the outer catch then swallows the error.
                repoBe_Category = new RepositoryItemurp_ActionButtonEditRepository();
                var btAdd = repoBe_Category.Buttons.Single(x => x.Caption == "Add");
                btAdd.Visible = true;
                btAdd.ToolTip = "Thêm chi phí con";
                repoBe_Category.CusButtonClick += Category_CusButtonClick;

                repoBe_SubCategory = new RepositoryItemurp_ActionButtonEditRepository();
                var btAddBb = repoBe_SubCategory.Buttons.Single(x => x.Caption == "Add");
                btAddBb.Visible = true;
                btAddBb.ToolTip = "Thêm công tác";
                repoBe_SubCategory.CusButtonClick += SubCategory_CusButtonClick;

                if (this._type == null)
                {
                    MessageShower.ShowError($"Lỗi chọn đối tượng", "Cảnh báo lỗi");
                    this.Enabled = false;
                    return;
                }

                if (DesignMode) return;

                // Restricting the lookup to the supplied parent lets a host open this control
                // fixed on one project or process.
                if (_source != null)
                {
                    slke_parent.DataSource = new List<ParentDto> { _source };
                }
                
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// async void so it can be called from event handlers; every failure is caught here, and
        /// cancellation or disposal ends it silently.
        /// </summary>
        private async void LoadData()
        {
            try
            {
                if (ParentEditValue != null)
                {
                    var Id = (Guid)ParentEditValue;
                    // kiểm tra nếu chưa có chi phí nào
                    var retJobs = new ResultMessage<AllCostsWithParent>();
                    string warningtext = "";
                    
                    // The selected Id is stored as CurrentProject in Job mode or as CurrentProcess
                    // otherwise, and Save is called before the fetch, so the choice persists even
                    // if loading fails.
                    if (_type == JobTypeEnum.Job)
                    {

                        // lưu ngay vào settings
                        Properties.Settings.Default.CurrentProject = Id;
                        Properties.Settings.Default.Save();
                        retJobs = await _costService.GetAllWithChildrenByProjectId(Id, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                    }
                    else
                    {
                        // lưu ngay vào settings
                        Properties.Settings.Default.CurrentProcess = Id;
                        Properties.Settings.Default.Save();

                        retJobs = await _costService.GetAllWithChildrenByProcessId(Id,_cts.Token); // tất cả chi phí
                        _cts.Token.ThrowIfCancellationRequested();
                    }



                    // MESSAGE_TYPECODE false means the service call failed; the early return still
                    // reaches finally, which closes the wait form.
                    if (!retJobs.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Lỗi tải đầu việc! Vui lòng kiểm tra kết nối", "Cảnh báo lỗi");
                        return;
                    }
                    AllCostsWithParent ret = retJobs.Dto;
                    // In Cost mode an empty cost list shows guidance that depends on whether the
                    // user is the owner, and then an empty tree is loaded anyway.
                    if (_type == JobTypeEnum.Cost)
                    {
                        if ((!ret.Costs.Any()))
                        {
                            string mess = "";
                            if (BaseFrom.allPermission?.IsOwner == true)
                            {
                                MessageShower.ShowInformation($"Vui lòng tạo mới quy trình trước khi tạo danh mục chi phí", "Thông báo");

                            }
                            else
                            {
                                MessageShower.ShowInformation($"Vui lòng tạo thủ công chi phí hoặc chọn quy trình đã có chi phí. Trường hợp chưa có quy trình nào. Vui lòng sang tab \"Cài đặt quy trình\" để Tạo/Copy quy trình có sẵn", "Thông báo");
                            }
                        }
                    }

                    // Builds a flat list in display order: each cost is converted into a
                    // SubCostDto row, and its sub-costs follow it. The tree list's KeyFieldName Id
                    // and ParentFieldName CostId then nest them, so costs are level 0 and
                    // sub-costs level 1.
                    List<SubCostDto> source = new List<SubCostDto>();

                    foreach (var grCate in ret.Costs)
                    {
                        source.Add(new SubCostDto()
                        {
                            Id = grCate.Id,
                            Name = grCate.Name,
                            TotalInvestmentCost = grCate.TotalInvestmentCost,
                            BudgetEstimate = grCate.BudgetEstimate,
                            BudgetPreliminaryEstimate = grCate.BudgetPreliminaryEstimate,
                            ProposedSettlementValue = grCate.ProposedSettlementValue,
                            CausesOfFluctuation = grCate.CausesOfFluctuation,
                            Note = grCate.Note,
                            Code = grCate.Code,
                            SortId = grCate.SortId,
                        });
                        // The match is on CostId equal to the cost's Id; a sub-cost whose CostId
                        // matches no cost is never added.
                        var jobs = ret.SubCosts.Where(x => x.CostId == grCate.Id);
                        source.AddRange(jobs);
                    }
                    tl_data.LoadDataSource(source);
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { } // khi bấm hủy
            catch (Exception ex)
            {
                string err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi tải thông tin Dự án!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err);
            }
            finally { WaitFormHelper.CloseWaitForm(); }
        }

        /// <summary>
        /// Subscribed to ActionSucceed of each edit dialog, so a successful save or delete in a
        /// dialog refreshes the tree.
        /// </summary>
        private void Handler_ComponentChanged()
        {
            LoadData();
        }

        private void bt_refresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// A parent must be selected. The cost editor opens in Add mode with no cost Id, and the
        /// tree reloads through ActionSucceed when it succeeds.
        /// </summary>
        private void bt_Add_Click(object sender, EventArgs e)
        {
            Guid? prjId = this.slke_parent.EditValue;
            if (prjId == null)
            {
                MessageShower.ShowWarning("Vui lòng chọn dự án", "Lưu ý");
                return;
            }

            Edit.ucEdit_Cost uc = new Edit.ucEdit_Cost(_type.Value, prjId.Value, null, slke_parent.DisplayText);

            uc.ActionSucceed += Handler_ComponentChanged;
            uc.Mode = ActionTypeEnum.Add;

            var form = CustomControlHelper.CreateFormToShowControl(uc, "Th" +
                "êm danh mục");

            form.ShowDialog();
        }

        private void tl_data_NodeCellStyle_1(object sender, GetCustomNodeCellStyleEventArgs e)
        {

        }

        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the action buttons on level-1 nodes. The focused row is taken as the clicked
        /// sub-cost, because tl_data_CustomNodeCellEdit only puts the buttons on the focused or
        /// last-clicked node.
        /// </summary>
        private async void SubCategory_CusButtonClick(ButtonActionTypeEnum e)
        {
            try
            {
                var Job = tl_data.GetFocusedRow() as SubCostDto;
                switch (e)
                {
                    case ButtonActionTypeEnum.Add:
                        // Add here opens the ucEdit_BienBan editor with the focused sub-cost's Id
                        // as its owner.
                        var uc = new Edit.ucEdit_BienBan(Job.Id.Value, null, slke_parent.DisplayText, null);
                        uc.ActionSucceed += Handler_ComponentChanged;
                        uc.Mode = ActionTypeEnum.Add;

                        var form = CustomControlHelper.CreateFormToShowControl(uc, "Th" +
                            "êm công tác");

                        form.ShowDialog();
                        break; ;
                    case ButtonActionTypeEnum.Edit:
                        // Edit and Show both open the sub-cost editor with the parent cost's Id
                        // and the sub-cost's Id; only Mode differs.
                        var ucCate = new Edit.ucEdit_SubCost(Job.CostId, Job.Id);
                        ucCate.Mode = ActionTypeEnum.Edit;
                        ucCate.ActionSucceed += Handler_ComponentChanged;
                        var fce = CustomControlHelper.CreateFormToShowControl(ucCate, "Chỉnh sửa phân loại");

                        fce.ShowDialog();
                        break;
                    case ButtonActionTypeEnum.Show:
                        ucCate = new Edit.ucEdit_SubCost(Job.CostId, Job.Id);
                        ucCate.ActionSucceed += Handler_ComponentChanged;
                        ucCate.Mode = ActionTypeEnum.View;
                        var fc = CustomControlHelper.CreateFormToShowControl(ucCate, "Xem thông tin phân loại");

                        fc.ShowDialog();
                        break;
                    case ButtonActionTypeEnum.Delete:
                        var dr = MessageShower.ShowYesNoQuestion($"Bạn có chắc chắn muốn xóa {Job.Name} khỏi hệ thống không?", "Lựa chọn");
                        if (dr != DialogResult.Yes)
                            break;
                        // Delete runs only after a Yes answer, and the tree reloads only when the
                        // service reports success.
                        var ret = await _subCostService.Delete(Job.Id.Value,_cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        if (ret.MESSAGE_TYPECODE)
                        {
                            MessageShower.ShowInformation("Đã xóa phân loại!", "Thông báo");
                            LoadData();
                        }
                        else
                            MessageShower.ShowInformation("Lỗi xóa phân loại!", "Thông báo");
                        break;
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { } // khi bấm hủy
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        /// <summary>
        /// Handles the action buttons on level-0 nodes; the focused row is the cost the button
        /// belongs to.
        /// </summary>
        private async void Category_CusButtonClick(ButtonActionTypeEnum e)
        {
            try
            {
                var Job = tl_data.GetFocusedRow() as SubCostDto;
                switch (e)
                {
                    case ButtonActionTypeEnum.Add:
                        // Add creates a sub-cost under the focused cost, passing its Id and Name
                        // along with the lookup's display text.
                        var uc = new Edit.ucEdit_SubCost(Job.Id, null, slke_parent.DisplayText, Job.Name);
                        uc.ActionSucceed += Handler_ComponentChanged;
                        uc.Mode = ActionTypeEnum.Add;

                        var form = CustomControlHelper.CreateFormToShowControl(uc, "Th" +
                            "êm phân loại");

                        form.ShowDialog();
                        break; ;
                    case ButtonActionTypeEnum.Edit:
                        // Edit and Show reopen the cost editor with the current type, the selected
                        // parent and the cost Id, in Edit or View mode.
                        var ucCate = new Edit.ucEdit_Cost(_type.Value, slke_parent.EditValue.Value, Job.Id, slke_parent.DisplayText);
                        ucCate.ActionSucceed += Handler_ComponentChanged;
                        ucCate.Mode = ActionTypeEnum.Edit;
                        var fce = CustomControlHelper.CreateFormToShowControl(ucCate, "Xem/Chỉnh sửa thông tin");

                        fce.ShowDialog();
                        break;
                    case ButtonActionTypeEnum.Show:
                        ucCate = new Edit.ucEdit_Cost(_type.Value, slke_parent.EditValue.Value, Job.Id, slke_parent.DisplayText);
                        ucCate.ActionSucceed += Handler_ComponentChanged;
                        ucCate.Mode = ActionTypeEnum.View;
                        var fc = CustomControlHelper.CreateFormToShowControl(ucCate, "Xem/Chỉnh sửa thông tin");

                        fc.ShowDialog();
                        break;
                    case ButtonActionTypeEnum.Delete:
                        var dr = MessageShower.ShowYesNoQuestion($"Bạn có chắc chắn muốn xóa {Job.Name} khỏi hệ thống không?", "Lựa chọn");
                        if (dr != DialogResult.Yes)
                            break;
                        var ret = await _costService.Delete(Job.Id.Value,_cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        if (ret.MESSAGE_TYPECODE)
                        {
                            MessageShower.ShowInformation("Đã xóa Danh mục!", "Thông báo");
                            LoadData();
                        }
                        else
                            MessageShower.ShowInformation("Lỗi xóa Danh mục!", "Thông báo");
                        break;
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { } // khi bấm hủy
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        /// <summary>
        /// Runs after each LoadDataSource. It expands every node and writes a hierarchical STT
        /// number into each one; BeginUpdate and EndUpdate keep the tree from repainting per node.
        /// </summary>
        private void tl_data_DataSourceChanged(object sender, EventArgs e)
        {
            tl_data.BeginUpdate();
            tl_data.ExpandAll();
            foreach (TreeListNode node in tl_data.GetNodeList())
            {
                // A node's position is one plus the number of siblings (same ParentNode) with a
                // smaller node Id. For example, two earlier siblings give position 3.
                var brCate = tl_data.GetNodeList().Where(x => x.ParentNode == node.ParentNode && x.Id < node.Id);
                // Parents come before their children in GetNodeList, so the parent's STT is
                // already set. A child at position 2 under parent "1" becomes "1.2"; a root node
                // has no parent and gets the bare number.
                string sttFirst = node.ParentNode?.GetValue("STT")?.ToString();
                if (!string.IsNullOrEmpty(sttFirst))
                    sttFirst += ".";
                string strCount = sttFirst + (brCate.Count() + 1);
                node.SetValue("STT", strCount);
            }
            tl_data.EndUpdate();
        }

        private void repobuttonXoa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        private void searchLookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Action buttons appear on the focused or last-clicked node only, with the level picking
        /// the editor: 0 is a cost, 1 a sub-cost. Every other node gets null for every column.
        /// </summary>
        private void tl_data_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            if (e.Node == tl_data.FocusedNode || e.Node == tl_data.LastClickedNode)
            {
                if (e.Column == tlcol_Action)
                {
                    switch (e.Node.Level)
                    {
                        case 0:
                            e.RepositoryItem = repoBe_Category;
                            break;
                        case 1:
                            e.RepositoryItem = repoBe_SubCategory;
                            break;
                    }
                }
            }
            else
                e.RepositoryItem = null;
        }

        /// <summary>
        /// Both the type and a selected parent are required. The FieldName-to-Caption map lets the
        /// import form label its columns the same way as the tree; two columns with the same
        /// FieldName would make ToDictionary throw.
        /// </summary>
        private void bt_import_Click(object sender, EventArgs e)
        {
            if (_type == null || ParentEditValue == null)
            {
                MessageShower.ShowWarning("Thông tin khởi tạo không hợp lệ", "Lưu ý");
                return;
            }
            Dictionary<string, string> dictColumnCaptione = this.tl_data.Columns.ToDictionary(x => x.FieldName, y => y.Caption);
            var frm = new XtraForm_ImportCost(_type.Value, ParentEditValue.Value, null, null, dictColumnCaptione) { WindowState = FormWindowState.Maximized };
            frm.ShowDialog();
            // The tree reloads after the import dialog closes, whatever its result.
            this.LoadData();
        }

        /// <summary>
        /// After confirmation, asks the service for the process's default costs for the selected
        /// Id, then reloads. The wait form is closed explicitly on success and in the general
        /// catch, because there is no finally here.
        /// </summary>
        private async void bt_LayDauViecMacDinh_Click(object sender, EventArgs e)
        {
            try
            {
                var dr = MessageShower.ShowYesNoQuestion($"Thao tác này sẽ Xóa các chi phí hiện tại và đồng bộ theo chi phí mặc định của quy trình", "Lựa chọn");
                if (dr != DialogResult.Yes)
                    return;

                Guid? Id = this.slke_parent.EditValue;

                if (Id == null)
                    return;

                WaitFormHelper.ShowWaitForm("Đang lấy chi phí mặc định");
                var ret = await _costService.GetDefaultByProcess((Guid)Id, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                WaitFormHelper.CloseWaitForm();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể lấy chi phí mặc định\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                    return;
                }
                MessageShower.ShowInformation("Đã khôi phục chi phí mặc định", "Thông báo");

                LoadData();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { } // khi bấm hủy
            catch (Exception ex)
            {
                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        private void tl_data_CreateCustomNode(object sender, CreateCustomNodeEventArgs e)
        {

        }

        private void tl_data_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {

        }

        private void rg_option_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void tl_data_CustomDrawRow(object sender, CustomDrawRowEventArgs e)
        {
        }

        /// <summary>
        /// Draws a solid vertical line at each column's left edge, from below the header to the
        /// bottom of the control, and a dashed line under each row, from past the row indicator to
        /// the control's right edge.
        /// </summary>
        private void tl_data_Paint(object sender, PaintEventArgs e)
        {
            var vf = tl_data.ViewInfo;
            Pen pen = new Pen(Color.Black);
            Pen p = new Pen(Color.Black);
            pen.DashStyle = DashStyle.Solid;
            p.DashStyle = DashStyle.Dash;
            int linewidth = 1;
            foreach (var col in vf.ColumnsInfo.Columns)
                e.Graphics.DrawLine(pen, col.Bounds.Left - linewidth, col.Bounds.Bottom, col.Bounds.Left - linewidth, this.Height);
            foreach (var item in vf.RowsInfo.Rows)
                e.Graphics.DrawLine(p, (item.Bounds.Left) + item.IndicatorInfo.Bounds.Width, item.Bounds.Bottom - linewidth, this.Width, item.Bounds.Bottom - linewidth);
        }

        /// <summary>
        /// Checking or unchecking the box checks or unchecks every node; with
        /// AllowRecursiveNodeChecking on, children follow their parents.
        /// </summary>
        private void ce_CheckAll_CheckedChanged(object sender, EventArgs e)
        {
            if (ce_CheckAll.Checked == true)
            {
                tl_data.CheckAll();
            }
            else
            {
                tl_data.UncheckAll();
            }
        }

        /// <summary>
        /// While reordering is on, single-node dragging is enabled, the normal button group and the
        /// action column are hidden, and only the save-order button is shown.
        /// </summary>
        private void ce_ReArrange_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ce_ReArrange.Checked)
            {
                this.tl_data.AllowDrop = true;
                this.tl_data.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
                this.lcg_normal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lci_rearrange.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.tlcol_Action.Visible = false;
            }
            else
            {
                // Dropped is true once a node has been moved; answering anything but Yes sets the
                // box back to checked, which runs this handler again on its checked branch.
                if (this.tl_data.Dropped)
                {
                    var dr = MessageShower.ShowYesNoQuestion($"Tắt chế độ sắp xếp mà không lưu?", "Lựa chọn");
                    if (dr != DialogResult.Yes)
                    {
                        this.ce_ReArrange.Checked = true;
                        return;
                    }
                }
                this.tlcol_Action.Visible = true;
                this.tl_data.AllowDrop = false;
                this.tl_data.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.None;
                this.lcg_normal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lci_rearrange.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Walks the nodes in display order and gives each one a 1-based position among its
        /// siblings, collecting only the records whose stored SortId differs. Costs are saved
        /// through ICostService and sub-costs through ISubCostService.
        /// </summary>
        private async void bt_rearrange_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormHelper.ShowWaitForm("Đang tổng hợp");
                var nodes = this.tl_data.GetNodeList();
                int sortIndCate = 0;
                int sortIndSubCate = 0;
                int sortIndBb = 0;
                List<CostDto> lsCate = new List<CostDto>();
                List<SubCostDto> lsSubCate = new List<SubCostDto>();
                List<SubCostDto> lsBb = new List<SubCostDto>();
                foreach (var node in nodes)
                {
                    if (node.Level == 0)
                    {
                        // A new cost starts a new sibling run for its sub-costs, and a new
                        // sub-cost restarts the counter for the deeper level.
                        sortIndSubCate = 0;
                        var bb = this.tl_data.GetDataRecordByNode(node) as SubCostDto;
                        // Example: costs dragged into the order A (SortId 2), B (SortId 1). A gets
                        // position 1, which differs from 2, so it is saved with SortId 1; B gets
                        // position 2 and is saved with SortId 2.
                        if (bb.SortId != ++sortIndCate)
                            lsCate.Add(new CostDto()
                            {
                                Id = bb.Id ?? Guid.Empty,
                                SortId = sortIndCate
                            });
                    }

                    else if (node.Level == 1)
                    {
                        sortIndBb = 0;
                        var bb = this.tl_data.GetDataRecordByNode(node) as SubCostDto;
                        if (bb.SortId != ++sortIndSubCate)
                            lsSubCate.Add(new SubCostDto()
                            {
                                Id = bb.Id,
                                SortId = sortIndSubCate
                            });
                    }
                    else
                    {
                        var bb = this.tl_data.GetDataRecordByNode(node) as SubCostDto;
                        if (bb.SortId != ++sortIndBb)
                            lsBb.Add(new SubCostDto()
                            {
                                Id = bb.Id,
                                SortId = sortIndBb
                            });
                    }
                }
                // When nothing moved, the exception's text reaches the catch below and is shown as
                // an information message, not as an error.
                if (!lsCate.Any() && !lsSubCate.Any() && !lsBb.Any())
                    throw new Exception("Không có sự thay đổi trình tự");

                if (lsCate.Any())
                {
                    WaitFormHelper.ShowWaitForm("Đang cập nhật danh mục");
                    var ret = await _costService.ReArrange(lsCate, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (!ret.MESSAGE_TYPECODE)
                    {
                        throw new Exception("Không thể cập nhật trình tự danh mục.\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                    }

                }
                if (lsSubCate.Any())
                {
                    WaitFormHelper.ShowWaitForm("Đang cập nhật phân loại");
                    var ret = await _subCostService.ReArrange(lsSubCate, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (!ret.MESSAGE_TYPECODE)
                    {
                        throw new Exception("Không thể cập nhật trình tự phân loại.\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                    }

                }

                // Dropped is cleared before the box is unchecked, so the unchecked branch of
                // ce_ReArrange_CheckedChanged does not ask about discarding unsaved changes.
                this.tl_data.Dropped = false;
                this.ce_ReArrange.Checked = false;
                LoadData();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { } // khi bấm hủy
            catch (Exception ex)
            {
                MessageShower.ShowInformation(ex.Message, "Thông báo");
            }
            finally { WaitFormHelper.CloseWaitForm(); }
        }

        private void tl_data_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Needs a selected project that already belongs to a process. After the user confirms with
        /// that process's name, the project's current costs become the process defaults.
        /// </summary>
        private async void bt_SetDefault_Click(object sender, EventArgs e)
        {
            try
            {
                Guid? prjId = this.slke_parent.EditValue;
                // lấy process
                if (prjId == null)
                {
                    MessageShower.ShowError("Vui lòng chọn dự án", "Cảnh báo lỗi");
                    return;
                }

                var retPrj = await _projectService.GetById((Guid)prjId, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!retPrj.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi tải dự án", "Cảnh báo lỗi");
                    return;
                }
                var crPrj = retPrj.Dto;
                if (crPrj.ProjectManagementProcessId == null)
                {
                    MessageShower.ShowError("Dự án chưa thuộc quy trình nào", "Cảnh báo lỗi");
                    return;
                }
                string mess = $"Các đầu việc/chi phí của dự án hiện tại sẽ được lấy làm Mặc định cho quy trình \"{crPrj.ProcessName}\"";
                var dr = MessageShower.ShowYesNoQuestion($"{mess}", "Lựa chọn");
                if (dr != DialogResult.Yes)
                    return;

                WaitFormHelper.ShowWaitForm("Đang lấy chi phí mặc định");
                var ret = await _costService.SetDefaultToProcess((Guid)prjId, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                WaitFormHelper.CloseWaitForm();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể cài chi phí mặc định", "Cảnh báo lỗi");
                    return;
                }
                MessageShower.ShowInformation("Đã cài chi phí mặc định", "Thông báo");
                LoadData();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { } // khi bấm hủy
            catch (Exception ex)
            {
                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        /// <summary>
        /// Writes the tree to an .xlsx file in the chosen folder, then offers to open it.
        /// </summary>
        private void bt_Ex_Click(object sender, EventArgs e)
        {
            if (this.folderBrowser.ShowDialog() == DialogResult.OK)
            {

                this.folderBrowser.SelectedPath = folderBrowser.SelectedPath;
                string date = DateTime.Now.ToString("dd-MM-yyyy_hh-mm-ss");
                WaitFormHelper.ShowWaitForm(this, "Đang xuất dữ liệu?Vui lòng chờ !!!!");

                // The cleaned name is cut to 100 characters before the underscore, the
                // day-month-year_hour-minute-second stamp and the extension are added, so the
                // suffix is always kept whole.
                string nameExp = "Chi phí_" + FileHelper.RemoveInvalidChars(this.slke_parent.DisplayText).Trim();
                if (nameExp.Length > 100)
                {
                    nameExp = nameExp.Substring(0, 100);
                }
                string savedPath = Path.Combine(this.folderBrowser.SelectedPath, nameExp + "_" + date + ".xlsx");

                XlsxExportOptionsEx options = new XlsxExportOptionsEx();
                options.TextExportMode = TextExportMode.Value;
                options.RawDataMode = false;// giu nguyen cai hien thi tren tree list
                options.ShowGridLines = true;

                try
                {
                // The Id column is normally hidden; it is shown only for the export, and is hidden
                // again on success and in the catch.
                this.colId.Visible = true; // show xong export
                this.tl_data.ExportToXlsx(savedPath);
                this.colId.Visible = false; // ẩn lại

                // The saved file is opened again with the Spreadsheet workbook so that text
                // wrapping can be turned on across the first sheet's used range, and it is then
                // saved over itself.
                IWorkbook wb = new Workbook();
                wb.LoadDocument(savedPath);
                Worksheet worksheet = wb.Worksheets[0];
                worksheet.GetUsedRange().Alignment.WrapText = true;
                wb.SaveDocument(savedPath);
                }
                catch (Exception ex)
                {
                    this.colId.Visible = false;
                    WaitFormHelper.CloseWaitForm();
                    MessageShower.ShowError("Lỗi: " + ex.Message);
                    return;
                }
                WaitFormHelper.CloseWaitForm();

                DialogResult result = XtraMessageBox.Show("Xuất file thành công. Bạn có muốn mở file không???", "QUẢN LÝ THI CÔNG - THÔNG BÁO", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    Process process = Process.Start(savedPath);
                }
            }
        }

        /// <summary>
        /// Passes the current level-0 rows, converted to CostDto, and the level-1 rows to the
        /// import form so the file can update them; deeper levels are left out.
        /// </summary>
        private void bt_Reimport_Click(object sender, EventArgs e)
        {
            var nodes = this.tl_data.GetNodeList();
            List<CostDto> lsCate = new List<CostDto>();
            List<SubCostDto> lsSubCate = new List<SubCostDto>();
            foreach (var node in nodes)
            {
                if (node.Level == 0)
                {
                    var bb = ObjectHelper.MapToOtherModel<CostDto>(this.tl_data.GetDataRecordByNode(node));
                    lsCate.Add(bb);
                }

                else if (node.Level == 1)
                {
                    var bb = this.tl_data.GetDataRecordByNode(node) as SubCostDto;
                    lsSubCate.Add(bb);
                }
            }
            Dictionary<string, string> dictColumnCaptione = this.tl_data.Columns.ToDictionary(x => x.FieldName, y => y.Caption);
            // Unlike bt_import, this path does not stop when the type or parent is unset; it
            // substitutes Job and Guid.Empty instead.
            var frm = new XtraForm_ImportCost(_type ?? JobTypeEnum.Job, ParentEditValue ?? Guid.Empty, lsCate, lsSubCate, dictColumnCaptione) { WindowState = FormWindowState.Maximized };
            frm.ShowDialog();
            this.LoadData();
        }

        private void slke_parent_Load(object sender, EventArgs e)
        {

        }
    }
}
