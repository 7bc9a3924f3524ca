/*
 * Summarises a HopDong within a project: code, name, representative, type and status as strings,
 * optional dates and total value, and LanThanhToan.
 */
using System;

namespace SYVILIO.Application.Dtos.ThanhToan
{
    public class FHopDongDto
    {
        public Guid Id { get; set; }
        public Guid ProjectId { get; set; }
        /// <summary>
        /// A null ParentId marks a HopDong with no parent.
        /// </summary>
        public Guid? ParentId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string NguoiDaiDien { get; set; }
        public string ChucVu { get; set; }
        public string GroupName { get; set; }
        public string Type { get; set; }
        public string Status { get; set; }
        public DateTime? NgayBatDau { get; set; }
        public DateTime? NgayKetThuc { get; set; }
        public decimal? TotalValue { get; set; }
        public int LanThanhToan { get; set; }
    }
}
