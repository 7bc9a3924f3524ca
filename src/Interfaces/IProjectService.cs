/*
 * Extends the generic IRepositoryBase over ProjectDto with duplication, brief listings, reporting,
 * an admin check and template lookup. Unlike the other services, every member here takes a
 * nullable CancellationToken defaulting to null, so callers may omit it.
 */
using QLTN.Application.Dtos.Attachment;
using QLTN.Application.Dtos.Shared;
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.ThanhToan;
using WF_SQLite.IRepositories;

namespace WF_SQLite.Interfaces
{
    public interface IProjectService : IRepositoryBase<ProjectDto>
    {
        /// <summary>
        /// Returns the duplicated ProjectDto rather than a bool.
        /// </summary>
        Task<ResultMessage<ProjectDto>> Duplicate(Guid Id, CancellationToken? cancellationToken = null);
        Task<ResultMessage<List<ProjectDto>>> GetAllBrief(CancellationToken? cancellationToken = null);
        Task<ResultMessage<List<ProjectDto>>> GetAllBriefWithTaskCount(CancellationToken? cancellationToken = null);
        /// <summary>
        /// Takes a ReportRequest and returns a list of KLHNBriefViewModel.
        /// </summary>
        Task<ResultMessage<List<KLHNBriefViewModel>>> GetDateReport(ReportRequest rq, CancellationToken? cancellationToken = null);
        Task<ResultMessage<bool>> IsProjectAdmin(Guid prjId, CancellationToken? cancellationToken = null);
        /// <summary>
        /// Takes an FTemplateDto request and returns a TemplateResultDto.
        /// </summary>
        Task<ResultMessage<TemplateResultDto>> GetTemplateByProjectId(FTemplateDto rq, CancellationToken? cancellationToken = null);
    }
}
