/*
 * Carries a serial number, token, current email and base URL for a verify request.
 */
namespace SYVILIO.Application.Dtos
{
    public class VerifyRequestDto
    {
        public string SerialNo { get; set; }
        public string Token { get; set; }
        public string CurrentEmail { get; set; }
        public string BaseUrl { get; set; }
    }
}
