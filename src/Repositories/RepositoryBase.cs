/*
 * Maps create, update, delete and query operations for one DTO type onto calls to a remote HTTP
 * API, returning each reply wrapped in a ResultMessage. Each method derives a controller name from
 * TDto, appends a fixed action segment to form a relative route, and sends the request through a
 * CusHttpClient, passing the cancellation token straight through. Writes, list operations and
 * paging go as JSON POST bodies. Id lookups, GetAll and delete-by-id use GET. The client starts as
 * CusHttpClient.InstanceCustomer and can be swapped per repository with SetHttpClient, while
 * GetAllSystem always uses InstanceDataSystem.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Models;
using WF_SQLite.API.Helpers;
using WF_SQLite.IRepositories;
using WF_SQLite.App.Models;
using System.Net.Http.Formatting;
using QLTN.Domain.Entities;
using QLTN.Application.Dtos.User;

namespace WF_SQLite.Repositories
{
    /// <summary>
    /// Works for any reference-type DTO. The only per-type input is the type's simple name, so each
    /// DTO name must line up with its API controller after the mapping in GetControllerName.
    /// </summary>
    public class RepositoryBase<TDto> : IRepositoryBase<TDto> where TDto : class
    {
        /// <summary>
        /// Read at the moment each request is made, so replacing it affects only later calls. The
        /// field belongs to this repository object, so swapping it here leaves other repositories
        /// on InstanceCustomer.
        /// </summary>
        private CusHttpClient _cusHttpClient = CusHttpClient.InstanceCustomer;

        /// <summary>
        /// Lấy tên Controller dựa theo DTO (bỏ 'Dto' hoặc map nếu là AppUserDto).
        /// </summary>
        private string GetControllerName()
        {
            // Examples: ContractorDto gives Contractor, ProjectDto gives Project, AppUserDto gives
            // Users, and a name without the suffix is used unchanged.
            var dtoName = typeof(TDto).Name;
            // Matched by simple name only. This check must run before the suffix strip, which
            // would otherwise turn AppUserDto into AppUser.
            if (dtoName == nameof(AppUserDto))
            {
                return "Users";
            }
            if (dtoName.EndsWith("Dto"))
            {
                // Removes exactly the three suffix characters. A type named just Dto would give an
                // empty name and routes such as /create.
                return dtoName.Substring(0, dtoName.Length - 3);
            }
            return dtoName;
        }

        /// <summary>
        /// Calls already awaiting keep the client they started with. Only requests issued after
        /// this use the new one, and GetAllSystem never does.
        /// </summary>
        public void SetHttpClient(CusHttpClient cusHttpClient)
        {
            _cusHttpClient = cusHttpClient;
        }

        /// <summary>
        /// Returns only the server's bool result. CreateAndGet posts the same body to the same
        /// route.
        /// </summary>
        public async Task<ResultMessage<bool>> Create(TDto dto, CancellationToken cancellationToken)
        {
            var controllerName = GetControllerName();
            var route = $"{controllerName}/create";
            var res = await _cusHttpClient.MPostAsJsonAsync<bool>(route, dto, cancellationToken: cancellationToken);
            return res;
        }

        /// <summary>
        /// Same request as Create, but the reply is read as TDto, so the create endpoint must
        /// answer with data that deserializes into TDto.
        /// </summary>
        public async Task<ResultMessage<TDto>> CreateAndGet(TDto dto, CancellationToken cancellationToken)
        {
            var controllerName = GetControllerName();
            var route = $"{controllerName}/create";
            var res = await _cusHttpClient.MPostAsJsonAsync<TDto>(route, dto, cancellationToken: cancellationToken);
            return res;
        }

        /// <summary>
        /// Uses the createorupdate route, which differs from the addorupdate route used by
        /// AddOrUpdate below.
        /// </summary>
        public async Task<ResultMessage<bool>> CreateOrUpdate(TDto dto, CancellationToken cancellationToken)
        {
            var controllerName = GetControllerName();
            var route = $"{controllerName}/createorupdate";
            var res = await _cusHttpClient.MPostAsJsonAsync<bool>(route, dto, cancellationToken: cancellationToken);
            return res;
        }

        /// <summary>
        /// Sends the whole list as one JSON array. Routes keep their casing as written here, for
        /// example CreateMulti.
        /// </summary>
        public async Task<ResultMessage<bool>> CreateMulti(List<TDto> dto, CancellationToken cancellationToken)
        {
            var controllerName = GetControllerName();
            var route = $"{controllerName}/CreateMulti";
            var res = await _cusHttpClient.MPostAsJsonAsync<bool>(route, dto, cancellationToken: cancellationToken);
            return res;
        }

        public async Task<ResultMessage<bool>> Update(TDto dto, CancellationToken cancellationToken)
        {
            var controllerName = GetControllerName();
            var route = $"{controllerName}/update";
            var res = await _cusHttpClient.MPostAsJsonAsync<bool>(route, dto, cancellationToken: cancellationToken);
            return res;
        }

        public async Task<ResultMessage<bool>> UpdateWithMetadata(TDto dto, CancellationToken cancellationToken)
        {
            var controllerName = GetControllerName();
            var route = $"{controllerName}/UpdateWithMetadata";
            var res = await _cusHttpClient.MPostAsJsonAsync<bool>(route, dto, cancellationToken: cancellationToken);
            return res;
        }

        public async Task<ResultMessage<bool>> UpdateByFieldName(TDto dto, string fieldName, CancellationToken cancellationToken)
        {
            var controllerName = GetControllerName();
            // fieldName goes into the path unencoded, so it must be path-safe. For example,
            // ContractorDto with Name gives Contractor/UpdateByFieldName/Update/Name.
            var route = $"{controllerName}/UpdateByFieldName/Update/{fieldName}";
            var res = await _cusHttpClient.MPostAsJsonAsync<bool>(route, dto, cancellationToken: cancellationToken);
            return res;
        }

        public async Task<ResultMessage<bool>> UpdateMulti(List<TDto> dto, CancellationToken cancellationToken)
        {
            var controllerName = GetControllerName();
            var route = $"{controllerName}/updatemulti";
            var res = await _cusHttpClient.MPostAsJsonAsync<bool>(route, dto, cancellationToken: cancellationToken);
            return res;
        }

        /// <summary>
        /// Same body shape as UpdateMulti, but the reply is read as an int rather than a bool.
        /// </summary>
        public async Task<ResultMessage<int>> TryUpdateMulti(List<TDto> dto, CancellationToken cancellationToken)
        {
            var controllerName = GetControllerName();
            var route = $"{controllerName}/tryupdatemulti";
            var res = await _cusHttpClient.MPostAsJsonAsync<int>(route, dto, cancellationToken: cancellationToken);
            return res;
        }

        public async Task<ResultMessage<bool>> AddOrUpdate(TDto dto, CancellationToken cancellationToken)
        {
            var controllerName = GetControllerName();
            var route = $"{controllerName}/addorupdate";
            var res = await _cusHttpClient.MPostAsJsonAsync<bool>(route, dto, cancellationToken: cancellationToken);
            return res;
        }

        /// <summary>
        /// Sent as a GET with the Guid in its default hyphenated form appended to the path.
        /// </summary>
        public async Task<ResultMessage<bool>> Delete(Guid vm, CancellationToken cancellationToken)
        {
            var controllerName = GetControllerName();
            var route = $"{controllerName}/deletebyId/{vm}";
            var res = await _cusHttpClient.MGetAsync<bool>(route, cancellationToken: cancellationToken);
            return res;
        }

        /// <summary>
        /// The body is the bare list of Guids, not DTOs.
        /// </summary>
        public async Task<ResultMessage<bool>> DeleteMulti(List<Guid> Ids, CancellationToken cancellationToken)
        {
            var controllerName = GetControllerName();
            var route = $"{controllerName}/deleteMulti";
            var res = await _cusHttpClient.MPostAsJsonAsync<bool>(route, Ids, cancellationToken: cancellationToken);
            return res;
        }

        /// <summary>
        /// Posts the whole DTO rather than an id.
        /// </summary>
        public async Task<ResultMessage<bool>> DeleteByVM(TDto vm, CancellationToken cancellationToken)
        {
            var controllerName = GetControllerName();
            var route = $"{controllerName}/deletebyVM";
            var res = await _cusHttpClient.MPostAsJsonAsync<bool>(route, vm, cancellationToken: cancellationToken);
            return res;
        }

        public async Task<ResultMessage<List<TDto>>> GetAll(CancellationToken cancellationToken)
        {
            var controllerName = GetControllerName();
            var route = $"{controllerName}/getall";
            var res = await _cusHttpClient.MGetAsync<List<TDto>>(route, cancellationToken: cancellationToken);
            return res;
        }

        /// <summary>
        /// Paging and filter parameters travel in the POST body, so this read-only query uses POST.
        /// </summary>
        public async Task<ResultMessage<List<TDto>>> GetPaging(QueryParameter prs, CancellationToken cancellationToken)
        {
            var controllerName = GetControllerName();
            var route = $"{controllerName}/getpaging";
            var res = await _cusHttpClient.MPostAsJsonAsync<List<TDto>>(route, prs, cancellationToken: cancellationToken);
            return res;
        }

        public async Task<ResultMessage<List<TDto>>> GetAllSystem(CancellationToken cancellationToken)
        {
            var controllerName = GetControllerName();
            var route = $"{controllerName}/getallsystem";
            // Always goes through InstanceDataSystem, bypassing _cusHttpClient and any
            // SetHttpClient replacement.
            var res = await CusHttpClient.InstanceDataSystem.MGetAsync<List<TDto>>(route, cancellationToken: cancellationToken);
            return res;
        }

        public async Task<ResultMessage<TDto>> GetById(Guid Id, CancellationToken cancellationToken)
        {
            var controllerName = GetControllerName();
            // Both GetById overloads build the same route from the id's default string form. A
            // long of 42 gives getbyId/42.
            var route = $"{controllerName}/getbyId/{Id}";
            var res = await _cusHttpClient.MGetAsync<TDto>(route, cancellationToken: cancellationToken);
            return res;
        }

        public async Task<ResultMessage<TDto>> GetById(long Id, CancellationToken cancellationToken)
        {
            var controllerName = GetControllerName();
            var route = $"{controllerName}/getbyId/{Id}";
            var res = await _cusHttpClient.MGetAsync<TDto>(route, cancellationToken: cancellationToken);
            return res;
        }

        public async Task<ResultMessage<TDto>> GetByParentId(Guid Id, CancellationToken cancellationToken)
        {
            var controllerName = GetControllerName();
            var route = $"{controllerName}/getbyparentid/{Id}";
            // Reads the reply as a single TDto, not a list.
            var res = await _cusHttpClient.MGetAsync<TDto>(route, cancellationToken: cancellationToken);
            return res;
        }

        public async Task<ResultMessage<bool>> ReArrange(List<TDto> ls, CancellationToken cancellationToken)
        {
            var controllerName = GetControllerName();
            var route = $"{controllerName}/ReArrange";
            // Posts the full list, in its current order, as the request body.
            var res = await _cusHttpClient.MPostAsJsonAsync<bool>(route, ls, cancellationToken: cancellationToken);
            return res;
        }

        public async Task<ResultMessage<bool>> CloneBienBanSameProject(List<TDto> ls, CancellationToken cancellationToken)
        {
            var controllerName = GetControllerName();
            var route = $"{controllerName}/ReArrange";
            var res = await _cusHttpClient.MPostAsJsonAsync<bool>(route, ls, cancellationToken: cancellationToken);
            return res;
        }
    }
}
