using System;
using System.Collections.Generic;
using System.Linq;

namespace SYVILIO.Application.Dtos.ThanhToan
{
    public class FFormCTDto : ICloneable
    {
        public long Id { get; set; }
        public int FormCategoryId { get; set; }
        public Guid? GiaiDoanId { get; set; }
        /// <summary>The footer menu group (FGroupMenuDto) the form is shown under.</summary>
        public Guid? GroupMenuId { get; set; }
        public Guid? CreatedById { get; set; }
        public string Name { get; set; }
        public int ActiveRowIndex { get; set; }
        public int ActiveColumnIndex { get; set; }
        public List<FCellDataDto> FCellDatas { get; set; } = new List<FCellDataDto>();
        public List<FColumnDto> FColumns { get; set; } = new List<FColumnDto>();
        public List<FRowDto> FRows { get; set; } = new List<FRowDto>();

        // A copy with its own lists and items, so the copy's cells, columns and rows can be changed alone.
        public object Clone()
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<FFormCTDto>(Newtonsoft.Json.JsonConvert.SerializeObject(this));
        }
    }
}
