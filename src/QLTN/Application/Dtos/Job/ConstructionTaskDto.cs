/*
 * Holds a construction task with optional bid package and contract links, a name and a sort order.
 */
using System;

namespace QLTN.Application.Dtos.Job
{
    public class ConstructionTaskDto
    {
        public Guid Id { get; set; }
        public Guid? BidPackageId { get; set; }
        public Guid? ContractId { get; set; }
        public string Name { get; set; }
        public int SortId { get; set; }
    }
}
