using System.Collections.Generic;
using QLTN.Application.Dtos.ContractorAndBidding;
using QLTN.Domain.Entities;

namespace SYVILIO.Application.Dtos.BienBan
{
    public class BienBanExtensionDto
    {
        public List<BidPackageDto> BidPackages { get; set; } = new List<BidPackageDto>();
        public List<ContractorDto> Contractors { get; set; } = new List<ContractorDto>();
    }
}
