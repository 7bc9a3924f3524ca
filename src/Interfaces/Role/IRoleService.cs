/*
 * Repository contract for AppRoleDto; declares no members of its own.
 */
using QLTN.Application.Dtos.User;
using WF_SQLite.IRepositories;

namespace WF_SQLite.Interfaces.Role
{
    public interface IRoleService : IRepositoryBase<AppRoleDto>
    {
    }
}
