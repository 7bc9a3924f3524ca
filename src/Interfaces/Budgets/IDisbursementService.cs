/*
 * Extends the generic IRepositoryBase over DisbursementDto with one list query keyed by a
 * non-nullable Guid.
 */
using QLTN.Application.Models;
using QLTN.Domain.Entities.Budgets;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.IRepositories;

namespace WF_SQLite.Interfaces.Budgets
{
    public interface IDisbursementService : IRepositoryBase<DisbursementDto>
    {
        Task<ResultMessage<List<DisbursementDto>>> GetAllByProjectId(Guid Id, CancellationToken cancellationToken);
    }
}
