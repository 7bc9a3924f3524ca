/*
 * Holds the old and the new password strings for a password change request.
 */
namespace QLTN.Application.Dtos
{
    public class ChangePasswordRequestDto
    {
        public string OldPassword { get; set; }
        public string NewPassword { get; set; }
    }
}
