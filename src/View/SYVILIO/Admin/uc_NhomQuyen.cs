/*
 * Shows the roles from IRoleService in a read-only grid and lets the user add, rename or
 * re-describe, and delete them through two text boxes. Focusing a grid row copies its Name and
 * Description into those boxes, so the same boxes feed both Add and Edit. Each write goes to the
 * service and, on success, calls LoadData to refetch the whole list instead of patching the grid.
 * Every call shares one CancellationTokenSource that is cancelled on Dispose, and cancellation or
 * disposed-object exceptions are swallowed so a call that finishes after the control closes does
 * nothing.
 */
using QLTN.Application.Dtos.User;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces.Role;

namespace WF_SQLite.View.SYVILIO.Admin
{
    /// <summary>
    /// Nhóm quyền (IRoleService): danh sách, thêm, sửa tên/mô tả, xóa.
    /// </summary>
    public partial class uc_NhomQuyen : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Field initializers run when the control is constructed, before InitializeComponent and
        /// before any DesignMode check, so the container is queried even in the designer.
        /// </summary>
        private readonly IRoleService _roleService = ConfigUnity.Container.Resolve<IRoleService>();
        /// <summary>
        /// Cancelled once in Dispose and never renewed, so after disposal every pending or later
        /// service call on this control ends in the silent cancellation catches.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        public uc_NhomQuyen()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancel must come before Dispose, because cancelling an already disposed source
                // throws ObjectDisposedException.
                _cts.Cancel();
                _cts.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void uc_NhomQuyen_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
            LoadData();
        }

        /// <summary>
        /// Being async void, it is never awaited: a second Reload click while a load is pending
        /// starts another fetch, and whichever finishes last sets the grid. Exceptions cannot reach
        /// a caller, hence the catch-all.
        /// </summary>
        private async void LoadData()
        {
            try
            {
                var ret = await _roleService.GetAll(_cts.Token);
                // Stops here if the control was disposed while the call was pending, before any
                // disposed control is touched.
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể lấy danh sách nhóm quyền\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                    return;
                }
                gc_Role.DataSource = ret.Dto ?? new List<AppRoleDto>();
                // Called directly with null arguments, which the handler ignores, so the text
                // boxes match the row focused in the new data, or are cleared when the list is
                // empty.
                gv_Role_FocusedRowChanged(null, null);
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi", null, null, "LoadData");
            }
        }

        private void gv_Role_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // With no focused row, role is null and both boxes are cleared.
            var role = gv_Role.GetFocusedRow() as AppRoleDto;
            txt_Name.EditValue = role?.Name;
            txt_Description.EditValue = role?.Description;
        }

        private async void bt_Add_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the name is trimmed and checked, so a whitespace-only name is rejected
                // while the description is sent exactly as typed.
                var name = txt_Name.Text?.Trim();
                if (string.IsNullOrEmpty(name))
                {
                    MessageShower.ShowWarning("Vui lòng nhập tên nhóm quyền", "Lưu ý");
                    return;
                }
                // The Id is generated here. Because the boxes are filled from the focused row,
                // clicking Add without editing submits that row's name and description under a new
                // Id.
                var dto = new AppRoleDto { Id = Guid.NewGuid(), Name = name, Description = txt_Description.Text };
                var ret = await _roleService.Create(dto, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể thêm nhóm quyền\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                    return;
                }
                AlertShower.ShowInfo("Đã thêm nhóm quyền");
                LoadData();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi", null, null, "bt_Add_Click");
            }
        }

        private async void bt_Edit_Click(object sender, EventArgs e)
        {
            try
            {
                // The Id comes from the row focused at click time, while name and description come
                // from the boxes.
                if (!(gv_Role.GetFocusedRow() is AppRoleDto role))
                {
                    MessageShower.ShowWarning("Vui lòng chọn nhóm quyền", "Lưu ý");
                    return;
                }
                var name = txt_Name.Text?.Trim();
                if (string.IsNullOrEmpty(name))
                {
                    MessageShower.ShowWarning("Vui lòng nhập tên nhóm quyền", "Lưu ý");
                    return;
                }
                var dto = new AppRoleDto { Id = role.Id, Name = name, Description = txt_Description.Text };
                var ret = await _roleService.Update(dto, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể cập nhật nhóm quyền\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                    return;
                }
                AlertShower.ShowInfo("Đã cập nhật nhóm quyền");
                LoadData();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi", null, null, "bt_Edit_Click");
            }
        }

        private async void bt_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(gv_Role.GetFocusedRow() is AppRoleDto role))
                {
                    MessageShower.ShowWarning("Vui lòng chọn nhóm quyền", "Lưu ý");
                    return;
                }
                // Any answer other than Yes cancels the delete.
                if (MessageShower.ShowYesNoQuestion($"Bạn có chắc muốn xóa nhóm quyền \"{role.Name}\" không?", "Xóa nhóm quyền") != DialogResult.Yes)
                    return;
                var ret = await _roleService.Delete(role.Id, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể xóa nhóm quyền\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                    return;
                }
                AlertShower.ShowInfo("Đã xóa nhóm quyền");
                LoadData();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi", null, null, "bt_Delete_Click");
            }
        }

        private void bt_Reload_Click(object sender, EventArgs e)
        {
            LoadData();
        }
    }
}
