/*
 * Contractor repository contract that inherits the IRepositoryBase members for ContractorDto and
 * adds lookups scoped to a project or to the current user. GetAllThiCongMainByProjectId takes a
 * ContractorRequestDto instead of a bare Id, and GetInvesterByProjectId returns a single
 * contractor rather than a list.
 */
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.ContractorAndBidding;
using WF_SQLite.App.Models;
using WF_SQLite.IRepositories;

namespace WF_SQLite.Interfaces
{
    public interface IContractorService : IRepositoryBase<ContractorDto>
    {
        Task<ResultMessage<List<ContractorDto>>> GetPagingByProjectId(Guid Id, QueryParameter param, CancellationToken cancellationToken);
        Task<ResultMessage<List<ContractorDto>>> GetAllByCurrentUser(CancellationToken cancellationToken);
        Task<ResultMessage<List<ContractorDto>>> GetAllThiCongMainByProjectId(ContractorRequestDto requestDto, CancellationToken cancellationToken);
        Task<ResultMessage<ContractorDto>> GetInvesterByProjectId(Guid ProjectId, CancellationToken cancellationToken);
    }
}
