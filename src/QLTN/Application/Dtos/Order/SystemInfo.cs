/*
 * Holds the system's base URL as a single string.
 */
namespace QLTN.Application.Dtos.Order
{
    public class SystemInfo
    {
        public string SystemBaseUrl { get; set; }
    }
}
