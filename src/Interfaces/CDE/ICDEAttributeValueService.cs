/*
 * Extends the generic IRepositoryBase over CDEAttributeValueDto with one list lookup keyed by a
 * Guid.
 */
using QLTN.Application.Dtos.CDE;
using QLTN.Application.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.IRepositories;

namespace WF_SQLite.Interfaces.CDE
{
    public interface ICDEAttributeValueService : IRepositoryBase<CDEAttributeValueDto>
    {
        Task<ResultMessage<List<CDEAttributeValueDto>>> GetByAttributeValue(Guid Id, CancellationToken cancellationToken);
    }
}
