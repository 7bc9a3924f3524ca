/*
 * Holds only a team member id, with no other data.
 */
using System;

namespace QLTN.Application.Dtos.User
{
    public class TeamMemberDto
    {
        public Guid Id { get; set; }
    }
}
