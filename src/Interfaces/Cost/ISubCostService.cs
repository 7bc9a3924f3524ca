/*
 * Declares the repository contract for SubCostDto, adding a bulk import from an AllCostsWithParent
 * value and a lookup of the sub-costs under one cost id.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Dtos.Cost;
using QLTN.Application.Dtos.Jobs;
using QLTN.Application.Models;

namespace WF_SQLite.Interfaces.Cost
{
    public interface ISubCostService : IRepositories.IRepositoryBase<SubCostDto>
    {
        /// <summary>
        /// The parameter named Id is an AllCostsWithParent, the same type the cost service's
        /// children queries return, not a Guid.
        /// </summary>
        Task<ResultMessage<bool>> ImportWithParent(AllCostsWithParent Id, CancellationToken cancellationToken);
        Task<ResultMessage<List<SubCostDto>>> GetByCostId(Guid Id, CancellationToken cancellationToken);

    }
}
