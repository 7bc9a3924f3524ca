/*
 * Declares presigned-URL generation and token-based access. A token string from a generated URL,
 * or from sharing, is exchanged either for a string result or for a BimPresignedUrls set.
 */
using WF_SQLite.IRepositories;
using QLTN.Application.Dtos.Shared;
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.BIM;
using SYVILIO.Application.Dtos.PresignedUrlDto;

namespace WF_SQLite.Interfaces
{
    public interface IUrlProcessingService
    {
        /// <summary>
        /// The only member that takes a request DTO; the rest take a token string.
        /// </summary>
        Task<ResultMessage<string>> GeneratePresignedUrl(PresignedUrlRequestDto rq, CancellationToken cancellationToken);

        Task<ResultMessage<string>> DownloadByToken(string Token, CancellationToken cancellationToken);

        Task<ResultMessage<BimPresignedUrls>> GetBimUrls(string Token, CancellationToken cancellationToken);

        /// <summary>
        /// The sharing variants mirror DownloadByToken and GetBimUrls in their signatures.
        /// </summary>
        Task<ResultMessage<string>> DownloadBySharing(string Token, CancellationToken cancellationToken);

        Task<ResultMessage<BimPresignedUrls>> GetBimUrlsBySharing(string Token, CancellationToken cancellationToken);
    }
}
