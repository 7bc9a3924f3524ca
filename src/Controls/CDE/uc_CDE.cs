/*
 * Shows one project's CDE folders and files in a DevExpress TreeList and runs the server calls
 * made from that tree. Picking a project in uc_Parent1 runs LoadData. LoadData fetches states,
 * display attributes and the project's folders and files, and flattens them into a DataTable
 * linked by Id and ParentId under a synthetic root row. It also adds one column per attribute and
 * expression columns that build combined names, and tl_data_DataSourceChanged then fills each
 * row's FilePathCDE from its ancestors. Button and menu handlers check folder or file permissions
 * unless the user has full access, call the CDE services, and then either patch the bound table in
 * place or reload it. Cut_Click and Copy_Click open a second instance as a folder picker over a
 * folders-only copy of the table, and one CancellationTokenSource, cancelled in Dispose, is shared
 * by the async handlers.
 */
using DevExpress.Data;
using System.Linq;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Newtonsoft.Json;
using QLTN.Application.Common;
using QLTN.Application.Dtos.CDE;
using QLTN.Application.Models;
using QLTN.Domain.Constants;
using QLTN.Domain.Entities;
using QLTN.Domain.Enums;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Unity;
using WF_SQLite.App.Common;
using WF_SQLite.App.Controls.Edit;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Common;
using WF_SQLite.Controls.SYVILIOControl;
using WF_SQLite.Controls.Shared;
using WF_SQLite.Helpers;
using WF_SQLite.Interfaces;
using WF_SQLite.Interfaces.Attachment;
using WF_SQLite.Interfaces.CDE;
using WF_SQLite.Interfaces.FileManage;
using WF_SQLite.Properties;
using DevExpress.XtraPdfViewer;
using WF_SQLite.ChatBox;
using QLTN.Application.Dtos.ChatHubs;
using DevExpress.XtraBars.Navigation;
using CommandCodeEnum = QLTN.Domain.Enums.SYVILIOEnum.CommandCodeEnum;
using ActionTypeEnum = QLTN.Domain.Enums.SYVILIOEnum.ActionTypeEnum;


namespace WF_SQLite.Controls.CDE
{
    public partial class uc_CDE : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Filled by LoadData from the state service and also used as the state lookup editor's
        /// data source. LoadData, bt_AddFile_Click and tl_data_CellValueChanged look up a StateId
        /// here to get the StateName shown in the tree. It stays null until a state fetch succeeds.
        /// </summary>
        public List<CDEStateDto> _states { get; set; }

        /// <summary>
        /// Key into the Component.Events handler list. Because the key is a static object, every
        /// instance uses the same key, but each instance keeps its own list. simpleButton1_Click
        /// reads the delegate back with this key and invokes it.
        /// </summary>
        private static readonly object EventSelectedFolderChanged = new object();
        /// <summary>
        /// Raised by the picker's select button when the focused row is a folder. Cut_Click and
        /// Copy_Click subscribe to start the move or copy into the chosen folder, which is null for
        /// the synthetic root.
        /// </summary>
        public event DE_OnSelectedFolder SelectedFolderChanged
        {
            add
            {
                Events.AddHandler(EventSelectedFolderChanged, value);
            }
            remove
            {
                Events.RemoveHandler(EventSelectedFolderChanged, value);
            }
        }

        /// <summary>
        /// Second key in the same Events list, kept separate so folder and file subscribers never
        /// receive each other's callbacks.
        /// </summary>
        private static readonly object EventSelectedFileChanged = new object();
        /// <summary>
        /// Raised by the select button when the focused row is a file. The CDEFileDto it carries
        /// holds only Id, Name and FilePath, taken from the row.
        /// </summary>
        public event DE_OnSelectedFile SelectedFileChanged
        {
            add
            {
                Events.AddHandler(EventSelectedFileChanged, value);
            }
            remove
            {
                Events.RemoveHandler(EventSelectedFileChanged, value);
            }
        }
        /// <summary>
        /// Folder callback signature. The argument is null when the synthetic root (Guid.Empty) was
        /// chosen, so subscribers can pass it straight through as a ParentId or FolderId meaning
        /// top level.
        /// </summary>
        public delegate void DE_OnSelectedFolder(Guid? FolderIdFolderId);
        public delegate void DE_OnSelectedFile(CDEFileDto dto);
        /// <summary>
        /// The services are resolved from the Unity container in field initializers, so each
        /// instance, including a picker created in Cut_Click or Copy_Click, resolves its own set
        /// before the constructor body runs.
        /// </summary>
        private IProjectService _projectService = ConfigUnity.Container.Resolve<IProjectService>();
        private ICDEService _cdeSevice = ConfigUnity.Container.Resolve<ICDEService>();
        private IAttachmentService _attachService = ConfigUnity.Container.Resolve<IAttachmentService>();
        private ICDEAttributeService _cdeAttributeService = ConfigUnity.Container.Resolve<ICDEAttributeService>();
        private ICDEAttributeValueService _cdeAttributeValueService = ConfigUnity.Container.Resolve<ICDEAttributeValueService>();
        private ICDEStateService _cdeStateService = ConfigUnity.Container.Resolve<ICDEStateService>();

        private ICDEFileService _cdeFileService = ConfigUnity.Container.Resolve<ICDEFileService>();
        private ICDEFolderService _cdeFolderService = ConfigUnity.Container.Resolve<ICDEFolderService>();
        private ICDEFileMetadataService _cdeFileMetadataService = ConfigUnity.Container.Resolve<ICDEFileMetadataService>();
        private IFileManageService _fileManageService = ConfigUnity.Container.Resolve<IFileManageService>();
        /// <summary>
        /// Names of the designer columns, captured in uc_CDE_Load before any attribute columns
        /// exist. LoadData removes every column whose name is not in this list so that a reload
        /// does not add the attribute columns twice. It must be filled before LoadData runs,
        /// because with an empty list every column would count as unbound and be removed.
        /// </summary>
        private List<string> _lsDefaultCol = new List<string>();


        /// <summary>
        /// Picker-mode flags. In folder mode, LoadData puts only folders in the table and skips
        /// attribute columns. In either mode, uc_CDE_Load hides everything except the tree and the
        /// select button.
        /// </summary>
        private bool _isForSelectedFolder = false;
        private bool _isForSelectedFile = false;
        /// <summary>
        /// Joined DataColumn expression built in LoadData from the display attributes. The
        /// CombineName and FullCombineName columns embed it in their expressions.
        /// </summary>
        private string _combineExp = "";
        /// <summary>
        /// Prebuilt table passed in by Cut_Click or Copy_Click. When it is set, LoadData binds it
        /// as is and makes no server calls.
        /// </summary>
        private DataTable _dt = null;
        /// <summary>
        /// A fixed project. When set, it takes precedence over the project selector, and LoadData
        /// hides the selector.
        /// </summary>
        private Guid? _projectId = null;
        /// <summary>
        /// One token source for the control's whole life, shared by all async handlers. Dispose
        /// cancels and disposes it, after which reading Token throws ObjectDisposedException. The
        /// handlers catch that exception together with OperationCanceledException.
        /// </summary>
        private readonly CancellationTokenSource _cts = new();

        /// <summary>
        /// The arguments pick the mode: ForSeletedFolder and ForSelectedFile make this a picker,
        /// data supplies the rows, and projectId pins the project. They are stored before
        /// InitializeComponent, and uc_CDE_Load and LoadData read them later.
        /// </summary>
        public uc_CDE(bool ForSeletedFolder = false, bool ForSelectedFile = false, DataTable data = null, Guid? projectId = null)
        {
            _isForSelectedFolder = ForSeletedFolder;
            _isForSelectedFile = ForSelectedFile;
            _dt = data;
            _projectId = projectId;
            InitializeComponent();
        }

