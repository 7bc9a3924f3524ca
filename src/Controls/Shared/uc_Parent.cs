/*
 * Presents a compact bar where the user picks one parent record from a searchable grid popup and
 * can group that popup's rows by one of three construction columns. LoadSetting fills the binding
 * source from a list the caller passes, or else from the project service (projects with task
 * counts) or the process service, chosen by Mode, and then preselects the current or first item.
 * The services come from the Unity container on first use. Load builds the caption-to-column map
 * that the grouping combo reads. In JobTask mode, picking an internal project asks for a password
 * and can cancel the change, and Dispose cancels the token shared by all service calls.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using QLTN.Application.Dtos;
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using QLTN.Domain.Enums;
using QLTN.Domain.Enums.Projects;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces;

namespace WF_SQLite.Controls.Shared
{
    /// <summary>
    /// Per-form UserControl cha: ComboBox chọn nhóm cột (Cấp CT / Loại CT / SBTK) + SearchLookUpEdit chọn dự án.
    /// </summary>
    public class uc_Parent : XtraUserControl
    {
        /*────────── DI ──────────*/
        private IProjectService? _projectService;
        private IProjectManagementProcessService? _processService;
        /// <summary>
        /// Token passed to every service call in LoadSetting; Dispose cancels it, and LoadSetting
        /// then catches OperationCanceledException and ObjectDisposedException and returns without
        /// a message.
        /// </summary>
        readonly CancellationTokenSource _cts = new();

        /// <summary>
        /// Maps each combo caption to its grid column; it stays null until uc_Parent_Load runs
        /// outside design mode, and the grouping handler depends on it.
        /// </summary>
        private Dictionary<string, GridColumn> _dicCol = null!;
        /// <summary>
        /// Chooses the data source and layout in LoadSetting and turns the password check on in
        /// JobTask mode, so set Mode before calling LoadSetting.
        /// </summary>
        private JobTypeEnum _Mode;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private ComboBoxEdit ccbe_Group;
        private SearchLookUpEdit slke_parent;
        private GridView searchLookUpEdit1View;
        private GridColumn gcName;
        private GridColumn gcConstructionLevel;
        private GridColumn gcConstructionType;
        private GridColumn gcNumberOfDesignPhase;
        private LayoutControlItem lci_Parent;
        private LayoutControlItem lci_Arrange;
        private System.Windows.Forms.BindingSource parentDtoBindingSource;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private GridColumn gridColumn5;
        private System.ComponentModel.IContainer components = null;

        public uc_Parent()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancelling before disposing lets a pending service call end through the token
                // instead of running on after the control is gone.
                _cts.Cancel();
                _cts.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// NullText of the inner SearchLookUpEdit.
        /// </summary>
        public string NullText
        {
            get { return slke_parent.Properties.NullText; }
            set { slke_parent.Properties.NullText = value; }
        }

        public JobTypeEnum Mode
        {
            get => _Mode;
            set
            {
                _Mode = value;
            }
        }

        public string DisplayText => slke_parent.Text;

        public object DataSource
        {
            get => parentDtoBindingSource.DataSource;
            set => parentDtoBindingSource.DataSource = value;
        }

        /// <summary>
        /// When a list is passed, the services are not touched and no Mode layout is applied.
        /// Otherwise projectId overrides the saved current project in the task modes only.
        /// </summary>
        public void LoadSetting(
                Guid? projectId = null,
                List<ParentDto>? Lssource = null
            )
        {
            try
            {
                if (Lssource != null)
                {
                    parentDtoBindingSource.DataSource = Lssource;
                    // Preselection falls back in order: projectId, then the saved CurrentProject,
                    // then the first row's Id if the target is not in the list, and null for an
                    // empty list, which shows NullText.
                    var crPrj = projectId ?? Properties.Settings.Default.CurrentProject;
                    if (Lssource.Any(x => x.Id == crPrj))
                    {
                        slke_parent.EditValue = crPrj;
                    }
                    else
                    {
                        slke_parent.EditValue = Lssource?.FirstOrDefault()?.Id;
                    }
                }
                else
                {
                    // Resolved once and never in design mode, so later calls reuse the same
                    // service instances.
                    if (!DesignMode && _projectService is null)
                    {
                        _projectService = ConfigUnity.Container.Resolve<IProjectService>();
                        _processService = ConfigUnity.Container.Resolve<IProjectManagementProcessService>();
                    }
                    lci_Parent.Text = EnumHelper.GetEnumDisplayName(_Mode);
                    if (_Mode is JobTypeEnum.JobTask or JobTypeEnum.JobTaskNotComplete)
                    {
                        lci_Arrange.Visibility = LayoutVisibility.Always;
                        gcConstructionLevel.Visible = gcConstructionType.Visible = gcNumberOfDesignPhase.Visible = true;
                        // Waits on the service result before continuing, so the rows below are
                        // filled in a single pass.
                        var resultPrj = Task.Run(async () =>
                        {
                            return await _projectService.GetAllBriefWithTaskCount(_cts.Token);
                        }).Result;
                        // A false MESSAGE_TYPECODE means the call failed; the method shows an
                        // error and keeps the previous data source and selection.
                        if (!resultPrj.MESSAGE_TYPECODE)
                        {
                            MessageShower.ShowError("Không thể lấy danh sách dự án!");
                            return;
                        }
                        // Name takes NameWithTaskCount, so the popup and the edit text show the
                        // label with its count.
                        var ls = resultPrj.Dto.Select(x => new ParentDto()
                        {
                            Id = x.Id,
                            Code = x.Code,
                            Name = x.NameWithTaskCount,
                            ConstructionGroup = x.ConstructionGroup,
                            ConstructionLevel = x.ConstructionLevel,
                            ConstructionType = x.ConstructionType,
                            NumberOfDesignStep = x.NumberOfDesignStep,
                            CustomType = x.CustomType,
                            LegalValue = x.LegalValue,
                            ConstructionValue = x.ConstructionValue,
                            TaskCount = x.TaskCount,
                            CreatedOn = x.CreatedOn
                        });
                        // Only JobTask drops the Guid.Empty row; JobTaskNotComplete keeps it as a
                        // selectable entry.
                        if (_Mode is JobTypeEnum.JobTask)
                        {
                            ls = ls.Where(x => x.Id != Guid.Empty).ToList();
                        }
                        // The Guid.Empty row's label becomes NullText, so an empty selection reads
                        // like that entry. More than one such row makes SingleOrDefault throw,
                        // which the general catch reports.
                        var nullValue = resultPrj.Dto.SingleOrDefault(x => x.Id == Guid.Empty);
                        if (nullValue != null)
                        {
                            slke_parent.Properties.NullText = nullValue.NameWithTaskCount;
                        }
                        // In JobTaskNotComplete mode ls is still a deferred query, so Any and
                        // FirstOrDefault below project the rows again.
                        parentDtoBindingSource.DataSource = ls.ToList();
                        var crPrj = projectId ?? Properties.Settings.Default.CurrentProject;
                        if (ls.Any(x => x.Id == crPrj))
                        {
                            slke_parent.EditValue = crPrj;
                        }
                        else
                        {
                            slke_parent.EditValue = ls?.FirstOrDefault()?.Id;
                        }
                        // A caller-fixed project locks the lookup so the user cannot switch away
                        // from it.
                        if (projectId.HasValue)
                            slke_parent.Enabled = false;
                    }
                    else
                    {
                        // Process mode hides the grouping combo and the construction columns,
                        // because process rows carry only Id and Name.
                        slke_parent.Properties.NullText = "[Chọn quy trình]";
                        lci_Arrange.Visibility = LayoutVisibility.Never;
                        gcConstructionLevel.Visible = gcConstructionType.Visible = gcNumberOfDesignPhase.Visible = false;
                        var resultProcess = Task.Run(async () =>
                        {
                            return await _processService.GetAll(_cts.Token);
                        }).Result;
                        if (!resultProcess.MESSAGE_TYPECODE)
                        {
                            MessageShower.ShowError("Không thể lấy danh sách biên bản");
                            return;
                        }
                        var ls = resultProcess.Dto.Select(x => new ParentDto()
                        {
                            Id = x.Id,
                            Name = x.Name
                        });
                        parentDtoBindingSource.DataSource = ls.ToList();
                        // Uses the saved CurrentProcess; projectId plays no part in this branch.
                        var crPrj = Properties.Settings.Default.CurrentProcess;
                        if (ls.Any(x => x.Id == crPrj))
                        {
                            slke_parent.EditValue = crPrj;
                        }
                        else
                        {
                            slke_parent.EditValue = ls?.FirstOrDefault()?.Id;
                        }
                    }
                }
            }
            catch (ObjectDisposedException) { return; }
            catch (OperationCanceledException) { return; }
            catch (Exception ex)
            {
                // Any other failure is shown with its message and is not rethrown, so callers
                // cannot tell it from success.
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }

        public Guid? EditValue
        {
            // A null EditValue casts to null; an EditValue that is not a Guid would throw
            // InvalidCastException.
            get => (Guid?)slke_parent.EditValue;
            set => slke_parent.EditValue = value;
        }

        /// <summary>
        /// The row behind the current value, or null when nothing is selected.
        /// </summary>
        public ParentDto? ParentDto => slke_parent.GetSelectedDataRow() as ParentDto;
        private void uc_Parent_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;

            // The keys match the column captions, so the combo lists the same words as the grid
            // headers.
            _dicCol = new()
            {
                {"Cấp công trình", gcConstructionLevel },
                {"Loại công trình", gcConstructionType },
                {"Số bước thiết kế", gcNumberOfDesignPhase },
            };
            // Load combobox items from dictionary keys
            ccbe_Group.Properties.Items.AddRange(_dicCol.Keys.ToArray());

        }
        // when combobox selection changes, group the popup grid by the selected column
        private void ccbe_Group_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The initial combo text "[Mặc định]" is not a key, so it leaves the grid ungrouped.
            // Picking "Loại công trình" resets all three columns to -1 and then sets that column
            // to 0.
            var selected = ccbe_Group.Text;
            foreach (var col in _dicCol.Values)
            {
                // clear grouping by default
                col.GroupIndex = -1;
            }
            // group by the selected column
            if (_dicCol.ContainsKey(selected))
            {
                _dicCol[selected].GroupIndex = 0;
            }
        }

        /// <summary>Forward EditValueChanged from the inner SearchLookUpEdit.</summary>
        public event EventHandler? EditValueChanged
        {
            // Handlers attach straight to the inner editor, so their sender is the
            // SearchLookUpEdit, not this control.
            add { slke_parent.EditValueChanged += value; }
            remove { slke_parent.EditValueChanged -= value; }
        }

        /// <summary>
        /// Runs before the new value is committed; setting e.Cancel keeps the old selection.
        /// </summary>
        private void slke_parent_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (_Mode is JobTypeEnum.JobTask)
            {
                // Both LoadSetting paths assign a List<ParentDto>, which makes this cast succeed
                // after loading.
                var dataSource = DataSource as List<ParentDto>;
                // get selected project
                var selectedProject = dataSource.SingleOrDefault(x => x.Id == (Guid?)e.NewValue);
                if (selectedProject?.CustomType is ProjectCustomTypeEnum.Internal)
                {
                    // Any input that differs from the expected text, including an empty box or a
                    // dismissed prompt, rejects the switch.
                    var result = XtraInputBox.Show("Đây là dự án nội bộ, vui lòng nhập mật khẩu!", "Mật khẩu", "");
                    if (result != "<internal-project-password>")
                    {
                        MessageShower.ShowError("Sai mật khẩu!");
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// The designer layout sets ValueMember Id and DisplayMember Name, so EditValue holds Guid
        /// ids. It sorts the popup by CreatedOn descending, tints the odd rows and wires the Load
        /// and change handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            ccbe_Group = new DevExpress.XtraEditors.ComboBoxEdit();
            slke_parent = new DevExpress.XtraEditors.SearchLookUpEdit();
            parentDtoBindingSource = new System.Windows.Forms.BindingSource(components);
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gcConstructionLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            gcConstructionType = new DevExpress.XtraGrid.Columns.GridColumn();
            gcNumberOfDesignPhase = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            lci_Parent = new DevExpress.XtraLayout.LayoutControlItem();
            lci_Arrange = new DevExpress.XtraLayout.LayoutControlItem();
            repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ccbe_Group.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)slke_parent.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)parentDtoBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_Parent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_Arrange).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit2).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(ccbe_Group);
            layoutControl1.Controls.Add(slke_parent);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new Size(300, 25);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // ccbe_Group
            // 
            ccbe_Group.EditValue = "[Mặc định]";
            ccbe_Group.Location = new Point(53, 2);
            ccbe_Group.Name = "ccbe_Group";
            ccbe_Group.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ccbe_Group.Properties.NullText = "[Xắp xếp]";
            ccbe_Group.Size = new Size(114, 20);
            ccbe_Group.StyleController = layoutControl1;
            ccbe_Group.TabIndex = 22;
            ccbe_Group.SelectedIndexChanged += ccbe_Group_SelectedIndexChanged;
            // 
            // slke_parent
            // 
            slke_parent.Location = new Point(222, 2);
            slke_parent.Name = "slke_parent";
            slke_parent.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            slke_parent.Properties.Appearance.Options.UseFont = true;
            slke_parent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            slke_parent.Properties.DataSource = parentDtoBindingSource;
            slke_parent.Properties.DisplayMember = "Name";
            slke_parent.Properties.NullText = "[Chọn dự án]";
            slke_parent.Properties.PopupView = searchLookUpEdit1View;
            slke_parent.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemMemoEdit1 });
            slke_parent.Properties.ValueMember = "Id";
            slke_parent.Size = new Size(76, 20);
            slke_parent.StyleController = layoutControl1;
            slke_parent.TabIndex = 21;
            slke_parent.EditValueChanging += slke_parent_EditValueChanging;
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            searchLookUpEdit1View.Appearance.OddRow.Options.UseBackColor = true;
            searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gcName, gridColumn2, gridColumn3, gridColumn4, gcConstructionLevel, gcConstructionType, gcNumberOfDesignPhase, gridColumn5 });
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.EnableAppearanceEvenRow = true;
            searchLookUpEdit1View.OptionsView.EnableAppearanceOddRow = true;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            searchLookUpEdit1View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridColumn2, DevExpress.Data.ColumnSortOrder.Descending) });
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Mã";
            gridColumn1.FieldName = "Code";
            gridColumn1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // gcName
            // 
            gcName.Caption = "Tên";
            gcName.FieldName = "Name";
            gcName.MinWidth = 200;
            gcName.Name = "gcName";
            gcName.Visible = true;
            gcName.VisibleIndex = 1;
            gcName.Width = 200;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Thời gian tạo";
            gridColumn2.FieldName = "CreatedOn";
            gridColumn2.MaxWidth = 70;
            gridColumn2.MinWidth = 70;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 5;
            gridColumn2.Width = 70;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "GT Pháp Lý";
            gridColumn3.DisplayFormat.FormatString = "n0";
            gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn3.FieldName = "LegalValue";
            gridColumn3.MaxWidth = 100;
            gridColumn3.MinWidth = 100;
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 6;
            gridColumn3.Width = 100;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "GT Thi Công";
            gridColumn4.DisplayFormat.FormatString = "n0";
            gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn4.FieldName = "ConstructionValue";
            gridColumn4.MaxWidth = 100;
            gridColumn4.MinWidth = 100;
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 7;
            gridColumn4.Width = 100;
            // 
            // gcConstructionLevel
            // 
            gcConstructionLevel.Caption = "Cấp công trình";
            gcConstructionLevel.FieldName = "ConstructionLevel";
            gcConstructionLevel.MaxWidth = 70;
            gcConstructionLevel.MinWidth = 70;
            gcConstructionLevel.Name = "gcConstructionLevel";
            gcConstructionLevel.Visible = true;
            gcConstructionLevel.VisibleIndex = 2;
            gcConstructionLevel.Width = 70;
            // 
            // gcConstructionType
            // 
            gcConstructionType.Caption = "Loại công trình";
            gcConstructionType.FieldName = "ConstructionType";
            gcConstructionType.MaxWidth = 200;
            gcConstructionType.MinWidth = 100;
            gcConstructionType.Name = "gcConstructionType";
            gcConstructionType.Visible = true;
            gcConstructionType.VisibleIndex = 3;
            gcConstructionType.Width = 100;
            // 
            // gcNumberOfDesignPhase
            // 
            gcNumberOfDesignPhase.Caption = "Số bước thiết kế";
            gcNumberOfDesignPhase.FieldName = "NumberOfDesignStep";
            gcNumberOfDesignPhase.MaxWidth = 70;
            gcNumberOfDesignPhase.MinWidth = 70;
            gcNumberOfDesignPhase.Name = "gcNumberOfDesignPhase";
            gcNumberOfDesignPhase.Visible = true;
            gcNumberOfDesignPhase.VisibleIndex = 4;
            gcNumberOfDesignPhase.Width = 70;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "Nhiệm vụ";
            gridColumn5.FieldName = "TaskCount";
            gridColumn5.MaxWidth = 70;
            gridColumn5.MinWidth = 70;
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 8;
            gridColumn5.Width = 70;
            // 
            // repositoryItemMemoEdit1
            // 
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lci_Parent, lci_Arrange });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new Size(300, 25);
            Root.TextVisible = false;
            // 
            // lci_Parent
            // 
            lci_Parent.Control = slke_parent;
            lci_Parent.Location = new Point(169, 0);
            lci_Parent.Name = "lci_Parent";
            lci_Parent.Size = new Size(131, 25);
            lci_Parent.Text = "Dự án";
            // 
            // lci_Arrange
            // 
            lci_Arrange.AppearanceItemCaption.Options.UseTextOptions = true;
            lci_Arrange.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lci_Arrange.Control = ccbe_Group;
            lci_Arrange.Location = new Point(0, 0);
            lci_Arrange.MaxSize = new Size(169, 24);
            lci_Arrange.MinSize = new Size(169, 24);
            lci_Arrange.Name = "lci_Arrange";
            lci_Arrange.Size = new Size(169, 25);
            lci_Arrange.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lci_Arrange.Text = "Sắp xếp";
            // 
            // repositoryItemMemoEdit2
            // 
            repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // uc_Parent
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(layoutControl1);
            MaximumSize = new Size(0, 25);
            MinimumSize = new Size(300, 25);
            Name = "uc_Parent";
            Size = new Size(300, 25);
            Load += uc_Parent_Load;
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ccbe_Group.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)slke_parent.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)parentDtoBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_Parent).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_Arrange).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit2).EndInit();
            ResumeLayout(false);
        }
    }
}
