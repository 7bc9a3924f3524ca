using System;

namespace QLTN.Application.Dtos.CDE
{
    public class CDEIssueDto
    {
        public Guid Id { get; set; }
    }
}
