/*
 * Extends the generic IRepositoryBase over BudgetDto with list queries.
 */
using QLTN.Application.Models;
using QLTN.Domain.Entities.Budgets;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using SYVILIO.Application.Dtos.Budgets;
using WF_SQLite.IRepositories;

namespace WF_SQLite.Interfaces.Budgets
{
    public interface IBudgetService : IRepositoryBase<BudgetDto>
    {
        /// <summary>
        /// Id is a nullable Guid here, so a null argument is allowed by the signature.
        /// </summary>
        Task<ResultMessage<List<BudgetDto>>> GetAllByProjectId(Guid? Id, CancellationToken cancellationToken);
        Task<ResultMessage<List<BudgetDto>>> GetAllByNotHopDongId(Guid? Id, CancellationToken cancellationToken);
        /// <summary>
        /// Takes no filter and returns BudgetExportDto items instead of BudgetDto.
        /// </summary>
        Task<ResultMessage<List<BudgetExportDto>>> GetAllExport1A(CancellationToken cancellationToken);
    }
}
