using System;

namespace QLTN.Application.Dtos.CDE
{
    public class GeneralPermissionDto
    {
        /// <summary>The tree's key: the row's role or user (the two header rows carry the Ids their rows point to).</summary>
        public Guid Id => RoleId ?? UserId ?? Guid.Empty;
        public Guid? ParentId { get; set; }
        public Guid? RoleId { get; set; }
        public Guid? UserId { get; set; }
        public string Name { get; set; }
        public bool View { get; set; }
        public bool Add { get; set; }
        public bool Edit { get; set; }
        public bool Delete { get; set; }
        public bool Approve { get; set; }
    }
}
