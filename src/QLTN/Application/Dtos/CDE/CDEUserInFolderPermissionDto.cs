/*
 * Pairs one folder with one user and a single CommandCodeEnum permission value.
 */
using System;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace QLTN.Application.Dtos.CDE
{
    public class CDEUserInFolderPermissionDto
    {
        public Guid FolderId { get; set; }
        public Guid UserId { get; set; }
        public CommandCodeEnum Permission { get; set; }
    }
}
