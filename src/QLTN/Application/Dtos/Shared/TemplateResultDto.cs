/*
 * Declares a class with no members, so it carries no result data.
 */
namespace QLTN.Application.Dtos.Shared
{
    public class TemplateResultDto
    {

    }
}
