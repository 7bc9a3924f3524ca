/*
 * Holds a name and a code together with a Check flag.
 */
namespace QLTN.Application.Dtos
{
    public class BienBanSourceDto
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public bool Check { get; set; }
    }
}
