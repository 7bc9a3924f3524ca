/*
 * Holds one person tied to both a contractor and a project, with contact details, title strings,
 * certificate text and a SortId for ordering.
 */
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
        public string TitleName { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public string Address { get; set; }
        public string Certificate { get; set; }
        public int SortId { get; set; }
    }
}
