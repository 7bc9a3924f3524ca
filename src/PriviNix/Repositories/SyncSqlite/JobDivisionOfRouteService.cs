/*
 * Wraps the JobDivisionOfRoute endpoints of a remote HTTP API with the same pattern as the other
 * services here. Each method combines the controller name, an action and, where needed, a Guid
 * into a route. It sends the route through the shared CusHttpClient.InstanceCustomer client and
 * hands back the resulting ResultMessage unchanged. The file getter and the file update refuse a
 * null id locally and return a failed result instead of calling the server. No fields are kept, so
 * calls are independent of one another.
 */
using QLTN.Application.Dtos.Job;
using QLTN.Application.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using PriviNix.IRepositories.SyncSqlite;
using WF_SQLite.API.Helpers;
using WF_SQLite.Repositories;

namespace PriviNix.Repositories.SyncSqlite
{
    /// <summary>
    /// Only the DTO type and the route prefix differ from the construction-task service; the
    /// methods call no RepositoryBase members.
    /// </summary>
    public class JobDivisionOfRouteService : RepositoryBase<JobDivisionOfRouteDto>, IJobDivisionOfRouteService
    {
        public JobDivisionOfRouteService()
        {
            
        }
        public async Task<ResultMessage<List<JobDivisionOfRouteDto>>> GetAllByProjectId(Guid Id, CancellationToken cancellationToken)
        {
            var controllerName = "JobDivisionOfRoute";
            // For a given Id the path is JobDivisionOfRoute/GetByProjectId/ followed by the Guid
            // in its default hyphenated form.
            var route = $"{controllerName}/GetByProjectId/{Id}";
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<JobDivisionOfRouteDto>>(route, null, cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<List<JobDivisionOfRouteDto>>> GetAllByProcessId(Guid Id, CancellationToken cancellationToken)
        {
            var controllerName = "JobDivisionOfRoute";
            // Identical to the route in GetByProcessId further down, so the two methods return the
            // same response for the same Id.
            var route = $"{controllerName}/GetByProcessId/{Id}";
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<JobDivisionOfRouteDto>>(route, null, cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<List<JobDivisionOfRouteDto>>> GetBySubCategoryId(Guid? Id, CancellationToken cancellationToken)
        {
            var controllerName = "JobDivisionOfRoute";
            var route = $"{controllerName}/GetBySubCategoryId";
            // The sub-category id, which may be null, is serialized as the POST body; the path
            // carries no id.
            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<List<JobDivisionOfRouteDto>>(route, Id, null, cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<List<JobDivisionOfRouteDto>>> GetByProcessId(Guid Id, CancellationToken cancellationToken)
        {
            var controllerName = "JobDivisionOfRoute";
            var route = $"{controllerName}/GetByProcessId/{Id}";
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<JobDivisionOfRouteDto>>(route, null, cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<FileViewModel>> GetFileJobDivisionOfRoute(Guid? BBId = null, CancellationToken? cancellationToken = null)
        {
            var ret = new ResultMessage<FileViewModel>() { };
            // A null id stops the call here with MESSAGE_TYPECODE false and the fixed message, and
            // no HTTP request is sent.
            if (BBId == null)
            {
                ret.MESSAGE_TYPECODE = false;
                ret.MESSAGE_SHOWINGCONTENT = "Truyền Id Biên bản";
                return ret;
            }
            // The nullable token is forwarded unchanged, which includes null when the caller
            // leaves it out.
            ret = await CusHttpClient.InstanceCustomer.MGetAsync<FileViewModel>($"JobDivisionOfRoute/GetFileById/{BBId}", null, cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> UpdateFile(FileViewModel file, CancellationToken cancellationToken)
        {
            var ret = new ResultMessage<bool>() { };
            // Reading file.Id requires a non-null file; a null Id returns the same local failure
            // as the getter.
            if (file.Id == null)
            {
                ret.MESSAGE_TYPECODE = false;
                ret.MESSAGE_SHOWINGCONTENT = "Truyền Id Biên bản";
                return ret;
            }
            // The full FileViewModel is posted as JSON, and the bool in the result is whatever the
            // server reports.
            ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>($"JobDivisionOfRoute/UpdateFile", file, null, cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<bool>> GetDefaultByProcess(Guid prjId, CancellationToken cancellationToken)
        {
            var ret = new ResultMessage<bool>() { };
            ret = await CusHttpClient.InstanceCustomer.MGetAsync<bool>($"JobDivisionOfRoute/GetDefaultByProcess/{prjId}", null, cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<bool>> SetDefaultToProcess(Guid prjId, CancellationToken cancellationToken)
        {
            var ret = new ResultMessage<bool>() { };
            // A GET is used here even though the action name sets a default, with the id carried
            // in the path.
            ret = await CusHttpClient.InstanceCustomer.MGetAsync<bool>($"JobDivisionOfRoute/SetDefaultToProcess/{prjId}", null, cancellationToken);
            return ret;
        }
    }
}
