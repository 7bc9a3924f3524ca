/*
 * Carries an attachment request: an id, a parent id, a file-management type, and lists of files
 * and ids, both of which are null until set.
 */
using System;
using System.Collections.Generic;
using QLTN.Application.Models;
using QLTN.Domain.Enums.ChatHub;

namespace QLTN.Application.Dtos.Attachment
{
    public class AttachmentRequestViewModel
    {
        public Guid Id { get; set; }
        public Guid ParentId { get; set; }
        public FileManageTypeEnum Type { get; set; }
        public List<FileViewModel> files { get; set; }
        public List<Guid> ids { get; set; }
    }
}
