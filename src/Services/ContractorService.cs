/*
 * Queries contractors on the "Contractor" routes, adding four calls to what
 * RepositoryBase<ContractorDto> provides. Calls keyed only by a project id use GET with the id in
 * the path; the paged query posts a QueryParameter and the type query posts a ContractorRequestDto
 * as JSON. Every call goes through CusHttpClient.InstanceCustomer and returns the awaited
 * ResultMessage unchanged.
 */
using QLTN.Application.Dtos.ContractorAndBidding;
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.ContractorAndBidding;
using WF_SQLite.API.Helpers;
using WF_SQLite.App.Models;
using WF_SQLite.Interfaces;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services
{
    public class ContractorService : RepositoryBase<ContractorDto>, IContractorService
    {
        /// <summary>
        /// Same route shape as BidPackageService.GetPagingByProjectId: the id sits in the path and
        /// the paging settings travel in the POST body.
        /// </summary>
        public async Task<ResultMessage<List<ContractorDto>>> GetPagingByProjectId(Guid Id, QueryParameter param, CancellationToken cancellationToken)
        {
            string controllerName = "Contractor";
            string route = string.Format("{0}/GetPagingByProjectId/{1}", controllerName, Id);
            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<List<ContractorDto>>(route, param, cancellationToken: cancellationToken);
            return ret;
        }
        /// <summary>
        /// Reads a single ContractorDto, not a list, from a GET with the project id in the path.
        /// </summary>
        public async Task<ResultMessage<ContractorDto>> GetInvesterByProjectId(Guid ProjectId, CancellationToken cancellationToken)
        {
            string controllerName = "Contractor";
            string route = string.Format("{0}/GetInvesterByProjectId/{1}", controllerName, ProjectId);
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<ContractorDto>(route, cancellationToken: cancellationToken);
            return ret;
        }
        /// <summary>
        /// No id is sent; the route is always the fixed string "Contractor/GetAllByCurrentUser".
        /// </summary>
        public async Task<ResultMessage<List<ContractorDto>>> GetAllByCurrentUser(CancellationToken cancellationToken)
        {
            string controllerName = "Contractor";
            string route = controllerName + "/GetAllByCurrentUser";
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<ContractorDto>>(route, cancellationToken: cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<List<ContractorDto>>> GetAllThiCongMainByProjectId(ContractorRequestDto requestDto, CancellationToken cancellationToken)
        {
            string controllerName = "Contractor";
            // The action segment is "getByTypeInProjectId", not the method's name, and everything
            // besides the route travels in requestDto.
            string route = controllerName + "/getByTypeInProjectId";
            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<List<ContractorDto>>(route, requestDto, cancellationToken: cancellationToken);
            return ret;
        }
    }
}
