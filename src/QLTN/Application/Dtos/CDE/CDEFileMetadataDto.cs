/*
 * Holds one attribute value for one file, keyed by FileId and AttributeId.
 */
using System;

namespace QLTN.Application.Dtos.CDE
{
    public class CDEFileMetadataDto
    {
        public Guid FileId { get; set; }
        public Guid AttributeId { get; set; }
        public string Value { get; set; }
    }
}
