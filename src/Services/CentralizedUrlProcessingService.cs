/*
 * Posts a SecretUrlRequest as JSON through the InstanceCustomer client and returns the string
 * result from the helper, wrapped in a ResultMessage.
 */
using QLTN.Application.Models;
using QLTN.Domain.Entities.Projects;
using System;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos;
using WF_SQLite.API.Helpers;
using WF_SQLite.Interfaces;

namespace WF_SQLite.Services
{
    public class CentralizedUrlProcessingService : ICentralizedUrlProcessingService
    {
        public async Task<ResultMessage<string>> GenerateSecretUrl(SecretUrlRequest secretUrlRequest, CancellationToken cancellationToken)
        {
            string route = "urls/GenerateSecretUrl";

            // The null argument and the caller's token go straight to MPostAsJsonAsync. Nothing
            // here inspects or changes the result before returning it.
            ResultMessage<string> ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<string>(route, secretUrlRequest, null,cancellationToken);
            return ret;
        }
    }
}
