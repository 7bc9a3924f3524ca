/*
 * Describes a period with a name, display text, start and finish dates and a PeriodUnitEnum unit;
 * neither date is nullable.
 */
using System;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace QLTN.Application.Dtos.Budgets
{
    public class PeriodDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string DisplayText { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime FinishDate { get; set; }
        public PeriodUnitEnum PeriodUnit { get; set; }
    }
}
