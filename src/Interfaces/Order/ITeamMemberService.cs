/*
 * Repository contract for TeamMemberDto; declares no members of its own.
 */
using QLTN.Application.Dtos.User;
using WF_SQLite.IRepositories;

namespace WF_SQLite.Interfaces.Order
{
    public interface ITeamMemberService : IRepositoryBase<TeamMemberDto>
    {
    }
}
