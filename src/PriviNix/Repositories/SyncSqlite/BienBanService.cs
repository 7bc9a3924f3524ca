/*
 * Wraps the remote BienBan controller. Each method builds a route from the fixed controller name,
 * an action and sometimes an id. It then calls the shared CusHttpClient.InstanceCustomer client:
 * MGetAsync when the id travels in the path, MPostAsJsonAsync when a payload travels in the body,
 * and MPostFile for uploads. The client's ResultMessage is returned as received, with one
 * exception: on success, GetExtensionById first links contractors into their bid packages.
 * GetFileBienBan and the three file methods check for an id first; without one they return a
 * failed ResultMessage and never call the client. The class declares no fields, so calls share
 * nothing beyond the static client instance.
 */
using Microsoft.AspNetCore.SignalR.Client;
using QLTN.Application.Dtos;
using QLTN.Application.Dtos.BienBan;
using QLTN.Application.Dtos.ContractorAndBidding;
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.BienBan;
using PriviNix.IRepositories.SyncSqlite;
using PriviNix.ViewModels.SyncSqlite;
using System.Net.Http;
using WF_SQLite.API.Helpers;
using QLTN.Application.Dtos.Jobs;
using SYVILIO.Application.Dtos;
using System.Net.Http.Formatting;
namespace PriviNix.Repositories.SyncSqlite
{
    /// <summary>
    /// Inherits its generic members from RepositoryBase over BienBanDto and adds these remote calls
    /// on top.
    /// </summary>
    public class BienBanService : WF_SQLite.Repositories.RepositoryBase<BienBanDto>, IBienBanService
    {
        public async Task<ResultMessage<List<BienBanDto>>> GetAllByProjectId(Guid Id, CancellationToken cancellationToken)
        {
            string controllerName = "BienBan";
            // The interpolated string already holds the finished route, for example
            // BienBan/GetByProjectId/ followed by the id in hyphenated Guid form; string.Format
            // gets it with no arguments.
            string route = string.Format($"{controllerName}/GetByProjectId/{Id}");
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<BienBanDto>>(route, cancellationToken: cancellationToken);
            return ret;
        }
        /// <summary>
        /// Requests the same GetByProcessId route as GetByProcessId further down, so the two
        /// methods return the same result for the same id.
        /// </summary>
        public async Task<ResultMessage<List<BienBanDto>>> GetAllByProcessId(Guid Id, CancellationToken cancellationToken)
        {
            string controllerName = "BienBan";
            string route = string.Format($"{controllerName}/GetByProcessId/{Id}");
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<BienBanDto>>(route, cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<List<BienBanDto>>> GetExtensionBySubCategoryId(Guid Id, CancellationToken cancellationToken)
        {
            string controllerName = "BienBan";
            string route = string.Format($"{controllerName}/GetExtensionBySubCategoryId/{Id}");
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<BienBanDto>>(route, cancellationToken: cancellationToken);
            return ret;
        }
        /// <summary>
        /// Unlike the other lookups, the nullable id goes in the POST body rather than the path,
        /// and there is no local null check.
        /// </summary>
        public async Task<ResultMessage<List<BienBanDto>>> GetBySubCategoryId(Guid? Id, CancellationToken cancellationToken)
        {
            string controllerName = "BienBan";
            string route = string.Format($"{controllerName}/GetBySubCategoryId");
            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<List<BienBanDto>>(route, Id, cancellationToken: cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<BienBanExtensionDto>> GetExtensionById(Guid Id, CancellationToken cancellationToken)
        {
            string controllerName = "BienBan";
            string route = string.Format($"{controllerName}/GetExtensionById/{Id}");
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<BienBanExtensionDto>(route, cancellationToken: cancellationToken);
            // A true MESSAGE_TYPECODE marks success, matching the guard methods below, which set
            // it to false on failure; Dto is only read in this case.
            if (ret.MESSAGE_TYPECODE)
            {
                var bids = ret.Dto.BidPackages;
                var cons = ret.Dto.Contractors;
                // Each bid package gets its contractors from the shared Contractors list, filtered
                // by its ContractorIds. For example, with contractors A, B, C and ContractorIds
                // {C, A}, ContractorDtos becomes [A, C]. The order follows the Contractors list,
                // and ids with no matching contractor are dropped.
                foreach (var bid in bids)
                {
                    bid.ContractorDtos = cons.Where(x=>bid.ContractorIds.Contains(x.Id)).ToList();
                }
            }
            return ret;
        }
        public async Task<ResultMessage<List<BienBanDto>>> GetByProcessId(Guid Id, CancellationToken cancellationToken)
        {
            string controllerName = "BienBan";
            string route = string.Format($"{controllerName}/GetByProcessId/{Id}");
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<BienBanDto>>(route, cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<List<BienBanDto>>> GetByRequest(JobRequest rq, CancellationToken cancellationToken)
        {
            string controllerName = "BienBan";
            string route = $"{controllerName}/GetByRequest";
            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<List<BienBanDto>>(route,  rq, cancellationToken: cancellationToken);
            return ret;
        }

        /// <summary>
        /// Both parameters are optional; the nullable token is passed straight to the client.
        /// </summary>
        public async Task<ResultMessage<BienBanDto>> GetFileBienBan(Guid? BBId = null, CancellationToken? cancellationToken = null)
        {
            ResultMessage<BienBanDto> ret = new ResultMessage<BienBanDto>();
            // A missing id ends the call here with a failed result and a fixed message, and no
            // request is sent.
            if (BBId == null)
            {
                ret.MESSAGE_TYPECODE = false;
                ret.MESSAGE_SHOWINGCONTENT = "Truyền Id Biên bản";
                return ret;
            }

            ret = await CusHttpClient.InstanceCustomer.MGetAsync<BienBanDto>($"BienBan/GetById/{BBId}", cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<string>> UpdateFile(FileViewModel file, byte[] contents, CancellationToken cancellationToken)
        {
            ResultMessage<string> ret = new ResultMessage<string>();
            var id = file.Id;
            // Rejects a view model without an id before the upload starts, so no file body is
            // sent.
            if (id == null)
            {
                ret.MESSAGE_TYPECODE = false;
                ret.MESSAGE_SHOWINGCONTENT = "Truyền Id Biên bản";
                return ret;
            }
            // Posts the view model and the raw bytes together, with the id as text naming the
            // upload.
            ret = await CusHttpClient.InstanceCustomer.MPostFile<string>("BienBan/UpdateFile", file, contents, file.Id.ToString(), 5, cancellationToken);
            return ret;
        }
        /// <summary>
        /// Same guard-then-upload flow as UpdateFile, but takes a BienBanDto and targets AddFile.
        /// </summary>
        public async Task<ResultMessage<string>> AddFile(BienBanDto file, byte[] contents, CancellationToken cancellationToken)
        {
            ResultMessage<string> ret = new ResultMessage<string>();
            var id = file.Id;
            if (id == null)
            {
                ret.MESSAGE_TYPECODE = false;
                ret.MESSAGE_SHOWINGCONTENT = "Truyền Id Biên bản";
                return ret;
            }
            ret = await CusHttpClient.InstanceCustomer.MPostFile<string>("BienBan/AddFile", file, contents, file.Id.ToString(), 5, cancellationToken);
            return ret;
        }
        /// <summary>
        /// Same flow again, targeting AddOrUpdateFile, so the server chooses between adding and
        /// replacing.
        /// </summary>
        public async Task<ResultMessage<string>> AddOrUpdateFile(BienBanDto file, byte[] contents, CancellationToken cancellationToken)
        {
            ResultMessage<string> ret = new ResultMessage<string>();
            var id = file.Id;
            if (id == null)
            {
                ret.MESSAGE_TYPECODE = false;
                ret.MESSAGE_SHOWINGCONTENT = "Truyền Id Biên bản";
                return ret;
            }
            ret = await CusHttpClient.InstanceCustomer.MPostFile<string>("BienBan/AddOrUpdateFile", file, contents, file.Id.ToString(), 5, cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> CreateAllJobWithCate(JobAllDto all, CancellationToken cancellationToken)
        {
            ResultMessage<bool> ret = new ResultMessage<bool>();
            // Posts the whole JobAllDto as JSON and returns the server's boolean outcome.
            ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>("BienBan/CreateAllJobWithCate",  all, cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> GetDefaultByProcess(ProjectDto prjId, CancellationToken cancellationToken)
        {
            ResultMessage<bool> ret = new ResultMessage<bool>();
            // Despite the parameter name, the whole ProjectDto is serialized into the body, not
            // just an id.
            ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>("BienBan/GetDefaultByProcess", prjId, cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> SetDefaultToProcess(Guid prjId, CancellationToken cancellationToken)
        {
            ResultMessage<bool> ret = new ResultMessage<bool>();
            // Sends the project id in the path of a GET, so this state-changing call has no body.
            ret = await CusHttpClient.InstanceCustomer.MGetAsync<bool>($"BienBan/SetDefaultToProcess/{prjId}", cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> DuplicateMulti(List<Guid> prjIds, CancellationToken cancellationToken)
        {
            ResultMessage<bool> ret = new ResultMessage<bool>();
            // Sends the list of project ids as a JSON array in one request; an empty list is
            // posted as is.
            ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>("BienBan/DuplicateMulti",  prjIds, cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> CloneBienBan(List<Guid> prjIds, CancellationToken cancellationToken)
        {
            ResultMessage<bool> ret = new ResultMessage<bool>();
            // The route names the CloneBienBanSystem action, not CloneBienBan.
            ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>("BienBan/CloneBienBanSystem",  prjIds, cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> SetDone(Guid Id, CancellationToken cancellationToken)
        {
            ResultMessage<bool> ret = new ResultMessage<bool>();
            // Marks one record done by id; SetDoneWithAllPrevious below uses a separate action
            // that also covers earlier records.
            ret = await CusHttpClient.InstanceCustomer.MGetAsync<bool>($"BienBan/SetDone/{Id}", cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> SetDoneWithAllPrevious(Guid Id, CancellationToken cancellationToken)
        {
            ResultMessage<bool> ret = new ResultMessage<bool>();
            ret = await CusHttpClient.InstanceCustomer.MGetAsync<bool>($"BienBan/SetDoneWithAllPrevious/{Id}", cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> ForceSyncFileSizeByProcessId(Guid Id, CancellationToken cancellationToken)
        {
            ResultMessage<bool> ret = new ResultMessage<bool>();
            // The process-level and project-level variants differ only in the action name; both
            // pass the id in the path.
            ret = await CusHttpClient.InstanceCustomer.MGetAsync<bool>($"BienBan/ForceSyncFileSizeByProcessId/{Id}", cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> ForceSyncFileSizeByProjectId(Guid Id, CancellationToken cancellationToken)
        {
            ResultMessage<bool> ret = new ResultMessage<bool>();
            ret = await CusHttpClient.InstanceCustomer.MGetAsync<bool>($"BienBan/ForceSyncFileSizeByProjectId/{Id}", cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> CloneBienBanSameProject(CloneBienBanSameProjectDto dto,CancellationToken cancellationToken)
        {
            ResultMessage<bool> ret = new ResultMessage<bool>();
            // Posts the clone request DTO as JSON; the server reports success as a bool.
            ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>("BienBan/CloneBienBanSameProject",  dto, cancellationToken: cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<bool>> UpdateRatioByDate(Guid prjId, CancellationToken cancellationToken)
        {
            ResultMessage<bool> ret = new ResultMessage<bool>();
            // The project id goes in the path; the result is only the server's bool flag.
            ret = await CusHttpClient.InstanceCustomer.MGetAsync<bool>($"BienBan/UpdateRatioByDate/{prjId}", cancellationToken: cancellationToken);
            return ret;
        }
    }
}
