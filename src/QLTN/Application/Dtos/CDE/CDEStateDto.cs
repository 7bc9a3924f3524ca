/*
 * Holds a state id with a name and a display name.
 */
using System;

namespace QLTN.Application.Dtos.CDE
{
    public class CDEStateDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
    }
}
