/*
 * Holds a server URL and a CPU information string.
 */
namespace QLTN.Application.Dtos
{
    public class ServerInfoDto
    {
        public string url { get; set; }
        public string cpuInfo { get; set; }
    }
}
