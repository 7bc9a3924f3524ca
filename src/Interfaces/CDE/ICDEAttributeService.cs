/*
 * Extends the generic IRepositoryBase over CDEAttributeDto with a display-flag update and a query.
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
    public interface ICDEAttributeService : IRepositoryBase<CDEAttributeDto>
    {
        /// <summary>
        /// Sets only the display flag of one attribute, identified by its Guid.
        /// </summary>
        Task<ResultMessage<bool>> UpdateDisplay(Guid Id, bool IsDisplay, CancellationToken cancellationToken);
        Task<ResultMessage<List<CDEAttributeDto>>> GetAllDisplay(CancellationToken cancellationToken);
    }
}
