/*
 * A DevExpress user control that lets the user walk through categories, then subcategories, then
 * the records of a chosen parent, and work with those records in a tree list. The constructor
 * stores mode flags and the supplied records. The load handler then wires the two step bars. It
 * sets up either a read-only single-choice picker over the supplied records, or the general mode
 * with a parent picker, a date filter and action-button repositories. LoadCategories fills the
 * category step bar for the current parent. Selecting a category stores _cateId and loads its
 * subcategories; selecting a subcategory stores _subCateId and loads the records. Every service
 * call shares the token of _cts, which Dispose cancels, so pending loads end quietly when the
 * control closes.
 */
using DevExpress.Printing.Native;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSpreadsheet.Internal;
using DevExpress.XtraTreeList.ViewInfo;
using QLTN.Application.Models;
using QLTN.Application.Common;
using QLTN.Infrastructure.CustomHandler;
using PriviNix.IRepositories.SyncSqlite;
using PriviNix.ViewModels.SyncSqlite;
using PriviNix;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Controls.CustomButton;
using WF_SQLite.Controls.M_SYVILIO;
using WF_SQLite.Controls.Shared;
using WF_SQLite.Controls.SYVILIOControl;
using WF_SQLite.Interfaces;
using WF_SQLite.Properties;
using WF_SQLite.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Http;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using QLTN.Application.Dtos;
using WF_SQLite.Interfaces.Attachment;
using QLTN.Infrastructure.Helpers;
using DevExpress.XtraSpreadsheet;
using System.Security.AccessControl;
using DevExpress.Spreadsheet;
using DevExpress.XtraCharts.Native;
using WF_SQLite.Interfaces.FileManage;
using QLTN.Domain.Entities;
using Newtonsoft.Json;
using DevExpress.XtraRichEdit;
using System.Reflection.Emit;
using QLTN.Domain.Enums;
using DevExpress.XtraPrinting.Native;
using Unity;
namespace WF_SQLite.App.Controls;

