/*
 * Extends the generic IRepositoryBase over ContractDto with two project-keyed queries.
 */
using QLTN.Application.Dtos;
using QLTN.Application.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.IRepositories;

namespace WF_SQLite.Interfaces.Contracts
{
    public interface IContractService : IRepositoryBase<ContractDto>
    {
        Task<ResultMessage<List<ContractDto>>> GetAllByProjectId(Guid Id, CancellationToken cancellationToken);
        /// <summary>
        /// Returns only a bool in ResultMessage, not a ContractDto.
        /// </summary>
        Task<ResultMessage<bool>> GetDefaultByProject(Guid Id, CancellationToken cancellationToken);
    }
}
