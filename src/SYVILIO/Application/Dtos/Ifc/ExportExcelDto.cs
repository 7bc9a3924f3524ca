/*
 * Declares ExportExcelDto as a class with no members.
 */
namespace SYVILIO.Application.Dtos.Ifc
{
    public class ExportExcelDto
    {

    }
}
