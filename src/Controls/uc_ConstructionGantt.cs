/*
 * Shows construction tasks, their route divisions and their jobs as one tree for a project or a
 * contract. The tree is a flat list of `GanttNode` bound through `Id` and `ParentId`. `LoadNodes`
 * merges what the job service links to the parent with the full task, division and job lists,
 * filtered to that parent and deduplicated by id. The action column works on the focused row: only
 * route divisions open an editor, only nodes without children can be deleted, and every change,
 * import or editor success reloads the tree through `LoadDataExternal`. A single token source
 * cancels pending calls when the control is disposed.
 */
using PriviNix.IRepositories.SyncSqlite;
using QLTN.Application.Dtos.Job;
using QLTN.Application.Dtos.Jobs;
using QLTN.Application.Models;
using QLTN.Domain.Enums;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Unity;
using WF_SQLite.App.Controls.Edit;
using WF_SQLite.App.UcHelper;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.Controls
{
    /// <summary>
    /// Construction tasks, their route divisions and their jobs as one tree. With
    /// JobTypeEnum.CONSTRUCTION it shows the project picked at the top (tasks whose bid package id
    /// is the project, as the job import stores them); otherwise the contract whose id it was given.
    /// </summary>
    public partial class uc_ConstructionGantt : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// One tree row: a task (no parent), a route division (under its task) or a job (under its
        /// route division, else its task).
        /// </summary>
        public class GanttNode
        {
            public Guid Id { get; set; }
            /// <summary>
            /// Null for tasks, which makes them the roots.
            /// </summary>
            public Guid? ParentId { get; set; }
            /// <summary>
            /// Holds one of the three constants below; the action handler compares it to choose the
            /// editor and the delete service.
            /// </summary>
            public string Kind { get; set; }
            public string Code { get; set; }
            public string Name { get; set; }
            public string Unit { get; set; }
            public double? ContractVolume { get; set; }
            public double? PlannedVolume { get; set; }
            public double? ConstructionVolume { get; set; }
            public decimal? Price { get; set; }
            public DateTime? StartDate { get; set; }
            public DateTime? FinishDate { get; set; }
            public int SortId { get; set; }
            /// <summary>
            /// The DTO the node was built from.
            /// </summary>
            public object Item { get; set; }
        }

        /// <summary>
        /// Shown in the Kind column and compared by value, so changing a text changes both.
        /// </summary>
        private const string KindTask = "Hạng mục";
        private const string KindRoute = "Phân tuyến";
        private const string KindJob = "Công việc";

        private readonly IConstructionTaskService _constructionTaskService = ConfigUnity.Container.Resolve<IConstructionTaskService>();
        private readonly IJobDivisionOfRouteService _jobDivisionOfRouteService = ConfigUnity.Container.Resolve<IJobDivisionOfRouteService>();
        private readonly IJobService _jobService = ConfigUnity.Container.Resolve<IJobService>();
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        private readonly JobTypeEnum _type;
        /// <summary>
        /// In project mode it is overwritten from the picker on every load; `Guid.Empty` means
        /// nothing to show.
        /// </summary>
        private Guid _parentId;
        /// <summary>
        /// Replaced wholesale by each load; the action handler searches it for parents and
        /// children.
        /// </summary>
        private List<GanttNode> _nodes = new List<GanttNode>();
        private readonly WF_SQLite.Controls.M_SYVILIO.RepositoryItemurp_ActionButtonEditRepository repo = new WF_SQLite.Controls.M_SYVILIO.RepositoryItemurp_ActionButtonEditRepository();

        public uc_ConstructionGantt(JobTypeEnum type, Guid parentId = default)
        {
            InitializeComponent();
            _type = type;
            _parentId = parentId;
            // Only route divisions have an editor; the duplicate button has no job here.
            repo.Buttons[3].Visible = false;
            // The event carries only the button type; the row comes from the tree's focus.
            repo.CusButtonClick += Repo_CusButtonClick;
            col_Action.ColumnEdit = repo;
            tl_data.RepositoryItems.Add(repo);
            // The project picker appears only in project mode; a contract's id is fixed at
            // construction.
            slke_parent.Visible = IsProject;
            this.Load += uc_ConstructionGantt_Load;
        }

        private bool IsProject => _type == JobTypeEnum.CONSTRUCTION;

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

        private void uc_ConstructionGantt_Load(object sender, EventArgs e)
        {
            if (IsProject)
            {
                slke_parent.Mode = JobTypeEnum.DuAn;
                // Every change of the picked project reloads the tree.
                slke_parent.EditValueChanged += (s, a) => LoadDataExternal();
                slke_parent.LoadSetting(null);
            }
            LoadDataExternal();
        }

        /// <summary>
        /// Reloads the tree from the services (also called by the contract editor after it
        /// restored the default jobs).
        /// </summary>
        public async void LoadDataExternal()
        {
            try
            {
                // Takes the picker's value, or `Guid.Empty` when none is chosen.
                if (IsProject)
                    _parentId = slke_parent.EditValue ?? Guid.Empty;
                // With no parent the tree is emptied without calling any service.
                if (_parentId == Guid.Empty)
                {
                    _nodes = new List<GanttNode>();
                    tl_data.LoadDataSource(_nodes);
                    return;
                }
                _nodes = await LoadNodes();
                // A control disposed during the load is not rebound.
                _cts.Token.ThrowIfCancellationRequested();
                tl_data.LoadDataSource(_nodes);
                tl_data.ExpandAll();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                string err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi tải công tác thi công!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err, nameof(LoadDataExternal), "default");
            }
        }

        /// <summary>
        /// Builds all nodes in three passes, tasks, then divisions, then jobs, because each later
        /// pass is filtered by the ids the earlier ones kept.
        /// </summary>
        private async Task<List<GanttNode>> LoadNodes()
        {
            // The job service answers with the tasks, divisions and jobs it links to the parent;
            // the task, division and job lists add what it does not link yet (a division without
            // jobs, a task without any).
            ResultMessage<AllJobsWithParent> resAll = IsProject
                ? await _jobService.GetAllByBidPackageId(_parentId, _cts.Token)
                : await _jobService.GetAllByContractId(_parentId, _cts.Token);
            _cts.Token.ThrowIfCancellationRequested();
            // A failed or empty answer counts as an empty link set, so the full lists below still
            // fill the tree.
            AllJobsWithParent all = resAll.MESSAGE_TYPECODE && resAll.Dto != null ? resAll.Dto : new AllJobsWithParent();

            List<ConstructionTaskDto> tasks = all.ConstructionTasks ?? new List<ConstructionTaskDto>();
            ResultMessage<List<ConstructionTaskDto>> resTasks = await _constructionTaskService.GetAll(_cts.Token);
            _cts.Token.ThrowIfCancellationRequested();
            // A project matches tasks by bid package id, a contract by contract id.
            if (resTasks.MESSAGE_TYPECODE && resTasks.Dto != null)
                tasks = tasks.Concat(resTasks.Dto.Where(x => IsProject ? x.BidPackageId == _parentId : x.ContractId == _parentId)).ToList();
            // Keeps the first copy per id, which is the job service's copy when both sources
            // return the same task, then orders by `SortId`.
            tasks = tasks.GroupBy(x => x.Id).Select(x => x.First()).OrderBy(x => x.SortId).ToList();
            // Divisions and jobs from the full lists are kept only when their task is in this
            // tree.
            HashSet<Guid> taskIds = new HashSet<Guid>(tasks.Select(x => x.Id));

            List<JobDivisionOfRouteDto> routes = all.jobDivisionOfRouteDtos ?? new List<JobDivisionOfRouteDto>();
            ResultMessage<List<JobDivisionOfRouteDto>> resRoutes = await _jobDivisionOfRouteService.GetAll(_cts.Token);
            _cts.Token.ThrowIfCancellationRequested();
            if (resRoutes.MESSAGE_TYPECODE && resRoutes.Dto != null)
                routes = routes.Concat(resRoutes.Dto.Where(x => x.ConstructionTaskId.HasValue && taskIds.Contains(x.ConstructionTaskId.Value))).ToList();
            routes = routes.GroupBy(x => x.Id).Select(x => x.First()).OrderBy(x => x.SortId).ToList();

            List<JobDto> jobs = all.Jobs ?? new List<JobDto>();
            ResultMessage<List<JobDto>> resJobs = await _jobService.GetAll(_cts.Token);
            _cts.Token.ThrowIfCancellationRequested();
            if (resJobs.MESSAGE_TYPECODE && resJobs.Dto != null)
                jobs = jobs.Concat(resJobs.Dto.Where(x => x.ConstructionTaskId.HasValue && taskIds.Contains(x.ConstructionTaskId.Value))).ToList();
            jobs = jobs.GroupBy(x => x.Id).Select(x => x.First()).OrderBy(x => x.SortId).ToList();
            // Built from the deduplicated divisions, so a job can only hang under a division that
            // is actually shown.
            HashSet<Guid> routeIds = new HashSet<Guid>(routes.Select(x => x.Id));

            List<GanttNode> nodes = new List<GanttNode>();
            nodes.AddRange(tasks.Select(x => new GanttNode { Id = x.Id, Kind = KindTask, Name = x.Name, SortId = x.SortId, Item = x }));
            nodes.AddRange(routes.Select(x => new GanttNode { Id = x.Id, ParentId = x.ConstructionTaskId, Kind = KindRoute, Name = x.Name, SortId = x.SortId, Item = x }));
            // A job whose division is shown goes under it; one with no division or an unshown one
            // goes under its task, e.g. division D missing puts the job directly under task T.
            nodes.AddRange(jobs.Select(x => new GanttNode
            {
                Id = x.Id,
                ParentId = x.JobDivisionOfRouteId.HasValue && routeIds.Contains(x.JobDivisionOfRouteId.Value) ? x.JobDivisionOfRouteId : x.ConstructionTaskId,
                Kind = KindJob,
                Code = x.Code,
                Name = x.Name,
                Unit = x.Unit,
                ContractVolume = x.ContractVolume,
                PlannedVolume = x.PlannedVolume,
                ConstructionVolume = x.ConstructionVolume,
                Price = x.Price,
                StartDate = x.StartDate,
                FinishDate = x.FinishDate,
                SortId = x.SortId,
                Item = x
            }));
            return nodes;
        }

        private void bt_AddRoute_Click(object sender, EventArgs e)
        {
            // A division can only be added under a focused task row.
            GanttNode node = tl_data.GetFocusedRow() as GanttNode;
            if (node == null || node.Kind != KindTask)
            {
                MessageShower.ShowWarning("Vui lòng chọn hạng mục để thêm phân tuyến", "Lưu ý");
                return;
            }
            ShowRouteEditor(node.Id, null, ActionTypeEnum.Add, node.Name);
        }

        private void bt_Import_Click(object sender, EventArgs e)
        {
            // An import needs a parent id to store the tasks under.
            if (_parentId == Guid.Empty)
            {
                MessageShower.ShowWarning(IsProject ? "Vui lòng chọn dự án" : "Vui lòng lưu hợp đồng trước", "Lưu ý");
                return;
            }
            // The import stores a project's tasks under the bid package id, a contract's under the
            // contract id.
            XtraForm_ImportJob frm = new XtraForm_ImportJob(IsProject ? JobTypeEnum.BidPackage : JobTypeEnum.Contract, _parentId, null, new Dictionary<string, string>());
            // The dialog blocks, and the tree reloads whether or not anything was imported.
            frm.ShowDialog();
            LoadDataExternal();
        }

        private void bt_Reload_Click(object sender, EventArgs e)
        {
            LoadDataExternal();
        }

        private async void Repo_CusButtonClick(ButtonActionTypeEnum buttonType)
        {
            try
            {
                GanttNode node = tl_data.GetFocusedRow() as GanttNode;
                if (node == null) return;
                switch (buttonType)
                {
                    case ButtonActionTypeEnum.Edit:
                    case ButtonActionTypeEnum.View:
                        // Tasks and jobs have no editor here.
                        if (node.Kind != KindRoute)
                        {
                            MessageShower.ShowInformation("Chỉ phân tuyến có màn hình chỉnh sửa. Hạng mục và công việc được cập nhật qua Nhập Excel.", "Thông báo");
                            return;
                        }
                        // The parent task is looked up only for its name; a missing parent passes
                        // null.
                        GanttNode task = _nodes.Find(x => x.Id == node.ParentId);
                        ShowRouteEditor(node.ParentId, node.Id, buttonType == ButtonActionTypeEnum.Edit ? ActionTypeEnum.Edit : ActionTypeEnum.View, task?.Name);
                        return;
                    case ButtonActionTypeEnum.Delete:
                        // Only leaf nodes are deleted, e.g. a task with one division is refused
                        // until that division is gone.
                        if (_nodes.Any(x => x.ParentId == node.Id))
                        {
                            MessageShower.ShowWarning("Vui lòng xóa các mục con của " + node.Name + " trước", "Lưu ý");
                            return;
                        }
                        if (MessageShower.ShowYesNoQuestion("Bạn có chắc chắn muốn xóa " + node.Name + " không?", "Lựa chọn") != DialogResult.Yes)
                            return;
                        // Anything that is neither a task nor a division goes to the job service.
                        ResultMessage<bool> ret = node.Kind == KindTask ? await _constructionTaskService.Delete(node.Id, _cts.Token)
                            : node.Kind == KindRoute ? await _jobDivisionOfRouteService.Delete(node.Id, _cts.Token)
                            : await _jobService.Delete(node.Id, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        // The tree reloads only on success; a failure leaves it as it was.
                        if (ret.MESSAGE_TYPECODE)
                            LoadDataExternal();
                        else
                            MessageShower.ShowWarning("Xóa không thành công.\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Lưu ý");
                        return;
                    case ButtonActionTypeEnum.Add:
                        // Uses the same rule as the top button, so a task row must be focused.
                        bt_AddRoute_Click(null, EventArgs.Empty);
                        return;
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        /// <summary>
        /// `routeId` is null when adding; `taskId` is the division's parent.
        /// </summary>
        private void ShowRouteEditor(Guid? taskId, Guid? routeId, ActionTypeEnum mode, string taskName)
        {
            ucEdit_JobDivisionOfRoute uc = new ucEdit_JobDivisionOfRoute(taskId, routeId, null, taskName);
            uc.Mode = mode;
            // Each successful save in the editor reloads the tree.
            uc.ActionSucceed += () => LoadDataExternal();
            DevExpress.XtraEditors.XtraForm form = CustomControlHelper.CreateFormToShowControl(uc, "Phân tuyến", true, FormStartPosition.CenterParent, FormWindowState.Normal, true, false, true);
            // Shown modally, so the tree stays unchanged until the editor closes or reports
            // success.
            form.ShowDialog();
        }
    }
}
