/*
 * Holds one job division under an optional construction task and category, carrying category and
 * project names for display plus a sort order.
 */
using System;

namespace QLTN.Application.Dtos.Job
{
    public class JobDivisionOfRouteDto
    {
        public Guid Id { get; set; }
        public Guid? ConstructionTaskId { get; set; }
        public Guid? CategoryId { get; set; }
        public string Name { get; set; }
        public string CategoryName { get; set; }
        public string ProjectName { get; set; }
        public int SortId { get; set; }
    }
}
