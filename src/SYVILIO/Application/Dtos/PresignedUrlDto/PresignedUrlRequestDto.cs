/*
 * Declares PresignedUrlRequestDto as a class with no members.
 */
namespace SYVILIO.Application.Dtos.PresignedUrlDto
{
    public class PresignedUrlRequestDto
    {

    }
}
