/*
 * Async contract over a project's CDE files and folders: fetch them all as one DTO, or create
 * defaults and return an int.
 */
using QLTN.Application.Dtos.CDE;
using QLTN.Application.Models;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace WF_SQLite.Interfaces
{
    public interface ICDEService
    {
        Task<ResultMessage<CDEFileAndFolderDto>> GetAllFileAndFolderByProjectId(Guid ProjectId, CancellationToken cancellationToken);
        Task<ResultMessage<int>> CreateDefault(Guid ProjectId, CancellationToken cancellationToken);
    }
}
