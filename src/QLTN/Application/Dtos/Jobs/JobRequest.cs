/*
 * Declares a class with no members, so it carries no request data.
 */
namespace QLTN.Application.Dtos.Jobs
{
    public class JobRequest
    {

    }
}
