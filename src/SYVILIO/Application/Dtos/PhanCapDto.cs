/*
 * Holds an IsPhanCap flag and a tree node list that starts empty.
 */
using System.Collections.Generic;

namespace SYVILIO.Application.Dtos.ThanhToan
{
    public class PhanCapDto
    {
        public bool IsPhanCap { get; set; }
        public List<TreeNodeDto> Nodes { get; set; } = new List<TreeNodeDto>();
    }
}
