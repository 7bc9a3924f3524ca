/*
 * Wraps the ConstructionTask endpoints of a remote HTTP API. Each method builds a route from the
 * controller name, an action and usually a Guid in the path. It sends that route through the
 * shared CusHttpClient.InstanceCustomer client and returns the ResultMessage it gets back
 * unchanged. Most calls are GETs; the sub-category lookup and the file update POST a JSON body
 * instead. The two file methods check their id first and, when it is null, return a failed
 * ResultMessage without sending any request. No state is kept between calls, so the methods can be
 * called in any order.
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
    /// The methods here call no RepositoryBase members; each one goes through CusHttpClient
    /// instead.
    /// </summary>
    public class ConstructionTaskService : RepositoryBase<ConstructionTaskDto>, IConstructionTaskService
    {
        public ConstructionTaskService()
        {
            
        }
        public async Task<ResultMessage<List<ConstructionTaskDto>>> GetAllByProjectId(Guid Id, CancellationToken cancellationToken)
        {
            var controllerName = "ConstructionTask";
            // The Guid is written in its default hyphenated 36-character form, giving
            // ConstructionTask/GetByProjectId/ followed by that text.
            var route = $"{controllerName}/GetByProjectId/{Id}";
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<ConstructionTaskDto>>(route, null, cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<List<ConstructionTaskDto>>> GetAllByProcessId(Guid Id, CancellationToken cancellationToken)
        {
            var controllerName = "ConstructionTask";
            // Builds the same route as GetByProcessId below, so both methods send an identical
            // request for the same Id.
            var route = $"{controllerName}/GetByProcessId/{Id}";
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<ConstructionTaskDto>>(route, null, cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<List<ConstructionTaskDto>>> GetBySubCategoryId(Guid? Id, CancellationToken cancellationToken)
        {
            var controllerName = "ConstructionTask";
            var route = $"{controllerName}/GetBySubCategoryId";
            // The nullable Id travels as the JSON request body rather than in the path, and the
            // returned list comes back wrapped in the ResultMessage.
            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<List<ConstructionTaskDto>>(route, Id, null, cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<List<ConstructionTaskDto>>> GetByProcessId(Guid Id, CancellationToken cancellationToken)
        {
            var controllerName = "ConstructionTask";
            var route = $"{controllerName}/GetByProcessId/{Id}";
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<ConstructionTaskDto>>(route, null, cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<FileViewModel>> GetFileConstructionTask(Guid? BBId = null, CancellationToken? cancellationToken = null)
        {
            var ret = new ResultMessage<FileViewModel>() { };
            // With no id, no request is made: the caller gets MESSAGE_TYPECODE false and the fixed
            // message, with no data.
            if (BBId == null)
            {
                ret.MESSAGE_TYPECODE = false;
                ret.MESSAGE_SHOWINGCONTENT = "Truyền Id Biên bản";
                return ret;
            }
            // The optional token is passed through as given, so it may be null when the caller
            // omits it.
            ret = await CusHttpClient.InstanceCustomer.MGetAsync<FileViewModel>($"ConstructionTask/GetFileById/{BBId}", null, cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> UpdateFile(FileViewModel file, CancellationToken cancellationToken)
        {
            var ret = new ResultMessage<bool>() { };
            // The file argument itself must not be null, because its Id is read first; a missing
            // Id gives the same failure result as the getter above.
            if (file.Id == null)
            {
                ret.MESSAGE_TYPECODE = false;
                ret.MESSAGE_SHOWINGCONTENT = "Truyền Id Biên bản";
                return ret;
            }
            ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>($"ConstructionTask/UpdateFile", file, null, cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> GetDefaultByProcess(Guid prjId, CancellationToken cancellationToken)
        {
            var ret = new ResultMessage<bool>() { };
            ret = await CusHttpClient.InstanceCustomer.MGetAsync<bool>($"ConstructionTask/GetDefaultByProcess/{prjId}", null, cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<bool>> SetDefaultToProcess(Guid prjId, CancellationToken cancellationToken)
        {
            var ret = new ResultMessage<bool>() { };
            // This call changes server state yet is sent as a GET with the id in the path, the
            // same way as the read above it.
            ret = await CusHttpClient.InstanceCustomer.MGetAsync<bool>($"ConstructionTask/SetDefaultToProcess/{prjId}", null, cancellationToken);
            return ret;
        }
    }
}
