/*
 * Records one day's nullable SanLuong for an FIRow, tagged with a TypeDailyOutput value.
 */
using System;
using SYVILIO.Domain.Enums.ThanhToan;

namespace SYVILIO.Application.Dtos.ThanhToan
{
    public class FDailyOutputDto
    {
        public Guid Id { get; set; }
        public Guid FIRowId { get; set; }
        public DateTime CurrentDate { get; set; }
        public double? SanLuong { get; set; }
        public TypeDailyOutput Type { get; set; }
    }
}
