/*
 * Holds one GiaiDoan of a HopDong with its order, activity and date range, plus forms, rows,
 * earlier GiaiDoan entries and their cells.
 */
using System;
using System.Collections.Generic;

namespace SYVILIO.Application.Dtos.ThanhToan
{
    public class FGiaiDoanDto
    {
        public Guid Id { get; set; }
        public Guid HopDongId { get; set; }
        public string Name { get; set; }
        public int Sort { get; set; }
        public int LanThanhToan { get; set; }
        public bool IsActive { get; set; }
        public bool IsNew { get; set; }
        public bool IsSanLuong { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public List<FFormCTDto> FFormCTs { get; set; } = new List<FFormCTDto>();
        public List<FIRowDto> FIRows { get; set; } = new List<FIRowDto>();
        /// <summary>
        /// Nests the same type, so each earlier entry can carry its own lists; every list starts
        /// empty, not null, on a new instance.
        /// </summary>
        public List<FGiaiDoanDto> GiaiDoanBefores { get; set; } = new List<FGiaiDoanDto>();
        public List<FCellDataDto> FCellDataDtoBefores { get; set; } = new List<FCellDataDto>();
    }
}
