/*
 * Shows the project-management processes in a read-only tree list and runs add, edit, view,
 * delete, per-row duplicate, bulk duplicate of checked rows and clone through the process service
 * resolved from the Unity container. Load wires the action buttons and calls LoadData. Each
 * successful change, and the edit control's ActionSucceed event, calls LoadData again, which
 * reloads the whole list. Every service call shares one cancellation token that Dispose cancels,
 * so work still pending ends in an exception that each handler swallows silently.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using PhanMemQuanLyThoatNuoc.Controls.Project.Edit;
using QLTN.Application.Dtos;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Controls.M_SYVILIO;
using WF_SQLite.Interfaces;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.App.Controls
{
    /// <summary>
    /// Danh sách quy trình quản lý dự án: thêm, sửa, xem qua ucEdit_ProjectManagementProcess, xóa,
    /// sao chép (một dòng hoặc các dòng đã chọn) và nhân bản quy trình.
    /// </summary>
    public partial class uc_ProjectManagementProcess : XtraUserControl
    {
        private readonly IProjectManagementProcessService _processService = ConfigUnity.Container.Resolve<IProjectManagementProcessService>();
        /// <summary>
        /// Shared by every request and cancelled only in Dispose, so after that every call here
        /// sees a cancelled or disposed token.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        /// <summary>
        /// One repository item shared by all rows; tl_data_CustomNodeCellEdit attaches it only to
        /// the action cell of the focused or last-clicked node.
        /// </summary>
        private readonly RepositoryItemurp_ActionButtonEditRepository repo = new RepositoryItemurp_ActionButtonEditRepository();

        public uc_ProjectManagementProcess()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancelling before disposing lets pending awaits end. Once disposed, reading
                // _cts.Token throws ObjectDisposedException, which every handler catches and
                // ignores.
                _cts.Cancel();
                _cts.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void uc_ProjectManagementProcess_Load(object sender, EventArgs e)
        {
            // Each action button raises CusButtonClick with its ButtonActionTypeEnum, which
            // repo_CusButtonClick dispatches on.
            repo.CusButtonClick += repo_CusButtonClick;
            LoadData();
        }

        /// <summary>
        /// Async void, so callers never wait for it: a handler that calls LoadData returns before
        /// the list is refreshed, and every error must be caught in here.
        /// </summary>
        private async void LoadData()
        {
            try
            {
                var res = await _processService.GetAll(_cts.Token);
                // Checked after the await so a control torn down meanwhile is not touched.
                _cts.Token.ThrowIfCancellationRequested();
                if (!res.MESSAGE_TYPECODE)
                    throw new Exception("Lỗi lấy dữ liệu từ server");
                // A null Dto becomes an empty list, so the tree is emptied rather than keeping
                // stale rows.
                tl_data.LoadDataSource(res.Dto ?? new List<ProjectManagementProcessDto>());
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // The control may have been disposed during the await, and then no dialog is
                // shown.
                if (IsDisposed) return;
                string err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi tải danh sách quy trình!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err);
            }
        }

        /// <summary>
        /// The edited process passed in is ignored; the full list is reloaded instead.
        /// </summary>
        private void Handler_ComponentChanged(ProjectManagementProcessDto process)
        {
            LoadData();
        }

        private void bt_refresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void bt_Add_Click(object sender, EventArgs e)
        {
            // A null id opens the edit control for a new process.
            var uc = new ucEdit_ProjectManagementProcess(null);
            uc.Mode = ActionTypeEnum.Add;
            uc.ActionSucceed += Handler_ComponentChanged;
            XtraForm form = CustomControlHelper.CreateFormToShowControl(uc, "Thêm quy trình");
            form.ShowDialog();
        }

        private async void repo_CusButtonClick(ButtonActionTypeEnum e)
        {
            try
            {
                // Every action applies to the focused row; with no focused process the click does
                // nothing.
                var process = tl_data.GetFocusedRow() as ProjectManagementProcessDto;
                if (process == null) return;
                switch (e)
                {
                    case ButtonActionTypeEnum.Edit:
                    case ButtonActionTypeEnum.View:
                        var uc = new ucEdit_ProjectManagementProcess(process.Id);
                        // Edit and View share one control, and only the mode differs.
                        uc.Mode = e == ButtonActionTypeEnum.Edit ? ActionTypeEnum.Edit : ActionTypeEnum.View;
                        uc.ActionSucceed += Handler_ComponentChanged;
                        XtraForm form = CustomControlHelper.CreateFormToShowControl(uc, $"Chi tiết quy trình \"{process.Name}\"");
                        form.ShowDialog();
                        return;
                    case ButtonActionTypeEnum.Delete:
                        // Any answer other than Yes leaves the process untouched.
                        if (MessageShower.ShowYesNoQuestion($"Bạn có chắc chắn muốn xóa quy trình \"{process.Name}\" không?") != DialogResult.Yes)
                            return;
                        var retDel = await _processService.Delete(process.Id, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        // On failure the service's own message is shown and the list is not
                        // reloaded.
                        if (!retDel.MESSAGE_TYPECODE)
                        {
                            MessageShower.ShowError("Lỗi xóa quy trình!\r\n" + retDel.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                            return;
                        }
                        MessageShower.ShowInformation("Đã xóa quy trình!");
                        LoadData();
                        return;
                    case ButtonActionTypeEnum.Duplicate:
                        // Unlike delete, this asks no confirmation and shows no success message;
                        // it only reloads.
                        var retDup = await _processService.Duplicate(process.Id, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        if (!retDup.MESSAGE_TYPECODE)
                        {
                            MessageShower.ShowError("Lỗi sao chép quy trình!\r\n" + retDup.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                            return;
                        }
                        LoadData();
                        return;
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                // ShowError also writes this message to the log before showing it.
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        /// <summary>Sao chép mọi quy trình đã đánh dấu.</summary>
        private async void bt_Duplicate_Click(object sender, EventArgs e)
        {
            try
            {
                // Null-conditional access maps records that are not processes to null, and Where
                // drops them; for example, three checked nodes where one record is not a process
                // give two ids.
                var ids = tl_data.GetAllCheckedNodes()
                    .Select(node => (tl_data.GetDataRecordByNode(node) as ProjectManagementProcessDto)?.Id)
                    .Where(x => x.HasValue).Select(x => x.Value).ToList();
                if (ids.Count == 0)
                {
                    MessageShower.ShowWarning("Chưa chọn quy trình nào");
                    return;
                }
                var ret = await _processService.DuplicateMulti(ids, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi sao chép quy trình!\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                    return;
                }
                // The count shown is the number of ids sent, not a figure returned by the service.
                MessageShower.ShowInformation($"Đã sao chép {ids.Count} quy trình");
                LoadData();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        /// <summary>Nhân bản quy trình đang chọn cùng các dữ liệu của nó.</summary>
        private async void bt_Clone_Click(object sender, EventArgs e)
        {
            try
            {
                // Clone uses the focused row, not the checked ones.
                var process = tl_data.GetFocusedRow() as ProjectManagementProcessDto;
                if (process == null)
                {
                    MessageShower.ShowWarning("Vui lòng chọn quy trình");
                    return;
                }
                var ret = await _processService.CloneProcess(process.Id, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi nhân bản quy trình!\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                    return;
                }
                MessageShower.ShowInformation("Đã nhân bản quy trình");
                LoadData();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        private void tl_data_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            // Only the focused or last-clicked node gets the button editor in the action column.
            // Every other row's action cell is set to null, so at most two rows show buttons at
            // once.
            if (e.Node == tl_data.FocusedNode || e.Node == tl_data.LastClickedNode)
            {
                if (e.Column == col_Action)
                    e.RepositoryItem = repo;
            }
            else if (e.Column == col_Action) e.RepositoryItem = null;
        }

        private void tl_data_DataSourceChanged(object sender, EventArgs e)
        {
            // Numbers start at 1 and follow the order GetNodeList returns; for example, three
            // nodes get 1, 2 and 3. They are rewritten on every data-source change.
            int stt = 0;
            foreach (TreeListNode node in tl_data.GetNodeList())
                node.SetValue("STT", ++stt);
        }
    }
}
