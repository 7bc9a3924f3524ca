/*
 * Describes a CDE attribute with a name, description, display and system flags and a sort order;
 * its value list is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace QLTN.Application.Dtos.CDE
{
    public class CDEAttributeDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsDisplay { get; set; }
        public bool IsSystem { get; set; }
        public int SortId { get; set; }
        public List<CDEAttributeValueDto> cDEAttributeValueDtos { get; set; }
    }
}
