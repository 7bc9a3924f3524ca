/*
 * Forwards BCF topic, comment, viewpoint, markup and zip requests to the "BcfProcess" routes
 * through CusHttpClient.InstanceCustomer. Every method follows one pattern: join the controller
 * name and a fixed action name into a route, POST the request object as JSON with the caller's
 * cancellation token, and return the awaited ResultMessage without checking or changing it. Most
 * calls post a BcfRequestvm; DeleteZipBCF posts a FileLocation and GetAllCommentMarkup posts a
 * FileViewModel. No fields are kept, so the methods share no state between calls.
 */
using QLTN.Application.Dtos.BcfModels;
using QLTN.Application.Models;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.BfcModels;
using SYVILIO.Application.Dtos.Shared;
using WF_SQLite.API.Helpers;
using WF_SQLite.Interfaces;

namespace WF_SQLite.Services
{
    public class BcfProcessXMLService:IBcfProcessXMLService
    {
        /// <summary>
        /// Unlike the bool-returning calls, this one reads a BcfMarkup object from the response, so
        /// the caller gets data back rather than a flag.
        /// </summary>
        public async Task<ResultMessage<BcfMarkup>> AddNewMarkup(BcfRequestvm vm, CancellationToken cancellationToken)
        {
            string controllerName = "BcfProcess";
            string route = controllerName + "/AddNewMarkup";
            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<BcfMarkup>(route, vm, cancellationToken: cancellationToken);
            return ret;
        }
        /// <summary>
        /// Takes the same BcfRequestvm as DeleteCommentTopic below; only the action name in the
        /// route tells the server the two requests apart.
        /// </summary>
        public async Task<ResultMessage<bool>> DeleteAllCommentTopic(BcfRequestvm vm, CancellationToken cancellationToken)
        {
            string controllerName = "BcfProcess";
            string route = controllerName + "/DeleteAllCommentTopic";
            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, vm, cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> DeleteCommentTopic(BcfRequestvm vm, CancellationToken cancellationToken)
        {
            string controllerName = "BcfProcess";
            string route = controllerName + "/DeleteCommentTopic";
            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, vm, cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> DeleteTopic(BcfRequestvm vm, CancellationToken cancellationToken)
        {
            string controllerName = "BcfProcess";
            string route = controllerName + "/DeleteTopic";
            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, vm, cancellationToken: cancellationToken);
            return ret;
        }
        /// <summary>
        /// The parameter named FileInfo is a FileLocation, not System.IO.FileInfo, and it is posted
        /// as the JSON body.
        /// </summary>
        public async Task<ResultMessage<bool>> DeleteZipBCF(FileLocation FileInfo, CancellationToken cancellationToken)
        {
            string controllerName = "BcfProcess";
            string route = controllerName + "/DeleteZipBCF";
            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, FileInfo, cancellationToken: cancellationToken);
            return ret;
        }
        /// <summary>
        /// Sent as a POST with the FileViewModel as the JSON body, not as a GET, and the response
        /// is read as a List&lt;BcfComment&gt;.
        /// </summary>
        public async Task<ResultMessage<List<BcfComment>>> GetAllCommentMarkup(FileViewModel vm, CancellationToken cancellationToken)
        {
            string controllerName = "BcfProcess";
            string route = controllerName + "/GetAllCommentMarkup";
            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<List<BcfComment>>(route, vm, cancellationToken: cancellationToken);
            return ret;
        }
        /// <summary>
        /// OverrideTopic, OverrideViewPoint and OverrideCommentTopic differ only in the action
        /// segment of the route; each hands back the server's bool inside the ResultMessage.
        /// </summary>
        public async Task<ResultMessage<bool>> OverrideTopic(BcfRequestvm vm, CancellationToken cancellationToken)
        {
            string controllerName = "BcfProcess";
            string route = controllerName + "/OverrideTopic";
            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, vm, cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> OverrideViewPoint(BcfRequestvm vm, CancellationToken cancellationToken)
        {
            string controllerName = "BcfProcess";
            string route = controllerName + "/OverrideViewPoint";
            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, vm, cancellationToken: cancellationToken);
            return ret;
        }
        /// <summary>
        /// The route is plain concatenation: "BcfProcess" + "/DeleteComponentViewPoint" gives
        /// "BcfProcess/DeleteComponentViewPoint".
        /// </summary>
        public async Task<ResultMessage<bool>> DeleteComponentViewPoint(BcfRequestvm vm, CancellationToken cancellationToken)
        {
            string controllerName = "BcfProcess";
            string route = controllerName + "/DeleteComponentViewPoint";
            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, vm, cancellationToken: cancellationToken);
            return ret;
        }
        /// <summary>
        /// Pairs with DeleteComponentViewPoint above: same request type and client, opposite action
        /// name.
        /// </summary>
        public async Task<ResultMessage<bool>> AddNewComponentViewpoint(BcfRequestvm vm, CancellationToken cancellationToken)
        {
            string controllerName = "BcfProcess";
            string route = controllerName + "/AddNewComponentViewpoint";
            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, vm, cancellationToken: cancellationToken);
            return ret;
        }
        /// <summary>
        /// Like the other calls, it returns the ResultMessage&lt;bool&gt; as received, so any
        /// checking of the outcome is left to the caller.
        /// </summary>
        public async Task<ResultMessage<bool>> OverrideCommentTopic(BcfRequestvm vm, CancellationToken cancellationToken)
        {
            string controllerName = "BcfProcess";
            string route = controllerName + "/OverrideCommentTopic";
            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, vm, cancellationToken: cancellationToken);
            return ret;
        }
    }
}
