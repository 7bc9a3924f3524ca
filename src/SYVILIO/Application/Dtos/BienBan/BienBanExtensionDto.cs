using System.Collections.Generic;
using QLTN.Application.Dtos.ContractorAndBidding;
using QLTN.Domain.Entities;
using PriviNix.ViewModels.SyncSqlite;

namespace SYVILIO.Application.Dtos.BienBan
{
    // The record (BienBan/GetExtensionById answers its fields) with its project and the project's bid packages and contractors.
    public class BienBanExtensionDto : BienBanDto
    {
        public ProjectDto Project { get; set; }
        public List<BidPackageDto> BidPackages { get; set; } = new List<BidPackageDto>();
        public List<ContractorDto> Contractors { get; set; } = new List<ContractorDto>();
    }
}
