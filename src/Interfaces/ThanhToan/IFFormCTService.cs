/*
 * Declares the repository contract for FFormCTDto, adding queries for default forms, forms by a
 * GiaiDoan Guid, one form by a long id, and two lookups driven by a whole FFormCTDto.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Models;
using SYVILIO.Application.Dtos.ThanhToan;

namespace WF_SQLite.Interfaces.ThanhToan
{
    public interface IFFormCTService : IRepositories.IRepositoryBase<FFormCTDto>
    {
        Task<ResultMessage<List<FFormCTDto>>> GetAllDefault(CancellationToken cancellationToken);
        Task<ResultMessage<List<FFormCTDto>>> GetByGiaiDoanId(Guid giaiDoanId, CancellationToken cancellationToken);
        /// <summary>
        /// Keyed by a long form id, matching the long ids taken by the cell, column and row
        /// services' default queries.
        /// </summary>
        Task<ResultMessage<FFormCTDto>> GetDataByFormId(long formId, CancellationToken cancellationToken);

        /// <summary>
        /// These two take a whole FFormCTDto as query input rather than a bare id; this one returns
        /// a list, the next a single form.
        /// </summary>
        Task<ResultMessage<List<FFormCTDto>>> GetByCreatedId(FFormCTDto viewModel, CancellationToken cancellationToken);
        Task<ResultMessage<FFormCTDto>> GetByCategoryId(FFormCTDto viewModel, CancellationToken cancellationToken);
    }
}
