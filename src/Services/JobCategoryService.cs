/*
 * Reaches the remote "JobCategory" endpoints to add categories in bulk by name and to list them by
 * project or by process id. Each ResultMessage is handed back unchanged.
 */
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.API.Helpers;
using WF_SQLite.Interfaces;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services
{
    public class JobCategoryService : RepositoryBase<JobCategoryDto>, IJobCategoryService
    {
        public async Task<ResultMessage<bool>> AddIfNotExistByName(List<JobCategoryDto> subCates, CancellationToken cancellationToken)
        {
            var ret = new ResultMessage<bool>();
            // The whole list goes to a literal route in one request. Nothing here filters
            // subCates, so the name-based existence check happens on the remote side.
            ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>("JobCategory/AddIfNotExistByName", subCates, cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<List<JobCategoryDto>>> GetAllByProjectId(Guid projectId, CancellationToken cancellationToken)
        {
            string controllerName = "JobCategory";
            // projectId interpolates in its default hyphenated Guid form, for example
            // "JobCategory/getallbyprojectId/" followed by 36 characters.
            string route = $"{controllerName}/getallbyprojectId/{projectId}";


            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<JobCategoryDto>>(route, cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<List<JobCategoryDto>>> GetAllByProcessId(Guid processId, CancellationToken cancellationToken)
        {
            string controllerName = "JobCategory";
            // Differs from GetAllByProjectId only in the path segment "getallbyprocessId", which
            // decides what the Guid is matched against.
            string route = $"{controllerName}/getallbyprocessId/{processId}";


            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<JobCategoryDto>>(route, cancellationToken: cancellationToken);
            return ret;
        }
    }
}
