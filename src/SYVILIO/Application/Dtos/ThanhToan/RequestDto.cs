/*
 * Asks for one GiaiDoan's daily outputs of a given type between a start and an end date.
 */
using System;
using SYVILIO.Domain.Enums.ThanhToan;

namespace SYVILIO.Application.Dtos.ThanhToan
{
    public class RequestDto
    {
        public Guid GiaiDoanId { get; set; }
        public TypeDailyOutput Type { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
