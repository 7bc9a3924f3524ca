/*
 * Pairs a version string with a URL.
 */
namespace QLTN.Application.Models
{
    public class VersionViewModel
    {
        public string version { get; set; }
        public string url { get; set; }
    }
}
