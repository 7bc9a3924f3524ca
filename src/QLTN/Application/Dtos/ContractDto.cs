/*
 * Carries one contract of a project: its codes, names, content, status and type texts, an optional
 * parent contract and contractor, key dates and a total value.
 */
using System;
using QLTN.Domain.Enums.Contracts;

namespace QLTN.Application.Dtos
{
    public class ContractDto
    {
        public Guid Id { get; set; }
        public Guid ProjectId { get; set; }
        public Guid? ParentId { get; set; }
        public Guid? ContractorId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Content { get; set; }
        public string DocumentCode { get; set; }
        public string GroupName { get; set; }
        public string Status { get; set; }
        public string SuggestedPaymentPerson { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Category holds the typed contract kind while Type is free text, and nothing here keeps
        /// the two in step.
        /// </summary>
        public ContractTypeEnum? Category { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? AcceptanceDate { get; set; }
        public decimal? TotalValue { get; set; }
    }
}
