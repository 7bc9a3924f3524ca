// An older version of this screen (these usings and the members above InitializeComponent) written against APIs that exist nowhere; kept out of the build.
#if OLD_VERSION
using DevExpress.XtraEditors;
using QLTN.Application.Dtos;
using QLTN.Application.Services;
using QLTN.Domain.Entities;
using QLTN.Domain.Entities.Projects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QLTN.Application.Exceptions;
using SYVILIO.Framework.Extension;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Mvvm.Native;
using static QLTN.Domain.Enums.SYVILIOEnum;
using Newtonsoft.Json;
using WF_SQLite.Shared;
using QLTN.Application.Services.PhanBoVon;
using QLTN.Domain.Entities.PhanBoVon;
using static QLTN.Domain.Enums.DonViEnum;
using QLTN.Domain.Enums.Projects;
using DevExpress.XtraCharts.Native;
using FluentValidation.Results;
#endif

namespace WF_SQLite.App.Controls
{
    public partial class ucEdit_Project : DevExpress.XtraEditors.XtraUserControl
    {
#if OLD_VERSION
        private ProjectDto getData;

        public EventHandler OnUpdateHandle;

        private ProjectService projectwebService = new ProjectService();
        private ApiResult apiResult = null;
        private List<InvesterDto> listInvester = new List<InvesterDto>();

        public ucEdit_Project()
        {
            InitializeComponent();
            AddImageButtonToPeriodEdit();
            foreach (var edit in dataLayoutControl1.Controls.OfType<BaseEdit>())
                edit.TextChanged += custemTexes_TextChanged;
        }

        private void InitEHs()
        {
            InitProjectManagementProcess();
            InitProjectState();
        }

        private void InitProjectState()
        {
            // HasCompleted is the grid's checkbox selector field, so it is hidden as a column and
            // shown only as the row checkbox.
            slke_StateInProject.Properties.View.Columns.FirstOrDefault(c => c.FieldName == "HasCompleted").Visible = false;
            // Selected Ids are kept as one comma-delimited edit value.
            slke_StateInProject.Properties.EditValueType = EditValueTypeCollection.Delimited;
            slke_StateInProject.Properties.Delimiter = ",";
            var listState = UnitWork.Find<ProjectStateDto>(null).ToList();
            projectStateDtoBindingSource.DataSource = listState;
            projectBindingSource.DataSource = getData;
            if (IsEditProject)
            {
                // In edit mode only the state matching the saved ProjectStateId is pre-checked.
                // New projects start with no state selected.
                var listIdState = listState.Where(j => j.Id == getData.ProjectStateId).ToList();
                slke_StateInProject.Properties.BestFit();
                slke_StateInProject.SetMultiSelectEditValue(listIdState);
            }
        }

        private void AddImageButtonToPeriodEdit()
        {
        }

        private void InitProjectManagementProcess()
        {
            slke_Process.Properties.View.Columns.FirstOrDefault(c => c.FieldName == "HasCompleted").Visible = false;
            slke_Process.Properties.EditValueType = EditValueTypeCollection.Delimited;
            slke_Process.Properties.Delimiter = ",";
            // Only process rows whose category is QUYTRINH or GIAIDOAN are offered.
            var listPro = UnitWork.Find<ProjectManagementProcessDto>(a => a.CategoryType == "QUYTRINH" || a.CategoryType == "GIAIDOAN").ToList();
            projectManagementProcessDtoBindingSource.DataSource = listPro;
            projectBindingSource.DataSource = getData;
            // Rows are pre-checked by membership in GroupProcessIds. A null list leaves nothing
            // checked.
            var listIdPro = listPro.Where(j => getData.GroupProcessIds != null && getData.GroupProcessIds.Contains(j.Id)).ToList();
            slke_Process.Properties.BestFit();
            slke_Process.SetMultiSelectEditValue(listIdPro);
        }

        private void ucEdit_project_Load(object sender, EventArgs e)
        {
            // An existing project must be fetched before the binding source and pickers read
            // getData.
            if (IsEditProject)
            {
                LoadData(Id);
            }

            projectBindingSource.DataSource = getData;
            slke_Process.EditValue = getData?.ProjectManagementProcessId;

            listInvester = UnitWork.Find<InvesterDto>(null).ToList();

            LoadPeriodEdit();
            LoadTotalInvestmentSyntheticMethodEdit();
            LoadCustomTypeEdit();

            InitEHs();
        }

        public void LoadData(Guid id)
        {
            getData = projectwebService.Get(id);
            projectBindingSource.DataSource = getData;
        }

        #region PeriodUnitEdit
        private void LoadPeriodEdit()
        {
            PeriodUnitImageComboBoxEdit.Properties.Items.Clear();
            // 0 ngày; 1 tháng; 2 năm
            PeriodUnitImageComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ngày", PeriodUnitEnum.Ngày, 0));
            PeriodUnitImageComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tháng", PeriodUnitEnum.Thang, 1));
            PeriodUnitImageComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Năm", PeriodUnitEnum.Nam, 2));
        }
        #endregion

        #region TotalInvestmentSyntheticMethodEdit
        private void LoadTotalInvestmentSyntheticMethodEdit()
        {
            TotalInvestmentSyntheticMethodImageComboBoxEdit.Properties.Items.Clear();
            TotalInvestmentSyntheticMethodImageComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tự tổng hợp", SyntheticMethodEnum.Tự_Tổng_Hợp, 0));
            TotalInvestmentSyntheticMethodImageComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tùy chỉnh", SyntheticMethodEnum.Tùy_Chỉnh, 1));
        }
        #endregion

        #region CustomTypeEdit
        private void LoadCustomTypeEdit()
        {
            CustomTypeImageComboBoxEdit.Properties.Items.Clear();

            // Here the image index is taken from the enum's integer value rather than a fixed
            // position.
            CustomTypeImageComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Chỉ xem nội bộ", ProjectCustomTypeEnum.PROJECT_ONLY_INTERNAL, (int)ProjectCustomTypeEnum.PROJECT_ONLY_INTERNAL));
            CustomTypeImageComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Chia sẻ", ProjectCustomTypeEnum.PROJECT_SHARED, (int)ProjectCustomTypeEnum.PROJECT_SHARED));
        }

        #endregion
        public void InitValidate(Guid id)
        {
            getData = new ProjectDto();
            getData.Id = id;
            projectBindingSource.DataSource = getData;
        }

        private void SuccessAction()
        {
            WaitDialogHelper.ShowWaitForm("Đang cập nhật dữ liệu");
            apiResult = null;
            try
            {
                dataLayoutControl1.Update();
                if (validationProvider1.Validate() != false)
                {
                    var slke = (List<ProjectManagementProcessDto>)slke_Process.GetMultiSelectValue<ProjectManagementProcessDto>();
                    // The picker allows several processes, but only the last selected one becomes
                    // ProjectManagementProcessId. All selected ids go to GroupProcessIds.
                    var managementProcess = slke.LastOrDefault();
                    // If nothing is selected, GroupProcessIds and ProjectManagementProcessId keep
                    // their previous values and are not cleared.
                    if (slke != null && slke.Any())
                    {
                        var ids = slke.Select(j => j.Id).ToArray();
                        getData.GroupProcessIds = ids;
                        getData.ProjectManagementProcessId = managementProcess?.Id;
                    }
                    // The state picker also allows several choices, but only the last one is stored as
                    // ProjectStateId. If nothing is picked, the value becomes null.
                    var sltEState = slke_StateInProject.GetMultiSelectValue<ProjectStateDto>().LastOrDefault();
                    // An empty Id marks a new project. InitValidate and LoadData both set a non-empty
                    // Id, so those paths go to Update instead of Create.
                    if (getData.Id == Guid.Empty)
                    {
                        //Validate dự án
                        ProjectService projectService = new ProjectService();
                        // Validation runs while Id is still Guid.Empty. The new Guid is assigned only
                        // after it passes, so a rejected project never gets an Id.
                        ValidationResult reusult = projectService.Validator(getData);
                        if (!reusult.IsValid)
                        {
                            // The wait form must be closed before returning, or it would stay on
                            // screen behind the message box.
                            WaitDialogHelper.CloseWaitForm();
                            XtraMessageBox.Show(String.Join("\n", reusult.Errors.Select(e => e.ErrorMessage)), "Thông báo");
                            return;
                        }


                        getData.ProjectStateId = sltEState?.Id;
                        getData.Id = Guid.NewGuid();
                        apiResult = projectwebService.Create(getData);
                        if (apiResult.Success)
                        {
                            // The log entry is written only when the service reports success. It holds
                            // the whole DTO as JSON, including the Id generated above.
                            LogHelper.AppLog(LogEventEnum.createPROJECT, getData.Id, JsonConvert.SerializeObject(getData));
                            XtraMessageBox.Show("Cập nhật thành công", "Thông báo");
                        }
                    }
                    else
                    {
                        getData.ProjectStateId = sltEState?.Id;
                        apiResult = projectwebService.Update(getData);
                        if (apiResult.Success)
                        {
                            LogHelper.AppLog(LogEventEnum.updatePROJECT, getData.Id, JsonConvert.SerializeObject(getData));
                            XtraMessageBox.Show("Cập nhật thành công", "Thông báo");
                        }
                    }
                    if (!apiResult.Success)
                        XtraMessageBox.Show("Cập nhật không thành công", "Thông báo");
                    WaitDialogHelper.CloseWaitForm();
                }
                else
                {
                    WaitDialogHelper.CloseWaitForm();
                }
            }
            catch
            {
                WaitDialogHelper.CloseWaitForm();
                throw;
            }
        }

        private bool IsChangeHandle { get; set; }

