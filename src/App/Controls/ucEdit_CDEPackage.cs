/*
 * Edits one package and the list of project files it contains. On load the control either builds a
 * new package DTO with a fresh id or fetches the stored one, binds it to the name and description
 * editors, and enables itself. It then fetches every file and folder of the project, plus the ids
 * of the files already linked to the package. The tree list only ever shows the project files
 * whose ids are in _fileIds. Adding through the picker dialog and deleting through the row action
 * button only change _fileIds and rebuild the tree list's source; nothing is saved until the
 * update button. That button builds link records from the tree list nodes and calls Create or
 * Update depending on Mode. On success it raises ActionSucceed and disposes the control. All
 * service calls share one cancellation source, which is cancelled on dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using QLTN.Application.Dtos.CDE;
using QLTN.Domain.Enums;
using QLTN.Infrastructure.CustomHandler;
using SYVILIO.Application.Dtos.CDE;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Controls.CDE;
using WF_SQLite.Controls.M_SYVILIO;
using WF_SQLite.Interfaces;
using WF_SQLite.Interfaces.CDE;
using WF_SQLite.Properties;
using static QLTN.Domain.Enums.SYVILIOEnum;
using Point = System.Drawing.Point;

namespace WF_SQLite.App.Controls
{
    public partial class ucEdit_CDEPackage : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Handlers are kept in the component's Events list under the EventReloadParent key rather
        /// than in a delegate field; RaiseReloadParent reads them back from the same key.
        /// </summary>
        public event EventHandlerActionSucceed ActionSucceed
        {
            add { base.Events.AddHandler(EventReloadParent, value); }
            remove { base.Events.RemoveHandler(EventReloadParent, value); }
        }
        /// <summary>
        /// Created in the Load handler only after LoadData finishes, so until then
        /// CustomNodeCellEdit assigns null to the action column.
        /// </summary>
        private RepositoryItemurp_ActionButtonEditRepository repoBe_SubCategory;
        private static readonly object EventReloadParent = new object();
        /// <summary>
        /// Public field behind Mode; assigning it directly skips the read-only, button and caption
        /// changes the Mode setter makes.
        /// </summary>
        public ActionTypeEnum _Mode;
        CDEPackageDto _CDEPackage = null;
        /// <summary>
        /// For a new package this is replaced with the generated package id, so LoadPackageFileData
        /// can query links for it.
        /// </summary>
        private Guid? _CDEPackageId = null;
        private Guid? _projectId = null;
        private readonly ICDEPackageService _CDEPackageService = ConfigUnity.Container.Resolve<ICDEPackageService>();
        private readonly IProjectService _projectService = ConfigUnity.Container.Resolve<IProjectService>();
        private readonly ICDEService _cdeService = ConfigUnity.Container.Resolve<ICDEService>();
        private readonly ICDEPackageFileService _cdePackageFileService = ConfigUnity.Container.Resolve<ICDEPackageFileService>();
        /// <summary>
        /// Pool of every project file; ReloadTreelist filters this list by _fileIds, so it must be
        /// loaded before any reload.
        /// </summary>
        private CDEFileAndFolderDto _cdeFileAndFolder = new CDEFileAndFolderDto();
        /// <summary>
        /// Ids of the files currently in the package and the only list that add and delete touch.
        /// Order here does not matter: the tree list follows the order of _cdeFileAndFolder.Files.
        /// </summary>
        private List<Guid> _fileIds = new List<Guid>();
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        public delegate void EventHandlerActionSucceed(CDEPackageDto model);

        /// <summary>
        /// Only stores the ids. Loading happens in the Load event, so nothing is fetched until the
        /// control is shown in a parent.
        /// </summary>
        public ucEdit_CDEPackage(Guid projectId, Guid? CDEPackageId = null)
        {
            _CDEPackageId = CDEPackageId;
            _projectId = projectId;
            InitializeComponent();
        }

        /// <summary>
        /// Cancelling _cts makes pending awaits end in OperationCanceledException or
        /// ObjectDisposedException; every handler here catches both and ignores them silently.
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
        /// The action editor is built after the data so that it exists before users click rows.
        /// Buttons 1 to 3 are hidden because SubCategory_CusButtonClick handles only Delete.
        /// </summary>
        private async void ucEdit_CDEPackage_Load(object sender, EventArgs e)
        {
            await LoadData();
            repoBe_SubCategory = new RepositoryItemurp_ActionButtonEditRepository();
            repoBe_SubCategory.Buttons[1].Visible = false;
            repoBe_SubCategory.Buttons[2].Visible = false;
            repoBe_SubCategory.Buttons[3].Visible = false;
            repoBe_SubCategory.CusButtonClick += SubCategory_CusButtonClick;
        }

        private async Task LoadData()
        {
            try
            {
                // No id means insert: a local DTO with a new Guid is created and nothing is sent
                // to the service until the update button.
                if (_CDEPackageId == null)
                {
                    if (_projectId == null)
                    {
                        MessageShower.ShowError("Chưa chọn dự án");
                        Dispose();
                        return;
                    }
                    _CDEPackage = new CDEPackageDto()
                    {
                        Id = Guid.NewGuid(),
                        ProjectId = _projectId.Value
                    };
                    _CDEPackageId = _CDEPackage.Id;
                }
                else
                {
                    // A failed fetch returns before Enabled is set, so the control stays disabled,
                    // as the designer leaves it.
                    var retPrj = await _CDEPackageService.GetById(_CDEPackageId.Value, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (!retPrj.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Lỗi tải thông tin gói");
                        return;
                    }
                    _CDEPackage = retPrj.Dto;
                }
                // Binding the DTO fills txt_project and memoEdit1, which the designer binds to
                // Name and Description. Edits write straight back into _CDEPackage.
                cDEPackageDtoBindingSource1.DataSource = _CDEPackage;
                this.Enabled = true;
                await LoadFileAndFolder();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }

        private async Task LoadFileAndFolder()
        {
            try
            {
                // Fetches all files of the project, not just the package's, so the picker's later
                // choices can be found in this pool.
                var retGetAllFileAndFolder = await _cdeService.GetAllFileAndFolderByProjectId(_projectId.Value, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!retGetAllFileAndFolder.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi lấy danh sách thư mục: " + retGetAllFileAndFolder.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                    return;
                }
                _cdeFileAndFolder = retGetAllFileAndFolder.Dto;
                await LoadPackageFileData();

            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }

        private async Task LoadPackageFileData()
        {
            try
            {
                var retGetAllFileAndFolder = await _cdePackageFileService.GetByPackageId(_CDEPackageId.Value, _cts.Token);
                // Only the CDEFileId of each link is kept; the link records themselves are rebuilt
                // on save.
                _fileIds = retGetAllFileAndFolder.Dto.Select(x => x.CDEFileId).ToList();
                _cts.Token.ThrowIfCancellationRequested();
                if (!retGetAllFileAndFolder.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi lấy danh sách thư mục: " + retGetAllFileAndFolder.MESSAGE_SHOWINGCONTENT);
                    return;
                }
                ReloadTreelist();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens a modal file picker scoped to the project. Each file picked while it is open is
        /// added at once, so several files can be added in one session.
        /// </summary>
        private async void bt_addFIle_Click(object sender, EventArgs e)
        {
            try
            {
                var uc = new uc_CDE(false, true, null, _projectId);
                uc.SelectedFileChanged += file =>
                {
                    if (file != null)
                    {
                        // Guards against duplicates. For example, if _fileIds holds A and B and
                        // the user picks A again, only a warning appears and the list stays at
                        // two.
                        if (_fileIds.Contains(file.Id))
                        {
                            MessageShower.ShowWarning("Vui lòng chọn file khác", "Lưu ý");
                            return;
                        }
                        _fileIds.Add(file.Id);
                        ReloadTreelist();
                        MessageShower.ShowInformation("Đã chọn file: " + file.Name, "Thông báo");

                    }
                };
                // Folders cannot be added; picking one only shows a warning.
                uc.SelectedFolderChanged += selectedId =>
                {
                    MessageShower.ShowWarning("Vui lòng chọn file, không phải thư mục", "Lưu ý");
                };

                var form = CustomControlHelper.CreateFormToShowControl(uc, "Chọn file để thêm vào gói", true, FormStartPosition.CenterParent, FormWindowState.Normal);
                form.ShowDialog();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message);

            }
        }

        private void tl_data_CustomNodeCellEdit(object sender, DevExpress.XtraTreeList.GetCustomNodeCellEditEventArgs e)
        {
            // Only the focused or last-clicked row gets the action button in its action column;
            // every other row gets null, so the buttons do not show on each row.
            if (e.Node == tl_data.FocusedNode || e.Node == tl_data.LastClickedNode)
            {
                if (e.Column == tlcol_Action)
                {
                    e.RepositoryItem = repoBe_SubCategory;
                }
            }
            else e.RepositoryItem = null;
        }

        [Description("SYVILIOMode")]
        [Category("SYVILIO")]
        public ActionTypeEnum Mode
        {
            get { return _Mode; }
            set
            {
                _Mode = value;
                // Insert and Edit both make the TextEdit controls writable and show the update
                // button. Only the icon, the button text and the caption differ between them.
                if (_Mode == ActionTypeEnum.Insert || _Mode == ActionTypeEnum.Edit)
                {
                    foreach (var item in dataLayoutControl1.Controls.OfType<DevExpress.XtraEditors.TextEdit>())
                    {
                        item.ReadOnly = false;
                    }
                    lci_Update.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    if (_Mode == ActionTypeEnum.Edit)
                    {
                        bt_update.ImageOptions.SvgImage = Resources.actions_edit;
                        bt_update.Text = "Cập nhật";
                        lb_info.Text = "Cập nhật";

                    }
                    else
                    {
                        lci_Update.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        bt_update.ImageOptions.SvgImage = Resources.actions_add;
                        bt_update.Text = "Thêm";
                        lb_info.Text = "Thêm gói";
                    }
                }
                else
                {
                    // Any other mode is view-only: the update button is hidden and every TextEdit
                    // in the layout becomes read-only.
                    lci_Update.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    foreach (var item in dataLayoutControl1.Controls.OfType<DevExpress.XtraEditors.TextEdit>())
                    {
                        item.ReadOnly = true;
                    }
                    lb_info.Text = "Xem";
                }

            }
        }

        private async void bt_update_Click(object sender, EventArgs e)
        {
            try
            {
                // The bound DTO holds whatever the user typed into the name and description
                // editors.
                var prj = cDEPackageDtoBindingSource1.DataSource as CDEPackageDto;
                var CDEPackageId = prj.Id;
                List<CDEPackageFileDto> lsCDEPackageDetailCreate = new List<CDEPackageFileDto>();
                // Each save creates a new link record with a fresh id for every tree list node.
                // For example, three shown files give three CDEPackageFileDto entries pointing at
                // this package.
                foreach (var node in tl_data.GetNodeList())
                {
                    var dto = tl_data.GetDataRecordByNode(node) as CDEFileDto;
                    var bd = new CDEPackageFileDto()
                    {
                        Id = Guid.NewGuid(),
                        CDEPackageId = CDEPackageId,
                        CDEFileId = dto.Id,
                    };
                    lsCDEPackageDetailCreate.Add(bd);
                }
                prj.Files = lsCDEPackageDetailCreate;
                // Create sends the package together with its Files list. On failure the control
                // stays open so the user can retry.
                if (_Mode == ActionTypeEnum.Insert)
                {
                    var ret = await _CDEPackageService.Create(prj, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (ret.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowInformation("Đã thêm gói: " + prj.Name, "Thông báo");
                        RaiseReloadParent();
                        Dispose();
                        return;
                    }

                    MessageShower.ShowError("Lỗi thêm gói\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                }
                else if (_Mode == ActionTypeEnum.Edit)
                {
                    // A non-empty list goes straight to Update; an empty list first needs the
                    // user's confirmation.
                    if (prj.Files.Any())
                    {
                        var ret = await _CDEPackageService.Update(prj, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        if (ret.MESSAGE_TYPECODE)
                        {
                            MessageShower.ShowInformation("Đã cập nhật gói: " + prj.Name, "Thông báo");
                            RaiseReloadParent();
                            Dispose();
                            return;
                        }
                        MessageShower.ShowError("Lỗi cập nhật gói\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                    }
                    else
                    {
                        // Answering No leaves everything unchanged and the control open.
                        var dr = MessageShower.ShowYesNoQuestion("Danh sách file đang trống, cập nhật sẽ xóa gói này. Bạn có muốn cập nhật không?", "Lựa chọn");
                        if (dr == DialogResult.Yes)
                        {
                            var ret = await _CDEPackageService.Update(prj, _cts.Token);
                            _cts.Token.ThrowIfCancellationRequested();
                            if (ret.MESSAGE_TYPECODE)
                            {
                                MessageShower.ShowInformation("Đã xóa gói: " + prj.Name, "Thông báo");
                                RaiseReloadParent();
                                Dispose();
                                return;
                            }
                            MessageShower.ShowError("Lỗi cập nhật gói\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                        }
                    }
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }

        /// <summary>
        /// Passes the bound DTO to subscribers; the ?. makes this a no-op when no one subscribed.
        /// </summary>
        private void RaiseReloadParent()
        {
            ((EventHandlerActionSucceed)Events[EventReloadParent])?.Invoke(cDEPackageDtoBindingSource1.DataSource as CDEPackageDto);
        }

        /// <summary>
        /// Disposing removes the control from its parent, and edits that were not saved are lost.
        /// </summary>
        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void bt_refresh_Click(object sender, EventArgs e)
        {
            // Reruns the whole load; LoadData catches its own exceptions.
            LoadData();
        }

        private void tl_data_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TreeListNode nodecheck = tl_data.FocusedNode;
            // Root nodes that have children cannot be edited; with ParentFieldName CostId and root
            // value Guid.Empty, these are top-level nodes.
            if (nodecheck.Level == 0 && nodecheck.HasChildren == true)
            {
                e.Cancel = true;
            }
        }

        private void tl_data_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
        }

        private void tl_data_CustomDrawRow(object sender, DevExpress.XtraTreeList.CustomDrawRowEventArgs e)
        {
        }

        private async void SubCategory_CusButtonClick(ButtonActionTypeEnum e)
        {
            try
            {
                // The focused row is the one whose action button was clicked, because only that
                // row receives the button editor.
                CDEFileDto subCost = tl_data.GetFocusedRow() as CDEFileDto;
                switch (e)
                {

                    case ButtonActionTypeEnum.Delete:
                        DialogResult dr = MessageShower.ShowYesNoQuestion("Bạn có chắc chắn muốn xóa File này này khỏi gói không?", "Lựa chọn");
                        if (dr != DialogResult.Yes)
                        {
                            return;
                        }
                        // Removing the id hides the file from the list; the stored link is only
                        // dropped when the package is next saved.
                        _fileIds.Remove(subCost.Id);
                        ReloadTreelist();
                        break;
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }

        private void ReloadTreelist()
        {
            // A fresh BindingList is built each time, keeping the pool's order. For example, pool
            // [A, B, C] with _fileIds [C, A] shows A then C.
            cDEFileDtoBindingSource.DataSource = new BindingList<CDEFileDto>(_cdeFileAndFolder.Files.Where(f => _fileIds.Contains(f.Id)).ToList());
        }
    }
}
