/*
 * Pairs one folder with one role and a single CommandCodeEnum permission value.
 */
using System;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace QLTN.Application.Dtos.CDE
{
    public class CDERoleInFolderPermissionDto
    {
        public Guid FolderId { get; set; }
        public Guid RoleId { get; set; }
        public CommandCodeEnum Permission { get; set; }
    }
}
