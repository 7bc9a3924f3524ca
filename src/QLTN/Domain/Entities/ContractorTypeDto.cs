/*
 * Carries a contractor type's id, code and name as plain settable properties.
 */
using System;

namespace QLTN.Domain.Entities
{
    public class ContractorTypeDto
    {
        public Guid Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
