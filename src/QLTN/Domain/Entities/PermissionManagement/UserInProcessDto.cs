namespace QLTN.Domain.Entities.PermissionManagement
{
    public class UserInProcessDto
    {

    }
}
