/*
 * Lists project states in a tree and lets the user add, rename or delete one through a shared name
 * box, reloading after each successful change. LoadData fetches all states, binds them to the
 * tree, syncs the name box with the focused row and hands the list to the resendChangeData
 * callback. Every handler awaits the service with the control's cancellation token. Disposal
 * cancels that token, and the catch blocks swallow the resulting cancellation or disposed
 * exceptions while showing any other error.
 */
using QLTN.Application.Models;
using QLTN.Domain.Entities.Projects;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Unity;
using WF_SQLite;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces;

namespace PhanMemQuanLyThoatNuoc.Controls.Project
{
    /// <summary>
    /// Danh sách trạng thái dự án: chọn một dòng để sửa tên, thêm mới hoặc xóa. Sau mỗi lần tải,
    /// danh sách được gửi lại cho màn hình mở nó qua resendChangeData.
    /// </summary>
    public partial class uc_ProjectState : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly IProjectStateService _projectStateService = ConfigUnity.Container.Resolve<IProjectStateService>();
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        public delegate void ResendChangeDataHander(List<ProjectStateDto> projectStateDtos);
        /// <summary>
        /// A public callback field rather than an event. The host assigns it, and it is invoked
        /// after every successful load, with an empty list when the service returns no data.
        /// </summary>
        public ResendChangeDataHander resendChangeData;

        public uc_ProjectState()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _cts.Cancel();
                _cts.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void uc_ProjectState_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// async void so handlers can start a reload without awaiting it. All exceptions are
        /// handled inside, since none could reach a caller.
        /// </summary>
        private async void LoadData()
        {
            try
            {
                ResultMessage<List<ProjectStateDto>> res = await _projectStateService.GetAllAsync(_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                // A failed result is turned into an exception so it takes the logging path below
                // instead of needing a separate branch.
                if (!res.MESSAGE_TYPECODE)
                    throw new Exception("Lỗi lấy dữ liệu từ server");
                // A null Dto is replaced by an empty list, which clears the tree rather than
                // leaving old rows; the callback gets its own separate empty list.
                tl_data.LoadDataSource(res.Dto ?? new List<ProjectStateDto>());
                // Called directly because a reload may not raise FocusedNodeChanged. It refills
                // the name box from the row now focused, or clears it when the tree is empty.
                tl_data_FocusedNodeChanged(null, null);
                resendChangeData?.Invoke(res.Dto ?? new List<ProjectStateDto>());
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                string err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi tải trạng thái dự án!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err);
            }
        }

        private void tl_data_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            var crState = tl_data.GetFocusedRow() as ProjectStateDto;
            // No focused row gives null, which empties the text box.
            txt_Name.Text = crState?.Name;
        }

        private async void bt_Add_Click(object sender, EventArgs e)
        {
            try
            {
                // Trimming means a name of only spaces counts as empty, and the stored name has no
                // outer spaces.
                string name = txt_Name.Text?.Trim();
                if (string.IsNullOrEmpty(name))
                {
                    MessageShower.ShowWarning("Vui lòng nhập tên trạng thái");
                    return;
                }
                // The Id is generated here, not by the service.
                var dto = new ProjectStateDto { Id = Guid.NewGuid(), Name = name };
                var ret = await _projectStateService.CreateAsync(dto, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi thêm trạng thái!\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                    return;
                }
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

        private async void bt_Update_Click(object sender, EventArgs e)
        {
            try
            {
                var crState = tl_data.GetFocusedRow() as ProjectStateDto;
                if (crState == null)
                {
                    MessageShower.ShowWarning("Vui lòng chọn trạng thái cần sửa");
                    return;
                }
                string name = txt_Name.Text?.Trim();
                if (string.IsNullOrEmpty(name))
                {
                    MessageShower.ShowWarning("Vui lòng nhập tên trạng thái");
                    return;
                }
                // Builds a fresh DTO instead of changing the bound row. It keeps the row's Id and
                // HasCompleted and replaces only the name, so the tree stays unchanged until the
                // reload.
                var dto = new ProjectStateDto { Id = crState.Id, Name = name, HasCompleted = crState.HasCompleted };
                var ret = await _projectStateService.UpdateAsync(dto, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi cập nhật trạng thái!\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                    return;
                }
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

        private async void bt_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                var crState = tl_data.GetFocusedRow() as ProjectStateDto;
                if (crState == null)
                {
                    MessageShower.ShowWarning("Vui lòng chọn trạng thái cần xóa");
                    return;
                }
                // Any answer but Yes cancels the delete before any service call.
                if (MessageShower.ShowYesNoQuestion($"Bạn có chắc chắn muốn xóa \"{crState.Name}\" không?") != DialogResult.Yes)
                    return;
                var ret = await _projectStateService.DeleteAsync(crState, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi xóa trạng thái!\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                    return;
                }
                // Reloading also resends the list to the host, so the deleted state drops out
                // there too.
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

        private void bt_refresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }
    }
}
