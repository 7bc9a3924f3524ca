/*
 * Holds one display value tied to an attribute through AttributeId.
 */
using System;

namespace QLTN.Application.Dtos.CDE
{
    public class CDEAttributeValueDto
    {
        public Guid Id { get; set; }
        public Guid AttributeId { get; set; }
        public string DisplayName { get; set; }
    }
}
