/*
 * Describes an issue in a project that may be tied to a file by id and name, with a description, a
 * status text and an optional due date.
 */
using System;

namespace QLTN.Application.Dtos.CDE
{
    public class CDEIssueDto
    {
        public Guid Id { get; set; }
        public Guid ProjectId { get; set; }
        public Guid? FileId { get; set; }
        public string FileName { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Status { get; set; }
        public DateTime? DueDate { get; set; }
    }
}
