/*
 * Names one project state and whether it counts as completed.
 */
using System;

namespace QLTN.Domain.Entities.Projects
{
    public class ProjectStateDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public bool HasCompleted { get; set; }
    }
}
