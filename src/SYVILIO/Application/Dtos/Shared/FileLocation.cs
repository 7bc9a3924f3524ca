/*
 * Locates a file through nullable attachment and CDE ids, plus its FileManageTypeEnum type and
 * file name.
 */
using System;
using QLTN.Domain.Enums.ChatHub;

namespace SYVILIO.Application.Dtos.Shared
{
    public class FileLocation
    {
        public Guid? AttachmentId { get; set; }
        public Guid? CDEId { get; set; }
        public FileManageTypeEnum Type { get; set; }
        public string FileName { get; set; }
    }
}
