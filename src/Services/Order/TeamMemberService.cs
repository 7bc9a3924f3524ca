/*
 * Adds no members of its own; all behaviour comes from RepositoryBase<TeamMemberDto>.
 */
using QLTN.Application.Dtos.User;
using WF_SQLite.Interfaces.Order;
using WF_SQLite.IRepositories;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services.Order
{
    public class TeamMemberService : RepositoryBase<TeamMemberDto>, ITeamMemberService, IRepositoryBase<TeamMemberDto>
    {
    }
}
