using QLTN.Domain.Entities.PermissionManagement;
using QLTN.Domain.Enums;
using System;
using Unity;
using WF_SQLite.Interfaces.PermissionManagement;

namespace WF_SQLite.View.SYVILIO.Admin
{
    /// <summary>
    /// Người dùng của một dự án (IUserInProjectService): chọn dự án, xem danh sách, thêm người dùng từ danh sách nhân viên, xóa khỏi dự án.
    /// </summary>
    public class uc_UserInProject : uc_UserInParent<UserInProjectDto>
    {
        public uc_UserInProject() : this(ConfigUnity.Container.Resolve<IUserInProjectService>()) { }

        private uc_UserInProject(IUserInProjectService service)
            : base(service, JobTypeEnum.PROJECT, "dự án", service.GetUsersByProjectId, x => (x.Id, x.ProjectId, x.UserId),
                  (projectId, userId) => new UserInProjectDto { Id = Guid.NewGuid(), ProjectId = projectId, UserId = userId })
        {
        }
    }
}
