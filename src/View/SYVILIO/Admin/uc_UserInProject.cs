using QLTN.Application.Dtos.User;
using QLTN.Domain.Entities.PermissionManagement;
using QLTN.Domain.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Helpers;
using WF_SQLite.Interfaces.PermissionManagement;

namespace WF_SQLite.View.SYVILIO.Admin
{
    /// <summary>
    /// Người dùng của một dự án (IUserInProjectService): chọn dự án, xem danh sách, thêm người dùng từ danh sách nhân viên, xóa khỏi dự án.
    /// </summary>
    public partial class uc_UserInProject : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly IUserInProjectService _service = ConfigUnity.Container.Resolve<IUserInProjectService>();
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        public uc_UserInProject()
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

        private async void uc_UserInProject_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
            try
            {
                uc_Parent1.Mode = JobTypeEnum.PROJECT;
                uc_Parent1.LoadSetting();
                uc_Parent1.EditValueChanged += (s, ev) => LoadData();
                LoadData();

                var users = await UserHelper.GetAllUserInCusSever(_cts.Token);
                lue_User.Properties.DataSource = users ?? new List<AppUserDto>();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi", null, null, "uc_UserInProject_Load");
            }
        }

        private async void LoadData()
        {
            try
            {
                Guid? parentId = uc_Parent1.EditValue;
                if (parentId == null)
                {
                    gc_User.DataSource = new List<AppUserDto>();
                    return;
                }
                var ret = await _service.GetUsersByProjectId(parentId.Value, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể lấy danh sách người dùng\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                    return;
                }
                gc_User.DataSource = ret.Dto ?? new List<AppUserDto>();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi", null, null, "LoadData");
            }
        }

        private async void bt_Add_Click(object sender, EventArgs e)
        {
            try
            {
                Guid? parentId = uc_Parent1.EditValue;
                if (parentId == null)
                {
                    MessageShower.ShowWarning("Vui lòng chọn dự án", "Lưu ý");
                    return;
                }
                if (!(lue_User.GetSelectedDataRow() is AppUserDto user))
                {
                    MessageShower.ShowWarning("Vui lòng chọn người dùng", "Lưu ý");
                    return;
                }
                if ((gc_User.DataSource as List<AppUserDto>)?.Any(x => x.Id == user.Id) == true)
                {
                    MessageShower.ShowWarning("Người dùng đã có trong dự án", "Lưu ý");
                    return;
                }
                var dto = new UserInProjectDto { Id = Guid.NewGuid(), ProjectId = parentId.Value, UserId = user.Id };
                var ret = await _service.Create(dto, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể thêm người dùng\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                    return;
                }
                lue_User.EditValue = null;
                AlertShower.ShowInfo("Đã thêm người dùng vào dự án");
                LoadData();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi", null, null, "bt_Add_Click");
            }
        }

        private async void bt_Remove_Click(object sender, EventArgs e)
        {
            try
            {
                Guid? parentId = uc_Parent1.EditValue;
                if (parentId == null || !(gv_User.GetFocusedRow() is AppUserDto user))
                {
                    MessageShower.ShowWarning("Vui lòng chọn người dùng", "Lưu ý");
                    return;
                }
                if (MessageShower.ShowYesNoQuestion($"Bạn có chắc muốn xóa \"{user.FullName}\" khỏi dự án không?", "Xóa người dùng") != DialogResult.Yes)
                    return;
                var all = await _service.GetAll(_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!all.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể xóa người dùng\r\n" + all.MESSAGE_SHOWINGCONTENT);
                    return;
                }
                var ids = (all.Dto ?? new List<UserInProjectDto>()).Where(x => x.ProjectId == parentId.Value && x.UserId == user.Id).Select(x => x.Id).ToList();
                var ret = await _service.DeleteMulti(ids, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể xóa người dùng\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                    return;
                }
                AlertShower.ShowInfo("Đã xóa người dùng khỏi dự án");
                LoadData();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi", null, null, "bt_Remove_Click");
            }
        }
    }
}
