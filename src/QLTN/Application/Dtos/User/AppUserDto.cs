/*
 * Holds a user's id, owner id, full name, email, a token string and an owner flag.
 */
using System;

namespace QLTN.Application.Dtos.User
{
    public class AppUserDto
    {
        public Guid Id { get; set; }
        public Guid OwnerId { get; set; }
        public string FullName { get; set; }
        public string Email { get; set; }
        public string Token { get; set; }
        public bool IsOwnerSYVILIO { get; set; }
    }
}
