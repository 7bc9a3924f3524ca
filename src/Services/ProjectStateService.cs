/*
 * Provides create, read, update and delete calls for ProjectStateDto through the InstanceCustomer
 * client. Writes, including removal, POST the whole DTO as JSON and get back a bool result. Reads
 * use GET, either for every state or for one Guid placed in the route. No fields are kept, so each
 * call stands on its own.
 */
using QLTN.Application.Models;
using QLTN.Domain.Entities.Projects;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.API.Helpers;
using WF_SQLite.Interfaces;
using WF_SQLite.IRepositories;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services
{
    public class ProjectStateService : RepositoryBase<ProjectStateDto>, IProjectStateService
    {
        public async Task<ResultMessage<bool>> CreateAsync(ProjectStateDto projectStateDto, CancellationToken cancellationToken)
        {
            string route = "ProjectState/create";

            ResultMessage<bool> ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, projectStateDto, null,cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<bool>> DeleteAsync(ProjectStateDto projectStateDto, CancellationToken cancellationToken)
        {
            // Removal is a POST of the full ProjectStateDto, not a request with only an id in the
            // route.
            string route = "ProjectState/remove";

            ResultMessage<bool> ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, projectStateDto,null, cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<List<ProjectStateDto>>> GetAllAsync(CancellationToken cancellationToken)
        {
            string route = "ProjectState/getall";

            ResultMessage<List<ProjectStateDto>> ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<ProjectStateDto>>(route,default, cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<ProjectStateDto>> GetByIdAsync(Guid id, CancellationToken cancellationToken)
        {
            // The Guid fills the route segment in its hyphenated default form, and the result
            // wraps a single ProjectStateDto.
            string route = $"ProjectState/getById/{id}";

            ResultMessage<ProjectStateDto> ret = await CusHttpClient.InstanceCustomer.MGetAsync<ProjectStateDto>(route,default, cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<bool>> UpdateAsync(ProjectStateDto projectStateDto, CancellationToken cancellationToken)
        {
            // Has the same POST shape as CreateAsync and differs only in the route, so the same
            // DTO type goes to either.
            string route = "ProjectState/update";

            ResultMessage<bool> ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, projectStateDto, null, cancellationToken);
            return ret;
        }
    }
}
