/*
 * Shows the users held on the data server in a grid and deletes the focused one after three checks
 * and a confirmation. Loading and deleting share one cancellation source. Closing the control
 * cancels that source, and the ignored cancellation and disposal exceptions end any pending call
 * quietly. A successful delete reloads the list.
 */
using QLTN.Application.Common;
using QLTN.Application.Dtos.User;
using System;
using System.Threading;
using System.Windows.Forms;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Helpers;

namespace WF_SQLite.View.Syvilio.User
{
    /// <summary>
    /// Danh sách nhân viên: người dùng trên máy chủ dữ liệu (UserHelper.GetAllUserInCusSever), xóa bằng UserHelper.DeleteById.
    /// </summary>
    public partial class uc_CaiDatKhoaCung : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Cancelled and disposed only in Dispose, so every server call started from this control
        /// stops when the control closes.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        public uc_CaiDatKhoaCung()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancel comes before Dispose so that pending awaits are signalled while the
                // source still exists.
                _cts.Cancel();
                _cts.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void uc_CaiDatKhoaCung_Load(object sender, EventArgs e)
        {
            // Skips the server call when the control is opened in the designer.
            if (DesignMode) return;
            LoadData();
        }

        /// <summary>
        /// Callers cannot await this async void method, so it reports its own errors instead of
        /// passing them on.
        /// </summary>
        private async void LoadData()
        {
            try
            {
                var ls = await UserHelper.GetAllUserInCusSever(_cts.Token);
                gc_User.DataSource = ls;
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi", null, null, "LoadData");
            }
        }

        private void bt_Reload_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private async void bt_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                // Warns and stops when no row is focused or the focused row is not an AppUserDto.
                if (!(gv_User.GetFocusedRow() is AppUserDto user))
                {
                    MessageShower.ShowWarning("Vui lòng chọn nhân viên", "Lưu ý");
                    return;
                }
                if (user.Id == BaseFrom.User?.Id)
                {
                    MessageShower.ShowWarning("Không thể xóa tài khoản đang đăng nhập", "Lưu ý");
                    return;
                }
                if (MessageShower.ShowYesNoQuestion($"Bạn có chắc muốn xóa nhân viên \"{user.FullName}\" không?", "Xóa nhân viên") != DialogResult.Yes)
                    return;
                // A false result shows an error and leaves the grid as it was, with no reload.
                var ok = await UserHelper.DeleteById(user.Id, _cts.Token);
                if (!ok)
                {
                    MessageShower.ShowError("Không thể xóa nhân viên");
                    return;
                }
                AlertShower.ShowInfo("Đã xóa nhân viên");
                // Reloads from the server so the deleted row leaves the grid.
                LoadData();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi", null, null, "bt_Delete_Click");
            }
        }
    }
}
