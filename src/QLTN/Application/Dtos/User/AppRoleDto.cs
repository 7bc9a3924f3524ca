/*
 * Pairs a role id with its name and description.
 */
using System;

namespace QLTN.Application.Dtos.User
{
    public class AppRoleDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
