/*
 * Wraps the Job endpoints of a remote HTTP API. Each method turns its arguments into a route under
 * the Job controller and calls the shared CusHttpClient.InstanceCustomer client, returning the
 * ResultMessage as received. Lookups by id use GET with the Guid in the path. GetByRequest,
 * UpdateFile and ImportWithParent POST an object as JSON. AllJobsWithParent links the two
 * directions: the bid-package and contract lookups return it, and ImportWithParent sends it back.
 * The file methods reject a null id locally without a request. Nothing is stored between calls.
 */
using QLTN.Application.Dtos.Job;
using QLTN.Application.Dtos.Jobs;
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
    /// Apart from the shared file and default-process calls, this class adds the contract, request,
    /// import and volume-state actions, all over HTTP and none through RepositoryBase.
    /// </summary>
    public class JobService : RepositoryBase<JobDto>, IJobService
    {
        public JobService()
        {
            
        }
        public async Task<ResultMessage<AllJobsWithParent>> GetAllByBidPackageId(Guid Id, CancellationToken cancellationToken)
        {
            var controllerName = "Job";
            // Despite the method name, this requests the Job/GetByProjectId route, passing the
            // given Id in the path.
            var route = $"{controllerName}/GetByProjectId/{Id}";
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<AllJobsWithParent>(route, null, cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<AllJobsWithParent>> GetAllByContractId(Guid Id, CancellationToken cancellationToken)
        {
            var controllerName = "Job";
            // Returns the jobs together with their parents in one AllJobsWithParent object rather
            // than a flat list.
            var route = $"{controllerName}/GetByContractId/{Id}";
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<AllJobsWithParent>(route, null, cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<List<JobDto>>> GetByRequest(JobRequest rq, CancellationToken cancellationToken)
        {
            var controllerName = "Job";
            var route = $"{controllerName}/GetByRequest";
            // The whole JobRequest is posted as the JSON body, so any filtering it carries is
            // applied by the server.
            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<List<JobDto>>(route, rq, null, cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<List<JobDto>>> GetAllByProcessId(Guid Id, CancellationToken cancellationToken)
        {
            var controllerName = "Job";
            // Same route as GetByProcessId below; the two methods send an identical request for
            // the same Id.
            var route = $"{controllerName}/GetByProcessId/{Id}";
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<JobDto>>(route, null, cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<List<JobDto>>> GetByProcessId(Guid Id, CancellationToken cancellationToken)
        {
            var controllerName = "Job";
            var route = $"{controllerName}/GetByProcessId/{Id}";
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<JobDto>>(route, null, cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<FileViewModel>> GetFileJob(Guid? BBId = null, CancellationToken? cancellationToken = null)
        {
            var ret = new ResultMessage<FileViewModel>() { };
            // With no id the method returns at once with MESSAGE_TYPECODE false and the fixed
            // message; the server is never called.
            if (BBId == null)
            {
                ret.MESSAGE_TYPECODE = false;
                ret.MESSAGE_SHOWINGCONTENT = "Truyền Id Biên bản";
                return ret;
            }
            ret = await CusHttpClient.InstanceCustomer.MGetAsync<FileViewModel>($"Job/GetFileById/{BBId}", null, cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> UpdateFile(FileViewModel file, CancellationToken cancellationToken)
        {
            var ret = new ResultMessage<bool>() { };
            // The file must be non-null because its Id is read first; a null Id gives the same
            // local failure as GetFileJob.
            if (file.Id == null)
            {
                ret.MESSAGE_TYPECODE = false;
                ret.MESSAGE_SHOWINGCONTENT = "Truyền Id Biên bản";
                return ret;
            }
            ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>($"Job/UpdateFile", file, null, cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<bool>> GetDefaultByProcess(Guid prjId, CancellationToken cancellationToken)
        {
            var ret = new ResultMessage<bool>() { };
            ret = await CusHttpClient.InstanceCustomer.MGetAsync<bool>($"Job/GetDefaultByProcess/{prjId}", null, cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<bool>> SetDefaultToProcess(Guid prjId, CancellationToken cancellationToken)
        {
            var ret = new ResultMessage<bool>() { };
            // This state-changing action is issued as a GET with the id in the path.
            ret = await CusHttpClient.InstanceCustomer.MGetAsync<bool>($"Job/SetDefaultToProcess/{prjId}", null, cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> ImportWithParent(AllJobsWithParent Id, CancellationToken cancellationToken)
        {
            var ret = new ResultMessage<bool>() { };
            // Posts an AllJobsWithParent object, the same shape that the bid-package and contract
            // lookups return, as the JSON body.
            ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>($"Job/ImportWithParent", Id, null, cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> UpdateStateByVolumn(Guid prjId, CancellationToken cancellationToken)
        {
            var ret = new ResultMessage<bool>() { };
            // Sends only the id as a GET; the server performs the state update and returns the
            // bool.
            ret = await CusHttpClient.InstanceCustomer.MGetAsync<bool>($"Job/UpdateStateByVolumn/{prjId}", null, cancellationToken);
            return ret;
        }
    }
}
