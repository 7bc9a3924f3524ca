using System;

namespace SYVILIO.Application.Dtos.ContractorAndBidding
{
    public class DetailThanhPhanDto
    {
        public Guid Id { get; set; }
        public Guid ContractorId { get; set; }
        public Guid ProjectId { get; set; }
        public string FullName { get; set; }
        public string ChucVu { get; set; }
        public int SortId { get; set; }
    }
}
