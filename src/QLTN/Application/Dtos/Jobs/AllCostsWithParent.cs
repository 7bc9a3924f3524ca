/*
 * Bundles costs with their sub-costs; both lists start empty, so callers can add without a null
 * check.
 */
using System.Collections.Generic;
using QLTN.Application.Dtos.Cost;

namespace QLTN.Application.Dtos.Jobs
{
    public class AllCostsWithParent
    {
        public List<CostDto> Costs { get; set; } = new List<CostDto>();
        public List<SubCostDto> SubCosts { get; set; } = new List<SubCostDto>();
    }
}