public partial class uc_BienBan_StepByStep : XtraUserControl
{
    #region REPOSITORYITEMURP_ACTIONBUTTONEDITREPOSITORY
    /// <summary>
    /// Action-button editors for category, subcategory and record rows, created in the general-mode
    /// part of the load handler; in select-subcategory mode they stay null because that branch
    /// returns first.
    /// </summary>
    private RepositoryItemurp_ActionButtonEditRepository repoBe_Category;
    private RepositoryItemurp_ActionButtonEditRepository repoBe_SubCategory;
    private RepositoryItemurp_ActionButtonEditRepository repoBe_Species;
    #endregion
    #region CONTROLS
    private CustomTreeList tl_data;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private RepositoryItemMemoEdit repositoryItemMemoEdit1;
    private CusBt_Add bt_Add;
    private DevExpress.XtraLayout.LayoutControlItem lci_Add;
    private BindingSource JobBindingSource;
    private RepositoryItemMemoEdit repositoryItemMemoEdit2;
    private RepositoryItemButtonEdit repobuttonXoa;
    private RepositoryItemMemoEdit repositoryItemMemoEdit3;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colSTT;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colIssuingAgency;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colDocumentNumber;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colStartDate;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colNumberOfDays;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colEndDate;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colAssignee;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colContractPackageValue;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colBidValue;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colFinalizedValue;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colImplementationMethod;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colNotes;
    private BindingSource jobSubCategoryBindingSource;
    private DevExpress.XtraTreeList.Columns.TreeListColumn tlcol_Action;
    private RepositoryItemMemoEdit repositoryItemMemoEdit4;
    private BindingSource projectManagementProcessDtoBindingSource;
    private DevExpress.XtraBars.Navigation.NavigationPane np_System;
    private DevExpress.XtraBars.Navigation.NavigationPage navigationPage1;
    private DevExpress.XtraLayout.LayoutControl layoutControl2;
    private RadioGroup rg_option;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private SimpleButton bt_Export;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private FolderBrowserDialog folderBrowserDialog1;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
    private DevExpress.XtraTreeList.Columns.TreeListColumn ColSize;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
    private FolderBrowserDialog folderBrowser;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colId;
    private DevExpress.XtraBars.Navigation.NavigationPage npp_chat;
    private DevExpress.XtraTreeList.Columns.TreeListColumn tlCol_File;
    private RepositoryItemHyperLinkEdit hpl_File;
    private uc_Parent slke_parent;
    private DevExpress.XtraLayout.LayoutControlItem lci_parent;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colAGroupTime;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colBGroupTime;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colCGroupTime;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colLevel1;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colLevel2;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colLevel3;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colLevel4;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colDesign1Step;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colDesign2Step;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colDesign3Step;
    private SimpleButton simpleButton1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
    private RadioGroup rg_Format;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.Bar bar3;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarButtonItem barButtonItem1;
    private DevExpress.XtraBars.Bar bar1;
    private DevExpress.XtraBars.BarButtonItem bbi_Import;
    private DevExpress.XtraBars.BarButtonItem bbi_Export;
    private DevExpress.XtraBars.BarButtonItem bbi_reImport;
    private DevExpress.XtraBars.BarButtonItem bbi_getFromProcess;
    private DevExpress.XtraBars.BarButtonItem bbi_setToProcess;
    private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl2;
    private DevExpress.XtraBars.BarButtonItem bbi_saveArrangement;
    private DevExpress.XtraLayout.LayoutControlItem lci_toolbottom;
    private DevExpress.XtraBars.BarButtonItem bbi_delete;
    private DevExpress.XtraBars.BarButtonItem bbi_refresh;
    private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
    private DevExpress.XtraBars.Bar bar2;
    private DevExpress.XtraBars.BarCheckItem bci_CheckAll;
    private DevExpress.XtraBars.BarToggleSwitchItem btsi_arrangement;
    private DevExpress.XtraBars.BarToggleSwitchItem btsi_dateFilter;
    private DevExpress.XtraBars.BarEditItem bei_From;
    private RepositoryItemDateEdit repositoryItemDateEdit1;
    private DevExpress.XtraBars.BarEditItem bei_To;
    private RepositoryItemDateEdit repositoryItemDateEdit2;
    private DevExpress.XtraBars.BarButtonItem bbi_Filter;
    private DevExpress.XtraBars.BarButtonItem bbi_recal;
    private TableLayoutPanel tableLayoutPanel1;
    private uc_DateFilter dateFilter;
    private DevExpress.XtraLayout.LayoutControlItem lci_tooltop;
    private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl3;
    private DevExpress.XtraBars.BarButtonItem bbi_copy;
    private SimpleButton simpleButton2;
    private DevExpress.XtraLayout.LayoutControlItem lci_Select;
    private SimpleButton bt_Cancel;
    private DevExpress.XtraLayout.LayoutControlItem lci_Cancel;
    private DevExpress.XtraTreeList.Columns.TreeListColumn coltreeListColumn29;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colPosition;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colSupporter;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colPersonInCharge;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colRatio;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colState;
    private DevExpress.XtraBars.BarButtonItem bbi_folderImport;
    private DevExpress.XtraBars.Navigation.NavigationPage npp_process;
    private PanelControl panelControl1;
    private CheckEdit ce_Process;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.LayoutControl layoutControl3;
    private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
    private StepProgressBar spb_subcate;
    private StepProgressBar spb_cate;
    private StepProgressBarItem stepProgressBarItem1;
    private StepProgressBarItem stepProgressBarItem2;
    private StepProgressBarItem stepProgressBarItem3;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private StepProgressBarItem stepProgressBarItem4;
    private StepProgressBarItem stepProgressBarItem5;
    #endregion
    #region FIELD - PROPERTY
    #region SERVICES
    /// <summary>
    /// Services are resolved from the Unity container when the field initializers run, before the
    /// constructor body, so the container must be configured before this control is created.
    /// </summary>
    private readonly IBienBanService _bbService = ConfigUnity.Container.Resolve<IBienBanService>();
    private readonly IJobCategoryService _cateService = ConfigUnity.Container.Resolve<IJobCategoryService>();
    private readonly IJobSubCategoryService _subCateService = ConfigUnity.Container.Resolve<IJobSubCategoryService>();
    private readonly IBookmarkService _bmService = ConfigUnity.Container.Resolve<IBookmarkService>();
    private readonly IProjectService _projectService = ConfigUnity.Container.Resolve<IProjectService>();
    private readonly IProjectManagementProcessService _processService = ConfigUnity.Container.Resolve<IProjectManagementProcessService>();
    private readonly IAttachmentService _attachmentService = ConfigUnity.Container.Resolve<IAttachmentService>();
    private readonly IFileManageService _fileManageService = ConfigUnity.Container.Resolve<IFileManageService>();
    #endregion
    #region FIELD
    /// <summary>
    /// Both ends of the date range start as today's date with no time part.
    /// </summary>
    DateTime _FromDate = DateTime.Now.Date;
    DateTime _ToDate = DateTime.Now.Date;
    private QLTN.Application.Dtos.ParentDto _source;
    /// <summary>
    /// Ids of the category and subcategory last picked in the step bars. LoadCategories reads
    /// _cateId to select the same category again after a reload.
    /// </summary>
    Guid? _cateId = null;
    Guid? _subCateId = null;
    Guid? _prjId = null;
    private bool _IsStateChange = false;
    private IContainer components = null;
    #endregion
    #region PROPERTY
    /// <summary>
    /// Set only in the constructor; when true, the load handler shows the control as a read-only
    /// picker over _bbDtos and skips the general setup.
    /// </summary>
    private readonly bool _selectSubCateMode = false;
    /// <summary>
    /// Records supplied by the caller; in select-subcategory mode they are bound directly to the
    /// tree list.
    /// </summary>
    private List<BienBanDto> _bbDtos = null;
    JobTypeEnum? _type = null;
    /// <summary>
    /// The type also drives the parent picker's Mode and, in general mode, which service
    /// LoadCategories calls. The load handler reads _type.Value, so set this before the control
    /// loads.
    /// </summary>
    public JobTypeEnum? CustomType
    {
        get { return _type; }
        set
        {
            _type = value;
            if (value != null)
            {
                // slke_parent is created by InitializeComponent, so this setter works only after
                // the constructor has run.
                slke_parent.Mode = (JobTypeEnum)value;
                // The time-group, level and design-step columns are shown only when the type is
                // BienBan and the current user is the SYVILIO owner; otherwise they are hidden.
                // Setting this property again never makes them visible again.
                if (value != JobTypeEnum.BienBan || (BaseFrom.User.IsOwnerSYVILIO) == false)
                {
                    colAGroupTime.Visible = false; colBGroupTime.Visible = false; colCGroupTime.Visible = false; colLevel1.Visible = false; colLevel2.Visible = false; colLevel3.Visible = false; colLevel4.Visible = false;
                    colDesign1Step.Visible = false; colDesign2Step.Visible = false; colDesign3Step.Visible = false;


                }
            }
        }
    }
    /// <summary>
    /// Stores the parent shown when the control loads; the load handler wraps it in a one-item list
    /// as the picker's data source, so assigning it after load has no effect there.
    /// </summary>
    public QLTN.Application.Dtos.ParentDto CusSource { get => _source; set
        {
           
            _source = value;

        }
    }
    bool _isStepbarMode = false;
    /// <summary>
    /// Passes straight through to the parent picker; LoadCategories reads this value to decide
    /// which parent's categories to fetch.
    /// </summary>
    public Guid? ParentEditValue
    {
        get => slke_parent.EditValue;
        set => slke_parent.EditValue = value;
    }
    #endregion
    #endregion
    /// <summary>
    /// Handlers are kept in the component's Events list under a shared key rather than in a
    /// delegate field, so they are raised by looking up that key.
    /// </summary>
    public event DE_OnSelectedSubCategory SelectedSubCategoryChanged
    {
        add => Events.AddHandler(EventSelectedSubCategoryChanged, value);
        remove => Events.RemoveHandler(EventSelectedSubCategoryChanged, value);
    }

