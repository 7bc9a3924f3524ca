/*
 * Links one user to one project through a pair of required ids.
 */
using System;

namespace QLTN.Domain.Entities.PermissionManagement
{
    public class UserInProjectDto
    {
        public Guid Id { get; set; }
        public Guid ProjectId { get; set; }
        public Guid UserId { get; set; }
    }
}
