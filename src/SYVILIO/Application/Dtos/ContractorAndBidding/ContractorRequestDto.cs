/*
 * Asks for contractors by project id and contractor type id.
 */
using System;

namespace SYVILIO.Application.Dtos.ContractorAndBidding
{
    public class ContractorRequestDto
    {
        public Guid ProjectId { get; set; }
        public Guid ContractorTypeId { get; set; }
    }
}
