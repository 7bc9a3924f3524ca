/*
 * Describes a stored CDE file in a project, with an optional folder and state, a name, a path,
 * version text, and creation and modification times.
 */
using System;

namespace QLTN.Application.Dtos.CDE
{
    public class CDEFileDto
    {
        public Guid Id { get; set; }
        public Guid ProjectId { get; set; }
        public Guid? FolderId { get; set; }
        public Guid? StateId { get; set; }
        public string Name { get; set; }
        public string FilePath { get; set; }
        public string VersionNumber { get; set; }
        public DateTime? CreatedOn { get; set; }
        public DateTime? LastModifiedOn { get; set; }
    }
}
