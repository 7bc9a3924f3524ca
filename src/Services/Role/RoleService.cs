/*
 * Adds nothing to RepositoryBase<AppRoleDto>; all behaviour comes from that base.
 */
using QLTN.Application.Dtos.User;
using WF_SQLite.Interfaces.Role;
using WF_SQLite.IRepositories;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services.Role
{
    public class RoleService : RepositoryBase<AppRoleDto>, IRoleService, IRepositoryBase<AppRoleDto>
    {
    }
}
