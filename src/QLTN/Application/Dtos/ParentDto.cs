/*
 * Summarizes a parent project entry with its code and name, construction group, type and level,
 * design step count, custom type, legal and construction values, task count and creation time.
 */
using System;
using QLTN.Domain.Enums.Projects;

namespace QLTN.Application.Dtos
{
    public class ParentDto
    {
        public Guid Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string ConstructionGroup { get; set; }
        public string ConstructionType { get; set; }
        public int? ConstructionLevel { get; set; }
        public int? NumberOfDesignStep { get; set; }
        public ProjectCustomTypeEnum? CustomType { get; set; }
        public decimal? LegalValue { get; set; }
        public decimal? ConstructionValue { get; set; }
        public int TaskCount { get; set; }
        public DateTime? CreatedOn { get; set; }
    }
}
