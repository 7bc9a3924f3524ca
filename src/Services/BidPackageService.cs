/*
 * Fetches one page of bid packages for a project, on top of the members inherited from
 * RepositoryBase<BidPackageDto>. The project id goes into the route and the QueryParameter is
 * posted as JSON through the customer client.
 */
using QLTN.Application.Dtos.ContractorAndBidding;
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.API.Helpers;
using WF_SQLite.App.Models;
using WF_SQLite.Interfaces;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services
{
    public class BidPackageService: RepositoryBase<BidPackageDto>, IBidPackageService
    {
        public async Task<ResultMessage<List<BidPackageDto>>> GetPagingByProjectId(Guid Id, QueryParameter queryParams, CancellationToken cancellationToken)
        {

            string controllerName = "BidPackage";
            // The Guid is written in its default hyphenated form, e.g.
            // "BidPackage/GetPagingByProjectId/1b4e28ba-2fa1-11d2-883f-0016d3cca427".
            string route = string.Format("{0}/GetPagingByProjectId/{1}", controllerName, Id);
            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<List<BidPackageDto>>(route, queryParams, cancellationToken: cancellationToken);
            return ret;
        }
    }
}
