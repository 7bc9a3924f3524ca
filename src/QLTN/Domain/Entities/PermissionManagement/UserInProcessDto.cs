/*
 * Links one user to one process through a pair of required ids.
 */
using System;

namespace QLTN.Domain.Entities.PermissionManagement
{
    public class UserInProcessDto
    {
        public Guid Id { get; set; }
        public Guid ProcessId { get; set; }
        public Guid UserId { get; set; }
    }
}
