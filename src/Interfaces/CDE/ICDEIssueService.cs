/*
 * Extends the generic IRepositoryBase over CDEIssueDto with a lookup returning a list for a given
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
    public interface ICDEIssueService : IRepositoryBase<CDEIssueDto>
    {
        Task<ResultMessage<List<CDEIssueDto>>> GetByProjectId(Guid Id, CancellationToken cancellationToken);
    }
}
