/*
 * Pairs a project management process id with its name.
 */
using System;

namespace QLTN.Application.Dtos
{
    public class ProjectManagementProcessDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}
