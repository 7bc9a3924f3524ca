/*
 * Holds a job category with optional process and project links, a sort position, document totals
 * and a new-row flag.
 */
using System;

namespace QLTN.Domain.Entities
{
    public class JobCategoryDto
    {
        public Guid Id { get; set; }
        public Guid? ProcessId { get; set; }
        public Guid? ProjectId { get; set; }
        public string Name { get; set; }
        public int SortId { get; set; }
        public int TotalDocument { get; set; }
        public int TotalDoneDocument { get; set; }
        public bool IsNew { get; set; }
    }
}
