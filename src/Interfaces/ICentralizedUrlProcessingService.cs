/*
 * Single async call that builds a secret URL string from a SecretUrlRequest, wrapped in a
 * ResultMessage.
 */
using QLTN.Application.Models;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos;

namespace WF_SQLite.Interfaces
{
    public interface ICentralizedUrlProcessingService
    {
        Task<ResultMessage<string>> GenerateSecretUrl(SecretUrlRequest secretUrlRequest, CancellationToken cancellationToken);
    }
}
