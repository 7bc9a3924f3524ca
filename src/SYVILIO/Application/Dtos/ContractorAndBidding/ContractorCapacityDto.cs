/*
 * Records a contractor's revenue and profit for one year; both sums are nullable, and Date and
 * Year are stored separately.
 */
using System;

namespace SYVILIO.Application.Dtos.ContractorAndBidding
{
    public class ContractorCapacityDto
    {
        public Guid Id { get; set; }
        public Guid ContractorId { get; set; }
        public DateTime Date { get; set; }
        public int Year { get; set; }
        public decimal? TotalRevenue { get; set; }
        public decimal? TotalProfit { get; set; }
        public int SortId { get; set; }
    }
}
