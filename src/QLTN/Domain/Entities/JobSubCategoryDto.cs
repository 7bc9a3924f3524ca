/*
 * Holds a job subcategory tied to a required CategoryId, with the category's name copied in, a
 * sort order and document totals.
 */
using System;

namespace QLTN.Domain.Entities
{
    public class JobSubCategoryDto
    {
        public Guid Id { get; set; }
        public Guid CategoryId { get; set; }
        public string Name { get; set; }
        public string CategoryName { get; set; }
        public int SortId { get; set; }
        public int TotalDocument { get; set; }
        public int TotalDoneDocument { get; set; }
        public bool IsNew { get; set; }
    }
}
