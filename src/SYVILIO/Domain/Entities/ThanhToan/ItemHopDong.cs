/*
 * Holds one HopDong item's Ma and TenCongTac, with quantities as double and DonGia and ThanhTienHD
 * as decimal.
 */
using System;

namespace SYVILIO.Domain.Entities.ThanhToan
{
    public class ItemHopDong
    {
        public Guid Id { get; set; }
        public string Ma { get; set; }
        public string TenCongTac { get; set; }
        public double? KhoiLuongHD { get; set; }
        public double? KhoiLuongPS { get; set; }
        public decimal? DonGia { get; set; }
        public decimal? ThanhTienHD { get; set; }
    }
}
