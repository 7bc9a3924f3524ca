/*
 * Holds one row of a GiaiDoan: its place in a tree through RootId and ParentId, ordering indexes,
 * descriptive texts, HopDong amounts and cumulative quantities, type enums, and the ItemHopDong
 * entity it came from.
 */
using System;
using SYVILIO.Domain.Enums.ThanhToan;
using SYVILIO.Domain.Enum;
using SYVILIO.Domain.Entities.ThanhToan;

namespace SYVILIO.Application.Dtos.ThanhToan
{
    public class FIRowDto
    {
        public Guid Id { get; set; }
        public Guid GiaiDoanId { get; set; }
        public Guid RootId { get; set; }
        public Guid? ParentId { get; set; }
        public Guid? HangMucId { get; set; }
        public long? FormId { get; set; }
        public int? KeyId { get; set; }
        public int RowIndex { get; set; }
        public int RowIndexImport { get; set; }
        public int? SortId { get; set; }
        public int Action { get; set; }
        public string STT { get; set; }
        public string STTGoc { get; set; }
        public string MaCongTac { get; set; }
        public string TenCongTac { get; set; }
        public string DonVi { get; set; }
        public string HM { get; set; }
        public string Nhom { get; set; }
        public string MoTa { get; set; }
        public string TitleName { get; set; }
        public string ItemHopDongId { get; set; }
        public string OldItemHopDongId { get; set; }
        public string OldItemIdCTC { get; set; }
        /// <summary>
        /// Money amounts (DonGia, ThanhTienHD) are decimal while quantities are double, so
        /// arithmetic that mixes them needs an explicit conversion.
        /// </summary>
        public decimal? DonGia { get; set; }
        public decimal? ThanhTienHD { get; set; }
        public double? KhoiLuongHD { get; set; }
        public double? KhoiLuongTT { get; set; }
        public double? KhoiLuongPS { get; set; }
        public double? KLLuyKeHetKyTrc { get; set; }
        public double? KLLuyKeHetKN { get; set; }
        public double? SanLuong { get; set; }
        public bool IsHopDong { get; set; }
        /// <summary>
        /// Enum fields start at their 0 member on a new row: Norm for TitleType and InContract for
        /// PSHDType.
        /// </summary>
        public TypeCongTac Type { get; set; }
        public TypeThanhToan TypeHopDong { get; set; }
        public ProjectCostTitleTypeEnum TitleType { get; set; }
        public ProjectSubItemTypeEnum PSHDType { get; set; }
        public string Code { get; set; }
        public bool IsHMCT { get; set; }
        /// <summary>
        /// Stores a reference to the ItemHopDong entity, not a copy of its values.
        /// </summary>
        public ItemHopDong RowSource { get; set; }
    }
}
