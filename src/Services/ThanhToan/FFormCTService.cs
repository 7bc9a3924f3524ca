/*
 * Retrieves FFormCTDto form definitions from the remote API under the FFormCT prefix. Lookups by
 * category and by creator post an FFormCTDto as JSON. The default list, the lookup by Guid and the
 * lookup by numeric form id are GETs with any key in the URL. Every result is the ResultMessage
 * returned by CusHttpClient.InstanceCustomer.
 */
using QLTN.Application.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.ThanhToan;
using WF_SQLite.API.Helpers;
using WF_SQLite.Interfaces.ThanhToan;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services.ThanhToan
{
    public class FFormCTService : RepositoryBase<FFormCTDto>, IFFormCTService
    {
        private string controllerName = "FFormCT";

        public async Task<ResultMessage<List<FFormCTDto>>> GetAllDefault(CancellationToken cancellationToken)
        {
            var route = controllerName + "/GetAllDefault";
            var data = await CusHttpClient.InstanceCustomer.MGetAsync<List<FFormCTDto>>(route);
            return data;
        }

        public async Task<ResultMessage<FFormCTDto>> GetByCategoryId(FFormCTDto viewModel, CancellationToken cancellationToken)
        {
            var route = controllerName + $"/getByCategoryId";
            // The whole FFormCTDto is posted as the body and a single form is expected back.
            // getByCreatedId below posts the same type but expects a list.
            return await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<FFormCTDto>(route, viewModel
              , cancellationToken: cancellationToken);
        }

        public async Task<ResultMessage<List<FFormCTDto>>> GetByCreatedId(FFormCTDto viewModel, CancellationToken cancellationToken)
        {
            var route = controllerName + $"/getByCreatedId";
            return await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<List<FFormCTDto>>(route, viewModel
              , cancellationToken: cancellationToken);
        }

        public async Task<ResultMessage<List<FFormCTDto>>> GetByGiaiDoanId(Guid giaiDoanId, CancellationToken cancellationToken)
        {
            // The Guid appears in its default hyphenated form after GetByGiaiDoanId/.
            var route = $"{controllerName}/GetByGiaiDoanId/{giaiDoanId}";
            var data = await CusHttpClient.InstanceCustomer.MGetAsync<List<FFormCTDto>>(route);
            return data;
        }

        public async Task<ResultMessage<FFormCTDto>> GetDataByFormId(long formId, CancellationToken cancellationToken)
        {
            // A long form id such as 15 gives FFormCT/GetDataByFormId/15, and the reply is one
            // form rather than a list.
            var route = $"{controllerName}/GetDataByFormId/{formId}";
            var data = await CusHttpClient.InstanceCustomer.MGetAsync<FFormCTDto>(route);
            return data;
        }
    }
}
