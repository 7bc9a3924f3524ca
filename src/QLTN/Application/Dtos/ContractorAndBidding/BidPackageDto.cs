/*
 * Carries one bid package's descriptive fields, values and contractor links, and keeps two date
 * triples consistent: bid opening, closing and execution days, and contract start, end and
 * execution days. Each setter records which member of its triple last received a different value.
 * RecalcBid or RecalcContract then passes that flag and the backing fields by reference to Recalc,
 * which fills in one member from the other two. Recalc writes the fields directly, so the flags
 * stay as they were.
 */
using System;
using System.Collections.Generic;
using QLTN.Domain.Entities;

namespace QLTN.Application.Dtos.ContractorAndBidding
{
    public class BidPackageDto
    {
        public Guid Id { get; set; }
        public Guid ProjectId { get; set; }
        public Guid? BiddingTypeId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string BiddingTypeName { get; set; }
        public string CapitalSource { get; set; }
        public string ContractDetails { get; set; }
        public string ContractForm { get; set; }
        public string ContractName { get; set; }
        public string ContractType { get; set; }
        public string CostTypeName { get; set; }
        public string FormsOfContractorSelection { get; set; }
        public string InvestmentContent { get; set; }
        public string InvestmentObjective { get; set; }
        public string JointVentureContractorName { get; set; }
        public string LegalDetails { get; set; }
        public string MethodOfContractorSelection { get; set; }
        public string MonitoringOfBiddingActivities { get; set; }
        public string Note { get; set; }
        public string AdditionalPurchaseOption { get; set; }
        public string CustomExecutionTime { get; set; }
        public double Value { get; set; }
        public double ContractValue { get; set; }
        public double FinalSettlementValue { get; set; }
        public double Progress { get; set; }
        public uint? NumberOfYearForOganizingContractorSelection { get; set; }
        public uint? NumberOfMonthForOganizingContractorSelection { get; set; }
        public uint? NumberOfDateForOganizingContractorSelection { get; set; }
        public DateTime? TimeForOganizingContractorSelection { get; set; }
        public DateTime? ContractValidFrom { get; set; }
        public int SortId { get; set; }
        /// <summary>
        /// Starts as an empty list, so callers can add ids without a null check.
        /// </summary>
        public List<Guid> ContractorIds { get; set; } = new List<Guid>();

        // The last of the three bid (and contract) fields that changed decides which one
        // RecalcBid (RecalcContract) works out from the other two.
        private int _bidChanged;
        private int _contractChanged;
        private DateTime? _bidOpeningDate, _bidClosingDate, _contractStartDate, _contractEndDate;
        private int? _executionTime, _contractExecutionTime;

        /// <summary>
        /// A setter marks the flag only when the new value differs, so assigning the same value
        /// again keeps the earlier flag. The flag is never reset, so the order in which these
        /// properties are assigned decides the next recalculation.
        /// </summary>
        public DateTime? BidOpeningDate { get => _bidOpeningDate; set { if (_bidOpeningDate != value) _bidChanged = 1; _bidOpeningDate = value; } }
        public DateTime? BidClosingDate { get => _bidClosingDate; set { if (_bidClosingDate != value) _bidChanged = 2; _bidClosingDate = value; } }
        public int? ExecutionTime { get => _executionTime; set { if (_executionTime != value) _bidChanged = 3; _executionTime = value; } }
        public DateTime? ContractStartDate { get => _contractStartDate; set { if (_contractStartDate != value) _contractChanged = 1; _contractStartDate = value; } }
        public DateTime? ContractEndDate { get => _contractEndDate; set { if (_contractEndDate != value) _contractChanged = 2; _contractEndDate = value; } }
        public int? ContractExecutionTime { get => _contractExecutionTime; set { if (_contractExecutionTime != value) _contractChanged = 3; _contractExecutionTime = value; } }

        public void RecalcBid()
        {
            Recalc(_bidChanged, ref _bidOpeningDate, ref _bidClosingDate, ref _executionTime);
        }

        public void RecalcContract()
        {
            Recalc(_contractChanged, ref _contractStartDate, ref _contractEndDate, ref _contractExecutionTime);
        }

        // Start + days = end: the field changed last is kept and one of the others follows.
        private static void Recalc(int changed, ref DateTime? start, ref DateTime? end, ref int? days)
        {
            // With flag 2, a start of 1 Mar and an end of 15 Mar give 14 days, counted from the
            // date parts only. With flag 1, 3 or 0, a start of 1 Mar plus 10 days gives an end of
            // 11 Mar that keeps the start's time of day. Later branches run only when the
            // preferred pair is missing. With fewer than two values nothing changes, and an end
            // before the start yields a negative count.
            if (changed == 2 && start.HasValue && end.HasValue)
                days = (end.Value.Date - start.Value.Date).Days;
            else if (changed == 2 && end.HasValue && days.HasValue)
                start = end.Value.AddDays(-days.Value);
            else if (start.HasValue && days.HasValue)
                end = start.Value.AddDays(days.Value);
            else if (end.HasValue && days.HasValue)
                start = end.Value.AddDays(-days.Value);
            else if (start.HasValue && end.HasValue)
                days = (end.Value.Date - start.Value.Date).Days;
        }

        /// <summary>
        /// Has no initializer, so it is null until assigned, unlike ContractorIds.
        /// </summary>
        public List<ContractorDto> ContractorDtos { get; set; }
    }
}
