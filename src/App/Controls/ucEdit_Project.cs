/*
 * A WinForms user control that shows a project for adding, editing or viewing, bound to a
 * ProjectDto through projectBindingSource. On load it either creates an empty DTO or fetches one
 * by id, then fills the process lookup and the multi-select project-state lookup from their
 * services. The state lookup keeps its choice as a comma-separated string of Guids in EditValue
 * and a list of names in Tag; the popup, close and display-text handlers keep these in step with
 * the grid's selected rows. The update button turns the selected states into StateInProjectDto
 * items and calls Create or Update according to Mode. A single CancellationTokenSource, cancelled
 * in Dispose, stops pending service calls from touching the control after it is gone.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using QLTN.Application.Common;
using QLTN.Application.Dtos;
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using QLTN.Domain.Entities.Projects;
using QLTN.Domain.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.App.Controls
{
    public partial class ucEdit_Project : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Backing field of Mode; bt_update_Click reads it to choose between Create and Update, and
        /// any other value makes that handler save nothing.
        /// </summary>
        public ActionTypeEnum _Mode;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.LabelControl lb_info;
        private DevExpress.XtraEditors.SimpleButton bt_update;
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.HyperlinkLabelControl hpl_Attachment;
        private System.Windows.Forms.BindingSource projectBindingSource;
        private DevExpress.XtraEditors.TextEdit ProjectNameTextEdit;
        private DevExpress.XtraEditors.TextEdit ConstructionTypeTextEdit;
        private DevExpress.XtraEditors.TextEdit ProjectCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit ConstructionLocationTextEdit;
        private DevExpress.XtraEditors.TextEdit ProjectManagementFormTextEdit;
        private DevExpress.XtraEditors.DateEdit StartDateDateEdit;
        private DevExpress.XtraEditors.DateEdit CompletionDateDateEdit;
        private DevExpress.XtraEditors.DateEdit FinalizationDateDateEdit;
        private DevExpress.XtraEditors.TextEdit TotalInvestmentTextEdit;
        private DevExpress.XtraEditors.TextEdit InvestmentDecisionLevelTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProjectName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFundingSource;
        private DevExpress.XtraLayout.LayoutControlItem ItemForConstructionType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProjectLevel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProjectCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNumberOfDesignStep;
        private DevExpress.XtraLayout.LayoutControlItem ItemForConstructionLocation;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProjectManagementForm;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStartDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCompletionDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFinalizationDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotalInvestment;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInvestmentDecisionLevel;
        private DevExpress.XtraEditors.SearchLookUpEdit slke_Process;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.BindingSource projectManagementProcessDtoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit ExecutionTimeTextEdit;
        private DevExpress.XtraEditors.MemoEdit ContentTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTarget;
        private DevExpress.XtraLayout.LayoutControlItem ItemForContent;
        private DevExpress.XtraLayout.LayoutControlItem ItemForExecutionTime;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.ComboBoxEdit textEdit4;
        private DevExpress.XtraEditors.ComboBoxEdit ProjectLevelTextEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit PeriodUnitImageComboBoxEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit TotalInvestmentSyntheticMethodImageComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotalInvestmentSyntheticMethod;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPeriodUnit;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.TextEdit InvestmentPolicyDecisionLevelTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInvestmentForm;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInvestmentPolicyDecisionLevel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.ComboBoxEdit InvestmentFormTextEdit;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit NumberOfDesignStepTextEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit CustomTypeImageComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCustomType;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.BindingSource projectStateDtoBindingSource;
        private DevExpress.XtraEditors.SearchLookUpEdit slke_StateInProject;
        private DevExpress.XtraGrid.Views.Grid.GridView multiSelectLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.TextEdit SurveyLocationTextEdit;
        private DevExpress.XtraEditors.TextEdit PurposeOfSurveyTextEdit;
        private DevExpress.XtraEditors.TextEdit TechnicalDocumentsForSurveyTextEdit;
        private DevExpress.XtraEditors.TextEdit EstimateVolumnOfSurveyTextEdit;
        private DevExpress.XtraEditors.TextEdit UnitOfSurveyTextEdit;
        private DevExpress.XtraEditors.TextEdit PreliminaryCostOfSurveyTextEdit;
        private DevExpress.XtraEditors.TextEdit NumberOfDaysOfSurveyTextEdit;
        private DevExpress.XtraEditors.TextEdit NumberOfMonthsOfSurveyTextEdit;
        private DevExpress.XtraEditors.TextEdit NumberOfYearsOfSurveyTextEdit;
        private DevExpress.XtraEditors.TextEdit SurveyMethodTextEdit;
        private DevExpress.XtraEditors.TextEdit SurveyEquipmentTextEdit;
        private DevExpress.XtraEditors.TextEdit ScopeOfTopographicSurveyTextEdit;
        private DevExpress.XtraEditors.TextEdit StandardOfSurveyTextEdit;
        private DevExpress.XtraEditors.TextEdit QualityControlMethodOfSurveyTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSurveyLocation;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPurposeOfSurvey;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTechnicalDocumentsForSurvey;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEstimateVolumnOfSurvey;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUnitOfSurvey;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPreliminaryCostOfSurvey;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNumberOfDaysOfSurvey;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNumberOfMonthsOfSurvey;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNumberOfYearsOfSurvey;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSurveyMethod;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSurveyEquipment;
        private DevExpress.XtraLayout.LayoutControlItem ItemForScopeOfTopographicSurvey;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStandardOfSurvey;
        private DevExpress.XtraLayout.LayoutControlItem ItemForQualityControlMethodOfSurvey;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.MemoExEdit textEdit2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.MemoExEdit FundingSourceTextEdit;
        private DevExpress.XtraEditors.MemoExEdit TargetTextEdit;
        private DevExpress.XtraEditors.MemoExEdit textEdit1;
        private DevExpress.XtraEditors.MemoExEdit textEdit3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.HyperlinkLabelControl hpl_;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        /// <summary>
        /// The DTO bound to the form; set once in the Load handler and edited in place through
        /// projectBindingSource.
        /// </summary>
        private ProjectDto _project = null;
        /// <summary>
        /// Null means a new project is being entered; a value makes the Load handler fetch that
        /// project.
        /// </summary>
        private Guid? _projectId = null;
        /// <summary>
        /// Services are resolved from the Unity container as field initializers, so they exist
        /// before the constructor body and InitializeComponent run.
        /// </summary>
        private readonly IProjectService _ProjectService = ConfigUnity.Container.Resolve<IProjectService>();
        private readonly IProjectStateService _projectStateService = ConfigUnity.Container.Resolve<IProjectStateService>();
        private readonly IProjectManagementProcessService _ProcessService = ConfigUnity.Container.Resolve<IProjectManagementProcessService>();
        /// <summary>
        /// Shared by every awaited service call in this control and cancelled in Dispose, so async
        /// handlers still running when the control is disposed end through their
        /// OperationCanceledException catch.
        /// </summary>
        private readonly System.Threading.CancellationTokenSource _cts = new System.Threading.CancellationTokenSource();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the id and sets up the UI; all data loading waits for the Load handler.
        /// </summary>
        public ucEdit_Project(Guid? projectId = null)
        {
            _projectId = projectId;

            InitializeComponent();
            // The CustomType field is shown only to users whose permissions report full access,
            // and hidden otherwise.
            if (BaseFrom.allPermission.IsFullAccess)
            {
                ItemForCustomType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                ItemForCustomType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // Removes the first predefined button of the given kind from the state lookup; if none
            // matches, FirstOrDefault yields null and the collection is left as it was.
            slke_StateInProject.Properties.Buttons.Remove(
                    slke_StateInProject.Properties.Buttons.FirstOrDefault(b => b.Kind == (DevExpress.XtraEditors.Controls.ButtonPredefines)10));


            // These handlers turn the single-value SearchLookUpEdit into a multi-select:
            // QueryPopUp restores the row selection, CloseUp writes it back, and CustomDisplayText
            // shows the names.
            slke_StateInProject.QueryPopUp += Slke_StateInProject_QueryPopUp;
            slke_StateInProject.CloseUp += Slke_StateInProject_CloseUp;
            slke_StateInProject.CustomDisplayText += Slke_StateInProject_CustomDisplayText;
            slke_StateInProject.ButtonClick += slke_StateInProject_ButtonClick;
        }

        /// <summary>
        /// Builds the editor value from the grid's selected rows rather than the one row the lookup
        /// would normally accept.
        /// </summary>
        private void Slke_StateInProject_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // Stops the lookup from committing its usual single key value, which would overwrite
            // the comma-separated list set below.
            e.AcceptValue = false;
            var lst = multiSelectLookUpEdit1View.GetSelectedRows();
            var selected = lst
        .Select(r => multiSelectLookUpEdit1View.GetRow(r) as ProjectStateDto)
        .Where(x => x != null)
        .ToList();
            // For example, rows with ids g1 and g2 named A and B give EditValue "g1,g2" and Tag
            // {A, B}, which CustomDisplayText then shows as "A, B".
            var ids = selected.Select(x => x.Id.ToString()).ToArray();
            var names = selected.Select(x => x.Name).ToArray();
            slke_StateInProject.EditValue = string.Join(",", ids);
            slke_StateInProject.Tag = names; // lưu danh sách tên trạng thái
            // Redraws the editor so CustomDisplayText runs again with the new Tag.
            slke_StateInProject.Refresh();
        }

        /// <summary>
        /// Before the popup opens, selects every row whose HasCompleted flag is set, so the grid
        /// shows the states chosen at load time; rows selected earlier stay selected because
        /// nothing is cleared here.
        /// </summary>
        private void Slke_StateInProject_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Each index from 0 to DataRowCount - 1 is used as the row handle, and rows that are
            // not ProjectStateDto are skipped by the null-safe check.
            for (int i = 0; i < multiSelectLookUpEdit1View.DataRowCount; i++)
            {
                var row = multiSelectLookUpEdit1View.GetRow(i) as ProjectStateDto;
                if (row?.HasCompleted ?? false)
                    multiSelectLookUpEdit1View.SelectRow(i);
            }
        }

        /// <summary>
        /// Chooses the shown text in this order: the names held in Tag, then names looked up from
        /// the comma-separated Guids in the value, then an empty string.
        /// </summary>
        private void Slke_StateInProject_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            SearchLookUpEdit edit = sender as SearchLookUpEdit;
            var fullList = edit.Properties.DataSource as List<ProjectStateDto>;
            if (slke_StateInProject.Tag is IEnumerable<string> names)
            {
                e.DisplayText = string.Join(", ", names);
            }
            else if (e.Value is string idsStr && !string.IsNullOrWhiteSpace(idsStr))
            {
                // Tokens that do not parse as Guids are dropped, so "g1,xyz,g2" gives the set {g1,
                // g2}; a HashSet makes each Contains check below constant time.
                var idSet = idsStr
                    .Split(',')
                    .Select(t => Guid.TryParse(t, out var id) ? id : (Guid?)null)
                    .Where(id => id.HasValue)
                    .Select(id => id.Value)
                    .ToHashSet();

                // Names come out in the order of the data source list, not the order of the ids in
                // the value.
                var selectedNames = fullList
                    .Where(x => idSet.Contains(x.Id))
                    .Select(x => x.Name);

                e.DisplayText = string.Join(", ", selectedNames);
            }
            else
            {
                e.DisplayText = string.Empty;
            }
        }
        /// <summary>
        /// Cancels the shared token before the base disposal so any awaiting handler sees
        /// cancellation when it resumes.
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
        /// Loads the project, then the processes, then the states, each step awaited in turn and
        /// checked against the shared token so nothing is touched after disposal.
        /// </summary>
        async private void ucEdit_project_Load(object sender, EventArgs e)
        {
            try
            {
                // With no id a blank DTO is bound, which is what Add mode saves.
                if (!_projectId.HasValue) _project = new ProjectDto();
                else
                {
                    var retPrj = await _ProjectService.GetById(_projectId.Value, _cts.Token);
                    // Throws if the control was disposed while awaiting, ending the handler
                    // through the OperationCanceledException catch below.
                    _cts.Token.ThrowIfCancellationRequested();
                    // On a failed fetch the handler returns before binding, so the form stays
                    // empty.
                    if (!retPrj.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Lỗi tải thông tin Danh mục con");
                        return;
                    }
                    _project = retPrj.Dto;
                }
                projectBindingSource.DataSource = _project;
                // Enabled is set only after a DTO is bound, so a failed project fetch never
                // reaches this line.
                Enabled = true;
                var ret = await _ProcessService.GetAll(_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                // A failed process or state load shows an error and disposes the whole control
                // instead of leaving a half-filled form.
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể lấy danh sách quy trình");
                    this.Dispose();
                    return;
                }
                projectManagementProcessDtoBindingSource.DataSource = ret.Dto;
                var res = await _projectStateService.GetAllAsync(_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!res.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể lấy danh sách trạng thái dự án.");
                    this.Dispose();
                    return;
                }

                // 1) lấy tất cả Guid đã chọn trước đó
                var hashIds = new HashSet<Guid>(
                    _project.StateInProjectsDto
                            .Where(x => x.HasCompleted)
                            .Select(x => x.ProjectStateId)
                );

                // 2) gán cờ cho các item đã chọn
                foreach (var item in res.Dto)
                {
                    // Marks the completed states on the fetched DTOs so that QueryPopUp selects
                    // those rows when the popup first opens.
                    if (hashIds.Contains(item.Id))
                        item.HasCompleted = true;
                }

                // 3) set DataSource cho popup trước
                slke_StateInProject.Properties.DataSource = res.Dto;

                // 4) set EditValue
                var initIds = string.Join(",", hashIds.ToArray());
                // Uses the same comma-separated Guid format that CloseUp writes and
                // CustomDisplayText parses.
                slke_StateInProject.EditValue = initIds;

                // 5) build Tag
                var selectDatas = res.Dto
                                     .FindAll(x => hashIds.Contains(x.Id))
                                     .Select(x => x.Name);
                slke_StateInProject.Tag = string.Join(",", selectDatas).ToList();
            }
            catch (ObjectDisposedException) { return; }
            catch (OperationCanceledException) { return; }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }
        /// <summary>
        /// Shown in the designer's property grid under its own category.
        /// </summary>
        [Description("SYVILIOMode"), Category("SYVILIO")]
        public ActionTypeEnum Mode
        {
            get { return _Mode; }
            // Setting the mode switches every TextEdit-derived editor placed directly in the
            // layout control between editable and read-only, and sets the button and title to
            // match.
            set
            {
                _Mode = value;
                if (_Mode == ActionTypeEnum.Add || _Mode == ActionTypeEnum.Edit)
                {
                    // Only direct children of dataLayoutControl1 are matched by OfType, and
                    // DevExpress date, combo, memo and lookup editors derive from TextEdit, so
                    // they are switched too.
                    foreach (TextEdit TextEditChild in dataLayoutControl1.Controls.OfType<TextEdit>())
                    {
                        TextEditChild.ReadOnly = false;
                    }
                    bt_update.Visible = true;
                    if (_Mode == ActionTypeEnum.Edit)
                    {
                        bt_update.ImageOptions.SvgImage = Properties.Resources.actions_edit;
                        bt_update.Text = "Cập nhật";
                        lb_info.Text = "Cập nhật";
                    }
                    else
                    {
                        // A new project has no attachment yet, so the attachment link is hidden in
                        // Add mode.
                        hpl_Attachment.Visible = false;
                        bt_update.Visible = true;
                        bt_update.ImageOptions.SvgImage = Properties.Resources.actions_add;
                        bt_update.Text = "Đăng ký";
                        lb_info.Text = "Thêm";
                    }
                }
                else
                {
                    // Any mode other than Add or Edit is treated as view-only: the save button is
                    // hidden and editors become read-only.
                    bt_update.Visible = false;
                    foreach (TextEdit TextEditChild in dataLayoutControl1.Controls.OfType<TextEdit>())
                    {
                        TextEditChild.ReadOnly = true;
                    }
                    lb_info.Text = "Xem";
                }
            }
        }
        private async void btn_assignment_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the project's state list from the rows selected in the state grid, then saves
        /// the DTO with Create or Update according to Mode.
        /// </summary>
        async private void bt_update_Click(object sender, EventArgs e)
        {
            try
            {
                ProjectDto prj = projectBindingSource.DataSource as ProjectDto;
                var selectedRows = multiSelectLookUpEdit1View.GetSelectedRows();
                var selected = selectedRows
                      .Select(r => multiSelectLookUpEdit1View.GetRow(r) as ProjectStateDto)
                      .Where(x => x != null)
                      .ToList();
                // Keys the existing links by (ProjectId, ProjectStateId) so that a state already
                // linked keeps its row Id and is updated rather than added again.
                var oldDatas = prj.StateInProjectsDto.ToLookup(x => (x.ProjectId, x.ProjectStateId));
                // With no rows selected the existing StateInProjectsDto list is left unchanged.
                if (selected.Any())
                {
                    List<StateInProjectDto> lstStateSellects = new List<StateInProjectDto>();
                    foreach (var item in selected)
                    {
                        var newItem = new StateInProjectDto();
                        newItem.ProjectStateId = item.Id;
                        newItem.ProjectId = prj.Id;
                        newItem.HasCompleted = true;
                        // For example, if state S was saved before with link Id L and the user
                        // keeps S and adds T, the new list holds S with Id L and T with an unset
                        // Id.
                        if (oldDatas.Contains((newItem.ProjectId, newItem.ProjectStateId)))
                        {
                            newItem.Id = oldDatas[(newItem.ProjectId, newItem.ProjectStateId)].First().Id;
                        }
                        lstStateSellects.Add(newItem);
                    }
                    // Replaces the whole list, so states that are no longer selected are left out
                    // of what is sent to the service.
                    prj.StateInProjectsDto = lstStateSellects;
                }

                if (_Mode == ActionTypeEnum.Add)
                {
                    ResultMessage<bool> ret = await _ProjectService.Create(prj, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    // On success the parent is told to reload and this control disposes itself; on
                    // failure it stays open so the user can retry.
                    if (ret.MESSAGE_TYPECODE)
                    {
                        RaiseReloadParent();
                        this.Dispose();
                        return;
                    }
                    else
                        MessageShower.ShowError("Lỗi thêm Dự án");
                }
                else if (_Mode == ActionTypeEnum.Edit)
                {
                    ResultMessage<bool> ret = await _ProjectService.Update(prj, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (ret.MESSAGE_TYPECODE)
                    {
                        RaiseReloadParent();
                        this.Dispose();
                        return;
                    }
                    else
                        MessageShower.ShowError("Lỗi cập nhật dự án");
                }
            }
            catch (ObjectDisposedException) { return; }
            catch (OperationCanceledException) { return; }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }

        }

        #region Events
        /// <summary>
        /// Key object for this control's entry in the component's Events list.
        /// </summary>
        private static readonly object EventReloadParent = new object();
        /// <summary>
        /// Handlers are kept in the inherited Component.Events list under EventReloadParent rather
        /// than in a delegate field.
        /// </summary>
        public event EventHandlerActionSucceed ActionSucceed
        {
            add { this.Events.AddHandler(EventReloadParent, value); }
            remove { this.Events.RemoveHandler(EventReloadParent, value); }
        }
        #endregion
    }
}
