/*
 * Calls the "urls" routes through CusHttpClient.InstanceCustomer to get presigned links and BIM
 * link sets. GeneratePresignedUrl posts a PresignedUrlRequestDto; the other four put a token into
 * the path and use GET, in two pairs that differ only by route: token routes and sharing routes.
 * Each method returns the awaited ResultMessage as received.
 */
using QLTN.Application.Models;
using System;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.BIM;
using SYVILIO.Application.Dtos.PresignedUrlDto;
using WF_SQLite.API.Helpers;
using WF_SQLite.Interfaces;

namespace WF_SQLite.Services
{
    public class UrlProcessingService : IUrlProcessingService
    {
        public async Task<ResultMessage<string>> GeneratePresignedUrl(PresignedUrlRequestDto rq, CancellationToken cancellationToken)
        {
            string controllerName = "urls";
            string route = controllerName + "/GeneratePresignedUrl";
            // The response is read as a single string, not as a structured DTO.
            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<string>(route, rq, cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<string>> DownloadByToken(string Token, CancellationToken cancellationToken)
        {
            string controllerName = "urls";
            // Uri.EscapeUriString percent-encodes characters such as spaces, so "a b" becomes
            // "a%20b", but leaves reserved characters like '/' and '?' as they are.
            string route = controllerName + "/Download/" + Uri.EscapeUriString(Token);
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<string>(route, cancellationToken: cancellationToken);
            return ret;
        }
        /// <summary>
        /// Same token handling as DownloadByToken, but the response is read as a BimPresignedUrls
        /// object instead of a string.
        /// </summary>
        public async Task<ResultMessage<BimPresignedUrls>> GetBimUrls(string Token, CancellationToken cancellationToken)
        {
            string controllerName = "urls";
            string route = controllerName + "/GetBimUrlsByToken/" + Uri.EscapeUriString(Token);
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<BimPresignedUrls>(route, cancellationToken: cancellationToken);
            return ret;
        }
        /// <summary>
        /// Sharing counterpart of DownloadByToken: only the action segment changes to
        /// DownloadBySharing.
        /// </summary>
        public async Task<ResultMessage<string>> DownloadBySharing(string Token, CancellationToken cancellationToken)
        {
            string controllerName = "urls";
            string route = controllerName + "/DownloadBySharing/" + Uri.EscapeUriString(Token);
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<string>(route, cancellationToken: cancellationToken);
            return ret;
        }
        /// <summary>
        /// Sharing counterpart of GetBimUrls; the same escaped token goes into the
        /// GetBimUrlsBySharing path.
        /// </summary>
        public async Task<ResultMessage<BimPresignedUrls>> GetBimUrlsBySharing(string Token, CancellationToken cancellationToken)
        {
            string controllerName = "urls";
            string route = controllerName + "/GetBimUrlsBySharing/" + Uri.EscapeUriString(Token);
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<BimPresignedUrls>(route, cancellationToken: cancellationToken);
            return ret;
        }
    }
}
