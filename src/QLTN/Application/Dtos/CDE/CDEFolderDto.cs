/*
 * Describes a CDE folder in a project; the nullable ParentId lets folders nest, and state and
 * timestamps are optional.
 */
using System;

namespace QLTN.Application.Dtos.CDE
{
    public class CDEFolderDto
    {
        public Guid Id { get; set; }
        public Guid ProjectId { get; set; }
        public Guid? ParentId { get; set; }
        public Guid? StateId { get; set; }
        public string Name { get; set; }
        public DateTime? CreatedOn { get; set; }
        public DateTime? LastModifiedOn { get; set; }
    }
}
