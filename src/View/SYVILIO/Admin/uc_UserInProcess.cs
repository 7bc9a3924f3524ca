using QLTN.Domain.Entities.PermissionManagement;
using QLTN.Domain.Enums;
using System;
using Unity;
using WF_SQLite.Interfaces.PermissionManagement;

namespace WF_SQLite.View.SYVILIO.Admin
{
    /// <summary>
    /// Người dùng của một quy trình (IUserInProcessService): chọn quy trình, xem danh sách, thêm người dùng từ danh sách nhân viên, xóa khỏi quy trình.
    /// </summary>
    public class uc_UserInProcess : uc_UserInParent<UserInProcessDto>
    {
        public uc_UserInProcess() : this(ConfigUnity.Container.Resolve<IUserInProcessService>()) { }

        private uc_UserInProcess(IUserInProcessService service)
            : base(service, JobTypeEnum.Process, "quy trình", service.GetUsersByProcessId, x => (x.Id, x.ProcessId, x.UserId),
                  (processId, userId) => new UserInProcessDto { Id = Guid.NewGuid(), ProcessId = processId, UserId = userId })
        {
        }
    }
}
