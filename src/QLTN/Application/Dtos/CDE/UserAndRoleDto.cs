/*
 * Declares a class with no members, so it holds no user or role data.
 */
namespace QLTN.Application.Dtos.CDE
{
    public class UserAndRoleDto
    {
    }
}
