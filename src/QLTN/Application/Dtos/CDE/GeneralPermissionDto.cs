using System;

namespace QLTN.Application.Dtos.CDE
{
    public class GeneralPermissionDto
    {
        public Guid Id { get; set; }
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
