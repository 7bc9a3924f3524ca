/*
 * Exchanges daily output records with the remote API. Two calls post a RequestDto as JSON: one
 * reads the dates that have entries and the other reads the entries themselves. A third posts an
 * FDailyResultDto and gets back a bool. All three go through CusHttpClient.InstanceCustomer and
 * return its ResultMessage as is.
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
    public class FDailyOutputService : RepositoryBase<FDailyOutputDto>, IFDailyOutputService
    {
        private string controllerName = "FDailyOutput";

        public async Task<ResultMessage<List<DateTime>>> GetAllDateDailyByGiaiDoanId(RequestDto requestDto, CancellationToken cancellation)
        {
            var route = controllerName + $"/getAllDateDailyByGiaiDoanId";
            // Only dates come back here; the matching records are fetched separately by
            // GetDataDailyByGiaiDoanId with a RequestDto.
            return await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<List<DateTime>>(route, requestDto
              , cancellationToken: cancellation);
        }

        public async Task<ResultMessage<List<FDailyOutputDto>>> GetDataDailyByGiaiDoanId(RequestDto requestDto, CancellationToken cancellation)
        {
            var route = controllerName + $"/getDataDailyByGiaiDoanId";
            return await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<List<FDailyOutputDto>>(route, requestDto
              , cancellationToken: cancellation);
        }

        public async Task<ResultMessage<bool>> SysData(FDailyResultDto requestDto, CancellationToken cancellation)
        {
            // Unlike the two reads, this sends an FDailyResultDto body and reads the reply as a
            // bool.
            var route = controllerName + $"/sysData";
            return await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, requestDto
              , cancellationToken: cancellation);
        }
    }
}
