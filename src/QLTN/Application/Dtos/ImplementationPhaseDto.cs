/*
 * Pairs an implementation phase id with its display name.
 */
using System;

namespace QLTN.Application.Dtos
{
    public class ImplementationPhaseDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}
