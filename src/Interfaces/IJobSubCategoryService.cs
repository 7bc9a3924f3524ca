/*
 * Extends the generic IRepositoryBase over JobSubCategoryDto with a batch insert and a
 * category-keyed list query.
 */
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using QLTN.Domain.Entities.Projects;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.IRepositories;

namespace WF_SQLite.Interfaces
{
    public interface IJobSubCategoryService : IRepositoryBase<JobSubCategoryDto>
    {
        /// <summary>
        /// Batch call over a list of sub-categories that returns one bool.
        /// </summary>
        Task<ResultMessage<bool>> AddIfNotExistByName(List<JobSubCategoryDto> subCates, CancellationToken cancellationToken);
        Task<ResultMessage<List<JobSubCategoryDto>>> GetAllByCategoryId(Guid cateId, CancellationToken cancellationToken);
    }
}
