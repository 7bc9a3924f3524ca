/*
 * Declares SecretUrlRequest as a class with no members.
 */
namespace SYVILIO.Application.Dtos
{
    public class SecretUrlRequest
    {

    }
}
