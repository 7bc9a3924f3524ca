/*
 * Holds one priced task line of a survey assignment; Price, Quantity and TotalAmount are stored
 * separately, and nothing here computes the total.
 */
using System;

namespace QLTN.Application.Dtos.Projects
{
    public class SurveyTaskDetailDto
    {
        public Guid Id { get; set; }
        public Guid SurveyAssignmentId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Unit { get; set; }
        public decimal? Price { get; set; }
        public decimal? TotalAmount { get; set; }
        public int? Quantity { get; set; }
    }
}
