/*
 * Lists one machine of a contractor with code, name, nullable quantity and unit; SortId fixes its
 * place in the list.
 */
using System;

namespace SYVILIO.Application.Dtos.ContractorAndBidding
{
    public class ContractorMachineDto
    {
        public Guid Id { get; set; }
        public Guid ContractorId { get; set; }
        public string MachineName { get; set; }
        public string MachineCode { get; set; }
        public double? Quantity { get; set; }
        public string Unit { get; set; }
        public int SortId { get; set; }
    }
}
