/*
 * Declares IfcModelDto as a class with no members.
 */
namespace SYVILIO.Application.Dtos.Ifc
{
    public class IfcModelDto
    {

    }
}
