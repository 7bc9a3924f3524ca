/*
 * Calls the remote "Project" endpoints to duplicate a project, list brief project data, fetch a
 * template and check admin rights. Each method takes a nullable CancellationToken that defaults to
 * null and forwards it unchanged, so callers may omit it. Duplicate and IsProjectAdmin put a Guid
 * in the route path, while GetTemplateByProjectId posts an FTemplateDto body.
 */
using QLTN.Application.Dtos.Shared;
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.ThanhToan;
using WF_SQLite.API.Helpers;
using WF_SQLite.Interfaces;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services
{
    public class ProjectService : RepositoryBase<ProjectDto>, IProjectService
    {
        /// <summary>
        /// When the token is omitted, null is passed straight to MGetAsync; no conversion to
        /// CancellationToken.None happens here.
        /// </summary>
        public async Task<ResultMessage<ProjectDto>> Duplicate(Guid Id, CancellationToken? cancellationToken = default)
        {
            string controllerName = "Project";
            string route = $"{controllerName}/duplicate/{Id}";


            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<ProjectDto>(route, cancellationToken: cancellationToken);
            return ret;
        }
        /// <summary>
        /// A plain GET to the fixed route "Project/GetAllBrief" with no parameters beyond the
        /// token.
        /// </summary>
        public async Task<ResultMessage<List<ProjectDto>>> GetAllBrief(CancellationToken? cancellationToken = default)
        {
            string controllerName = "Project";
            string route = controllerName + "/" + "GetAllBrief";


            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<ProjectDto>>(route, cancellationToken: cancellationToken);
            return ret;
        }
        /// <summary>
        /// Shares the List&lt;ProjectDto&gt; result type with GetAllBrief; only the literal action
        /// segment distinguishes the two.
        /// </summary>
        public async Task<ResultMessage<List<ProjectDto>>> GetAllBriefWithTaskCount(CancellationToken? cancellationToken = default)
        {
            string controllerName = "Project";
            string route = controllerName + "/" + "GetAllBriefWithTaskCount";


            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<ProjectDto>>(route, cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<List<KLHNBriefViewModel>>> GetDateReport(ReportRequest rq, CancellationToken? cancellationToken = default)
        {
            string controllerName = "Project";
            string route = $"{controllerName}/duplicate/{rq}";


            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<KLHNBriefViewModel>>(route, cancellationToken: cancellationToken);
            return ret;
        }

        /// <summary>
        /// The route carries no id and is always "Project/GetTemplateByProjectId". The whole
        /// request travels in the posted rq.
        /// </summary>
        public async Task<ResultMessage<TemplateResultDto>> GetTemplateByProjectId(FTemplateDto rq, CancellationToken? cancellationToken = default)
        {
            string controllerName = "Project";
            string route = controllerName + "/" + "GetTemplateByProjectId";


            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<TemplateResultDto>(route, rq, cancellationToken: cancellationToken);
            return ret;
        }
        /// <summary>
        /// Resolves to "Project/IsProjectAdmin/" plus prjId. Nothing is cached, so each check makes
        /// a new request, and the bool payload is the answer.
        /// </summary>
        public async Task<ResultMessage<bool>> IsProjectAdmin(Guid prjId, CancellationToken? cancellationToken = default)
        {
            string controllerName = "Project";
            string route = $"{controllerName}/IsProjectAdmin/{prjId}";


            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<bool>(route, cancellationToken: cancellationToken);
            return ret;
        }
    }
}