        private void bt_update_Click(object sender, EventArgs e)
        {
            try
            {
                dataLayoutControl1.Update();

                // When editing, saving needs both a field change (IsChangeHandle) and a Yes in the
                // confirmation dialog. New projects skip the dialog but must pass the validation
                // provider first.
                if (IsEditProject)
                {
                    if (IsChangeHandle)
                    {
                        if (XtraMessageBox.Show("Bạn có muốn cập nhật thông tin?", "Thông báo", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            SuccessAction();
                            if (apiResult == null || !apiResult.Success)
                                return;
                            if (OnUpdateHandle != null)
                            {
                                OnUpdateHandle(null, null);
                            }

                            // The panel is disabled after a save whatever the save result was.
                            // OnUpdateHandle is raised with null sender and args.
                            this.Enabled = false;
                        }
                    }
                }
                else
                {
                    if (validationProvider1.Validate() != false)
                    {
                        SuccessAction();
                        if (apiResult == null || !apiResult.Success)
                            return;
                        if (OnUpdateHandle != null)
                        {
                            OnUpdateHandle(null, null);
                        }
                        this.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.SaveLog(ex);
                XtraMessageBox.Show("Cập nhật không thành công", "Thông báo");
            }
        }


        public void Reload()
        {
            // Reload resets the change flag, so a later Update click in edit mode does nothing
            // until a field is edited again.
            IsChangeHandle = false;
            projectBindingSource.DataSource = getData;
            // Unlike Load, Reload lists only investors whose DeletionTime is null.
            listInvester = UnitWork.Find<InvesterDto>(cs => cs.DeletionTime == null).ToList();
            LoadPeriodEdit();

            LoadTotalInvestmentSyntheticMethodEdit();
            LoadCustomTypeEdit();
            InitEHs();
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            // Cancel always disables the panel. The project is re-fetched only when a field
            // changed, which throws away the unsaved edits in getData.
            if (IsChangeHandle)
            {
                WaitDialogHelper.ShowWaitForm("Đang tải lại dữ liệu ...");
                LoadData(getData.Id);
                IsChangeHandle = false;
                WaitDialogHelper.CloseWaitForm();
            }
        }

        public void Xoa()
        {
        }


        private void custemTexes_TextChanged(object sender, EventArgs e)
        {
            // The change flag is set only while the binding source has a current item, so text
            // events fired before data is bound do not count as edits.
            if (projectBindingSource.Current != null)
            {
                IsChangeHandle = true;
            }
            else
            {
                return;
            }
        }

        private void hpl__Click(object sender, EventArgs e)
        {
            var f_ucEdit_SurveyRequirement = new ucEdit_SurveyRequirement(Id);
            PopupHelper.ShowPopup("NHIỆM VỤ KHẢO SÁT/YÊU CẦU KỸ THUẬT", f_ucEdit_SurveyRequirement, DevExpress.Utils.HorzAlignment.Center);
        }

        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (getData != null)
            {
                // With no investor set, Guid.Empty is passed to the investor editor.
                UC_EditInvester fedit = new UC_EditInvester(getData.InvesterId.HasValue ? getData.InvesterId.Value : Guid.Empty, true);
                PopupHelper.ShowPopup("Thông tin Chủ đầu tư", fedit, DevExpress.Utils.HorzAlignment.Center);
            }
        }

        private void hpl_Attachment_Click(object sender, EventArgs e)
        {
            var file = new FileService();
            var rs = file.GetFiles(this.Id, typeof(Project));
            var AttachFileForm = new AttachFileForm(this.Id, typeof(Project), rs);
            AttachFileForm.Onloaded += (s, _e) =>
            {
                var files = file.GetFiles(this.Id, typeof(Project));
                // Both sides of the count show the same number of files, fetched again after the
                // attachment form reports it has loaded.
                groupControl1.Text = $"BIM, DANH SÁCH RÀ SOÁT, TỆP ĐÍNH KÈM: {files.Count()}/{files.Count()}";
            };
            PopupHelper.ShowPopup("BIM / TỆP ĐÍNH KÈM", AttachFileForm, DevExpress.Utils.HorzAlignment.Center);
        }

        private void TotalInvestmentSyntheticMethodImageComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void slke_Process_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            UC_Process fedit = new UC_Process();
            // Guid.Empty is passed when the project has no process yet.
            fedit.Id = getData.ProjectManagementProcessId.HasValue ? getData.ProjectManagementProcessId.Value : Guid.Empty;
            fedit.InitValidate();
            PopupHelper.ShowPopup("Danh sách quy trình", fedit, DevExpress.Utils.HorzAlignment.Center);
            // Closing the process list through its view action rebuilds both pickers, so new or
            // renamed processes show up.
            fedit.onViewClick += (ss, ee) =>
            {
                InitEHs();
            };
        }
#endif

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEdit_Project));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.hpl_ = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.slke_StateInProject = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.multiSelectLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.projectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.slke_Process = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.projectManagementProcessDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lb_info = new DevExpress.XtraEditors.LabelControl();
            this.ProjectNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ConstructionTypeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ProjectCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ConstructionLocationTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ProjectManagementFormTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.StartDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.CompletionDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.FinalizationDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.TotalInvestmentTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.InvestmentDecisionLevelTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ExecutionTimeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ContentTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.textEdit4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ProjectLevelTextEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PeriodUnitImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.TotalInvestmentSyntheticMethodImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.InvestmentPolicyDecisionLevelTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.InvestmentFormTextEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.NumberOfDesignStepTextEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CustomTypeImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.SurveyLocationTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PurposeOfSurveyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TechnicalDocumentsForSurveyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.EstimateVolumnOfSurveyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UnitOfSurveyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PreliminaryCostOfSurveyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.NumberOfDaysOfSurveyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.NumberOfMonthsOfSurveyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.NumberOfYearsOfSurveyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SurveyMethodTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SurveyEquipmentTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ScopeOfTopographicSurveyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.StandardOfSurveyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.QualityControlMethodOfSurveyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.MemoExEdit();
            this.FundingSourceTextEdit = new DevExpress.XtraEditors.MemoExEdit();
            this.TargetTextEdit = new DevExpress.XtraEditors.MemoExEdit();
            this.textEdit1 = new DevExpress.XtraEditors.MemoExEdit();
            this.textEdit3 = new DevExpress.XtraEditors.MemoExEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForProjectName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForConstructionLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotalInvestmentSyntheticMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForSurveyLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForNumberOfYearsOfSurvey = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForNumberOfMonthsOfSurvey = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForNumberOfDaysOfSurvey = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSurveyMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTechnicalDocumentsForSurvey = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForQualityControlMethodOfSurvey = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForScopeOfTopographicSurvey = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSurveyEquipment = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForStandardOfSurvey = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPurposeOfSurvey = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUnitOfSurvey = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEstimateVolumnOfSurvey = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPreliminaryCostOfSurvey = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForProjectCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForProjectManagementForm = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForConstructionType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFinalizationDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForInvestmentDecisionLevel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForNumberOfDesignStep = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForInvestmentPolicyDecisionLevel = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForProjectLevel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForInvestmentForm = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCompletionDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTarget = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFundingSource = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForExecutionTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPeriodUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForContent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCustomType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForTotalInvestment = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.hpl_Attachment = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.bt_update = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.projectStateDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slke_StateInProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiSelectLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slke_Process.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectManagementProcessDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProjectNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConstructionTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProjectCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConstructionLocationTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProjectManagementFormTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompletionDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompletionDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinalizationDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinalizationDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalInvestmentTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvestmentDecisionLevelTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExecutionTimeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContentTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProjectLevelTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodUnitImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalInvestmentSyntheticMethodImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvestmentPolicyDecisionLevelTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvestmentFormTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumberOfDesignStepTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SurveyLocationTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurposeOfSurveyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TechnicalDocumentsForSurveyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EstimateVolumnOfSurveyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnitOfSurveyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreliminaryCostOfSurveyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumberOfDaysOfSurveyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumberOfMonthsOfSurveyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumberOfYearsOfSurveyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SurveyMethodTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SurveyEquipmentTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScopeOfTopographicSurveyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardOfSurveyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QualityControlMethodOfSurveyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FundingSourceTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TargetTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProjectName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForConstructionLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalInvestmentSyntheticMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSurveyLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNumberOfYearsOfSurvey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNumberOfMonthsOfSurvey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNumberOfDaysOfSurvey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSurveyMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTechnicalDocumentsForSurvey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForQualityControlMethodOfSurvey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForScopeOfTopographicSurvey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSurveyEquipment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStandardOfSurvey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPurposeOfSurvey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUnitOfSurvey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEstimateVolumnOfSurvey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPreliminaryCostOfSurvey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProjectCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProjectManagementForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForConstructionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFinalizationDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInvestmentDecisionLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNumberOfDesignStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInvestmentPolicyDecisionLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProjectLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInvestmentForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCompletionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFundingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExecutionTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPeriodUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalInvestment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.projectStateDtoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.hpl_);
            this.dataLayoutControl1.Controls.Add(this.slke_StateInProject);
            this.dataLayoutControl1.Controls.Add(this.textEdit6);
            this.dataLayoutControl1.Controls.Add(this.buttonEdit1);
            this.dataLayoutControl1.Controls.Add(this.textEdit5);
            this.dataLayoutControl1.Controls.Add(this.slke_Process);
            this.dataLayoutControl1.Controls.Add(this.lb_info);
            this.dataLayoutControl1.Controls.Add(this.ProjectNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ConstructionTypeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ProjectCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ConstructionLocationTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ProjectManagementFormTextEdit);
            this.dataLayoutControl1.Controls.Add(this.StartDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.CompletionDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.FinalizationDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.TotalInvestmentTextEdit);
            this.dataLayoutControl1.Controls.Add(this.InvestmentDecisionLevelTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ExecutionTimeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ContentTextEdit);
            this.dataLayoutControl1.Controls.Add(this.textEdit4);
            this.dataLayoutControl1.Controls.Add(this.ProjectLevelTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PeriodUnitImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.TotalInvestmentSyntheticMethodImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.InvestmentPolicyDecisionLevelTextEdit);
            this.dataLayoutControl1.Controls.Add(this.InvestmentFormTextEdit);
            this.dataLayoutControl1.Controls.Add(this.NumberOfDesignStepTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CustomTypeImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.SurveyLocationTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PurposeOfSurveyTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TechnicalDocumentsForSurveyTextEdit);
            this.dataLayoutControl1.Controls.Add(this.EstimateVolumnOfSurveyTextEdit);
            this.dataLayoutControl1.Controls.Add(this.UnitOfSurveyTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PreliminaryCostOfSurveyTextEdit);
            this.dataLayoutControl1.Controls.Add(this.NumberOfDaysOfSurveyTextEdit);
            this.dataLayoutControl1.Controls.Add(this.NumberOfMonthsOfSurveyTextEdit);
            this.dataLayoutControl1.Controls.Add(this.NumberOfYearsOfSurveyTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SurveyMethodTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SurveyEquipmentTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ScopeOfTopographicSurveyTextEdit);
            this.dataLayoutControl1.Controls.Add(this.StandardOfSurveyTextEdit);
            this.dataLayoutControl1.Controls.Add(this.QualityControlMethodOfSurveyTextEdit);
            this.dataLayoutControl1.Controls.Add(this.textEdit2);
            this.dataLayoutControl1.Controls.Add(this.FundingSourceTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TargetTextEdit);
            this.dataLayoutControl1.Controls.Add(this.textEdit1);
            this.dataLayoutControl1.Controls.Add(this.textEdit3);
            this.dataLayoutControl1.DataSource = this.projectBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.LookAndFeel.SkinName = "WXI";
            this.dataLayoutControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Padding = new System.Windows.Forms.Padding(5);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1125, 752);
            this.dataLayoutControl1.TabIndex = 2;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // hpl_
            // 
            this.hpl_.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.hpl_.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.hpl_.Appearance.Options.UseFont = true;
            this.hpl_.Appearance.Options.UseForeColor = true;
            this.hpl_.Location = new System.Drawing.Point(3, 437);
            this.hpl_.Name = "hpl_";
            this.hpl_.Size = new System.Drawing.Size(298, 17);
            this.hpl_.StyleController = this.dataLayoutControl1;
            this.hpl_.TabIndex = 83;
            this.hpl_.Text = "NHIỆM VỤ KHẢO SÁT/YÊU CẦU KỸ THUẬT";
            this.hpl_.Click += new System.EventHandler(this.hpl__Click);
            // 
            // slke_StateInProject
            // 
            this.slke_StateInProject.Location = new System.Drawing.Point(918, 59);
            this.slke_StateInProject.Name = "slke_StateInProject";
            editorButtonImageOptions3.SvgImage = global::WF_SQLite.Properties.Resources.security_visibility;
            this.slke_StateInProject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Detail", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Danh sách trạng thái", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.slke_StateInProject.Properties.DisplayMember = "Name";
            this.slke_StateInProject.Properties.NullText = "";
            this.slke_StateInProject.Properties.PopupView = this.multiSelectLookUpEdit1View;
            this.slke_StateInProject.Properties.ValueMember = "Id";
            this.slke_StateInProject.Size = new System.Drawing.Size(204, 32);
            this.slke_StateInProject.StyleController = this.dataLayoutControl1;
            this.slke_StateInProject.TabIndex = 68;
            // 
            // multiSelectLookUpEdit1View
            // 
            this.multiSelectLookUpEdit1View.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.multiSelectLookUpEdit1View.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.multiSelectLookUpEdit1View.Appearance.HeaderPanel.Options.UseFont = true;
            this.multiSelectLookUpEdit1View.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.multiSelectLookUpEdit1View.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.multiSelectLookUpEdit1View.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.multiSelectLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3});
            this.multiSelectLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.multiSelectLookUpEdit1View.Name = "multiSelectLookUpEdit1View";
            this.multiSelectLookUpEdit1View.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.multiSelectLookUpEdit1View.OptionsSelection.CheckBoxSelectorField = "HasCompleted";
            this.multiSelectLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.multiSelectLookUpEdit1View.OptionsSelection.MultiSelect = true;
            this.multiSelectLookUpEdit1View.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.multiSelectLookUpEdit1View.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.multiSelectLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Tên trạng thái";
            this.gridColumn2.FieldName = "Name";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Chuyển dữ liệu sang QLTC";
            this.gridColumn3.FieldName = "HasTC";
            this.gridColumn3.MaxWidth = 160;
            this.gridColumn3.MinWidth = 160;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 160;
            // 
            // textEdit6
            // 
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "CapitalApprovalDocument", true));
            this.textEdit6.Location = new System.Drawing.Point(918, 165);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Size = new System.Drawing.Size(204, 28);
            this.textEdit6.StyleController = this.dataLayoutControl1;
            this.textEdit6.TabIndex = 67;
            // 
            // projectBindingSource
            // 
            this.projectBindingSource.DataSource = typeof(QLTN.Domain.Entities.ProjectDto);
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "InvesterName", true));
            this.buttonEdit1.Location = new System.Drawing.Point(168, 165);
            this.buttonEdit1.Name = "buttonEdit1";
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.buttonEdit1.Properties.NullText = "[Bấm ICon để thiết lập]";
            this.buttonEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.buttonEdit1.Size = new System.Drawing.Size(204, 28);
            this.buttonEdit1.StyleController = this.dataLayoutControl1;
            this.buttonEdit1.TabIndex = 65;
            this.buttonEdit1.ToolTip = "Bấm vào icon để nhập Chủ đầu từ";
            this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            // 
            // textEdit5
            // 
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "BriefLocation", true));
            this.textEdit5.Location = new System.Drawing.Point(918, 267);
            this.textEdit5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Size = new System.Drawing.Size(204, 28);
            this.textEdit5.StyleController = this.dataLayoutControl1;
            this.textEdit5.TabIndex = 58;
            // 
            // slke_Process
            // 
            this.slke_Process.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "ProjectManagementProcessId", true));
            this.slke_Process.Location = new System.Drawing.Point(730, 25);
            this.slke_Process.Name = "slke_Process";
            this.slke_Process.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            editorButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions2.SvgImage")));
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(24, 24);
            this.slke_Process.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Detail", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Xem chi tiết", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.slke_Process.Properties.DataSource = this.projectManagementProcessDtoBindingSource;
            this.slke_Process.Properties.DisplayMember = "Name";
            this.slke_Process.Properties.NullText = "[Chưa chọn quy trình]";
            this.slke_Process.Properties.PopupView = this.searchLookUpEdit1View;
            this.slke_Process.Properties.ValueMember = "Id";
            this.slke_Process.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slke_Process_Properties_ButtonClick);
            this.slke_Process.Size = new System.Drawing.Size(392, 28);
            this.slke_Process.StyleController = this.dataLayoutControl1;
            this.slke_Process.TabIndex = 49;
            // 
            // projectManagementProcessDtoBindingSource
            // 
            this.projectManagementProcessDtoBindingSource.DataSource = typeof(QLTN.Application.Dtos.ProjectManagementProcessDto);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Tên";
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // lb_info
            // 
            this.lb_info.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lb_info.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lb_info.Appearance.Options.UseFont = true;
            this.lb_info.Appearance.Options.UseForeColor = true;
            this.lb_info.Location = new System.Drawing.Point(3, 3);
            this.lb_info.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lb_info.Name = "lb_info";
            this.lb_info.Size = new System.Drawing.Size(34, 16);
            this.lb_info.StyleController = this.dataLayoutControl1;
            this.lb_info.TabIndex = 8;
            this.lb_info.Text = "Thêm";
            // 
            // ProjectNameTextEdit
            // 
            this.ProjectNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "Name", true));
            this.ProjectNameTextEdit.Location = new System.Drawing.Point(168, 25);
            this.ProjectNameTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ProjectNameTextEdit.Name = "ProjectNameTextEdit";
            this.ProjectNameTextEdit.Size = new System.Drawing.Size(391, 28);
            this.ProjectNameTextEdit.StyleController = this.dataLayoutControl1;
            this.ProjectNameTextEdit.TabIndex = 35;
            // 
            // ConstructionTypeTextEdit
            // 
            this.ConstructionTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "ConstructionType", true));
            this.ConstructionTypeTextEdit.Location = new System.Drawing.Point(168, 97);
            this.ConstructionTypeTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ConstructionTypeTextEdit.Name = "ConstructionTypeTextEdit";
            this.ConstructionTypeTextEdit.Size = new System.Drawing.Size(204, 28);
            this.ConstructionTypeTextEdit.StyleController = this.dataLayoutControl1;
            this.ConstructionTypeTextEdit.TabIndex = 37;
            // 
            // ProjectCodeTextEdit
            // 
            this.ProjectCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "Code", true));
            this.ProjectCodeTextEdit.Location = new System.Drawing.Point(168, 59);
            this.ProjectCodeTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ProjectCodeTextEdit.Name = "ProjectCodeTextEdit";
            this.ProjectCodeTextEdit.Size = new System.Drawing.Size(204, 28);
            this.ProjectCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.ProjectCodeTextEdit.TabIndex = 40;
            // 
            // ConstructionLocationTextEdit
            // 
            this.ConstructionLocationTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "Location", true));
            this.ConstructionLocationTextEdit.Location = new System.Drawing.Point(168, 267);
            this.ConstructionLocationTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ConstructionLocationTextEdit.Name = "ConstructionLocationTextEdit";
            this.ConstructionLocationTextEdit.Size = new System.Drawing.Size(579, 28);
            this.ConstructionLocationTextEdit.StyleController = this.dataLayoutControl1;
            this.ConstructionLocationTextEdit.TabIndex = 42;
            // 
            // ProjectManagementFormTextEdit
            // 
            this.ProjectManagementFormTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "ProjectManagementForm", true));
            this.ProjectManagementFormTextEdit.Location = new System.Drawing.Point(543, 59);
            this.ProjectManagementFormTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ProjectManagementFormTextEdit.Name = "ProjectManagementFormTextEdit";
            this.ProjectManagementFormTextEdit.Size = new System.Drawing.Size(204, 28);
            this.ProjectManagementFormTextEdit.StyleController = this.dataLayoutControl1;
            this.ProjectManagementFormTextEdit.TabIndex = 43;
            // 
            // StartDateDateEdit
            // 
            this.StartDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "StartDate", true));
            this.StartDateDateEdit.EditValue = null;
            this.StartDateDateEdit.Location = new System.Drawing.Point(168, 233);
            this.StartDateDateEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.StartDateDateEdit.Name = "StartDateDateEdit";
            this.StartDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.StartDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StartDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StartDateDateEdit.Size = new System.Drawing.Size(204, 28);
            this.StartDateDateEdit.StyleController = this.dataLayoutControl1;
            this.StartDateDateEdit.TabIndex = 44;
            // 
            // CompletionDateDateEdit
            // 
            this.CompletionDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "EndDate", true));
            this.CompletionDateDateEdit.EditValue = null;
            this.CompletionDateDateEdit.Location = new System.Drawing.Point(543, 233);
            this.CompletionDateDateEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.CompletionDateDateEdit.Name = "CompletionDateDateEdit";
            this.CompletionDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CompletionDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CompletionDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CompletionDateDateEdit.Size = new System.Drawing.Size(204, 28);
            this.CompletionDateDateEdit.StyleController = this.dataLayoutControl1;
            this.CompletionDateDateEdit.TabIndex = 45;
            // 
            // FinalizationDateDateEdit
            // 
            this.FinalizationDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "FinalizationDate", true));
            this.FinalizationDateDateEdit.EditValue = null;
            this.FinalizationDateDateEdit.Location = new System.Drawing.Point(918, 233);
            this.FinalizationDateDateEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.FinalizationDateDateEdit.Name = "FinalizationDateDateEdit";
            this.FinalizationDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.FinalizationDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FinalizationDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FinalizationDateDateEdit.Size = new System.Drawing.Size(204, 28);
            this.FinalizationDateDateEdit.StyleController = this.dataLayoutControl1;
            this.FinalizationDateDateEdit.TabIndex = 46;
            // 
            // TotalInvestmentTextEdit
            // 
            this.TotalInvestmentTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "TotalInvestment", true));
            this.TotalInvestmentTextEdit.Location = new System.Drawing.Point(543, 301);
            this.TotalInvestmentTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.TotalInvestmentTextEdit.Name = "TotalInvestmentTextEdit";
            this.TotalInvestmentTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TotalInvestmentTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TotalInvestmentTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TotalInvestmentTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.TotalInvestmentTextEdit.Properties.MaskSettings.Set("mask", "N0");
            this.TotalInvestmentTextEdit.Size = new System.Drawing.Size(204, 28);
            this.TotalInvestmentTextEdit.StyleController = this.dataLayoutControl1;
            this.TotalInvestmentTextEdit.TabIndex = 47;
            // 
            // InvestmentDecisionLevelTextEdit
            // 
            this.InvestmentDecisionLevelTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "InvestmentDecisionLevel", true));
            this.InvestmentDecisionLevelTextEdit.Location = new System.Drawing.Point(543, 97);
            this.InvestmentDecisionLevelTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.InvestmentDecisionLevelTextEdit.Name = "InvestmentDecisionLevelTextEdit";
            this.InvestmentDecisionLevelTextEdit.Size = new System.Drawing.Size(204, 28);
            this.InvestmentDecisionLevelTextEdit.StyleController = this.dataLayoutControl1;
            this.InvestmentDecisionLevelTextEdit.TabIndex = 48;
            // 
            // ExecutionTimeTextEdit
            // 
            this.ExecutionTimeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "ExecutionTime", true));
            this.ExecutionTimeTextEdit.Location = new System.Drawing.Point(543, 199);
            this.ExecutionTimeTextEdit.Name = "ExecutionTimeTextEdit";
            this.ExecutionTimeTextEdit.Size = new System.Drawing.Size(204, 28);
            this.ExecutionTimeTextEdit.StyleController = this.dataLayoutControl1;
            this.ExecutionTimeTextEdit.TabIndex = 57;
            // 
            // ContentTextEdit
            // 
            this.ContentTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "Content", true));
            this.ContentTextEdit.Location = new System.Drawing.Point(918, 199);
            this.ContentTextEdit.Name = "ContentTextEdit";
            this.ContentTextEdit.Size = new System.Drawing.Size(204, 28);
            this.ContentTextEdit.StyleController = this.dataLayoutControl1;
            this.ContentTextEdit.TabIndex = 55;
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "ConstructionGroup", true));
            this.textEdit4.Location = new System.Drawing.Point(543, 131);
            this.textEdit4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEdit4.Properties.Items.AddRange(new object[] {
            "A",
            "B",
            "C"});
            this.textEdit4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.textEdit4.Size = new System.Drawing.Size(204, 28);
            this.textEdit4.StyleController = this.dataLayoutControl1;
            this.textEdit4.TabIndex = 53;
            // 
            // ProjectLevelTextEdit
            // 
            this.ProjectLevelTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "ConstructionLevel", true));
            this.ProjectLevelTextEdit.Location = new System.Drawing.Point(168, 131);
            this.ProjectLevelTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ProjectLevelTextEdit.Name = "ProjectLevelTextEdit";
            this.ProjectLevelTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ProjectLevelTextEdit.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.ProjectLevelTextEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ProjectLevelTextEdit.Size = new System.Drawing.Size(204, 28);
            this.ProjectLevelTextEdit.StyleController = this.dataLayoutControl1;
            this.ProjectLevelTextEdit.TabIndex = 39;
            // 
            // PeriodUnitImageComboBoxEdit
            // 
            this.PeriodUnitImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "PeriodUnit", true));
            this.PeriodUnitImageComboBoxEdit.Location = new System.Drawing.Point(168, 199);
            this.PeriodUnitImageComboBoxEdit.Name = "PeriodUnitImageComboBoxEdit";
            this.PeriodUnitImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.PeriodUnitImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PeriodUnitImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PeriodUnitImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Ngày", QLTN.Domain.Enums.SYVILIOEnum.PeriodUnitEnum.Ngày, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tháng", QLTN.Domain.Enums.SYVILIOEnum.PeriodUnitEnum.Thang, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Năm", QLTN.Domain.Enums.SYVILIOEnum.PeriodUnitEnum.Nam, 2)});
            this.PeriodUnitImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.PeriodUnitImageComboBoxEdit.Size = new System.Drawing.Size(204, 28);
            this.PeriodUnitImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.PeriodUnitImageComboBoxEdit.TabIndex = 60;
            // 
            // TotalInvestmentSyntheticMethodImageComboBoxEdit
            // 
            this.TotalInvestmentSyntheticMethodImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "TotalInvestmentSyntheticMethod", true));
            this.TotalInvestmentSyntheticMethodImageComboBoxEdit.Location = new System.Drawing.Point(168, 301);
            this.TotalInvestmentSyntheticMethodImageComboBoxEdit.Name = "TotalInvestmentSyntheticMethodImageComboBoxEdit";
            this.TotalInvestmentSyntheticMethodImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TotalInvestmentSyntheticMethodImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TotalInvestmentSyntheticMethodImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TotalInvestmentSyntheticMethodImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tự tổng hợp", QLTN.Domain.Enums.SYVILIOEnum.SyntheticMethodEnum.Tự_Tổng_Hợp, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tùy chỉnh", QLTN.Domain.Enums.SYVILIOEnum.SyntheticMethodEnum.Tùy_Chỉnh, 1)});
            this.TotalInvestmentSyntheticMethodImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.TotalInvestmentSyntheticMethodImageComboBoxEdit.Size = new System.Drawing.Size(204, 28);
            this.TotalInvestmentSyntheticMethodImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.TotalInvestmentSyntheticMethodImageComboBoxEdit.TabIndex = 61;
            this.TotalInvestmentSyntheticMethodImageComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.TotalInvestmentSyntheticMethodImageComboBoxEdit_SelectedIndexChanged);
            // 
            // InvestmentPolicyDecisionLevelTextEdit
            // 
            this.InvestmentPolicyDecisionLevelTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "InvestmentPolicyDecisionLevel", true));
            this.InvestmentPolicyDecisionLevelTextEdit.Location = new System.Drawing.Point(543, 165);
            this.InvestmentPolicyDecisionLevelTextEdit.Name = "InvestmentPolicyDecisionLevelTextEdit";
            this.InvestmentPolicyDecisionLevelTextEdit.Size = new System.Drawing.Size(204, 28);
            this.InvestmentPolicyDecisionLevelTextEdit.StyleController = this.dataLayoutControl1;
            this.InvestmentPolicyDecisionLevelTextEdit.TabIndex = 63;
            // 
            // InvestmentFormTextEdit
            // 
            this.InvestmentFormTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "InvestmentForm", true));
            this.InvestmentFormTextEdit.Location = new System.Drawing.Point(918, 131);
            this.InvestmentFormTextEdit.Name = "InvestmentFormTextEdit";
            this.InvestmentFormTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.InvestmentFormTextEdit.Properties.Items.AddRange(new object[] {
            "Sử dụng vốn đầu tư công",
            "Sử dụng vốn nhà nước ngoài đầu tư công",
            "Dự án PPP",
            "Sử dụng vốn khác"});
            this.InvestmentFormTextEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.InvestmentFormTextEdit.Size = new System.Drawing.Size(204, 28);
            this.InvestmentFormTextEdit.StyleController = this.dataLayoutControl1;
            this.InvestmentFormTextEdit.TabIndex = 64;
            // 
            // NumberOfDesignStepTextEdit
            // 
            this.NumberOfDesignStepTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "NumberOfDesignStep", true));
            this.NumberOfDesignStepTextEdit.Location = new System.Drawing.Point(918, 97);
            this.NumberOfDesignStepTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.NumberOfDesignStepTextEdit.Name = "NumberOfDesignStepTextEdit";
            this.NumberOfDesignStepTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.NumberOfDesignStepTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NumberOfDesignStepTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.NumberOfDesignStepTextEdit.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.NumberOfDesignStepTextEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.NumberOfDesignStepTextEdit.Size = new System.Drawing.Size(204, 28);
            this.NumberOfDesignStepTextEdit.StyleController = this.dataLayoutControl1;
            this.NumberOfDesignStepTextEdit.TabIndex = 41;
            // 
            // CustomTypeImageComboBoxEdit
            // 
            this.CustomTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "CustomType", true));
            this.CustomTypeImageComboBoxEdit.Location = new System.Drawing.Point(168, 335);
            this.CustomTypeImageComboBoxEdit.Name = "CustomTypeImageComboBoxEdit";
            this.CustomTypeImageComboBoxEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CustomTypeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.CustomTypeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CustomTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CustomTypeImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Chỉ xem nội bộ", QLTN.Domain.Enums.Projects.ProjectCustomTypeEnum.PROJECT_ONLY_INTERNAL, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Chia sẻ", QLTN.Domain.Enums.Projects.ProjectCustomTypeEnum.PROJECT_SHARED, 1)});
            this.CustomTypeImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.CustomTypeImageComboBoxEdit.Size = new System.Drawing.Size(391, 28);
            this.CustomTypeImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.CustomTypeImageComboBoxEdit.TabIndex = 66;
            // 
            // SurveyLocationTextEdit
            // 
            this.SurveyLocationTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "SurveyLocation", true));
            this.SurveyLocationTextEdit.Location = new System.Drawing.Point(184, 497);
            this.SurveyLocationTextEdit.Name = "SurveyLocationTextEdit";
            this.SurveyLocationTextEdit.Size = new System.Drawing.Size(50, 28);
            this.SurveyLocationTextEdit.StyleController = this.dataLayoutControl1;
            this.SurveyLocationTextEdit.TabIndex = 69;
            // 
            // PurposeOfSurveyTextEdit
            // 
            this.PurposeOfSurveyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "PurposeOfSurvey", true));
            this.PurposeOfSurveyTextEdit.Location = new System.Drawing.Point(405, 497);
            this.PurposeOfSurveyTextEdit.Name = "PurposeOfSurveyTextEdit";
            this.PurposeOfSurveyTextEdit.Size = new System.Drawing.Size(360, 28);
            this.PurposeOfSurveyTextEdit.StyleController = this.dataLayoutControl1;
            this.PurposeOfSurveyTextEdit.TabIndex = 70;
            // 
            // TechnicalDocumentsForSurveyTextEdit
            // 
            this.TechnicalDocumentsForSurveyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "TechnicalDocumentsForSurvey", true));
            this.TechnicalDocumentsForSurveyTextEdit.Location = new System.Drawing.Point(184, 599);
            this.TechnicalDocumentsForSurveyTextEdit.Name = "TechnicalDocumentsForSurveyTextEdit";
            this.TechnicalDocumentsForSurveyTextEdit.Size = new System.Drawing.Size(50, 28);
            this.TechnicalDocumentsForSurveyTextEdit.StyleController = this.dataLayoutControl1;
            this.TechnicalDocumentsForSurveyTextEdit.TabIndex = 71;
            // 
            // EstimateVolumnOfSurveyTextEdit
            // 
            this.EstimateVolumnOfSurveyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "EstimateVolumnOfSurvey", true));
            this.EstimateVolumnOfSurveyTextEdit.Location = new System.Drawing.Point(771, 515);
            this.EstimateVolumnOfSurveyTextEdit.Name = "EstimateVolumnOfSurveyTextEdit";
            this.EstimateVolumnOfSurveyTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.EstimateVolumnOfSurveyTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.EstimateVolumnOfSurveyTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.EstimateVolumnOfSurveyTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.EstimateVolumnOfSurveyTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.EstimateVolumnOfSurveyTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.EstimateVolumnOfSurveyTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.EstimateVolumnOfSurveyTextEdit.Properties.MaskSettings.Set("mask", "G");
            this.EstimateVolumnOfSurveyTextEdit.Size = new System.Drawing.Size(124, 28);
            this.EstimateVolumnOfSurveyTextEdit.StyleController = this.dataLayoutControl1;
            this.EstimateVolumnOfSurveyTextEdit.TabIndex = 72;
            // 
            // UnitOfSurveyTextEdit
            // 
            this.UnitOfSurveyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "UnitOfSurvey", true));
            this.UnitOfSurveyTextEdit.Location = new System.Drawing.Point(901, 515);
            this.UnitOfSurveyTextEdit.Name = "UnitOfSurveyTextEdit";
            this.UnitOfSurveyTextEdit.Size = new System.Drawing.Size(50, 28);
            this.UnitOfSurveyTextEdit.StyleController = this.dataLayoutControl1;
            this.UnitOfSurveyTextEdit.TabIndex = 73;
            // 
            // PreliminaryCostOfSurveyTextEdit
            // 
            this.PreliminaryCostOfSurveyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "PreliminaryCostOfSurvey", true));
            this.PreliminaryCostOfSurveyTextEdit.Location = new System.Drawing.Point(957, 515);
            this.PreliminaryCostOfSurveyTextEdit.Name = "PreliminaryCostOfSurveyTextEdit";
            this.PreliminaryCostOfSurveyTextEdit.Properties.DisplayFormat.FormatString = "n0";
            this.PreliminaryCostOfSurveyTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PreliminaryCostOfSurveyTextEdit.Properties.EditFormat.FormatString = "n0";
            this.PreliminaryCostOfSurveyTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PreliminaryCostOfSurveyTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.PreliminaryCostOfSurveyTextEdit.Size = new System.Drawing.Size(149, 28);
            this.PreliminaryCostOfSurveyTextEdit.StyleController = this.dataLayoutControl1;
            this.PreliminaryCostOfSurveyTextEdit.TabIndex = 74;
            // 
            // NumberOfDaysOfSurveyTextEdit
            // 
            this.NumberOfDaysOfSurveyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "NumberOfDaysOfSurvey", true));
            this.NumberOfDaysOfSurveyTextEdit.Location = new System.Drawing.Point(997, 595);
            this.NumberOfDaysOfSurveyTextEdit.Name = "NumberOfDaysOfSurveyTextEdit";
            this.NumberOfDaysOfSurveyTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.NumberOfDaysOfSurveyTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.NumberOfDaysOfSurveyTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NumberOfDaysOfSurveyTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.NumberOfDaysOfSurveyTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.NumberOfDaysOfSurveyTextEdit.Properties.MaskSettings.Set("mask", "N0");
            this.NumberOfDaysOfSurveyTextEdit.Size = new System.Drawing.Size(50, 28);
            this.NumberOfDaysOfSurveyTextEdit.StyleController = this.dataLayoutControl1;
            this.NumberOfDaysOfSurveyTextEdit.TabIndex = 75;
            // 
            // NumberOfMonthsOfSurveyTextEdit
            // 
            this.NumberOfMonthsOfSurveyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "NumberOfMonthsOfSurvey", true));
            this.NumberOfMonthsOfSurveyTextEdit.Location = new System.Drawing.Point(886, 595);
            this.NumberOfMonthsOfSurveyTextEdit.Name = "NumberOfMonthsOfSurveyTextEdit";
            this.NumberOfMonthsOfSurveyTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.NumberOfMonthsOfSurveyTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.NumberOfMonthsOfSurveyTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NumberOfMonthsOfSurveyTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.NumberOfMonthsOfSurveyTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.NumberOfMonthsOfSurveyTextEdit.Properties.MaskSettings.Set("mask", "N0");
            this.NumberOfMonthsOfSurveyTextEdit.Size = new System.Drawing.Size(50, 28);
            this.NumberOfMonthsOfSurveyTextEdit.StyleController = this.dataLayoutControl1;
            this.NumberOfMonthsOfSurveyTextEdit.TabIndex = 76;
            // 
            // NumberOfYearsOfSurveyTextEdit
            // 
            this.NumberOfYearsOfSurveyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "NumberOfYearsOfSurvey", true));
            this.NumberOfYearsOfSurveyTextEdit.Location = new System.Drawing.Point(775, 595);
            this.NumberOfYearsOfSurveyTextEdit.Name = "NumberOfYearsOfSurveyTextEdit";
            this.NumberOfYearsOfSurveyTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.NumberOfYearsOfSurveyTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.NumberOfYearsOfSurveyTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NumberOfYearsOfSurveyTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.NumberOfYearsOfSurveyTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.NumberOfYearsOfSurveyTextEdit.Properties.MaskSettings.Set("mask", "N0");
            this.NumberOfYearsOfSurveyTextEdit.Size = new System.Drawing.Size(50, 28);
            this.NumberOfYearsOfSurveyTextEdit.StyleController = this.dataLayoutControl1;
            this.NumberOfYearsOfSurveyTextEdit.TabIndex = 77;
            // 
            // SurveyMethodTextEdit
            // 
            this.SurveyMethodTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "SurveyMethod", true));
            this.SurveyMethodTextEdit.Location = new System.Drawing.Point(405, 599);
            this.SurveyMethodTextEdit.Name = "SurveyMethodTextEdit";
            this.SurveyMethodTextEdit.Size = new System.Drawing.Size(360, 28);
            this.SurveyMethodTextEdit.StyleController = this.dataLayoutControl1;
            this.SurveyMethodTextEdit.TabIndex = 78;
            // 
            // SurveyEquipmentTextEdit
            // 
            this.SurveyEquipmentTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "SurveyEquipment", true));
            this.SurveyEquipmentTextEdit.Location = new System.Drawing.Point(184, 531);
            this.SurveyEquipmentTextEdit.Name = "SurveyEquipmentTextEdit";
            this.SurveyEquipmentTextEdit.Size = new System.Drawing.Size(50, 28);
            this.SurveyEquipmentTextEdit.StyleController = this.dataLayoutControl1;
            this.SurveyEquipmentTextEdit.TabIndex = 79;
            // 
            // ScopeOfTopographicSurveyTextEdit
            // 
            this.ScopeOfTopographicSurveyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "ScopeOfTopographicSurvey", true));
            this.ScopeOfTopographicSurveyTextEdit.Location = new System.Drawing.Point(405, 565);
            this.ScopeOfTopographicSurveyTextEdit.Name = "ScopeOfTopographicSurveyTextEdit";
            this.ScopeOfTopographicSurveyTextEdit.Size = new System.Drawing.Size(360, 28);
            this.ScopeOfTopographicSurveyTextEdit.StyleController = this.dataLayoutControl1;
            this.ScopeOfTopographicSurveyTextEdit.TabIndex = 80;
            // 
            // StandardOfSurveyTextEdit
            // 
            this.StandardOfSurveyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "StandardOfSurvey", true));
            this.StandardOfSurveyTextEdit.Location = new System.Drawing.Point(405, 531);
            this.StandardOfSurveyTextEdit.Name = "StandardOfSurveyTextEdit";
            this.StandardOfSurveyTextEdit.Size = new System.Drawing.Size(360, 28);
            this.StandardOfSurveyTextEdit.StyleController = this.dataLayoutControl1;
            this.StandardOfSurveyTextEdit.TabIndex = 81;
            // 
            // QualityControlMethodOfSurveyTextEdit
            // 
            this.QualityControlMethodOfSurveyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "QualityControlMethodOfSurvey", true));
            this.QualityControlMethodOfSurveyTextEdit.Location = new System.Drawing.Point(184, 565);
            this.QualityControlMethodOfSurveyTextEdit.Name = "QualityControlMethodOfSurveyTextEdit";
            this.QualityControlMethodOfSurveyTextEdit.Size = new System.Drawing.Size(50, 28);
            this.QualityControlMethodOfSurveyTextEdit.StyleController = this.dataLayoutControl1;
            this.QualityControlMethodOfSurveyTextEdit.TabIndex = 82;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "Standard", true));
            this.textEdit2.Location = new System.Drawing.Point(168, 369);
            this.textEdit2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEdit2.Size = new System.Drawing.Size(391, 28);
            this.textEdit2.StyleController = this.dataLayoutControl1;
            this.textEdit2.TabIndex = 51;
            // 
            // FundingSourceTextEdit
            // 
            this.FundingSourceTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "FundingSource", true));
            this.FundingSourceTextEdit.Location = new System.Drawing.Point(168, 403);
            this.FundingSourceTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.FundingSourceTextEdit.Name = "FundingSourceTextEdit";
            this.FundingSourceTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FundingSourceTextEdit.Size = new System.Drawing.Size(391, 28);
            this.FundingSourceTextEdit.StyleController = this.dataLayoutControl1;
            this.FundingSourceTextEdit.TabIndex = 36;
            // 
            // TargetTextEdit
            // 
            this.TargetTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "Target", true));
            this.TargetTextEdit.Location = new System.Drawing.Point(730, 369);
            this.TargetTextEdit.Name = "TargetTextEdit";
            this.TargetTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TargetTextEdit.Size = new System.Drawing.Size(392, 28);
            this.TargetTextEdit.StyleController = this.dataLayoutControl1;
            this.TargetTextEdit.TabIndex = 54;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "ProjectSize", true));
            this.textEdit1.Location = new System.Drawing.Point(730, 403);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEdit1.Size = new System.Drawing.Size(392, 28);
            this.textEdit1.StyleController = this.dataLayoutControl1;
            this.textEdit1.TabIndex = 50;
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectBindingSource, "Note", true));
            this.textEdit3.Location = new System.Drawing.Point(730, 335);
            this.textEdit3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEdit3.Size = new System.Drawing.Size(392, 28);
            this.textEdit3.StyleController = this.dataLayoutControl1;
            this.textEdit3.TabIndex = 52;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1125, 752);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForProjectName,
            this.ItemForConstructionLocation,
            this.layoutControlItem8,
            this.ItemForTotalInvestmentSyntheticMethod,
            this.layoutControlGroup2,
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.ItemForProjectCode,
            this.ItemForProjectManagementForm,
            this.ItemForConstructionType,
            this.ItemForFinalizationDate,
            this.ItemForInvestmentDecisionLevel,
            this.layoutControlItem9,
            this.ItemForNumberOfDesignStep,
            this.ItemForInvestmentPolicyDecisionLevel,
            this.ItemForProjectLevel,
            this.layoutControlItem7,
            this.ItemForInvestmentForm,
            this.ItemForStartDate,
            this.ItemForCompletionDate,
            this.ItemForTarget,
            this.layoutControlItem5,
            this.ItemForFundingSource,
            this.layoutControlItem2,
            this.layoutControlItem10,
            this.ItemForExecutionTime,
            this.ItemForPeriodUnit,
            this.ItemForContent,
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.ItemForCustomType,
            this.emptySpaceItem3,
            this.ItemForTotalInvestment,
            this.layoutControlItem11});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1125, 752);
            // 
            // ItemForProjectName
            // 
            this.ItemForProjectName.Control = this.ProjectNameTextEdit;
            this.ItemForProjectName.Location = new System.Drawing.Point(0, 22);
            this.ItemForProjectName.MaxSize = new System.Drawing.Size(0, 34);
            this.ItemForProjectName.MinSize = new System.Drawing.Size(185, 34);
            this.ItemForProjectName.Name = "ItemForProjectName";
            this.ItemForProjectName.Size = new System.Drawing.Size(562, 34);
            this.ItemForProjectName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForProjectName.Text = "Tên dự án";
            this.ItemForProjectName.TextSize = new System.Drawing.Size(149, 13);
            // 
            // ItemForConstructionLocation
            // 
            this.ItemForConstructionLocation.Control = this.ConstructionLocationTextEdit;
            this.ItemForConstructionLocation.Location = new System.Drawing.Point(0, 264);
            this.ItemForConstructionLocation.MaxSize = new System.Drawing.Size(0, 34);
            this.ItemForConstructionLocation.MinSize = new System.Drawing.Size(185, 34);
            this.ItemForConstructionLocation.Name = "ItemForConstructionLocation";
            this.ItemForConstructionLocation.Size = new System.Drawing.Size(750, 34);
            this.ItemForConstructionLocation.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForConstructionLocation.Text = "Địa điểm xây dựng";
            this.ItemForConstructionLocation.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.textEdit5;
            this.layoutControlItem8.Location = new System.Drawing.Point(750, 264);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(375, 34);
            this.layoutControlItem8.Text = "Địa điểm rút gọn";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(149, 13);
            // 
            // ItemForTotalInvestmentSyntheticMethod
            // 
            this.ItemForTotalInvestmentSyntheticMethod.Control = this.TotalInvestmentSyntheticMethodImageComboBoxEdit;
            this.ItemForTotalInvestmentSyntheticMethod.Location = new System.Drawing.Point(0, 298);
            this.ItemForTotalInvestmentSyntheticMethod.MaxSize = new System.Drawing.Size(0, 34);
            this.ItemForTotalInvestmentSyntheticMethod.MinSize = new System.Drawing.Size(200, 34);
            this.ItemForTotalInvestmentSyntheticMethod.Name = "ItemForTotalInvestmentSyntheticMethod";
            this.ItemForTotalInvestmentSyntheticMethod.Size = new System.Drawing.Size(375, 34);
            this.ItemForTotalInvestmentSyntheticMethod.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForTotalInvestmentSyntheticMethod.Text = "Phương pháp tổng hợp";
            this.ItemForTotalInvestmentSyntheticMethod.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.layoutControlGroup2.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup2.AppearanceGroup.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlGroup2.AppearanceGroup.Options.UseBorderColor = true;
            this.layoutControlGroup2.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup2.AppearanceGroup.Options.UseForeColor = true;
            this.layoutControlGroup2.AppearanceItemCaption.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.layoutControlGroup2.AppearanceItemCaption.ForeColor = System.Drawing.Color.Green;
            this.layoutControlGroup2.AppearanceItemCaption.Options.UseBorderColor = true;
            this.layoutControlGroup2.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlGroup2.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSurveyLocation,
            this.layoutControlGroup3,
            this.ItemForSurveyMethod,
            this.ItemForTechnicalDocumentsForSurvey,
            this.ItemForQualityControlMethodOfSurvey,
            this.ItemForScopeOfTopographicSurvey,
            this.ItemForSurveyEquipment,
            this.ItemForStandardOfSurvey,
            this.ItemForPurposeOfSurvey,
            this.ItemForUnitOfSurvey,
            this.ItemForEstimateVolumnOfSurvey,
            this.ItemForPreliminaryCostOfSurvey,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 457);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1125, 295);
            this.layoutControlGroup2.Text = "NHIỆM VỤ KHẢO SÁT/YÊU CẦU KỸ THUẬT";
            this.layoutControlGroup2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // ItemForSurveyLocation
            // 
            this.ItemForSurveyLocation.Control = this.SurveyLocationTextEdit;
            this.ItemForSurveyLocation.Location = new System.Drawing.Point(0, 0);
            this.ItemForSurveyLocation.Name = "ItemForSurveyLocation";
            this.ItemForSurveyLocation.Size = new System.Drawing.Size(221, 34);
            this.ItemForSurveyLocation.Text = "Vị trí";
            this.ItemForSurveyLocation.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Tổng thời gian khảo sát";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForNumberOfYearsOfSurvey,
            this.ItemForNumberOfMonthsOfSurvey,
            this.ItemForNumberOfDaysOfSurvey});
            this.layoutControlGroup3.Location = new System.Drawing.Point(752, 67);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(341, 69);
            this.layoutControlGroup3.Text = "Thời gian khảo sát";
            // 
            // ItemForNumberOfYearsOfSurvey
            // 
            this.ItemForNumberOfYearsOfSurvey.Control = this.NumberOfYearsOfSurveyTextEdit;
            this.ItemForNumberOfYearsOfSurvey.Location = new System.Drawing.Point(0, 0);
            this.ItemForNumberOfYearsOfSurvey.Name = "ItemForNumberOfYearsOfSurvey";
            this.ItemForNumberOfYearsOfSurvey.Size = new System.Drawing.Size(111, 34);
            this.ItemForNumberOfYearsOfSurvey.Text = "Năm";
            this.ItemForNumberOfYearsOfSurvey.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForNumberOfYearsOfSurvey.TextLocation = DevExpress.Utils.Locations.Right;
            this.ItemForNumberOfYearsOfSurvey.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForNumberOfYearsOfSurvey.TextToControlDistance = 5;
            // 
            // ItemForNumberOfMonthsOfSurvey
            // 
            this.ItemForNumberOfMonthsOfSurvey.Control = this.NumberOfMonthsOfSurveyTextEdit;
            this.ItemForNumberOfMonthsOfSurvey.Location = new System.Drawing.Point(111, 0);
            this.ItemForNumberOfMonthsOfSurvey.Name = "ItemForNumberOfMonthsOfSurvey";
            this.ItemForNumberOfMonthsOfSurvey.Size = new System.Drawing.Size(111, 34);
            this.ItemForNumberOfMonthsOfSurvey.Text = "Tháng";
            this.ItemForNumberOfMonthsOfSurvey.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForNumberOfMonthsOfSurvey.TextLocation = DevExpress.Utils.Locations.Right;
            this.ItemForNumberOfMonthsOfSurvey.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForNumberOfMonthsOfSurvey.TextToControlDistance = 5;
            // 
            // ItemForNumberOfDaysOfSurvey
            // 
            this.ItemForNumberOfDaysOfSurvey.Control = this.NumberOfDaysOfSurveyTextEdit;
            this.ItemForNumberOfDaysOfSurvey.Location = new System.Drawing.Point(222, 0);
            this.ItemForNumberOfDaysOfSurvey.Name = "ItemForNumberOfDaysOfSurvey";
            this.ItemForNumberOfDaysOfSurvey.Size = new System.Drawing.Size(111, 34);
            this.ItemForNumberOfDaysOfSurvey.Text = "Ngày";
            this.ItemForNumberOfDaysOfSurvey.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForNumberOfDaysOfSurvey.TextLocation = DevExpress.Utils.Locations.Right;
            this.ItemForNumberOfDaysOfSurvey.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForNumberOfDaysOfSurvey.TextToControlDistance = 5;
            // 
            // ItemForSurveyMethod
            // 
            this.ItemForSurveyMethod.Control = this.SurveyMethodTextEdit;
            this.ItemForSurveyMethod.Location = new System.Drawing.Point(221, 102);
            this.ItemForSurveyMethod.Name = "ItemForSurveyMethod";
            this.ItemForSurveyMethod.Size = new System.Drawing.Size(531, 34);
            this.ItemForSurveyMethod.Text = "Phương pháp khảo sát";
            this.ItemForSurveyMethod.TextSize = new System.Drawing.Size(149, 13);
            // 
            // ItemForTechnicalDocumentsForSurvey
            // 
            this.ItemForTechnicalDocumentsForSurvey.Control = this.TechnicalDocumentsForSurveyTextEdit;
            this.ItemForTechnicalDocumentsForSurvey.Location = new System.Drawing.Point(0, 102);
            this.ItemForTechnicalDocumentsForSurvey.Name = "ItemForTechnicalDocumentsForSurvey";
            this.ItemForTechnicalDocumentsForSurvey.Size = new System.Drawing.Size(221, 34);
            this.ItemForTechnicalDocumentsForSurvey.Text = "Tài liệu kỹ thuật";
            this.ItemForTechnicalDocumentsForSurvey.TextSize = new System.Drawing.Size(149, 13);
            // 
            // ItemForQualityControlMethodOfSurvey
            // 
            this.ItemForQualityControlMethodOfSurvey.Control = this.QualityControlMethodOfSurveyTextEdit;
            this.ItemForQualityControlMethodOfSurvey.Location = new System.Drawing.Point(0, 68);
            this.ItemForQualityControlMethodOfSurvey.Name = "ItemForQualityControlMethodOfSurvey";
            this.ItemForQualityControlMethodOfSurvey.Size = new System.Drawing.Size(221, 34);
            this.ItemForQualityControlMethodOfSurvey.Text = "Biện pháp kiểm soát chất lượng";
            this.ItemForQualityControlMethodOfSurvey.TextSize = new System.Drawing.Size(149, 13);
            // 
            // ItemForScopeOfTopographicSurvey
            // 
            this.ItemForScopeOfTopographicSurvey.Control = this.ScopeOfTopographicSurveyTextEdit;
            this.ItemForScopeOfTopographicSurvey.Location = new System.Drawing.Point(221, 68);
            this.ItemForScopeOfTopographicSurvey.Name = "ItemForScopeOfTopographicSurvey";
            this.ItemForScopeOfTopographicSurvey.Size = new System.Drawing.Size(531, 34);
            this.ItemForScopeOfTopographicSurvey.Text = "Phạm vi khảo sát";
            this.ItemForScopeOfTopographicSurvey.TextSize = new System.Drawing.Size(149, 13);
            // 
            // ItemForSurveyEquipment
            // 
            this.ItemForSurveyEquipment.Control = this.SurveyEquipmentTextEdit;
            this.ItemForSurveyEquipment.Location = new System.Drawing.Point(0, 34);
            this.ItemForSurveyEquipment.Name = "ItemForSurveyEquipment";
            this.ItemForSurveyEquipment.Size = new System.Drawing.Size(221, 34);
            this.ItemForSurveyEquipment.Text = "Thiết bị khảo sát";
            this.ItemForSurveyEquipment.TextSize = new System.Drawing.Size(149, 13);
            // 
            // ItemForStandardOfSurvey
            // 
            this.ItemForStandardOfSurvey.Control = this.StandardOfSurveyTextEdit;
            this.ItemForStandardOfSurvey.Location = new System.Drawing.Point(221, 34);
            this.ItemForStandardOfSurvey.Name = "ItemForStandardOfSurvey";
            this.ItemForStandardOfSurvey.Size = new System.Drawing.Size(531, 34);
            this.ItemForStandardOfSurvey.Text = "Tiêu chuẩn kỹ thuật";
            this.ItemForStandardOfSurvey.TextSize = new System.Drawing.Size(149, 13);
            // 
            // ItemForPurposeOfSurvey
            // 
            this.ItemForPurposeOfSurvey.Control = this.PurposeOfSurveyTextEdit;
            this.ItemForPurposeOfSurvey.Location = new System.Drawing.Point(221, 0);
            this.ItemForPurposeOfSurvey.Name = "ItemForPurposeOfSurvey";
            this.ItemForPurposeOfSurvey.Size = new System.Drawing.Size(531, 34);
            this.ItemForPurposeOfSurvey.Text = "Mục đích";
            this.ItemForPurposeOfSurvey.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForPurposeOfSurvey.TextSize = new System.Drawing.Size(149, 13);
            // 
            // ItemForUnitOfSurvey
            // 
            this.ItemForUnitOfSurvey.Control = this.UnitOfSurveyTextEdit;
            this.ItemForUnitOfSurvey.Location = new System.Drawing.Point(882, 0);
            this.ItemForUnitOfSurvey.MaxSize = new System.Drawing.Size(56, 52);
            this.ItemForUnitOfSurvey.MinSize = new System.Drawing.Size(56, 52);
            this.ItemForUnitOfSurvey.Name = "ItemForUnitOfSurvey";
            this.ItemForUnitOfSurvey.Size = new System.Drawing.Size(56, 53);
            this.ItemForUnitOfSurvey.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForUnitOfSurvey.Text = "Đơn vị";
            this.ItemForUnitOfSurvey.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForUnitOfSurvey.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForUnitOfSurvey.TextSize = new System.Drawing.Size(31, 13);
            this.ItemForUnitOfSurvey.TextToControlDistance = 5;
            // 
            // ItemForEstimateVolumnOfSurvey
            // 
            this.ItemForEstimateVolumnOfSurvey.Control = this.EstimateVolumnOfSurveyTextEdit;
            this.ItemForEstimateVolumnOfSurvey.Location = new System.Drawing.Point(752, 0);
            this.ItemForEstimateVolumnOfSurvey.MaxSize = new System.Drawing.Size(130, 52);
            this.ItemForEstimateVolumnOfSurvey.MinSize = new System.Drawing.Size(130, 52);
            this.ItemForEstimateVolumnOfSurvey.Name = "ItemForEstimateVolumnOfSurvey";
            this.ItemForEstimateVolumnOfSurvey.Size = new System.Drawing.Size(130, 53);
            this.ItemForEstimateVolumnOfSurvey.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForEstimateVolumnOfSurvey.Text = "Khối lượng";
            this.ItemForEstimateVolumnOfSurvey.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForEstimateVolumnOfSurvey.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForEstimateVolumnOfSurvey.TextSize = new System.Drawing.Size(50, 13);
            this.ItemForEstimateVolumnOfSurvey.TextToControlDistance = 5;
            // 
            // ItemForPreliminaryCostOfSurvey
            // 
            this.ItemForPreliminaryCostOfSurvey.Control = this.PreliminaryCostOfSurveyTextEdit;
            this.ItemForPreliminaryCostOfSurvey.Location = new System.Drawing.Point(938, 0);
            this.ItemForPreliminaryCostOfSurvey.MaxSize = new System.Drawing.Size(155, 0);
            this.ItemForPreliminaryCostOfSurvey.MinSize = new System.Drawing.Size(155, 53);
            this.ItemForPreliminaryCostOfSurvey.Name = "ItemForPreliminaryCostOfSurvey";
            this.ItemForPreliminaryCostOfSurvey.Size = new System.Drawing.Size(155, 53);
            this.ItemForPreliminaryCostOfSurvey.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForPreliminaryCostOfSurvey.Text = "Giá trị sơ bộ";
            this.ItemForPreliminaryCostOfSurvey.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForPreliminaryCostOfSurvey.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPreliminaryCostOfSurvey.TextSize = new System.Drawing.Size(57, 13);
            this.ItemForPreliminaryCostOfSurvey.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(752, 53);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(341, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 136);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1093, 106);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lb_info;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1125, 22);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.slke_Process;
            this.layoutControlItem1.Location = new System.Drawing.Point(562, 22);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(563, 34);
            this.layoutControlItem1.Text = "Quy trình";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(149, 13);
            // 
            // ItemForProjectCode
            // 
            this.ItemForProjectCode.Control = this.ProjectCodeTextEdit;
            this.ItemForProjectCode.Location = new System.Drawing.Point(0, 56);
            this.ItemForProjectCode.MaxSize = new System.Drawing.Size(0, 34);
            this.ItemForProjectCode.MinSize = new System.Drawing.Size(185, 34);
            this.ItemForProjectCode.Name = "ItemForProjectCode";
            this.ItemForProjectCode.Size = new System.Drawing.Size(375, 38);
            this.ItemForProjectCode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForProjectCode.Text = "Mã dự án";
            this.ItemForProjectCode.TextSize = new System.Drawing.Size(149, 13);
            // 
            // ItemForProjectManagementForm
            // 
            this.ItemForProjectManagementForm.Control = this.ProjectManagementFormTextEdit;
            this.ItemForProjectManagementForm.Location = new System.Drawing.Point(375, 56);
            this.ItemForProjectManagementForm.Name = "ItemForProjectManagementForm";
            this.ItemForProjectManagementForm.Size = new System.Drawing.Size(375, 38);
            this.ItemForProjectManagementForm.Text = "Loại hình Quản lý dự án";
            this.ItemForProjectManagementForm.TextSize = new System.Drawing.Size(149, 13);
            // 
            // ItemForConstructionType
            // 
            this.ItemForConstructionType.Control = this.ConstructionTypeTextEdit;
            this.ItemForConstructionType.Location = new System.Drawing.Point(0, 94);
            this.ItemForConstructionType.MaxSize = new System.Drawing.Size(0, 34);
            this.ItemForConstructionType.MinSize = new System.Drawing.Size(185, 34);
            this.ItemForConstructionType.Name = "ItemForConstructionType";
            this.ItemForConstructionType.Size = new System.Drawing.Size(375, 34);
            this.ItemForConstructionType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForConstructionType.Text = "Loại công trình";
            this.ItemForConstructionType.TextSize = new System.Drawing.Size(149, 13);
            // 
            // ItemForFinalizationDate
            // 
            this.ItemForFinalizationDate.Control = this.FinalizationDateDateEdit;
            this.ItemForFinalizationDate.Location = new System.Drawing.Point(750, 230);
            this.ItemForFinalizationDate.Name = "ItemForFinalizationDate";
            this.ItemForFinalizationDate.Size = new System.Drawing.Size(375, 34);
            this.ItemForFinalizationDate.Text = "Ngày lập quyết toán";
            this.ItemForFinalizationDate.TextSize = new System.Drawing.Size(149, 13);
            // 
            // ItemForInvestmentDecisionLevel
            // 
            this.ItemForInvestmentDecisionLevel.Control = this.InvestmentDecisionLevelTextEdit;
            this.ItemForInvestmentDecisionLevel.Location = new System.Drawing.Point(375, 94);
            this.ItemForInvestmentDecisionLevel.Name = "ItemForInvestmentDecisionLevel";
            this.ItemForInvestmentDecisionLevel.Size = new System.Drawing.Size(375, 34);
            this.ItemForInvestmentDecisionLevel.Text = "Cấp quyết định đầu tư";
            this.ItemForInvestmentDecisionLevel.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.buttonEdit1;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 162);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(200, 34);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(375, 34);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Chủ đầu tư";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(149, 13);
            // 
            // ItemForNumberOfDesignStep
            // 
            this.ItemForNumberOfDesignStep.Control = this.NumberOfDesignStepTextEdit;
            this.ItemForNumberOfDesignStep.Location = new System.Drawing.Point(750, 94);
            this.ItemForNumberOfDesignStep.Name = "ItemForNumberOfDesignStep";
            this.ItemForNumberOfDesignStep.Size = new System.Drawing.Size(375, 34);
            this.ItemForNumberOfDesignStep.Text = "Số bước thiết kế";
            this.ItemForNumberOfDesignStep.TextSize = new System.Drawing.Size(149, 13);
            // 
            // ItemForInvestmentPolicyDecisionLevel
            // 
            this.ItemForInvestmentPolicyDecisionLevel.Control = this.InvestmentPolicyDecisionLevelTextEdit;
            this.ItemForInvestmentPolicyDecisionLevel.Location = new System.Drawing.Point(375, 162);
            this.ItemForInvestmentPolicyDecisionLevel.MaxSize = new System.Drawing.Size(0, 34);
            this.ItemForInvestmentPolicyDecisionLevel.MinSize = new System.Drawing.Size(185, 34);
            this.ItemForInvestmentPolicyDecisionLevel.Name = "ItemForInvestmentPolicyDecisionLevel";
            this.ItemForInvestmentPolicyDecisionLevel.Size = new System.Drawing.Size(375, 34);
            this.ItemForInvestmentPolicyDecisionLevel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForInvestmentPolicyDecisionLevel.Text = "Cấp QĐ Chủ trương ĐT";
            this.ItemForInvestmentPolicyDecisionLevel.TextSize = new System.Drawing.Size(149, 13);
            // 
            // ItemForProjectLevel
            // 
            this.ItemForProjectLevel.Control = this.ProjectLevelTextEdit;
            this.ItemForProjectLevel.Location = new System.Drawing.Point(0, 128);
            this.ItemForProjectLevel.MaxSize = new System.Drawing.Size(0, 34);
            this.ItemForProjectLevel.MinSize = new System.Drawing.Size(200, 34);
            this.ItemForProjectLevel.Name = "ItemForProjectLevel";
            this.ItemForProjectLevel.Size = new System.Drawing.Size(375, 34);
            this.ItemForProjectLevel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForProjectLevel.Text = "Cấp công trình";
            this.ItemForProjectLevel.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEdit4;
            this.layoutControlItem7.Location = new System.Drawing.Point(375, 128);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(50, 25);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(375, 34);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Nhóm dự án";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(149, 13);
            // 
            // ItemForInvestmentForm
            // 
            this.ItemForInvestmentForm.Control = this.InvestmentFormTextEdit;
            this.ItemForInvestmentForm.Location = new System.Drawing.Point(750, 128);
            this.ItemForInvestmentForm.Name = "ItemForInvestmentForm";
            this.ItemForInvestmentForm.Size = new System.Drawing.Size(375, 34);
            this.ItemForInvestmentForm.Text = "Hình thức đầu tư";
            this.ItemForInvestmentForm.TextSize = new System.Drawing.Size(149, 13);
            // 
            // ItemForStartDate
            // 
            this.ItemForStartDate.Control = this.StartDateDateEdit;
            this.ItemForStartDate.Location = new System.Drawing.Point(0, 230);
            this.ItemForStartDate.Name = "ItemForStartDate";
            this.ItemForStartDate.Size = new System.Drawing.Size(375, 34);
            this.ItemForStartDate.Text = "Ngày bắt đầu";
            this.ItemForStartDate.TextSize = new System.Drawing.Size(149, 13);
            // 
            // ItemForCompletionDate
            // 
            this.ItemForCompletionDate.Control = this.CompletionDateDateEdit;
            this.ItemForCompletionDate.Location = new System.Drawing.Point(375, 230);
            this.ItemForCompletionDate.Name = "ItemForCompletionDate";
            this.ItemForCompletionDate.Size = new System.Drawing.Size(375, 34);
            this.ItemForCompletionDate.Text = "Ngày hoàn thành";
            this.ItemForCompletionDate.TextSize = new System.Drawing.Size(149, 13);
            // 
            // ItemForTarget
            // 
            this.ItemForTarget.Control = this.TargetTextEdit;
            this.ItemForTarget.Location = new System.Drawing.Point(562, 366);
            this.ItemForTarget.Name = "ItemForTarget";
            this.ItemForTarget.Size = new System.Drawing.Size(563, 34);
            this.ItemForTarget.Text = "Mục tiêu";
            this.ItemForTarget.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEdit2;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 366);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(562, 34);
            this.layoutControlItem5.Text = "Tiêu chuẩn dự án";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(149, 13);
            // 
            // ItemForFundingSource
            // 
            this.ItemForFundingSource.Control = this.FundingSourceTextEdit;
            this.ItemForFundingSource.Location = new System.Drawing.Point(0, 400);
            this.ItemForFundingSource.Name = "ItemForFundingSource";
            this.ItemForFundingSource.Size = new System.Drawing.Size(562, 34);
            this.ItemForFundingSource.Text = "Nguồn vốn";
            this.ItemForFundingSource.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit1;
            this.layoutControlItem2.Location = new System.Drawing.Point(562, 400);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(563, 34);
            this.layoutControlItem2.Text = "Quy mô dự án";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.slke_StateInProject;
            this.layoutControlItem10.Location = new System.Drawing.Point(750, 56);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(375, 38);
            this.layoutControlItem10.Text = "Trạng thái dự án";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(149, 13);
            // 
            // ItemForExecutionTime
            // 
            this.ItemForExecutionTime.Control = this.ExecutionTimeTextEdit;
            this.ItemForExecutionTime.Location = new System.Drawing.Point(375, 196);
            this.ItemForExecutionTime.MaxSize = new System.Drawing.Size(0, 34);
            this.ItemForExecutionTime.MinSize = new System.Drawing.Size(185, 34);
            this.ItemForExecutionTime.Name = "ItemForExecutionTime";
            this.ItemForExecutionTime.Size = new System.Drawing.Size(375, 34);
            this.ItemForExecutionTime.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForExecutionTime.Text = "Thời gian thực hiện";
            this.ItemForExecutionTime.TextSize = new System.Drawing.Size(149, 13);
            // 
            // ItemForPeriodUnit
            // 
            this.ItemForPeriodUnit.Control = this.PeriodUnitImageComboBoxEdit;
            this.ItemForPeriodUnit.Location = new System.Drawing.Point(0, 196);
            this.ItemForPeriodUnit.MaxSize = new System.Drawing.Size(0, 34);
            this.ItemForPeriodUnit.MinSize = new System.Drawing.Size(200, 34);
            this.ItemForPeriodUnit.Name = "ItemForPeriodUnit";
            this.ItemForPeriodUnit.Size = new System.Drawing.Size(375, 34);
            this.ItemForPeriodUnit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForPeriodUnit.Text = "Đơn vị thời gian";
            this.ItemForPeriodUnit.TextSize = new System.Drawing.Size(149, 13);
            // 
            // ItemForContent
            // 
            this.ItemForContent.Control = this.ContentTextEdit;
            this.ItemForContent.Location = new System.Drawing.Point(750, 196);
            this.ItemForContent.Name = "ItemForContent";
            this.ItemForContent.Size = new System.Drawing.Size(375, 34);
            this.ItemForContent.Text = "Nội dung";
            this.ItemForContent.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEdit6;
            this.layoutControlItem3.Location = new System.Drawing.Point(750, 162);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(375, 34);
            this.layoutControlItem3.Text = "VB Phê duyệt nguồn vốn";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEdit3;
            this.layoutControlItem6.Location = new System.Drawing.Point(562, 332);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(563, 34);
            this.layoutControlItem6.Text = "Ghi chú";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(149, 13);
            // 
            // ItemForCustomType
            // 
            this.ItemForCustomType.AppearanceItemCaption.BackColor = System.Drawing.Color.Yellow;
            this.ItemForCustomType.AppearanceItemCaption.Options.UseBackColor = true;
            this.ItemForCustomType.Control = this.CustomTypeImageComboBoxEdit;
            this.ItemForCustomType.Location = new System.Drawing.Point(0, 332);
            this.ItemForCustomType.Name = "ItemForCustomType";
            this.ItemForCustomType.Size = new System.Drawing.Size(562, 34);
            this.ItemForCustomType.Text = "Phân loại";
            this.ItemForCustomType.TextSize = new System.Drawing.Size(149, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(750, 298);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(375, 34);
            // 
            // ItemForTotalInvestment
            // 
            this.ItemForTotalInvestment.Control = this.TotalInvestmentTextEdit;
            this.ItemForTotalInvestment.Location = new System.Drawing.Point(375, 298);
            this.ItemForTotalInvestment.Name = "ItemForTotalInvestment";
            this.ItemForTotalInvestment.Size = new System.Drawing.Size(375, 34);
            this.ItemForTotalInvestment.Text = "Tổng mức đầu tư";
            this.ItemForTotalInvestment.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.hpl_;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 434);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(1125, 23);
            this.layoutControlItem11.TextVisible = false;
            // 
            // hpl_Attachment
            // 
            this.hpl_Attachment.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.hpl_Attachment.Appearance.LinkColor = System.Drawing.Color.Green;
            this.hpl_Attachment.Appearance.Options.UseFont = true;
            this.hpl_Attachment.Appearance.Options.UseLinkColor = true;
            this.hpl_Attachment.Dock = System.Windows.Forms.DockStyle.Left;
            this.hpl_Attachment.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.hpl_Attachment.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("hpl_Attachment.ImageOptions.SvgImage")));
            this.hpl_Attachment.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.hpl_Attachment.Location = new System.Drawing.Point(2, 2);
            this.hpl_Attachment.Name = "hpl_Attachment";
            this.hpl_Attachment.Size = new System.Drawing.Size(192, 20);
            this.hpl_Attachment.TabIndex = 33;
            this.hpl_Attachment.Text = "BIM / TỆP ĐÍNH KÈM";
            this.hpl_Attachment.Click += new System.EventHandler(this.hpl_Attachment_Click);
            // 
            // bt_update
            // 
            this.bt_update.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bt_update.Appearance.Options.UseFont = true;
            this.bt_update.Dock = System.Windows.Forms.DockStyle.Right;
            this.bt_update.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bt_update.ImageOptions.SvgImage")));
            this.bt_update.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bt_update.Location = new System.Drawing.Point(1012, 2);
            this.bt_update.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_update.MaximumSize = new System.Drawing.Size(111, 28);
            this.bt_update.MinimumSize = new System.Drawing.Size(111, 28);
            this.bt_update.Name = "bt_update";
            this.bt_update.Size = new System.Drawing.Size(111, 28);
            this.bt_update.TabIndex = 27;
            this.bt_update.Text = "Cập nhật";
            this.bt_update.Click += new System.EventHandler(this.bt_update_Click);
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bt_Cancel.Appearance.Options.UseFont = true;
            this.bt_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.bt_Cancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bt_Cancel.ImageOptions.SvgImage")));
            this.bt_Cancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bt_Cancel.Location = new System.Drawing.Point(893, 2);
            this.bt_Cancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_Cancel.MaximumSize = new System.Drawing.Size(119, 28);
            this.bt_Cancel.MinimumSize = new System.Drawing.Size(119, 28);
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(119, 28);
            this.bt_Cancel.TabIndex = 26;
            this.bt_Cancel.Text = "Hủy bỏ";
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.bt_Cancel);
            this.panelControl1.Controls.Add(this.bt_update);
            this.panelControl1.Controls.Add(this.hpl_Attachment);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 752);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1125, 32);
            this.panelControl1.TabIndex = 3;
            // 
            // projectStateDtoBindingSource
            // 
            this.projectStateDtoBindingSource.DataSource = typeof(QLTN.Domain.Entities.Projects.ProjectStateDto);
            // 
            // ucEdit_Project
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.panelControl1);
            this.Enabled = false;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ucEdit_Project";
            this.Size = new System.Drawing.Size(1125, 784);
            this.Load += new System.EventHandler(this.ucEdit_project_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.slke_StateInProject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiSelectLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slke_Process.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectManagementProcessDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProjectNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConstructionTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProjectCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConstructionLocationTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProjectManagementFormTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompletionDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompletionDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinalizationDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinalizationDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalInvestmentTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvestmentDecisionLevelTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExecutionTimeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContentTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProjectLevelTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodUnitImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalInvestmentSyntheticMethodImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvestmentPolicyDecisionLevelTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvestmentFormTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumberOfDesignStepTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SurveyLocationTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurposeOfSurveyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TechnicalDocumentsForSurveyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EstimateVolumnOfSurveyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnitOfSurveyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreliminaryCostOfSurveyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumberOfDaysOfSurveyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumberOfMonthsOfSurveyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumberOfYearsOfSurveyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SurveyMethodTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SurveyEquipmentTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScopeOfTopographicSurveyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardOfSurveyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QualityControlMethodOfSurveyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FundingSourceTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TargetTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProjectName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForConstructionLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalInvestmentSyntheticMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSurveyLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNumberOfYearsOfSurvey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNumberOfMonthsOfSurvey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNumberOfDaysOfSurvey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSurveyMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTechnicalDocumentsForSurvey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForQualityControlMethodOfSurvey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForScopeOfTopographicSurvey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSurveyEquipment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStandardOfSurvey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPurposeOfSurvey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUnitOfSurvey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEstimateVolumnOfSurvey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPreliminaryCostOfSurvey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProjectCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProjectManagementForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForConstructionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFinalizationDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInvestmentDecisionLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNumberOfDesignStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInvestmentPolicyDecisionLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProjectLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInvestmentForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCompletionDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFundingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExecutionTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPeriodUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalInvestment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.projectStateDtoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
