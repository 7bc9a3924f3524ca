/*
 * A tree node linked to its parent by code, with a depth level.
 */
namespace SYVILIO.Application.Dtos
{
    public class TreeNodeDto
    {
        public string Code { get; set; }
        public string ParentCode { get; set; }
        public int Level { get; set; }
    }
}
