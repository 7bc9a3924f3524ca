/*
 * Holds a list of source BienBan ids and one destination subcategory id.
 */
using System;
using System.Collections.Generic;

namespace SYVILIO.Application.Dtos.BienBan
{
    public class CloneBienBanSameProjectDto
    {
        public List<Guid> BienBanSourceIds { get; set; }
        public Guid SubCategoryDestinationId { get; set; }
    }
}
