/*
 * Declares BimPresignedUrls as a class with no members.
 */
namespace SYVILIO.Application.Dtos.BIM
{
    public class BimPresignedUrls
    {

    }
}
