/*
 * Holds one contractor of a project: identity, type and location; project and bidding fields;
 * bidding, contract and settlement values; contact, tax and bank details; and nested lists of
 * DetailThanhPhanDto, machine and capacity entries.
 */
using System;
using System.Collections.Generic;
using SYVILIO.Application.Dtos.ContractorAndBidding;

namespace QLTN.Domain.Entities
{
    public class ContractorDto
    {
        public Guid Id { get; set; }
        public Guid ProjectId { get; set; }
        public Guid? ContractorTypeId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string ContractorTypeName { get; set; }
        public string Location { get; set; }
        public string ProjectCode { get; set; }
        public string ProjectName { get; set; }
        public string BiddingName { get; set; }
        /// <summary>
        /// These three money values are nullable decimals, while BidPackageDto holds the same kinds
        /// of values as plain doubles.
        /// </summary>
        public decimal? BiddingValue { get; set; }
        public decimal? ContractValue { get; set; }
        public decimal? FinalSettlementValue { get; set; }
        public string ContractName { get; set; }
        public string InvestmentObjective { get; set; }
        public string InvestmentContent { get; set; }
        public string CostTypeName { get; set; }
        public string Representative { get; set; }
        public string Signatory { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public string FaxNumber { get; set; }
        public string Position { get; set; }
        public string Note { get; set; }
        public string TaxCode { get; set; }
        public string TaxAuthority { get; set; }
        public string RepresntativeAccount { get; set; }
        public string BusinessRegistationCertificate { get; set; }
        public string Certificate { get; set; }
        public string BankName { get; set; }
        public string BankBranch { get; set; }
        /// <summary>
        /// HasMain is a plain flag and SortId sets the order; FileCount is a stored number, not
        /// derived from any list here.
        /// </summary>
        public bool HasMain { get; set; }
        public int SortId { get; set; }
        public int FileCount { get; set; }
        /// <summary>
        /// All three nested lists start empty, so a new contractor can have entries appended
        /// without null checks.
        /// </summary>
        public List<DetailThanhPhanDto> DetailThanhPhanDtos { get; set; } = new List<DetailThanhPhanDto>();
        public List<ContractorMachineDto> ContractorMachineDtos { get; set; } = new List<ContractorMachineDto>();
        public List<ContractorCapacityDto> ContractorCapacityDtos { get; set; } = new List<ContractorCapacityDto>();
    }
}
