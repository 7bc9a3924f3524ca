/*
 * Joins a project to one of its states, holding that pairing's own completion flag.
 */
using System;

namespace QLTN.Domain.Entities.Projects
{
    public class StateInProjectDto
    {
        public Guid Id { get; set; }
        public Guid ProjectId { get; set; }
        public Guid ProjectStateId { get; set; }
        public bool HasCompleted { get; set; }
    }
}
