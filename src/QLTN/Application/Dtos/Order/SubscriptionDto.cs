/*
 * Describes an owner's subscription: the plan, an API base address, the owner's email and name,
 * the ValidOn to ExpiredOn window, and whether export is enabled.
 */
using System;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace QLTN.Application.Dtos.Order
{
    public class SubscriptionDto
    {
        public Guid Id { get; set; }
        public Guid OwnerId { get; set; }
        public SubscriptionPlanEnum Plan { get; set; }
        public string ApiBaseAddress { get; set; }
        public string OwnerEmail { get; set; }
        public string OwnerName { get; set; }
        public DateTime ValidOn { get; set; }
        public DateTime ExpiredOn { get; set; }
        public bool ExportEnable { get; set; }
    }
}