        /// <summary>
        /// components is created in InitializeComponent, so after normal construction the cancel
        /// branch runs on any explicit disposal, including the self-dispose in simpleButton1_Click.
        /// A handler that resumes after this point ends in one of its cancellation or disposal
        /// catch blocks instead of touching the disposed UI.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // Cancel before disposing to signal running tasks to stop
                _cts.Cancel();
                _cts.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs once when the control loads. In picker mode it strips the layout down to the tree
        /// and the select button. In every mode it records the designer column names and asks the
        /// project selector to load its settings.
        /// </summary>
        private void uc_CDE_Load(object sender, EventArgs e)
        {
            // Picker mode hides the standardized-name column and the side navigation pane. It
            // hides layout groups (so the button bar goes) and hides items other than lci_tl and
            // lci_Select, which is why the select button, hidden in the designer, appears only
            // here.
            if (_isForSelectedFolder || _isForSelectedFile)
            {
                col_standardName.Visible = false;

                foreach (object i in layoutControl1.Root.Items)
                {
                    np_System.Visible = false;
                    LayoutControlGroup gr = i as LayoutControlGroup;
                    LayoutControlItem bt = i as LayoutControlItem;
                    if (gr != null)
                    {
                        gr.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    if (bt != null)
                    {
                        if (bt == lci_Select || bt == lci_tl)
                        {
                            bt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        else
                        {
                            bt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                    }
                }
            }
            // Taken after the picker-mode changes and before any LoadData has added attribute
            // columns, so the list holds only designer columns.
            _lsDefaultCol = tl_data.Columns.Select(x => x.Name).ToList();
            // Called after the column list is captured. If it changes the selector's value, the
            // resulting LoadData already has the full default list.
            uc_Parent1.LoadSetting();
        }

        /// <summary>
        /// async void because it is an event handler. LoadData catches its own exceptions, so
        /// nothing escapes to the UI thread here.
        /// </summary>
        private async void uc_Parent1_EditValueChanged(object sender, EventArgs e)
        {
            await LoadData();
        }

        /// <summary>
        /// Rebuilds the tree. It fetches states and display attributes, resolves the project, and
        /// fetches that project's folders and files. It then flattens them into FileViewModels
        /// under a synthetic root, turns them into a DataTable, adds attribute columns and name
        /// expressions, and binds the table. Binding raises tl_data_DataSourceChanged, which
        /// computes FilePathCDE. Both the project-change and Refresh handlers call it, and so do
        /// the create-default, move and copy paths after they finish.
        /// </summary>
        async Task LoadData()
        {
            try
            {
                // Picker instances created by Cut_Click and Copy_Click arrive here with a
                // folders-only table. Binding it directly skips every service call and column
                // change below.
                if (_dt != null)
                {
                    tl_data.DataSource = _dt;
                    return;
                }

                // Remove all unbound columns in tree list
                if (!_isForSelectedFolder)
                {
                    // Columns are matched by Name. Attribute columns are named with the attribute
                    // Id string, which never matches a designer column name, so only those are
                    // removed. Folder-picker mode never adds attribute columns, which is why it
                    // skips this step.
                    var unboundColumns = tl_data.Columns.Where(x => !_lsDefaultCol.Contains(x.Name)).ToList();
                    foreach (TreeListColumn col in unboundColumns)
                    {
                        tl_data.Columns.Remove(col);
                    }
                }


                // States are fetched on every load, so the lookup editor and StateName values
                // follow the server's current list.
                var retStt = await _cdeStateService.GetAll(_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();

                if (retStt.MESSAGE_TYPECODE)
                {
                    // Assigns the same list to the editor and to _states in one step. If the call
                    // fails, both keep whatever they held from an earlier load.
                    repoSlke_State.DataSource = _states = retStt.Dto;
                    repoSlke_State.DisplayMember = "Name";
                    repoSlke_State.ValueMember = "Id";
                }

                // Attributes are fetched before the project is known. The result is checked later,
                // only on the branch that builds attribute columns.
                var retAtt = await _cdeAttributeService.GetAllDisplay(_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();


                // A project passed to the constructor hides the selector row, since that project
                // overrides the selector anyway.
                if (_projectId != null)
                {
                    lci_Parent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                // The constructor's project wins; otherwise the selector value is used. With
                // neither, the tree and the button bar are disabled and the method returns before
                // any folder request.
                Guid? projectId = _projectId ?? (Guid?)uc_Parent1.EditValue;
                if (!projectId.HasValue)
                {
                    tl_data.Enabled = false;
                    lcg_Button.Enabled = false;
                    return;
                }

                // Persisted so other code can read the current project. tl_data_DoubleClick passes
                // this setting to the preview helper. Guid.Empty is the fallback, though the
                // HasValue check above means it is not reached here.
                Properties.Settings.Default.CurrentProject = projectId ?? Guid.Empty;
                Settings.Default.Save();

                // The project code is taken as shown in the selector. It becomes a quoted literal
                // in the name expression built below, so every file's combined name carries the
                // same code.
                string crPrj = uc_Parent1.ParentDto?.Code ?? "";


                WaitFormHelper.ShowWaitForm("Đang tải thư mục CDE dự án");
                var retGetAllFileAndFolderByProjectId = await _cdeSevice.GetAllFileAndFolderByProjectId(projectId.Value, _cts.Token);
                // The wait form is closed before the cancellation check, so a screen closed while
                // the tree loads does not leave it up.
                WaitFormHelper.CloseWaitForm();
                _cts.Token.ThrowIfCancellationRequested();

                // On failure, the method shows the server message and returns, leaving the
                // previously bound table in place.
                if (!retGetAllFileAndFolderByProjectId.MESSAGE_TYPECODE)
                {
                    WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi lấy danh sách thư mục: {retGetAllFileAndFolderByProjectId.MESSAGE_SHOWINGCONTENT}",context:"LoadData" );
                    return;
                }

                var ffs = retGetAllFileAndFolderByProjectId.Dto;
                // Null lists from the server become empty lists, so a project with no content
                // still yields a tree holding just the synthetic root.
                var folders = ffs.Folders ?? new List<CDEFolderDto>();
                var files = ffs.Files ?? new List<CDEFileDto>();

                // Lấy thư mục root
                var rootFolders = folders.Where(x => x.ParentId is null);
                var rootFiles = files.Where(x => x.FolderId is null);

                var FileViewmodels = new List<FileViewModel>();
                // Synthetic root whose Id is Guid.Empty. Folders with no parent and files with no
                // folder get ParentId Guid.Empty below, so the tree (KeyFieldName Id,
                // ParentFieldName ParentId) hangs them all under this node. Handlers that must not
                // touch it test for Level 0 or map Guid.Empty back to null.
                FileViewmodels.Insert(0, new FileViewModel() { Id = System.Guid.Empty, FileName = $"DỮ LIỆU CHUNG CDE", IsFolder = true });

                // Lấy thư mục root
                var RootFolders = folders.Where(x => x.ParentId is null);
                // One view model per folder, including subfolders. A folder's ParentId is its
                // server ParentId, or Guid.Empty for a top-level folder.
                var newVMs = folders.Select(x => new FileViewModel()
                {
                    Id = x.Id,
                    ParentId = x.ParentId ?? Guid.Empty,
                    FileName = x.Name,
                    StateId = x.StateId,
                    IsFolder = true,
                    CreatedOn = x.CreatedOn,
                    LastModifiedOn = x.LastModifiedOn,
                });
                FileViewmodels.AddRange(newVMs);

                // The folder picker skips files entirely, so its table holds only the root and
                // folders and gets no attribute columns or name expressions.
                if (!_isForSelectedFolder)
                {
                    // Files take FolderId as ParentId and get StateName resolved now from _states,
                    // because that text is part of the combined-name expression. The list is
                    // materialized with ToList so the version re-parenting below edits the same
                    // objects that are added to FileViewmodels.
                    var newFiles = files.Select(x => new FileViewModel()
                    {
                        Id = x.Id,
                        ParentId = x.FolderId ?? Guid.Empty,
                        FileName = x.Name,
                        StateId = x.StateId,
                        IsFolder = false,
                        FilePath = x.FilePath,
                        VersionNumber = x.VersionNumber,
                        CreatedOn = x.CreatedOn,
                        StateName = _states.SingleOrDefault(s => s.Id == x.StateId)?.Name,
                        LastModifiedOn = x.LastModifiedOn,
                    }).ToList();
                    // Files that share a name in the same folder are treated as versions of one
                    // document. The newest by CreatedOn stays under the folder and the older copies
                    // are re-parented under it. Example: three "A.pdf" rows of one folder created at
                    // t1 < t2 < t3 give the t3 row as the visible node, with the t1 and t2 rows as
                    // its children.
                    var grFiles = newFiles.GroupBy(x => new { x.FileName, x.ParentId }).Where(x => x.Count() >= 2);
                    foreach (var gr in grFiles)
                    {
                        // OrderByDescending is a stable sort, so when two same-name files share a
                        // CreatedOn, the one that came first from the server stays the visible
                        // node.
                        var fst = gr.OrderByDescending(x => x.CreatedOn).First();
                        foreach (var f in gr)
                        {
                            if (f == fst) continue;
                            f.ParentId = fst.Id;
                        }
                    }
                    FileViewmodels.AddRange(newFiles);


                    // From here on the tree is bound to a DataTable rather than the view models.
                    // All later edits (row adds, SetValue, expressions) work on this table's
                    // columns, which must include CombineName, FullCombineName,
                    // FileNameWithoutExtension and Extension for the code below.
                    DataTable dt = FileViewmodels.ToDataTable();


                    // Without a successful attribute fetch, no attribute columns are added and the
                    // name columns keep whatever values the conversion gave them.
                    if (retAtt.MESSAGE_TYPECODE)
                    {
                        var atts = retAtt.Dto;
                        var lsExpress = new List<string>();
                        foreach (var att in atts)
                        {
                            int i = 0;
                            // Three attributes are not stored as their own columns. The
                            // project-code attribute becomes the quoted project code, and the
                            // state and version attributes read the StateName and VersionNumber
                            // columns. Each adds one part to the name and then skips column
                            // creation.
                            if (att.Id == MyConstant.CONST_IdMaDuAnCDE)
                            {
                                lsExpress.Add($"'{crPrj}'");
                                continue;
                            }
                            else if (att.Id == MyConstant.CONST_IdTrangThai)
                            {
                                lsExpress.Add($"ISNULL([StateName], '')");
                                continue;
                            }
                            else if (att.Id == MyConstant.CONST_IdPhienBan)
                            {
                                lsExpress.Add($"ISNULL([VersionNumber],'')");
                                continue;
                            }

                            // Each remaining attribute gets a tree column whose Name and FieldName
                            // are the attribute Id string. tl_data_ShowingEditor and
                            // tl_data_CellValueChanged detect attribute columns by parsing that
                            // Name as a Guid, and tl_data_AfterExpand writes metadata into the
                            // matching field.
                            TreeListColumn newCol = new TreeListColumn
                            {
                                Name = att.Id.ToString(),
                                FieldName = att.Id.ToString(),
                                Caption = att.Name,
                                MinWidth = 70,
                                MaxWidth = 70,
                                Width = 200,
                                Visible = true,
                            };

                            // The backing table column is a string column, empty until
                            // tl_data_AfterExpand fills it with metadata for the files of an
                            // expanded node.
                            dt.Columns.Add(newCol.FieldName, typeof(string));

                            // ISNULL keeps one missing value from making the whole concatenation
                            // null. An empty attribute still leaves its underscore separators in
                            // place.
                            lsExpress.Add($"ISNULL([{newCol.FieldName}], '')");

                            // Each attribute column gets its own combo editor listing the
                            // attribute's value display names, with free text allowed.
                            RepositoryItemComboBox repo = new RepositoryItemComboBox();
                            repo.Items.AddRange(att.cDEAttributeValueDtos.Select(x => x.DisplayName).ToList());
                            newCol.ColumnEdit = repo;
                            repo.SelectedIndexChanged += (s, e) =>
                            {
                                if (s is ComboBoxEdit editor_1)
                                {
                                    string displayText = editor_1.SelectedItem?.ToString();
                                    if (!string.IsNullOrEmpty(displayText))
                                    {
                                        // Keeps only the text before the first "___". For example,
                                        // a chosen item "A1___Floor plan" leaves "A1" in the
                                        // editor, and that is the value tl_data_CellValueChanged
                                        // saves.
                                        string itemText = displayText.Split(new[] { "___" }, StringSplitOptions.RemoveEmptyEntries).First();
                                        editor_1.Text = itemText;
                                    }
                                }
                            };
                            repo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                            tl_data.Columns.Add(newCol);
                        }
                        // The parts are concatenated in attribute order with '_' between them.
                        // With the project code "P01", one ordinary attribute and the state
                        // attribute, the result is "'P01' + '_' + ISNULL([<attrId>], '') + '_' +
                        // ISNULL([StateName], '')".
                        _combineExp = string.Join(" + '_' + ", lsExpress);
                        // With no display attributes the joined string is empty, and the
                        // expressions are not set.
                        if (_combineExp.HasValue())
                        {
                            // Folders keep their plain FileName; files get the attribute join.
                            // Continuing the example, a file "plan.pdf" with attribute value "A1"
                            // and state "Draft" gets CombineName "P01_A1_Draft" and
                            // FullCombineName "plan_P01_A1_Draft.pdf". Both recompute whenever a
                            // referenced column changes, which is what tl_data_AfterExpand and the
                            // rename and state edits rely on.
                            dt.Columns["CombineName"].Expression = $"IIF([IsFolder], [FileName], {_combineExp})";
                            dt.Columns["FullCombineName"].Expression = $"IIF([IsFolder],[FileName],ISNULL([FileNameWithoutExtension], '')+'_'+{_combineExp}+ISNULL([Extension],''))";
                        }
                    }

                    // Binding raises DataSourceChanged, and tl_data_DataSourceChanged then builds
                    // FilePathCDE for every node.
                    tl_data.DataSource = dt;
                }
                else
                {
                    DataTable dt = FileViewmodels.ToDataTable();
                    tl_data.DataSource = dt;
                }
                // Expands the top level, so the root's children are visible and the expand handler
                // can load metadata for the files directly under it.
                tl_data.ExpandToLevel(0);
                tl_data.Enabled = true;
            }
            catch (ObjectDisposedException)
            {
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                // Errors that surface after the control has been disposed are dropped instead of
                // shown on a closed screen.
                if (IsDisposed) return;
                WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi: {ex.Message}", context: "LoadData");
            }
        }

        /// <summary>
        /// Asks the server to create the default folder set for the project picked in the selector,
        /// then reloads. It uses uc_Parent1.EditValue only, not a project passed to the
        /// constructor.
        /// </summary>
        private async void bt_GetDefault_Click(object sender, EventArgs e)
        {
            try
            {
                Guid? projectId = uc_Parent1.EditValue;
                if (projectId == null) return;
                var retCreateDefault = await _cdeSevice.CreateDefault(projectId.Value, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();

                if (!retCreateDefault.MESSAGE_TYPECODE)
                {
                    WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi tạo mặc định thư mục: {retCreateDefault.MESSAGE_SHOWINGCONTENT}",context:"bt_GetDefault_Click" );
                }
                // The reload runs even when creation failed, so the tree always shows the server's
                // current state after the error message.
                await LoadData();
            }
            catch (ObjectDisposedException)
            {
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi: {ex.Message}", context: "bt_GetDefault_Click");
            }
        }

        private async void bt_Refresh_Click(object sender, EventArgs e)
        {
            await LoadData();
        }

        /// <summary>
        /// Enables the button bar for any focused row. It shows the add-file and add-folder buttons
        /// only for folders, and keeps delete visible for both. When the chat pane is open on a
        /// non-root node, it also points the shared chat at that folder or file.
        /// np_System_StateChanged calls it with null arguments, in which case only the button state
        /// is recomputed.
        /// </summary>
        private void tl_data_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            DataRow selectedRow = tl_data.GetFocusedDataRow();
            if (selectedRow == null)
            {
                lcg_Button.Enabled = false;
            }
            else
            {
                // Every row has a non-null IsFolder because LoadData and the add handlers always
                // set it, so the unboxing cast is expected to hold.
                bool isFolder = (bool)selectedRow["IsFolder"];
                if (isFolder)
                {
                    lcg_Button.Enabled = true;
                    bt_AddFile.Visible = true;
                    bt_AddFolder.Visible = true;
                    bt_delete.Visible = true;
                }
                else
                {
                    lcg_Button.Enabled = true;
                    bt_AddFile.Visible = false;
                    bt_AddFolder.Visible = false;
                    bt_delete.Visible = true;
                }
                // chat
                if (e?.Node != null && e.Node.Level > 0 && !(np_System.State == NavigationPaneState.Collapsed))
                {
                    // The chat group is the focused folder or file, identified by CDEFolderId or
                    // CDEFileId and named with its FileName. ManageGroups is replaced with a
                    // one-item list holding just this group.
                    if (np_System.SelectedPage == npp_chat)// tab chat
                    {
                        if (isFolder)
                        {
                            ConnextService.groupIndex = new GroupChatViewModel()
                            {
                                CDEFolderId = (Guid?)selectedRow["Id"],
                                Name = (string)selectedRow["FileName"],
                            };
                        }
                        else
                        {
                            ConnextService.groupIndex = new GroupChatViewModel()
                            {
                                CDEFileId = (Guid?)selectedRow["Id"],
                                Name = (string)selectedRow["FileName"],
                            };
                        }

                        ConnextService.ManageGroups = new List<GroupChatViewModel>() { ConnextService.groupIndex };
                                                
                    }
                    // The reset click runs whenever the pane is open on a non-root node, so the
                    // chat box reloads even when another page of the pane is selected.
                    SharedControls.uc_ChatBox.contactsView1.btn_Reset.PerformClick();
                }
            }
        }
        /// <summary>
        /// Blocks on the async permission call through Result and returns the granted command
        /// codes. On a failed call it shows the server message and returns an empty list, so
        /// callers that test Contains treat the failure as no permission.
        /// </summary>
        private List<CommandCodeEnum> GetFolderPermission(Guid folderId, Guid projectId)
        {
            var retPermission = _cdeFolderService.GetPermissionById(folderId, projectId, _cts.Token).Result;
            _cts.Token.ThrowIfCancellationRequested();

            if (!retPermission.MESSAGE_TYPECODE)
            {
                WF_SQLite.App.UcHelper.MessageShower.ShowError($"Không thể lấy quyền truy cập: {retPermission.MESSAGE_SHOWINGCONTENT}",context:"GetFolderPermission" );
                return new List<CommandCodeEnum>();
            }

            return retPermission.Dto;
        }


        /// <summary>
        /// Uploads one or more local files into the focused folder. Each upload is added as a row
        /// in the bound table, with no reload. Files over the size limit are collected and skipped,
        /// failed uploads are collected and the loop continues, and both lists are reported after
        /// the loop.
        /// </summary>
        private async void bt_AddFile_Click(object sender, EventArgs e)
        {
            try
            {

                var fn = tl_data.FocusedNode;
                var fd = tl_data.GetFocusedDataRow();
                // The project falls back to Guid.Empty when the selector is empty. It is only used
                // for the permission check below.
                Guid projectId = uc_Parent1.EditValue ?? Guid.Empty;

                // With no focused row, the button bar is disabled as well, matching what
                // tl_data_FocusedNodeChanged does for an empty focus.
                if (fd == null) //không có node nào được chọn
                {
                    lcg_Button.Enabled = false;
                    return;
                }
                var fdId = (Guid)fd["Id"];
                bool isFolder = (bool)fd["IsFolder"];
                if (!isFolder)
                {
                    WF_SQLite.App.UcHelper.MessageShower.ShowWarning("Vui lòng chọn thư mục để thêm file", "Lưu ý", context: "bt_AddFile_Click");
                    return;
                }


                //Kiểm tra quyền
                if (!BaseFrom.allPermission.IsFullAccess)
                {
                    // Users without full access need the Add command on the target folder. A
                    // failed permission call and a missing Add right both stop before the file
                    // dialog opens.
                    var retPermission = await _cdeFolderService.GetPermissionById((Guid)fd["Id"], projectId, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();

                    if (!retPermission.MESSAGE_TYPECODE)
                    {
                        WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi lấy quyền truy cập: {retPermission.MESSAGE_SHOWINGCONTENT}",context:"bt_AddFile_Click" );
                        return;
                    }
                    if (!retPermission.Dto.Contains(CommandCodeEnum.Add))
                    {
                        WF_SQLite.App.UcHelper.MessageShower.ShowWarning("Bạn không có quyền thêm file vào thư mục này", "Lưu ý", context: "bt_AddFile_Click");
                        return;
                    }
                }

                m_openDialog.Title = "THƯ MỤC FILE ĐÍNH KÈM ";
                m_openDialog.Multiselect = true;
                m_openDialog.Filter = "All files (*.*)|*.*"
                    + "|WORD (*.doc, *.docx)|*.doc;*.docx"
                    + "|PDF (*.pdf)|*.pdf"
                    + "|EXCEL (*.xls, *.xlsx)|*.xls;*.xlsx"
                    + "|Hình ảnh (*.pnj, *.jpg)|*.pnj;*.jpg"
                    + "|IFC Files (*.ifc)|*.ifc";

                // Cancelling the dialog ends the handler with nothing uploaded and no message.
                if (m_openDialog.ShowDialog() == DialogResult.OK)
                {
                    // Chi tiết file không hợp lệ
                    List<string> InvalidFile = new List<string>();
                    //Chi tiết file
                    List<FileViewModel> listFileViewModel = new List<FileViewModel>();
                    List<string> filesFail = new List<string>();
                    // Total used in the progress text and in the failure summary. For example, 2
                    // failures out of 5 chosen files report "2/5".
                    int filesCount = m_openDialog.FileNames.Count();
                    int count = 1;
                    List<FileViewModel> files = new List<FileViewModel>();
                    foreach (var file in m_openDialog.FileNames)
                    {
                        try
                        {
                            var fileName = file;
                            // count is incremented as the message is built, so the first file
                            // shows 1/N and the last shows N/N.
                            WaitFormHelper.ShowWaitForm($"Đang tải file lên! {count++}/{filesCount}");

                            //File name kèm
                            Logging.Info("FILESSSS0:====" + fileName, context: "bt_AddFile_Click");
                            var hienthitenfile = System.IO.Path.GetFileName(fileName);
                            Logging.Info("FILESSSS1:====" + fileName, context: "bt_AddFile_Click");
                            //Giá trị checksum
                            var checksum = QLTN.Infrastructure.Helpers.FileHelper.CalculateFileMD5(fileName);
                            Logging.Info("FILESSSS2:====" + fileName, context: "bt_AddFile_Click");
                            //Kiểm tra dung lương
                            FileInfo fi = new FileInfo(fileName);
                            Logging.Info("FILESSSS3:====" + fileName, context: "bt_AddFile_Click");
                            // The limit is 500,000,000 bytes. Larger files are added to
                            // InvalidFile and skipped without a server call.
                            if (fi.Length > 500000000)
                            {
                                Logging.Info("FILESSSS4:====" + fileName, context: "bt_AddFile_Click");
                                //Trả ra file lỗi
                                InvalidFile.Add(Path.GetFileName(fileName));
                                Logging.Info("FILESSSS5:====" + fileName, context: "bt_AddFile_Click");
                                continue;
                            }

                            Logging.Info("FILESSSS6:====" + fileName, context: "bt_AddFile_Click");
                            // The Id is created on the client, so the same Guid is used for the
                            // server record and the new tree row. The state is inherited from the
                            // target folder's StateId.
                            var newFile = new CDEFileDto()
                            {
                                Id = Guid.NewGuid(),
                                Name = Path.GetFileName(fileName),
                                FolderId = (Guid)fd["Id"],
                                StateId = fd.Field<Guid?>("StateId"),
                                ProjectId = uc_Parent1.EditValue ?? Guid.Empty
                            };
                            Logging.Info("FILESSSS:====" + JsonConvert.SerializeObject(newFile), context: "bt_AddFile_Click");
                            // Uploading into the synthetic root sends a null FolderId, making the
                            // file a top-level file on the server.
                            if (newFile.FolderId == Guid.Empty) newFile.FolderId = null;


                            // A failed upload is turned into an exception so the per-file catch
                            // below records the file name and moves on to the next file.
                            var retUpload = await _cdeFileService.CreateWithFile(newFile, file, newFile.Name, cancellationToken: _cts.Token);
                            _cts.Token.ThrowIfCancellationRequested();
                            if (!retUpload.MESSAGE_TYPECODE)
                            {
                                throw new Exception("Lỗi tải file: " + fileName);
                            }

                            
                            DataTable dtSource = tl_data.DataSource as DataTable;
                            // The row comes from the focused row's own table, so it has every
                            // column LoadData created, attribute and expression columns included.
                            DataRow newRow = fd.Table.NewRow();                         

                            newRow["Id"] = newFile.Id;
                            newRow["FileName"] = newFile.Name;
                            newRow["FileNameInDb"] = newFile.Name;
                            newRow["FileNameDisplay"] = newFile.Name;
                            newRow["FileNameWithoutExtension"] = Path.GetFileNameWithoutExtension(newFile.Name);
                            newRow["Extension"] = Path.GetExtension(newFile.Name);
                            newRow["IsFolder"] = false;
                            newRow["FilePath"] = retUpload.Dto.FilePath;
                            newRow["VersionNumber"] = retUpload.Dto.VersionNumber;
                            newRow["ParentId"] = newFile.FolderId ?? Guid.Empty;
                            // FilePathCDE is built from the folder's path, because
                            // tl_data_DataSourceChanged only runs when the data source changes,
                            // not on Rows.Add. Without it, the zip export would have no entry path
                            // for this file.
                            newRow["FilePathCDE"] = Path.Combine((string)fd["FilePathCDE"], newFile.Name);
                            newRow["StateId"] = fd["StateId"];
                            // StateName is looked up so the state part of the combined name is
                            // filled in at once. A missing state becomes DBNull, which the
                            // expressions turn into an empty part through ISNULL.
                            newRow["StateName"] = (object)_states.SingleOrDefault(s => s.Id == newFile.StateId)?.Name ?? DBNull.Value;

                            // Existing files with the same name anywhere below the focused folder
                            // get their ParentId set to the new file's Id. The new upload becomes
                            // the visible node and the earlier copies hang under it, matching the
                            // grouping LoadData makes on a reload.
                            var childrent = fn.GetAllChildNodeAllLevel().Where(x => ((TreeListNode)x).GetValue("FileName").ToString() == newFile.Name);
                            foreach (var child in childrent)
                            {
                                ((TreeListNode)child).SetValue("ParentId", newFile.Id);
                            }
                            // The row is added after the re-parenting, so the older copies already
                            // point at an Id that appears in the table once it is added.
                            dtSource.Rows.Add(newRow);
                            var filePath = retUpload.Dto.FilePath;
                            WaitFormHelper.CloseWaitForm();
                            tl_data.RefreshDataSource();
                            tl_data.FocusedNode?.Expand(false);
                            WaitFormHelper.CloseWaitForm();
                        }
                        catch (ObjectDisposedException)
                        {
                        }
                        catch (OperationCanceledException)
                        {
                        }
                        catch (Exception ex)
                        {
                            if (IsDisposed) return;
                            Logging.Error("Lỗi tải file: " + ex.Message, context:"bt_AddFile_Click" );
                            filesFail.Add(Path.GetFileName(file));
                        }

                    }
                    // Skipped and failed files leave the last wait form open; it closes before the notices.
                    WaitFormHelper.CloseWaitForm();
                    // Both summaries are shown only after the last file, so one slow upload does
                    // not stop the others with a dialog.
                    if (filesFail.Any())
                    {
                        var noti = $"Tải không thành công: Lỗi {filesFail.Count}/{filesCount}\r\n" + string.Join("\r\n", filesFail);


                        //Thông báo lỗi
                        WF_SQLite.App.UcHelper.MessageShower.ShowWarning(noti, "Lưu ý", context: "bt_AddFile_Click");
                    }
                    if (InvalidFile.Any())
                    {
                        var noti = $"Các file sau không được thêm vì vượt quá dung lượng cho phép (100MB):\r\n" + string.Join("\r\n", InvalidFile);
                        //Thông báo lỗi
                        WF_SQLite.App.UcHelper.MessageShower.ShowWarning(noti, "Lưu ý", context: "bt_AddFile_Click");
                    }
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
                if (IsDisposed) return;
                WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi: {ex.Message}",context:"bt_AddFile_Click" );
            }
        }
        /// <summary>
        /// Creates a subfolder under the focused folder after a permission check and name
        /// validation. The new folder is added as a row in the bound table, so the tree keeps its
        /// expansion and focus with no reload.
        /// </summary>
        private async void bt_AddFolder_Click(object sender, EventArgs e)
        {
            try
            {
                var fn = tl_data.FocusedNode;
                DataRow fd = tl_data.GetFocusedDataRow();
                Guid projectId = uc_Parent1.EditValue ?? Guid.Empty;

                if (fd == null)
                {
                    return;
                }
                bool isFolder = (bool)fd["IsFolder"];
                if (!isFolder)
                {
                    WF_SQLite.App.UcHelper.MessageShower.ShowWarning("Vui lòng chọn thư mục để thêm thư mục con", "Lưu ý", context: "bt_AddFolder_Click");
                    return;
                }
                Guid id = (Guid)fd["Id"];


                //Kiểm tra quyền
                if (!BaseFrom.allPermission.IsFullAccess)
                {
                    // Users without full access need the Add command on the parent folder, the
                    // same rule bt_AddFile_Click applies.
                    var retPermission = await _cdeFolderService.GetPermissionById(id, projectId, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();

                    if (!retPermission.MESSAGE_TYPECODE)
                    {
                        WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi lấy quyền truy cập: {retPermission.MESSAGE_SHOWINGCONTENT}",context : "bt_AddFolder_Click");
                        return;
                    }
                    if (!retPermission.Dto.Contains(CommandCodeEnum.Add))
                    {
                        WF_SQLite.App.UcHelper.MessageShower.ShowWarning("Bạn không có quyền thêm vào thư mục này", "Lưu ý", context: "bt_AddFolder_Click");
                        return;
                    }
                }

                // The input box starts with a default folder name. An empty or cancelled result
                // counts as a cancelled action.
                string newFolder = DevExpress.XtraEditors.XtraInputBox.Show("Nhập tên thư mục mới", "Thư mục mới", "Thư mục mới");
                if (!mStringHelper.HasValue(newFolder))
                {
                    WF_SQLite.App.UcHelper.MessageShower.ShowWarning("Đã hủy thao tác", "Lưu ý", context: "bt_AddFolder_Click");
                    return;
                }
                // Names longer than 100 characters are rejected before any server call. So are
                // names containing characters that Path.GetInvalidFileNameChars reports, such as
                // '/' or ':'.
                if (newFolder.Length > 100)
                {
                    WF_SQLite.App.UcHelper.MessageShower.ShowWarning("Tên thư mục không được quá 100 ký tự", "Lưu ý", context: "bt_AddFolder_Click");
                    return;
                }
                if (newFolder.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    WF_SQLite.App.UcHelper.MessageShower.ShowWarning("Tên thư mục không được chứa ký tự đặc biệt", "Lưu ý", context: "bt_AddFolder_Click");
                    return;
                }
                // The Id is generated here, so the server record and the local row share it
                // without a reload.
                var folderId = Guid.NewGuid();
                var folder = new CDEFolderDto()
                {
                    Id = folderId,
                    ProjectId = uc_Parent1.EditValue ?? Guid.Empty,
                    ParentId = (Guid)fd["Id"],
                    Name = newFolder,
                    StateId = fd.Field<Guid?>("StateId"),
                };
                // A folder created under the synthetic root is sent with a null ParentId, making
                // it top level on the server. Its local row still uses Guid.Empty as ParentId
                // through fd["Id"].
                if (folder.ParentId == Guid.Empty) folder.ParentId = null;
                var retCreateDefault = await _cdeFolderService.Create(folder, cancellationToken: _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();

                if (!retCreateDefault.MESSAGE_TYPECODE)
                {
                    WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi tạo thư mục: {retCreateDefault.MESSAGE_SHOWINGCONTENT}",context: "bt_AddFolder_Click");
                    return;
                }
                WF_SQLite.App.UcHelper.MessageShower.ShowInformation("Đã tạo thư mục " + newFolder, "Thông báo", context: "bt_AddFolder_Click");
                // The local row copies the parent's state and uses the value returned by the
                // create call as FilePath.
                DataRow newRow = fd.Table.NewRow();
                newRow["IsFolder"] = true;
                newRow["Id"] = folderId;
                newRow["ParentId"] = fd["Id"];
                newRow["FileName"] = newFolder;
                newRow["StateId"] = fd["StateId"];
                newRow["FilePath"] = retCreateDefault.Dto;
                newRow["FileNameInDb"] = newFolder;  
                newRow["FileNameDisplay"] = newFolder; 
                // FilePathCDE is built from the parent's path because this row is added without
                // rebinding. Files uploaded into the new folder later take their paths from it.
                newRow["FilePathCDE"] = Path.Combine((string)fd["FilePathCDE"], newFolder);
                fd.Table.Rows.Add(newRow);
                
                tl_data.RefreshDataSource();
                tl_data.FocusedNode?.Expand(false);
            }
            catch (ObjectDisposedException)
            {
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi: {ex.Message}",context:"bt_AddFolder_Click" );
            }
        }

        /// <summary>
        /// Deletes every selected non-root node after one confirmation. It calls the folder or file
        /// delete service per node and removes each node from the tree once its delete succeeds.
        /// The first failure shows the message and stops, and nodes already handled stay deleted.
        /// </summary>
        private async void bt_delete_Click(object sender, EventArgs e)
        {
            try
            {
                // Level 0 is the synthetic root, so it can never be deleted even when selected.
                var selectedNodes = tl_data.GetNodeList().Where(x => x.IsSelected && x.Level > 0).ToList();
                var ds = WF_SQLite.App.UcHelper.MessageShower.ShowYesNoQuestion("Các File/Thư mục đã chọn Sẽ bị xóa vĩnh viễn khỏi hệ thống và không thể khôi phục.\r\nBạn có muốn tiếp tục?"
                   , "Lựa chọn", context: "bt_delete_Click");
                // The confirmation is asked even when no node is selected; with an empty selection
                // the loop below does nothing.
                if (ds == DialogResult.No)
                {
                    return;
                }
                List<TreeListNode> nodesDeleted = new List<TreeListNode>();
                foreach (var node in selectedNodes)
                {
                    ResultMessage<bool> resDel = new ResultMessage<bool>();
                    // The row is reached through the node's own TreeList, the same path the
                    // download handlers use.
                    DataRow fd = ((node as TreeListNode).TreeList.GetDataRecordByNode(node as TreeListNode) as DataRowView).Row;
                    if (fd == null)
                    {
                        continue;
                    }
                    if ((bool)fd["IsFolder"])
                    {
                        resDel = await _cdeFolderService.Delete((Guid)fd["Id"], cancellationToken: _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                    }
                    else
                    {
                        resDel = await _cdeFileService.Delete((Guid)fd["Id"], cancellationToken: _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();

                        // A file node's children are its older same-name versions. Before the node
                        // is removed, they move to its parent, so the next newest version stays in
                        // the tree.
                        foreach (TreeListNode child in node.Nodes)
                        {
                            child.SetValue("ParentId", node.GetValue("ParentId"));
                        }
                    }
                    if (!resDel.MESSAGE_TYPECODE)
                    {
                        WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi xóa File!r\n{resDel.MESSAGE_SHOWINGCONTENT}",context : "bt_delete_Click");
                        break;
                    }
                    tl_data.DeleteNode(node as TreeListNode);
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
                if (IsDisposed) return;
                WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi: {ex.Message}",context : "bt_delete_Click");
            }
        }

        /// <summary>
        /// Renames the focused folder or file on the server after a permission check, then updates
        /// the name fields on the focused node.
        /// </summary>
        private async void bt_rename_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the row through GetFocusedRow as a DataRowView. The null check below tests
                // the row taken from that view.
                DataRow fd = (tl_data.GetFocusedRow() as DataRowView).Row;
                Guid projectId = uc_Parent1.EditValue ?? Guid.Empty;

                if (fd == null)
                {
                    return;
                }
                bool isFolder = (bool)fd["IsFolder"];

                //Kiểm tra quyền
                if (!BaseFrom.allPermission.IsFullAccess)
                {
                    // Folders are checked with the folder service, which also takes the project
                    // Id. Files are checked with the file service by Id alone. Either way the Edit
                    // command is required.
                    if (isFolder)
                    {
                        var retPermission = await _cdeFolderService.GetPermissionById((Guid)fd["Id"], projectId, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();

                        if (!retPermission.MESSAGE_TYPECODE)
                        {
                            WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi lấy quyền truy cập: {retPermission.MESSAGE_SHOWINGCONTENT}",context : "bt_rename_Click");
                            return;
                        }
                        if (!retPermission.Dto.Contains(CommandCodeEnum.Edit))
                        {
                            WF_SQLite.App.UcHelper.MessageShower.ShowWarning("Bạn không có quyền sửa thư mục này", "Lưu ý", context: "bt_rename_Click");
                            return;
                        }
                    }
                    else
                    {
                        var retPermission = await _cdeFileService.GetPermissionById((Guid)fd["Id"], _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();

                        if (!retPermission.MESSAGE_TYPECODE)
                        {
                            WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi lấy quyền truy cập: {retPermission.MESSAGE_SHOWINGCONTENT}",context : "bt_rename_Click");
                            return;
                        }
                        if (!retPermission.Dto.Contains(CommandCodeEnum.Edit))
                        {
                            WF_SQLite.App.UcHelper.MessageShower.ShowWarning("Bạn không có quyền sửa file này", "Lưu ý", context: "bt_rename_Click");
                            return;
                        }
                    }
                }


                // The input box starts with the current FileName, so pressing OK without changes
                // sends the same name to the server.
                string newFolder = DevExpress.XtraEditors.XtraInputBox.Show("Nhập tên mới", "Tên mới", fd["FileName"].ToString());
                if (!mStringHelper.HasValue(newFolder))
                {
                    WF_SQLite.App.UcHelper.MessageShower.ShowWarning("Đã hủy thao tác", "Lưu ý", context: "bt_rename_Click");
                    return;
                }
                if (newFolder.Length > 100)
                {
                    WF_SQLite.App.UcHelper.MessageShower.ShowWarning("Tên không được quá 100 ký tự", "Lưu ý", context: "bt_rename_Click");
                    return;
                }
                if (newFolder.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    WF_SQLite.App.UcHelper.MessageShower.ShowWarning("Tên thư mục không được chứa ký tự đặc biệt", "Lưu ý", context: "bt_rename_Click");
                    return;
                }
                // The same ResultMessage variable carries either service's result to the single
                // success check below.
                ResultMessage<bool> retCreateDefault = new();
                if ((bool)fd["IsFolder"])
                {
                    CDEFolderDto rq = new()
                    {
                        Id = (Guid)fd["Id"],
                        Name = newFolder,
                    };
                    // UpdateByFieldName is given the field to change, so the request only needs Id
                    // and Name set and other values of the record are not sent.
                    retCreateDefault = await _cdeFolderService.UpdateByFieldName(rq, nameof(CDEFolderDto.Name), _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                }
                else
                {
                    CDEFileDto rq = new()
                    {
                        Id = (Guid)fd["Id"],
                        Name = newFolder,
                    };
                    retCreateDefault = await _cdeFileService.UpdateByFieldName(rq, nameof(CDEFileDto.Name), _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();

                }

                if (!retCreateDefault.MESSAGE_TYPECODE)
                {
                    WF_SQLite.App.UcHelper.MessageShower.ShowError($"Không thể đổi tên: {retCreateDefault.MESSAGE_SHOWINGCONTENT}",context : "bt_rename_Click");
                    return;
                }
                // After the server accepts the name, FileName and the name and extension it splits
                // into are updated locally, as a reload gives them. The derived name columns
                // recompute from them.
                tl_data.FocusedNode.SetValue("FileName", newFolder);
                tl_data.FocusedNode.SetValue("FileNameWithoutExtension", Path.GetFileNameWithoutExtension(newFolder));
                tl_data.FocusedNode.SetValue("Extension", Path.GetExtension(newFolder));
            }
            catch (ObjectDisposedException)
            {
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi: {ex.Message}",context:"bt_rename_Click" );
            }
        }
        /// <summary>
        /// Draws the name column itself so that a 16x16 icon can sit at the left of the cell: the
        /// folder icon for folders, or an icon chosen by file extension. When no icon is found,
        /// e.Handled stays false and the default drawing runs. The auto-filter row is skipped
        /// because it has no bound record.
        /// </summary>
        private void tl_data_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            TreeListNode node = e.Node;
            if (tl_data.IsAutoFilterNode(node)) return;
            DataRow rw = (tl_data.GetDataRecordByNode(node) as DataRowView).Row;
            if (e.Column == colFileName)
            {
                SvgImage img = null;
                if (((bool)rw["IsFolder"]))
                {
                    img = Resources.folder;
                }
                else
                {
                    img = ResourceHelper.GetSvgImageByExtension(rw["Extension"].ToString());
                }
                if (img != null)
                {
                    int dx = 16;
                    // The text rectangle is shifted by the icon width plus a 2-pixel gap. For a
                    // cell starting at X=100, the icon covers 100–115 and the text starts at 118;
                    // the rectangle keeps the full cell width.
                    Rectangle r = new Rectangle(new Point(e.Bounds.X + dx + 2, e.Bounds.Y), e.Bounds.Size);
                    e.Appearance.DrawBackground(e.Cache, e.Bounds);
                    e.Appearance.DrawString(e.Cache, e.CellText, r);
                    e.Cache.DrawSvgImage(img, new Rectangle(e.Bounds.Location, new Size(16, 16)), null);
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Double-clicking a file opens the preview helper for it; folders are ignored. The helper
        /// gets the file's Id, name and storage path, the project saved to settings by LoadData,
        /// and the current user's email.
        /// </summary>
        private void tl_data_DoubleClick(object sender, EventArgs e)
        {
            //Lấy danh sách file đã chọn
            TreeListNode focusedNode = tl_data.FocusedNode;
            var selectedRow = (tl_data.GetDataRecordByNode(focusedNode as TreeListNode) as DataRowView).Row;
            if (selectedRow == null || (bool)selectedRow["IsFolder"] == true)
            {
                return;
            }

            //Mở xem trước file nếu có thể
            FileViewModel fileViewModel = new FileViewModel()
            {
                Id = (Guid)selectedRow["Id"],
                FileName = selectedRow["FileName"].ToString(),
                FilePath = selectedRow["FilePath"].ToString(),
                FileInfo = new() { CDEId = (Guid)selectedRow["Id"] },
            };
            fileViewModel.FileInfo.FileName = fileViewModel.FileName;
            // A false result means the helper cannot preview this file type, and the user is asked
            // to download it instead.
            var ret = MyFunction.xemTruocFileCoBan(fileViewModel, _cts.Token, Properties.Settings.Default.CurrentProject.ToString(), BaseFrom.User.Email);
            _cts.Token.ThrowIfCancellationRequested();
            if (!ret)
            {
                WF_SQLite.App.UcHelper.MessageShower.ShowWarning("Không hỗ trợ xem trước file này. Vui lòng tải về để xem trên máy tính của bạn", "Lưu ý", context: "tl_data_DoubleClick");
            }
        }

        /// <summary>
        /// Downloads the selected files into one local folder. Folder rows in the selection are
        /// skipped, the first failed download stops the loop, and a success count with an option to
        /// open the folder is shown at the end. The finally block closes the wait form on every
        /// path.
        /// </summary>
        private async void bt_download_Click(object sender, EventArgs e)
        {
            try
            {
                var selectedNodes = tl_data.GetNodeList().Where(x => x.IsSelected).ToList();
                if (selectedNodes.Count == 0)
                {
                    WF_SQLite.App.UcHelper.MessageShower.ShowWarning("Vui lòng chọn file để tải về", "Lưu ý", context: "bt_download_Click");
                    return;
                }

                folderBrowserDialog1.ShowNewFolderButton = true;

                // The folder dialog is owned by this control. Any result other than OK ends the
                // handler quietly, with the finally block still running.
                DialogResult result = folderBrowserDialog1.ShowDialog(this);
                int countFail = 0;

                if (result == DialogResult.OK)
                {
                    folderBrowserDialog1.SelectedPath = folderBrowserDialog1.SelectedPath;
                    string fileRoot = folderBrowserDialog1.SelectedPath;

                    int succeedCount = 0;
                    int nc = selectedNodes.Count();
                    int ind = 0;
                    foreach (var node in selectedNodes)
                    {
                        // The counter counts all selected nodes, folders included, so with one
                        // folder and two files selected the last file shows 3/3.
                        WaitFormHelper.ShowWaitForm(
                                $"Đang tải {++ind}/{nc}",
                                "Vui lòng chờ"
                            );
                        DataRow fd = ((node as TreeListNode).TreeList.GetDataRecordByNode(node as TreeListNode) as DataRowView).Row;
                        if (fd == null)
                        {
                            continue;
                        }

                        // Folder rows are skipped here. To download a folder's contents, the zip
                        // export in bt_downloadFolder_Click is used.
                        if ((bool)fd["IsFolder"])
                        {
                            continue;
                        }
                        //Kiểm tra quyền
                        if (!BaseFrom.allPermission.IsFullAccess)
                        {
                            var retPermission = await _cdeFileService.GetPermissionById((Guid)fd["Id"], _cts.Token);
                            _cts.Token.ThrowIfCancellationRequested();

                            if (!retPermission.MESSAGE_TYPECODE)
                            {
                                WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi lấy quyền truy cập: {retPermission.MESSAGE_SHOWINGCONTENT}",context : "bt_download_Click");
                                return;
                            }
                            // For downloads, any granted command code counts as permission, unlike
                            // rename and permission edits, which need Edit. A refused or failed
                            // check ends the whole handler, not just this file.
                            if (!retPermission.Dto.Any())
                            {
                                WF_SQLite.App.UcHelper.MessageShower.ShowWarning("Bạn không có quyền tải xuống file này", "Lưu ý", context: "bt_download_Click");
                                return;
                            }
                        }


                        // The local file name is read from whatever field the name column is bound
                        // to, so it follows the display-name choice in comboBoxEdit1. With
                        // "FileName" selected, "plan.pdf" is saved as plan.pdf; with the combined
                        // mode, it is saved as something like plan_P01_A1_Draft.pdf.
                        string fullPath = Path.Combine(fileRoot, (string)fd[colFileName.FieldName]);
                        var ret = await _fileManageService.DownloadFile((string)fd["FilePath"], fullPath, true, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();

                        if (!ret.MESSAGE_TYPECODE)
                        {
                            WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi tải file \"{fd["FileName"]}\": {ret.MESSAGE_SHOWINGCONTENT}",context : "bt_download_Click");
                            break;
                        }
                        else
                        {
                            succeedCount++;
                        }
                    }
                    // Only a nonzero success count brings up the summary. If the first file fails,
                    // the user sees just the error.
                    if (succeedCount > 0)
                    {
                        string noti = $"Tải thành công {succeedCount} file/thư mục\r\n" +
                                        $"Xuất vào thư mục: \"{folderBrowserDialog1.SelectedPath}\"" +
                                        $"\r\nBạn có muốn MỞ thư mục vừa xuất không?";
                        var dr = WF_SQLite.App.UcHelper.MessageShower.ShowYesNoQuestion(noti, "Lựa chọn", context: "bt_download_Click");
                        if (dr == DialogResult.Yes)
                        {
                            Process.Start("explorer.exe", folderBrowserDialog1.SelectedPath);
                        }
                    }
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
                if (IsDisposed) return;
                WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi: {ex.Message}",context:"bt_download_Click" );
            }
            finally
            {
                WaitFormHelper.CloseWaitForm();
            }
        }

        /// <summary>
        /// Packs the files under the selected folders into one zip file. Each file is streamed from
        /// storage straight into a zip entry, with no temporary file. A file whose permission check
        /// fails is counted and skipped, and the loop goes on.
        /// </summary>
        private async void bt_downloadFolder_Click(object sender, EventArgs e)
        {
            try
            {
                var TenDuAn = this.uc_Parent1.DisplayText;
                var selectedNodes = tl_data.GetNodeList().Where(x => x.IsSelected).ToList();
                if (selectedNodes.Count == 0)
                {
                    WF_SQLite.App.UcHelper.MessageShower.ShowWarning("Vui lòng chọn thư mục/file để tải về", "Lưu ý", context: "bt_downloadFolder_Click");
                    return;
                }

                // The suggested name is the project's display text without invalid file-name
                // characters, then an underscore, the local time as yyyyMMdd_HHmmss, and ".zip".
                SaveFileDialog saveFileDialog = new SaveFileDialog()
                {
                    Filter = "Zip files (*.zip)|*.zip",
                    FileName = QLTN.Infrastructure.Helpers.FileHelper.RemoveInvalidChars(TenDuAn).Trim() + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".zip",
                    Title = "Chọn thư mục lưu file zip",
                };
                if (saveFileDialog.ShowDialog() != DialogResult.OK) return;
                string zipPath = saveFileDialog.FileName;


                int succeedCount = 0;
                int countFail = 0;

                List<TreeListNode> nodes = new List<TreeListNode>();

                // Only selected folders contribute. Their descendants at every depth are
                // collected, and a file selected on its own, outside any selected folder, is not
                // packed.
                foreach (var node in selectedNodes)
                {
                    DataRow fd = ((node as TreeListNode)?.TreeList.GetDataRecordByNode(node as TreeListNode) as DataRowView)?.Row;

                    if ((bool)fd["IsFolder"])
                    {
                        var children = node.GetAllChildNodeAllLevel();
                        nodes.AddRange(children);
                    }
                }
                // Distinct drops nodes that were gathered twice, for example when both a folder
                // and one of its subfolders are selected.
                var dns = nodes.Distinct();
                var fc = dns.Count();
                // FileMode.Create replaces an existing file at the chosen path. The archive is
                // told to leave the stream open, and the outer using closes the stream after the
                // archive has written its directory.
                using (FileStream zipToOpen = new FileStream(zipPath, FileMode.Create))
                using (ZipArchive archive = new ZipArchive(zipToOpen, ZipArchiveMode.Create, true))
                {
                    int ind = 0;
                    foreach (var node in dns)
                    {
                        WaitFormHelper.ShowWaitForm(
                                string.Format("Đang tải {0}/{1} tệp tin", ++ind, fc),
                                "Vui lòng chờ"
                            );
                        DataRow fd = ((node as TreeListNode)?.TreeList.GetDataRecordByNode(node as TreeListNode) as DataRowView)?.Row;
                        if (fd == null) continue;
                        // Folder nodes produce no entries, so empty folders do not appear in the
                        // archive.
                        if ((bool)fd["IsFolder"]) continue;
                        // Older versions hang under their newest file; only the newest is packed, at its folder path.
                        if (node.ParentNode != null && !(bool)node.ParentNode.GetValue("IsFolder")) continue;

                            //Kiểm tra quyền
                            if (!BaseFrom.allPermission.IsFullAccess)
                        {
                            var retPermission = await _cdeFileService.GetPermissionById((Guid)fd["Id"], _cts.Token);
                            _cts.Token.ThrowIfCancellationRequested();

                            if (!retPermission.MESSAGE_TYPECODE)
                            {
                                WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi lấy quyền truy cập: {retPermission.MESSAGE_SHOWINGCONTENT}",context : "bt_downloadFolder_Click");
                                countFail++;
                                continue;
                            }
                            // As in bt_download_Click, any granted command counts as download
                            // permission. Here a refusal only skips the file.
                            if (!retPermission.Dto.Any())
                            {
                                WF_SQLite.App.UcHelper.MessageShower.ShowWarning(string.Format("Bạn không có quyền tải xuống file: {0}", fd["FileName"]), "Lưu ý",
                                    context : "bt_downloadFolder_Click");
                                countFail++;
                                continue;
                            }
                        }
                        // The entry path inside the zip comes from the FilePathCDE column built in
                        // tl_data_DataSourceChanged, or set when a row is added without a reload. Leading
                        // slashes are trimmed and backslashes become forward slashes, so the archive
                        // keeps the tree's folder layout.
                        string pathInZip = ((string)fd["FilePathCDE"]).TrimStart('/').Replace("\\", "/");

                        // The entry is created before the download starts, so a download that
                        // throws leaves this entry in the archive, and the outer catch reports the
                        // error.
                        var entry = archive.CreateEntry(pathInZip, CompressionLevel.Optimal);
                        using (Stream entryStream = entry.Open())
                        using (var sf = await _fileManageService.DownloadFile((string)fd["FilePath"], _cts.Token))
                        {
                            _cts.Token.ThrowIfCancellationRequested();
                            // The copy buffer is as large as the downloaded stream, at least 1
                            // byte. A 3 MB file is copied in one 3 MB buffer, and an empty file
                            // uses a 1-byte buffer.
                            await sf.CopyToAsync(entryStream, (int)Math.Max(1, sf.Length), _cts.Token);
                            _cts.Token.ThrowIfCancellationRequested();
                        }
                        succeedCount++;
                    }
                }

                // With zero packed files, a warning is shown instead of the open-folder prompt.
                if (succeedCount > 0)
                {
                    string noti = $"Đã đóng gói thành công {succeedCount} file vào:\r\n\"{zipPath}\"" +
                                $"\r\nBạn có muốn MỞ thư mục chứa file zip?";
                    var dr = WF_SQLite.App.UcHelper.MessageShower.ShowYesNoQuestion(noti, "Lựa chọn", context: "bt_downloadFolder_Click");
                    if (dr == DialogResult.Yes)
                    {
                        Process.Start("explorer.exe", Path.GetDirectoryName(zipPath));
                    }
                }
                else
                {
                    WF_SQLite.App.UcHelper.MessageShower.ShowWarning("Không có file nào được tải thành công.", "Lưu ý", context: "bt_downloadFolder_Click");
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
                if (IsDisposed) return;
                WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi: {ex.Message}",context : "bt_downloadFolder_Click");
            }
            finally
            {
                WaitFormHelper.CloseWaitForm();
            }
        }

        /// <summary>
        /// Opens the CDE attribute settings modally. The tree's attribute columns are rebuilt only
        /// in LoadData, so the tree reflects attribute changes only after a reload.
        /// </summary>
        private void bt_Setting_Click(object sender, EventArgs e)
        {
            uc_CDEAttribute uc = new uc_CDEAttribute();
            XtraForm form = CustomControlHelper.CreateFormToShowControl(uc, $"Thiết lập tham số CDE");
            form.ShowDialog();
        }

        /// <summary>
        /// After a node expands, fetches metadata for its direct file children in one call and
        /// writes each value into the column named by the attribute Id. Folder children and deeper
        /// descendants are not touched, and each expand fetches again.
        /// </summary>
        private async void tl_data_AfterExpand(object sender, NodeEventArgs e)
        {
            try
            {
                TreeListNode crNode = e.Node;
                if (tl_data.IsAutoFilterNode(crNode)) return;
                // Only direct children are read. Files deeper in the tree get their values when
                // their own parent expands.
                var nodeFiles = crNode.Nodes
                    .Where(x => !(bool)x.GetValue("IsFolder"))
                    .ToArray();
                var ids = nodeFiles.Select(x => (Guid)x.GetValue("Id")).ToList();

                // A failed fetch only shows a short alert. The attribute cells of those files stay
                // as they were.
                var ret = await _cdeFileMetadataService.GetMultiCDEFileMetadata(ids, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();

                if (!ret.MESSAGE_TYPECODE)
                {
                    WF_SQLite.App.UcHelper.AlertShower.ShowInfo("Không thể lấy Metadata files");
                    return;
                }
                var mts = ret.Dto;
                //Cập nhật mã dự án
                string crDA = uc_Parent1.ParentDto?.Code ?? "";
                foreach (var node in nodeFiles)
                {
                    Guid id = (Guid)node.GetValue("Id");
                    var metadata = mts.Where(x => x.FileId == id);
                    foreach (var mt in metadata)
                    {
                        // The project-code attribute always shows the current project's code, not
                        // the stored value. Version and state are skipped because the name
                        // expression reads them from the VersionNumber and StateName columns.
                        if (mt.AttributeId == MyConstant.CONST_IdMaDuAnCDE)
                            node.SetValue(mt.AttributeId.ToString(), crDA);
                        else if (mt.AttributeId != MyConstant.CONST_IdPhienBan
                                && mt.AttributeId != MyConstant.CONST_IdTrangThai)
                            node.SetValue(mt.AttributeId.ToString(), mt.Value);
                    }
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
                WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi: {ex.Message}", context: "tl_data_AfterExpand");
            }
        }

        /// <summary>
        /// Opens the file edit control for the focused file in a modal form. Folders and an empty
        /// focus get a warning instead.
        /// </summary>
        private void bt_Edit_Click(object sender, EventArgs e)
        {
            DataRow fd = tl_data.GetFocusedDataRow();
            if (fd == null || (bool)fd["IsFolder"])
            {
                WF_SQLite.App.UcHelper.MessageShower.ShowWarning("Vui lòng chọn file (Không chọn thư mục) để sửa thông tin", "Lưu ý", context: "bt_Edit_Click");
                return;
            }


            ucEdit_CDEFile uc = new ucEdit_CDEFile((Guid)fd["Id"]);
            XtraForm form = CustomControlHelper.CreateFormToShowControl(uc, $"Sửa thông tin file {fd["FileName"]}");
            form.ShowDialog();
        }

        /// <summary>
        /// Decides which cells can enter edit mode. It refuses attribute columns on folders, the
        /// name column, and any cell of the level 0 synthetic root. Everything else is left to each
        /// column's own settings.
        /// </summary>
        private async void tl_data_ShowingEditor(object sender, CancelEventArgs e)
        {
            var col = tl_data.FocusedColumn;
            var isFolder = (bool)tl_data.FocusedNode.GetValue("IsFolder");

            // Attribute columns are recognized because their Name is a Guid string. Designer
            // columns have names like "tlCol_State" that never parse, so they fall through to the
            // checks below.
            if (Guid.TryParse(col.Name, out Guid attId) && isFolder)
            {
                // Không thể sửa
                e.Cancel = true;
                return;
            }
            if (col == colFileName)
            {
                e.Cancel = true;
                return;
            }
            if (tl_data.FocusedNode.Level == 0)
            {
                e.Cancel = true;
                return;
            }
        }
        /// <summary>
        /// Saves an edited cell to the server according to its column. For attribute columns it
        /// writes file metadata, for the state column it updates StateId on the folder or file, and
        /// for the version column it updates VersionNumber on files. A failed save restores
        /// e.OldValue on the node. The handler is detached first, so its own SetValue calls do not
        /// run it again.
        /// </summary>
        private async void tl_data_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                tl_data.CellValueChanged -= tl_data_CellValueChanged;
                // The focused column and node are used, not e.Column and e.Node, so this relies on
                // the edited cell being the focused one, as it is for in-place editing.
                var col = tl_data.FocusedColumn;
                var fn = tl_data.FocusedNode;
                if (fn is null) return;
                bool isFolder = (bool)tl_data.FocusedNode.GetValue("IsFolder");
                Guid id = (Guid)tl_data.FocusedNode.GetValue("Id");

                // Attribute edits on folders are refused after the value has already changed in
                // the row, and no revert is made for that case.
                if (Guid.TryParse(col.Name, out Guid attId))
                {
                    if (isFolder)
                    {
                        WF_SQLite.App.UcHelper.MessageShower.ShowError("Không thể sửa thông tin tham số của thư mục",context: "tl_data_CellValueChanged" );
                        return;
                    }

                    var fileMt = new CDEFileMetadataDto()
                    {
                        FileId = id,
                        AttributeId = attId,
                        Value = e.Value?.ToString(),
                    };
                    // An empty value removes the file's metadata for this attribute instead of
                    // storing an empty string. For example, clearing "A1" from a cell calls
                    // DeleteByVM with that file and attribute.
                    if (!fileMt.Value.HasValue())
                    {
                        var ret = await _cdeFileMetadataService.DeleteByVM(fileMt, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();

                        if (!ret.MESSAGE_TYPECODE)
                        {
                            WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi xóa thông tin file: {ret.MESSAGE_SHOWINGCONTENT}",context:  "tl_data_CellValueChanged");

                            // These inner -=/+= pairs leave the handler attached; the finally
                            // block removes it before adding it again, so it ends up attached
                            // exactly once. Any new early exit must still pass through that
                            // finally, or the grid stops saving edits.
                            tl_data.CellValueChanged -= tl_data_CellValueChanged;
                            fn.SetValue(col, e.OldValue);
                            tl_data.CellValueChanged += tl_data_CellValueChanged;
                            return;
                        }
                    }
                    else
                    {
                        // Cập nhật hoặc tạo mới
                        var ret = await _cdeFileMetadataService.CreateOrUpdate(fileMt, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();

                        if (!ret.MESSAGE_TYPECODE)
                        {
                            WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi cập nhật thông tin file: {ret.MESSAGE_SHOWINGCONTENT}",context : "tl_data_CellValueChanged");

                            tl_data.CellValueChanged -= tl_data_CellValueChanged;
                            fn.SetValue(col, e.OldValue);
                            tl_data.CellValueChanged += tl_data_CellValueChanged;
                            return;
                        }
                    }
                }
                else if (col == tlCol_State)
                {
                    // A folder's state is updated with the folder service, a file's with the file
                    // service. Either way only the StateId field is sent, and StateName is
                    // refreshed afterwards so the combined-name expression picks up the new state
                    // text.
                    if (isFolder)
                    {
                        var folder = new CDEFolderDto()
                        {
                            Id = id,
                            StateId = (Guid?)e.Value,
                        };
                        var ret = await _cdeFolderService.UpdateByFieldName(folder, nameof(CDEFolderDto.StateId), _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();

                        if (!ret.MESSAGE_TYPECODE)
                        {
                            WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi cập nhật trạng thái thư mục: {ret.MESSAGE_SHOWINGCONTENT}",context : "tl_data_CellValueChanged" );

                            tl_data.CellValueChanged -= tl_data_CellValueChanged;
                            fn.SetValue(col, e.OldValue);
                            tl_data.CellValueChanged += tl_data_CellValueChanged;
                            return;
                        }
                        //Hiển thị tên mới
                        fn.SetValue("StateName", _states.SingleOrDefault(x => x.Id == (Guid?)e.Value)?.Name);
                    }
                    else
                    {
                        var file = new CDEFileDto()
                        {
                            Id = id,
                            StateId = (Guid?)e.Value,
                        };
                        var ret = await _cdeFileService.UpdateByFieldName(file, nameof(CDEFileDto.StateId), _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();

                        if (!ret.MESSAGE_TYPECODE)
                        {
                            WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi cập nhật trạng thái file: {ret.MESSAGE_SHOWINGCONTENT}",context:  "tl_data_CellValueChanged");

                            tl_data.CellValueChanged -= tl_data_CellValueChanged;
                            fn.SetValue(col, e.OldValue);
                            tl_data.CellValueChanged += tl_data_CellValueChanged;
                            return;
                        }

                        //Hiển thị tên mới
                        fn.SetValue("StateName", _states.SingleOrDefault(x => x.Id == (Guid?)e.Value)?.Name);
                    }
                }
                else if (col == tlc_Version)
                {
                    // Version edits on folders are ignored; only files send VersionNumber to the
                    // server.
                    if (!isFolder)
                    {
                        var file = new CDEFileDto()
                        {
                            Id = id,
                            VersionNumber = e.Value?.ToString(),
                        };
                        var ret = await _cdeFileService.UpdateByFieldName(file, nameof(CDEFileDto.VersionNumber), _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();

                        if (!ret.MESSAGE_TYPECODE)
                        {
                            WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi cập nhật trạng thái file: {ret.MESSAGE_SHOWINGCONTENT}",context: "tl_data_CellValueChanged");

                            tl_data.CellValueChanged -= tl_data_CellValueChanged;
                            fn.SetValue(col, e.OldValue);
                            tl_data.CellValueChanged += tl_data_CellValueChanged;
                            return;
                        }
                    }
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
                if (IsDisposed) return;
                WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi: {ex.Message}",context: "tl_data_CellValueChanged" );
            }
            finally
            {
                // The handler is removed and then added again here. Since removing a handler that
                // is not attached does nothing, the handler ends up attached exactly once,
                // whichever path led here.
                tl_data.CellValueChanged -= tl_data_CellValueChanged;
                tl_data.CellValueChanged += tl_data_CellValueChanged;
            }
        }

        /// <summary>
        /// Opens the dropdown of combo editors as soon as they are shown, saving a click.
        /// BeginInvoke delays ShowPopup until the editor has finished appearing; calling it
        /// directly inside the event would run too early.
        /// </summary>
        private void tl_data_ShownEditor(object sender, EventArgs e)
        {
            var editor = tl_data.ActiveEditor as DevExpress.XtraEditors.ComboBoxEdit;
            if (editor != null)
            {
                editor.BeginInvoke(new Action(() =>
                {
                    editor.ShowPopup();
                }));
            }
        }

        private async void tl_data_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
        }

        private void tl_data_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
        }

        /// <summary>
        /// Opens the permission editor for the focused folder or file. Users without full access
        /// first need the Edit command on that item, checked with the folder service (with project)
        /// or the file service.
        /// </summary>
        private async void bt_Permission_Click(object sender, EventArgs e)
        {
            try
            {
                var fn = tl_data.FocusedNode;
                Guid projectId = uc_Parent1.EditValue ?? Guid.Empty;

                // The synthetic root at level 0 has no server record, so there are no permissions
                // to edit.
                if (fn is null || fn.Level == 0)
                {
                    return;
                }
                DataRow fd = (tl_data.GetFocusedRow() as DataRowView).Row;
                if (fd == null)
                {
                    return;
                }
                bool isFolder = (bool)fd["IsFolder"];

                if (isFolder)
                {
                    //Kiểm tra quyền
                    if (!BaseFrom.allPermission.IsFullAccess)
                    {

                        var retPermission = await _cdeFolderService.GetPermissionById((Guid)fd["Id"], projectId, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();

                        if (!retPermission.MESSAGE_TYPECODE)
                        {
                            WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi lấy quyền truy cập: {retPermission.MESSAGE_SHOWINGCONTENT}",context :"bt_Permission_Click" );
                            return;
                        }
                        if (!retPermission.Dto.Contains(CommandCodeEnum.Edit))
                        {
                            WF_SQLite.App.UcHelper.MessageShower.ShowWarning("Bạn không có quyền sửa thư mục này", "Lưu ý", context: "bt_Permission_Click");
                            return;
                        }
                    }
                    uc_CDEFolderPermission uc = new uc_CDEFolderPermission((Guid)fd["Id"]);
                    XtraForm form = CustomControlHelper.CreateFormToShowControl(uc, $"Quyền truy cập thư mục {fd["FileName"]}");
                    form.ShowDialog();
                }
                else
                {
                    //Kiểm tra quyền
                    if (!BaseFrom.allPermission.IsFullAccess)
                    {
                        var retPermission = await _cdeFileService.GetPermissionById((Guid)fd["Id"], _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();

                        if (!retPermission.MESSAGE_TYPECODE)
                        {
                            WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi lấy quyền truy cập: {retPermission.MESSAGE_SHOWINGCONTENT}",context : "bt_Permission_Click" );
                            return;
                        }
                        if (!retPermission.Dto.Contains(CommandCodeEnum.Edit))
                        {
                            WF_SQLite.App.UcHelper.MessageShower.ShowWarning("Bạn không có quyền sửa thư mục này", "Lưu ý", context: "bt_Permission_Click");
                            return;
                        }
                    }
                    uc_CDEFilePermission uc = new uc_CDEFilePermission((Guid)fd["Id"]);
                    XtraForm form = CustomControlHelper.CreateFormToShowControl(uc, $"Quyền truy cập file {fd["FileName"]}");
                    form.ShowDialog();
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
                if (IsDisposed) return;
                WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi: {ex.Message}",context:"bt_Permission_Click" );
            }
        }

        /// <summary>
        /// When the pane opens from collapsed on the chat page, the shared chat box control is
        /// moved into that page by setting its Parent. The flag asks np_System_StateChanged to
        /// refresh the focus handling once the pane has finished opening.
        /// </summary>
        private void np_System_StateChanging(object sender, DevExpress.XtraBars.Navigation.StateChangingEventArgs e)
        {
            if (e.OldState == DevExpress.XtraBars.Navigation.NavigationPaneState.Collapsed)
            {
                if (np_System.SelectedPage == npp_chat)// tab chat
                {
                    SharedControls.uc_ChatBox.Parent = npp_chat;
                    _IsStateChange = true;
                }
            }
        }
        /// <summary>
        /// Set only by np_System_StateChanging and cleared by np_System_StateChanged, so the focus
        /// refresh runs once per opening of the pane.
        /// </summary>
        bool _IsStateChange = false;
        private void np_System_StyleChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Runs after the state change has completed, so the focus handler sees the pane open.
        /// Passing null arguments recomputes only the button state from the focused row.
        /// </summary>
        private void np_System_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (_IsStateChange)
            {
                tl_data_FocusedNodeChanged(null, null);
                _IsStateChange = false;
            }
        }
        /// <summary>
        /// The picker's select button. It raises the folder or file event for the focused row and
        /// then disposes this control, which also cancels its own token. The move or copy started
        /// by the subscriber runs on the calling control's token, not this one.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            TreeListNode selectedNode = tl_data.FocusedNode;

            if (selectedNode == null || tl_data.IsAutoFilterNode(selectedNode)) return;
            Guid? folderId = (Guid?)selectedNode.GetValue("Id");
            // The synthetic root's Guid.Empty becomes null, so choosing it as the destination
            // means top level for the move or copy.
            if (folderId == Guid.Empty) folderId = null;

            bool IsFolder = (bool)selectedNode.GetValue("IsFolder");
            if (IsFolder)
            {
                ((DE_OnSelectedFolder)Events[EventSelectedFolderChanged])?.Invoke(folderId);
            }
            else
            {
                // For a file, the DTO is built from the bound row and holds only Id, Name and
                // FilePath.
                var rw = tl_data.GetDataRecordByNode(selectedNode as TreeListNode) as DataRowView;
                CDEFileDto crDto = new()
                {
                    Id = (Guid)rw.Row["Id"],
                    Name = rw.Row["FileName"].ToString(),
                    FilePath = rw.Row["FilePath"].ToString(),
                };
                ((DE_OnSelectedFile)Events[EventSelectedFileChanged])?.Invoke(crDto);
            }
            // Disposing here removes the picker; the modal form that hosted it returns control to
            // Cut_Click or Copy_Click, which then await the started task.
            Dispose();
        }

        /// <summary>
        /// Adds Move, Copy and Create-issue items to the right-click menu, plus Share for files,
        /// when a non-root data cell is hit. The menu handlers act on the focused node, which
        /// tl_data_MouseDown has already moved to the right-clicked row.
        /// </summary>
        private void tl_data_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            TreeListHitInfo hi = tl_data.CalcHitInfo(e.Point);
            if (hi.HitInfoType == HitInfoType.Cell)
            {
                TreeListNode node = hi.Node;
                // The root and the auto-filter row get no extra items, so none of the handlers
                // below can receive the synthetic root from this menu.
                if (node is null || tl_data.IsAutoFilterNode(node) || node.Level == 0) return;
                bool IsFolder = (bool)node["IsFolder"];

                DevExpress.Utils.Menu.DXMenuItem it_Cut = new DevExpress.Utils.Menu.DXMenuItem("Di chuyển", Cut_Click);
                e.Menu.Items.Add(it_Cut);

                DevExpress.Utils.Menu.DXMenuItem it_Copy = new DevExpress.Utils.Menu.DXMenuItem("Sao chép", Copy_Click);
                e.Menu.Items.Add(it_Copy);

                DevExpress.Utils.Menu.DXMenuItem it_issue = new DevExpress.Utils.Menu.DXMenuItem("Tạo vấn đề", Issue_Click);
                e.Menu.Items.Add(it_issue);

                // The share target is captured when the menu opens, so the dialog refers to the
                // right-clicked file even if focus moves later.
                var fileInfo = new SYVILIO.Application.Dtos.Shared.FileLocation()
                {
                    CDEId = node.GetValue("Id") as Guid?,
                    FileName = (node.GetValue("FileName")).ToString()
                };

                // share file
                if (!IsFolder)
                {
                    DevExpress.Utils.Menu.DXMenuItem it_share = new DevExpress.Utils.Menu.DXMenuItem("Chia sẻ");
                    it_share.Click += (s, arg) =>
                    {
                        var uc = new uc_ShareFile(fileInfo);
                        // The share control reports the resulting state back, and it is written to
                        // the node's IsShare field without a reload.
                        uc.OnShareFileChanged += (bool isShared) =>
                        {
                            node.SetValue("IsShare", isShared);
                        };
                        CustumFlyoutDialog.ShowControl(this.ParentForm, uc);
                    };
                    e.Menu.Items.Add(it_share);
                }

            }
        }

        /// <summary>
        /// Opens the issue editor in Add mode for the focused file within the selected project. A
        /// missing project gets a warning and a folder gets an error.
        /// </summary>
        private async void Issue_Click(object sender, EventArgs e)
        {
            Guid? projectId = uc_Parent1.EditValue;
            if (projectId == null)
            {
                WF_SQLite.App.UcHelper.MessageShower.ShowWarning("Vui lòng chọn dự án", "Lưu ý", context: "Issue_Click");
                return;
            }

            bool isFolder = (bool)tl_data.FocusedNode.GetValue("IsFolder");
            if (isFolder)
            {
                WF_SQLite.App.UcHelper.MessageShower.ShowError("Không tạo vấn đề cho cấp thư mục!",context : "Issue_Click");
                return;
            }

            DataRowView filerow = tl_data.GetFocusedRow() as DataRowView;
            CDEFileDto fileDto = new()
            {
                Id = (Guid)filerow.Row["Id"],
                Name = filerow.Row["FileName"].ToString(),
                FilePath = filerow.Row["FilePath"].ToString(),
            };

            ucEdit_CDEIssue uc = new(projectId: projectId, fileDto: fileDto)
            {
                Mode = ActionTypeEnum.Add
            };
            XtraForm form = CustomControlHelper.CreateFormToShowControl(uc, $"Thêm vấn đề");
            form.ShowDialog();
        }

        /// <summary>
        /// Moves the focused folder or file into a folder chosen in a picker instance of this
        /// control. The picker receives a folders-only copy of the bound table. Its selection
        /// starts the server update, which this handler awaits before reloading.
        /// </summary>
        private async void Cut_Click(object sender, EventArgs e)
        {
            try
            {
                TreeListNode focusedNode = tl_data.FocusedNode;

                if (focusedNode is null || tl_data.IsAutoFilterNode(focusedNode) || focusedNode.Level == 0)
                {
                    return;
                }
                var fd = (tl_data.GetDataRecordByNode(focusedNode as TreeListNode) as DataRowView)?.Row;
                if (fd == null)
                {
                    return;
                }

                bool IsFolder = (bool)fd["IsFolder"];
                var dt = tl_data.DataSource as DataTable;
                // The synthetic root row is a folder, so the filtered copy is never empty when the
                // table came from LoadData. CopyToDataTable would throw on an empty sequence.
                var drs = dt.AsEnumerable().Where(x => (bool)x["IsFolder"]);
                DataTable newDt = drs.CopyToDataTable();
                // The picker gets the data table directly, so its LoadData binds it without any
                // server call.
                uc_CDE uc = new uc_CDE(ForSeletedFolder: true, data: newDt);
                // A folder is moved by updating its ParentId, a file by updating its FolderId. In
                // both cases id is null when the root was chosen, and the local ParentId edit
                // keeps the tree consistent until the reload.
                Func<Guid?, Task> move = async (Guid? id) =>
                {
                    Guid? prjId = uc_Parent1.EditValue;
                    if (IsFolder)
                    {
                        CDEFolderDto f = new()
                        {
                            Id = (Guid)fd["Id"],
                            ParentId = id,
                        };
                        WaitFormHelper.ShowWaitForm("Đang sao chép biên bản");
                        var ret = await _cdeFolderService.UpdateByFieldName(f, nameof(CDEFolderDto.ParentId), _cts.Token);
                        WaitFormHelper.CloseWaitForm();
                        _cts.Token.ThrowIfCancellationRequested();

                        if (!ret.MESSAGE_TYPECODE)
                        {
                            WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi di chuyển thư mục: {ret.MESSAGE_SHOWINGCONTENT}",context : "Cut_Click");
                            return;
                        }
                        focusedNode.SetValue("ParentId", id);
                    }
                    else
                    {
                        CDEFileDto f = new()
                        {
                            Id = (Guid)fd["Id"],
                            FolderId = id,
                        };
                        WaitFormHelper.ShowWaitForm("Đang di chuyển file");
                        var ret = await _cdeFileService.UpdateByFieldName(f, nameof(CDEFileDto.FolderId), _cts.Token);
                        WaitFormHelper.CloseWaitForm();
                        _cts.Token.ThrowIfCancellationRequested();

                        if (!ret.MESSAGE_TYPECODE)
                        {
                            WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi di chuyển file: {ret.MESSAGE_SHOWINGCONTENT}",context : "Cut_Click");
                            return;
                        }
                        focusedNode.SetValue("ParentId", id);
                    }
                };
                Task moving = Task.CompletedTask;
                // The subscription stores the task that the move returns, so the await below waits
                // for the server call. If the dialog closes without a selection, moving stays a
                // completed task and only the reload runs.
                uc.SelectedFolderChanged += id => moving = move(id);
                XtraForm form = CustomControlHelper.CreateFormToShowControl(uc, $"Chọn thư mục đích để di chuyển {fd["FileName"]}");
                form.ShowDialog();
                await moving;

                // After the dialog closes and the move has ended, the tree is reloaded from the
                // server, which replaces the local ParentId edits.
                await LoadData();
            }
            catch (ObjectDisposedException)
            {
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi: {ex.Message}",context : "Cut_Click");
            }
        }
        /// <summary>
        /// Copies the focused folder or file into a folder chosen in a folders-only picker, with
        /// the same flow as Cut_Click but calling the services' Copy.
        /// </summary>
        private async void Copy_Click(object sender, EventArgs e)
        {
            try
            {
                TreeListNode focusedNode = tl_data.FocusedNode;
                if (focusedNode is null || tl_data.IsAutoFilterNode(focusedNode) || focusedNode.Level == 0)
                {
                    return;
                }
                var fd = (tl_data.GetDataRecordByNode(focusedNode as TreeListNode) as DataRowView)?.Row;
                if (fd == null)
                {
                    return;
                }
                bool IsFolder = (bool)fd["IsFolder"];
                var dt = tl_data.DataSource as DataTable;
                var drs = dt.AsEnumerable().Where(x => (bool)x["IsFolder"]);
                DataTable newDt = drs.CopyToDataTable();
                uc_CDE uc = new uc_CDE(ForSeletedFolder: true, data: newDt);
                Func<Guid?, Task> copy = async (Guid? id) =>
                {
                    Guid? prjId = uc_Parent1.EditValue;
                    if (IsFolder)
                    {
                        WaitFormHelper.ShowWaitForm("Đang Sao chép thư mục");
                        // The folder service copies the folder with its source Id and destination,
                        // where a null destination is the top level. Files go through the file
                        // service the same way.
                        var ret = await _cdeFolderService.Copy((Guid)fd["Id"], id, _cts.Token);
                        WaitFormHelper.CloseWaitForm();
                        _cts.Token.ThrowIfCancellationRequested();

                        if (!ret.MESSAGE_TYPECODE)
                        {
                            WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi Sao chép thư mục: {ret.MESSAGE_SHOWINGCONTENT}",context : "Copy_Click");
                            return;
                        }
                        focusedNode.SetValue("ParentId", id);
                    }
                    else
                    {
                        WaitFormHelper.ShowWaitForm("Đang Sao chép file");
                        var ret = await _cdeFileService.Copy((Guid)fd["Id"], id, _cts.Token);
                        WaitFormHelper.CloseWaitForm();
                        _cts.Token.ThrowIfCancellationRequested();

                        if (!ret.MESSAGE_TYPECODE)
                        {
                            WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi Sao chép file: {ret.MESSAGE_SHOWINGCONTENT}",context : "Copy_Click");
                            return;
                        }
                        focusedNode.SetValue("ParentId", id);
                    }
                };
                Task copying = Task.CompletedTask;
                uc.SelectedFolderChanged += id => copying = copy(id);
                XtraForm form = CustomControlHelper.CreateFormToShowControl(uc, $"Chọn thư mục đích để sao chép {fd["FileName"]}");
                form.ShowDialog();
                await copying;

                // As with a move, the reload waits for the copy and rebuilds the tree, so the
                // copied item appears under its new parent.
                await LoadData();
            }
            catch (ObjectDisposedException)
            {
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi: {ex.Message}",context : "Copy_Click");
            }

        }
        /// <summary>
        /// Copies the focused file's stored FilePath to the clipboard after fetching the file
        /// record by Id.
        /// </summary>
        private async void Copy_LinkFile(object sender, EventArgs e)
        {
            try
            {
                TreeListNode focusedNode = tl_data.FocusedNode;
                if (focusedNode is null || tl_data.IsAutoFilterNode(focusedNode) || focusedNode.Level == 0)
                {
                    return;
                }
                var fd = (tl_data.GetDataRecordByNode(focusedNode as TreeListNode) as DataRowView)?.Row;
                if (fd == null)
                {
                    return;
                }
                bool IsFolder = (bool)fd["IsFolder"];
                var dt = tl_data.DataSource as DataTable;
                var drs = dt.AsEnumerable().Where(x => (bool)x["IsFolder"]);

                // Task.Run moves the async call to the thread pool, and Result then blocks until
                // it completes. A null Dto is reported as an error.
                var resFile = Task.Run(async () => await _cdeFileService.GetById(Guid.Parse(fd["Id"].ToString()), _cts.Token)).Result.Dto;

                if (resFile == null)
                {
                    WaitFormHelper.CloseWaitForm();
                    WF_SQLite.App.UcHelper.MessageShower.ShowError("Lỗi lấy link File!",context : "Copy_LinkFile");
                    return;
                }
                try
                {
                    Clipboard.SetText(resFile.FilePath);
                    MessageBox.Show("Copy thành công");
                }
                catch (System.Runtime.InteropServices.ExternalException)
                { // Một số trường hợp, ứng dụng khác phát hiện thay đổi clipboard vào cùng 1 lúc
                    // sẽ xẩy ra xung đột.
                    MessageBox.Show("Clipboard đang được ứng dụng khác sử dụng");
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
                if (IsDisposed) return;
                WF_SQLite.App.UcHelper.MessageShower.ShowError($"Lỗi: {ex.Message}",context : "Copy_LinkFile");
            }
        }
        /// <summary>
        /// On a right-click over a cell or empty area, moves focus to the node under the pointer
        /// before the menu opens, so the menu's handlers act on the clicked row. Over empty space
        /// the hit node is null, which clears the focus.
        /// </summary>
        private void tl_data_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeListHitInfo hitInfo = tl_data.CalcHitInfo(e.Location);
                if (hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell ||
                        hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Empty)
                {
                    tl_data.FocusedNode = hitInfo.Node;
                }
            }
        }

        /// <summary>
        /// Switches the field shown in the name column: index 0 is FullCombineName, 1 is FileName
        /// and 2 is CombineName. bt_download_Click reads the same FieldName to name downloaded
        /// files, so this choice also sets the saved file names.
        /// </summary>
        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEdit1.SelectedIndex == 0)
            {
                colFileName.FieldName = "FullCombineName";
            }
            else if (comboBoxEdit1.SelectedIndex == 1)
            {
                colFileName.FieldName = "FileName";
            }
            else if (comboBoxEdit1.SelectedIndex == 2)
            {
                colFileName.FieldName = "CombineName";
            }


        }

        /// <summary>
        /// Builds FilePathCDE for every node by joining its parent's path with its FileName, with
        /// the synthetic root as the first segment. For example, root R, folder Docs and file a.pdf
        /// give "R\Docs\a.pdf", which the zip export turns into the entry path "R/Docs/a.pdf".
        /// </summary>
        private void tl_data_DataSourceChanged(object sender, EventArgs e)
        {
            var colPath = "FilePathCDE";
            var nodes = tl_data.GetNodeList();
            // BeginUpdate and EndUpdate bundle the per-node SetValue calls into one repaint.
            tl_data.BeginUpdate();
            // This relies on each parent being visited before its children, so that the parent's
            // path is already set when a child reads it.
            foreach (TreeListNode node in nodes)
            {
                var fileName = (node.GetValue("FileName")).ToString();
                var parentNode = node.ParentNode;
                if (parentNode is null) node.SetValue(colPath, fileName);
                else
                {
                    var path = System.IO.Path.Combine((parentNode.GetValue(colPath)).ToString(), fileName);
                    node.SetValue(colPath, path);
                }
            }
            tl_data.EndUpdate();
        }

        /// <summary>
        /// Opens the issue editor in Add mode with no project or file preset.
        /// </summary>
        private void bt_issue_Click(object sender, EventArgs e)
        {
            ucEdit_CDEIssue uc = new();
            uc.Mode = ActionTypeEnum.Add;
            XtraForm form = CustomControlHelper.CreateFormToShowControl(uc, $"Thêm vấn đề");
            form.ShowDialog();
        }
    }
}
