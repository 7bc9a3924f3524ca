/*
 * Bid package repository contract that inherits the IRepositoryBase members for BidPackageDto and
 * adds paging filtered to one project Id.
 */
using QLTN.Application.Dtos.ContractorAndBidding;
using QLTN.Application.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.App.Models;
using WF_SQLite.IRepositories;

namespace WF_SQLite.Interfaces
{
    public interface IBidPackageService : IRepositoryBase<BidPackageDto>
    {
        Task<ResultMessage<List<BidPackageDto>>> GetPagingByProjectId(Guid Id, QueryParameter queryParams, CancellationToken cancellationToken);
    }
}
