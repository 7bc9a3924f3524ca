/*
 * Describes one file or folder entry with its identity, parent, names, path, type, state, version
 * and audit fields. Computed properties derive display and path parts from the stored names, and
 * Clone makes a shallow copy.
 */
using System;
using System.IO;
using QLTN.Domain.Enums.ChatHub;
using SYVILIO.Application.Dtos.Shared;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace QLTN.Application.Models
{
    public class FileViewModel : ICloneable
    {
        public Guid Id { get; set; }
        public Guid ParentId { get; set; }
        public string Code { get; set; }
        public string ParentCode { get; set; }
        public string FileName { get; set; }
        public string FileNameCustom { get; set; }
        public string FilePath { get; set; }
        public string Link { get; set; }
        public FileManageTypeEnum Type { get; set; }
        public FileTypeEnum AttachmentType { get; set; }
        public Guid? StateId { get; set; }
        public string StateName { get; set; }
        public string VersionNumber { get; set; }
        public bool IsFolder { get; set; }
        public bool IsShare { get; set; }
        public DateTime? CreatedOn { get; set; }
        public DateTime? LastModifiedOn { get; set; }
        public string CreatedBy { get; set; }
        public string ModifiedBy { get; set; }
        public string FileNameInDb { get; set; }
        /// <summary>
        /// Any non-null FileNameCustom wins, even an empty one; otherwise FileName is used.
        /// </summary>
        public string FileNameDisplay => FileNameCustom ?? FileName;
        public string CombineName { get; set; }
        public string FullCombineName { get; set; }
        public string FilePathCDE { get; set; }
        public FileLocation FileInfo { get; set; }

        /// <summary>
        /// A null name is treated as empty, so these return empty strings in that case; for
        /// plan.v2.ifc they give plan.v2 and .ifc.
        /// </summary>
        public string FileNameWithoutExtension => Path.GetFileNameWithoutExtension(FileName ?? "");
        public string Extension => Path.GetExtension(FileName ?? "");
        public string FileNameFromPath => Path.GetFileName(FilePath ?? "");
        public bool IsBim => AttachmentType == FileTypeEnum.Bim;

        /// <summary>
        /// MemberwiseClone is shallow, so FileInfo stays shared between the copy and the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
