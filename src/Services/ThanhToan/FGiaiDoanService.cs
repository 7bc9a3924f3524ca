/*
 * Reads and updates FGiaiDoan data through the remote API. Lookups by hopDongId and the default
 * lookup are GETs with any key in the URL. Budget listing, import and budget saving post an
 * FGiaiDoanDto as JSON, and the last two get back a bool. Each method builds its route from the
 * FGiaiDoan prefix and returns the ResultMessage from CusHttpClient.InstanceCustomer without
 * inspecting it.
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
    public class FGiaiDoanService : RepositoryBase<FGiaiDoanDto>, IFGiaiDoanService
    {
        private string controllerName = "FGiaiDoan";

        public async Task<ResultMessage<List<FGiaiDoanBudgetDto>>> GetAllBudgetByGiaiDoanId(FGiaiDoanDto giaiDoanDto, CancellationToken cancellationToken)
        {
            var route = controllerName + $"/getAllBudgetByGiaiDoanId";
            // Posts the whole FGiaiDoanDto but expects FGiaiDoanBudgetDto items back, so the
            // request and response types differ.
            return await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<List<FGiaiDoanBudgetDto>>(route, giaiDoanDto
              , cancellationToken: cancellationToken);
        }

        public async Task<ResultMessage<List<FGiaiDoanDto>>> GetByHopDongId(Guid hopDongId, CancellationToken cancellationToken)
        {
            var route = controllerName + $"/getByHopDongId/{hopDongId}";
            // Returns every matching FGiaiDoanDto for the hopDongId, whereas the next method asks
            // for a single active one under the same id.
            return await CusHttpClient.InstanceCustomer.MGetAsync<List<FGiaiDoanDto>>(route, cancellationToken: cancellationToken);
        }

        public async Task<ResultMessage<FGiaiDoanDto>> GetGiaiDoanActiveByHopDongId(Guid hopDongId, CancellationToken cancellationToken)
        {
            var route = controllerName + $"/getGiaiDoanActiveByHopDongId/{hopDongId}";
            return await CusHttpClient.InstanceCustomer.MGetAsync<FGiaiDoanDto>(route, cancellationToken: cancellationToken);
        }

        public async Task<ResultMessage<FGiaiDoanDto>> GetGiaiDoanDefault(CancellationToken cancellationToken)
        {
            var route = controllerName + $"/getGiaiDoanDefault";
            // No key is sent; the server decides which FGiaiDoanDto is the default.
            return await CusHttpClient.InstanceCustomer.MGetAsync<FGiaiDoanDto>(route, cancellationToken: cancellationToken);
        }

        public async Task<ResultMessage<bool>> ImportThanhToan(FGiaiDoanDto giaiDoanDto, CancellationToken cancellationToken)
        {
            var route = controllerName + $"/importThanhToan";
            return await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, giaiDoanDto
              , cancellationToken: cancellationToken);
        }

        public async Task<ResultMessage<bool>> SaveBudgetMulti(FGiaiDoanDto giaiDoanDto, CancellationToken cancellationToken)
        {
            var route = controllerName + $"/saveGiaiDoanBudget";
            // The route segment is saveGiaiDoanBudget, which does not match the method name, so a
            // change on the server side must be mirrored in this string.
            return await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, giaiDoanDto
              , cancellationToken: cancellationToken);
        }
    }
}