    /// <summary>
    /// One token source for the control's whole lifetime; every service call in LoadCategories
    /// receives its token.
    /// </summary>
    readonly CancellationTokenSource _cts = new CancellationTokenSource();
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            // Cancelling before disposing lets awaited service calls and the
            // ThrowIfCancellationRequested checks stop with OperationCanceledException. The load
            // methods catch and ignore that exception.
            _cts.Cancel();
            _cts.Dispose();
        }

        base.Dispose(disposing);
    }
    /// <summary>
    /// With no arguments the control runs in general mode; isStepbarMode pre-checks the process
    /// checkbox, and dtos is used only when SelectSubCateMode is true.
    /// </summary>
    public uc_BienBan_StepByStep(bool SelectSubCateMode = false, List<BienBanDto> dtos = null, bool isStepbarMode = false, Guid? prjId = null)
    {
        _selectSubCateMode = SelectSubCateMode;
        _bbDtos = dtos;
        _isStepbarMode = isStepbarMode;
        _prjId = prjId;
        // A given project Id becomes the saved current project in the application settings before
        // the designer controls are built.
        if (prjId != null)
        {
            Settings.Default.CurrentProject = prjId.Value;
            Settings.Default.Save();
        }
        InitializeComponent();
    }
    /// <summary>
    /// Runs once when the control loads. It first wires the step bars, which every mode needs, then
    /// either finishes in select-subcategory mode or continues with general setup.
    /// </summary>
    private async void uc_Job_Load(object sender, EventArgs e)
    {
        #region STEPBAR
        try
        {
            #region REPO
            // The handler is detached while Checked is set and attached again afterwards, so
            // turning the box on here does not run ce_Process_CheckedChanged during setup.
            if (_isStepbarMode)
            {
                ce_Process.CheckedChanged -= ce_Process_CheckedChanged;
                ce_Process.Checked = true;
                ce_Process.CheckedChanged += ce_Process_CheckedChanged;
            }    
            // Both bars start empty; their items come only from LoadCategories and
            // LoadSubCategories.
            spb_cate.Items.Clear();
            spb_subcate.Items.Clear();

            #endregion

            spb_cate.SelectedItemChanged += (s, e1) =>
            {
                // The step item Name holds the category Id as text (set when the items are built).
                // If it is missing or does not parse, TryParse leaves id as Guid.Empty, and the
                // check below returns without changing _cateId.
                var e = Guid.TryParse(e1.SelectedItems.LastOrDefault()?.Name??"", out Guid id);
                if (id == Guid.Empty)
                {
                    // Returning here stops LoadSubCategories from running with an empty Id.
                    return;
                }
                // Remembering the Id lets LoadCategories select this category again the next time
                // it rebuilds the bar.
                _cateId = id;
                LoadSubCategories(id);
            };

            spb_subcate.SelectedItemChanged += (s, e1) =>
            {
                // Same rule as for categories: the subcategory Id is read from the selected item's
                // Name, and an unparsable name gives Guid.Empty, for which the check below returns
                // without changing _subCateId.
                var e = Guid.TryParse(e1.SelectedItems.LastOrDefault()?.Name ?? "", out Guid id);
                if (id == Guid.Empty)
                {
                    return;
                }
                // LoadData runs only after a valid subcategory Id is stored, so it sees the
                // subcategory the user just picked.
                _subCateId = id;
                LoadData();

            };

            #region SELECT SUBCATE MODE
            // Picker mode shows only the Select and Cancel buttons and hides the add button,
            // parent picker, toolbars and navigation pane.
            if (_selectSubCateMode)
            {
                lci_Select.Visibility = lci_Cancel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lci_Add.Visibility = lci_parent.Visibility = lci_tooltop.Visibility = lci_toolbottom.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                np_System.Visible = false;
                // Radio-style check boxes on every node level limit the user to one checked row at
                // a time.
                tl_data.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Radio;
                tl_data.OptionsView.RootCheckBoxStyle = DevExpress.XtraTreeList.NodeCheckBoxStyle.Radio;
                tlcol_Action.Visible = false;
                tl_data.OptionsBehavior.Editable = false;
                // The tree shows exactly the list passed to the constructor; nothing is fetched
                // from a service in this mode.
                tl_data.DataSource = _bbDtos;
                // Returning here skips the date filter, parent picker and action-button setup,
                // which this mode does not use.
                return;
            }
            #endregion
            #region GENERAL MODE
            // The date filter starts hidden and disabled; its apply action calls FilterByDate.
            dateFilter.ApplyFilter += () => { FilterByDate(); };
            dateFilter.HidePanel();
            dateFilter.EnableDateFilter = false;
            //Nguồn
            {
                // _type.Value is read here, before the null check below, so CustomType must
                // already hold a value when the control loads.
                slke_parent.Mode = _type.Value;
                slke_parent.LoadSetting();
                // For BienBan the buttons that copy from or to a process are hidden; every other
                // type keeps them.
                if (_type == JobTypeEnum.BienBan)
                {
                    bbi_getFromProcess.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    bbi_setToProcess.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
            #region PROJECT

            //Nút bấm
            #region Category
            {
                repoBe_Category = new RepositoryItemurp_ActionButtonEditRepository();
                // Single requires exactly one button captioned "Add"; if there is none, or more
                // than one, it throws, and the general catch below reports the error.
                var btAdd = repoBe_Category.Buttons.Single(x => x.Caption == "Add");
                btAdd.Visible = true;
                btAdd.ToolTip = "Thêm danh mục con";
                repoBe_Category.CusButtonClick += Category_CusButtonClick;
            }
            #endregion
            #region SubCategory
            {
                repoBe_SubCategory = new RepositoryItemurp_ActionButtonEditRepository();
                var btAdd = repoBe_SubCategory.Buttons.Single(x => x.Caption == "Add");
                btAdd.Visible = true;
                btAdd.ToolTip = "Thêm chi tiết";
                repoBe_SubCategory.CusButtonClick += SubCategory_CusButtonClick;
            }
            #endregion
            #region Job
            {
                // The record repository keeps its default buttons and only gets a click handler.
                repoBe_Species = new RepositoryItemurp_ActionButtonEditRepository();
                repoBe_Species.CusButtonClick += Job_CusButtonClick;
            }
            #endregion
            #region Set data
            {
                // Without a type the control cannot choose what to load, so it shows an error and
                // disables itself instead of going on.
                if (_type is null)
                {
                    MessageShower.ShowError("Lỗi chọn đối tượng", methodName: nameof(uc_Job_Load));
                    this.Enabled = false;
                    return;
                }
                // In the designer no parent source is attached.
                if (DesignMode)
                    return;
                #region LoadSource
                // With no source set, the picker keeps whatever data source it already had.
                if (_source != null)
                    slke_parent.DataSource = new List<QLTN.Application.Dtos.ParentDto> { _source };
                #endregion
            }
            #endregion
            #endregion
            #endregion

        }
        catch(ObjectDisposedException) { }
    catch(OperationCanceledException) { }
    catch (Exception ex)
        {
            // Disposal and cancellation are ignored above. Any other failure is shown to the user
            // with the full log text and also written to the log.
            var err = CusLogHelper.GetLogStringFromException(ex);
            MessageShower.ShowError("Lỗi tải thông tin!\r\n" + err, methodName: nameof(uc_Job_Load));
            Logging.Error(err, methodName: nameof(uc_Job_Load));
        }
        finally
        {
            // The wait form is closed by this method's name whatever path was taken.
            WaitFormHelper.CloseWaitForm(nameof(uc_Job_Load));
        }
        #endregion
    }

    /// <summary>
    /// Rebuilds the category step bar for the parent currently chosen in the picker. Each item
    /// shows done/total document counts, and one item is selected at the end. The wait form opened
    /// at the start is closed in finally on every path, including the early return when no parent
    /// is chosen.
    /// </summary>
    private async Task LoadCategories()
    {
        try
        {
            WaitFormHelper.ShowWaitForm("Đang tải dữ liệu", methodName: nameof(LoadCategories));


            // The tree is emptied first so records of the previous selection are not left on
            // screen while categories reload.
            tl_data.DataSource = new List<BienBanDto>();

            spb_cate.Items.Clear();
            // With no parent chosen, the bar stays empty and nothing is fetched.
            var Id = slke_parent.EditValue;
            if (Id is null)
                return;
            var cates = new ResultMessage<List<JobCategoryDto>>();
            // DuAn fetches categories by project Id; every other type, BienBan included, fetches
            // them by process Id, using the same picker value.
            if (_type == JobTypeEnum.DuAn)
            {
                cates = await _cateService.GetAllByProjectId((Guid)Id, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
            }
            else
            {
                cates = await _cateService.GetAllByProcessId((Guid)Id,_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
            }
            // A further check after the branch; if Dispose has cancelled the token by now, the
            // method stops before touching controls.
            _cts.Token.ThrowIfCancellationRequested();
            // A false result code means the fetch failed; the bar is left empty and an error is
            // shown.
            if (!cates.MESSAGE_TYPECODE)
            {
                MessageShower.ShowError("Lỗi tải danh mục! Vui lòng kiểm tra kết nối", methodName: nameof(LoadCategories));
                return;
            }
            // itemSelected is the item for the remembered _cateId; itemNotDone is the first item
            // whose done count is below its total.
            StepProgressBarItem itemSelected = null, itemNotDone = null;
            foreach (var cate in cates.Dto)
            {
                var item = new StepProgressBarItem();
                // The Id is stored as text in Name so the SelectedItemChanged handler in the load
                // method can parse it back.
                item.Name = cate.Id.ToString();
                item.ContentBlock2.Caption = cate.Name;
                // A category counts as complete only when it has documents and all are done. With
                // 0 documents it takes the else branch and shows "0/0" with no icon.
                if (cate.TotalDocument > 0 && cate.TotalDocument == cate.TotalDoneDocument)
                {
                    item.ContentBlock1.ActiveStateImageOptions.SvgImage = item.ContentBlock1.InactiveStateImageOptions.SvgImage = Resources.actions_checkcircled;
                }
                else
                {
                    // The icon is cleared explicitly and the caption shows progress; for example,
                    // 2 done out of 4 gives "2/4".
                    item.ContentBlock1.ActiveStateImageOptions.SvgImage = item.ContentBlock1.InactiveStateImageOptions.SvgImage = null;
                    item.ContentBlock1.Caption = string.Format("{0}/{1}", cate.TotalDoneDocument, cate.TotalDocument);
                }
                // Matching the remembered Id keeps the user's category selected across reloads.
                if (cate.Id == _cateId)
                {
                    itemSelected = item;
                }
                // Only the first unfinished category is kept, since later ones fail the null
                // check.
                if (itemNotDone == null && cate.TotalDoneDocument < cate.TotalDocument)
                    itemNotDone = item;
                spb_cate.Items.Add(item);
            }
            // The remembered category wins, then the first unfinished one, then the first item.
            // For example, with A at 5/5, B at 2/4 and C at 0/3 and no remembered Id, B is
            // selected; if _cateId is C, C is selected. If selecting raises SelectedItemChanged,
            // the handler in the load method then stores the Id and loads its subcategories.
            spb_cate.SelectItem(itemSelected ?? itemNotDone ?? spb_cate.Items.FirstOrDefault());

        }
        catch (ObjectDisposedException) { }
        catch (OperationCanceledException) { }
        catch (Exception ex)
        {
            var err = CusLogHelper.GetLogStringFromException(ex);
            MessageShower.ShowError("Lỗi tải thông tin!\r\n" + err, methodName: nameof(LoadCategories));
            Logging.Error(err, methodName: nameof(LoadCategories));
        }
        finally
        {
            // Closing in finally covers the early returns and caught exceptions, so the wait form
            // shown above never stays open.
            WaitFormHelper.CloseWaitForm(nameof(LoadCategories));
        }
    }
}
