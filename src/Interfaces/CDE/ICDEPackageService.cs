/*
 * Extends the generic IRepositoryBase over CDEPackageDto with one list lookup keyed by a Guid.
 */
using QLTN.Application.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.CDE;
using WF_SQLite.IRepositories;

namespace WF_SQLite.Interfaces.CDE
{
    public interface ICDEPackageService : IRepositoryBase<CDEPackageDto>
    {
        Task<ResultMessage<List<CDEPackageDto>>> GetByProjectId(Guid Id, CancellationToken cancellationToken);
    }
}
