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
    /// Người dùng của một quy trình (IUserInProcessService): chọn quy trình, xem danh sách, thêm người dùng từ danh sách nhân viên, xóa khỏi quy trình.
    /// </summary>
    public partial class uc_UserInProcess : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly IUserInProcessService _service = ConfigUnity.Container.Resolve<IUserInProcessService>();
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        public uc_UserInProcess()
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

        private async void uc_UserInProcess_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
            try
            {
                uc_Parent1.Mode = JobTypeEnum.Process;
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
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi", null, null, "uc_UserInProcess_Load");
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
                var ret = await _service.GetUsersByProcessId(parentId.Value, _cts.Token);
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
                    MessageShower.ShowWarning("Vui lòng chọn quy trình", "Lưu ý");
                    return;
                }
                if (!(lue_User.GetSelectedDataRow() is AppUserDto user))
                {
                    MessageShower.ShowWarning("Vui lòng chọn người dùng", "Lưu ý");
                    return;
                }
                if ((gc_User.DataSource as List<AppUserDto>)?.Any(x => x.Id == user.Id) == true)
                {
                    MessageShower.ShowWarning("Người dùng đã có trong quy trình", "Lưu ý");
                    return;
                }
                var dto = new UserInProcessDto { Id = Guid.NewGuid(), ProcessId = parentId.Value, UserId = user.Id };
                var ret = await _service.Create(dto, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể thêm người dùng\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                    return;
                }
                lue_User.EditValue = null;
                AlertShower.ShowInfo("Đã thêm người dùng vào quy trình");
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
                if (MessageShower.ShowYesNoQuestion($"Bạn có chắc muốn xóa \"{user.FullName}\" khỏi quy trình không?", "Xóa người dùng") != DialogResult.Yes)
                    return;
                var all = await _service.GetAll(_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!all.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể xóa người dùng\r\n" + all.MESSAGE_SHOWINGCONTENT);
                    return;
                }
                var ids = (all.Dto ?? new List<UserInProcessDto>()).Where(x => x.ProcessId == parentId.Value && x.UserId == user.Id).Select(x => x.Id).ToList();
                var ret = await _service.DeleteMulti(ids, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể xóa người dùng\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                    return;
                }
                AlertShower.ShowInfo("Đã xóa người dùng khỏi quy trình");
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
