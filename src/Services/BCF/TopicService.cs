/*
 * Client-side wrapper for BCF topic and comment operations, sending each one to an action under
 * the "Topic" route prefix. Every method posts the same BcfRequestvm as a JSON body through the
 * shared customer HTTP client's MPostAsJsonAsync. The endpoint name matches the method name, so a
 * new server action needs only one more copy of this pattern. Mutating calls expect a boolean
 * result. Reads come back as arrays of TopicExtension or BcfComment. ResultMessage is returned
 * without being examined, and the class holds no state.
 */
using QLTN.Application.Dtos.BcfModels;
using QLTN.Application.Models;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.BfcModels;
using static WF_SQLite.API.Helpers.CusHttpClient;
using WF_SQLite.Interfaces.BCF;


namespace WF_SQLite.Services.BCF
{
    public class TopicService : ITopicService
    {
        #region Topics

        /// <summary>
        /// The new topic's content travels in the BcfRequestvm. Only a success flag is read back
        /// inside the ResultMessage.
        /// </summary>
        public async Task<ResultMessage<bool>> AddNewTopic(BcfRequestvm vm, CancellationToken cancellationToken)
        {
            string controllerName = "Topic";
            string route = controllerName + "/AddNewTopic";
            var ret = await API.Helpers.CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, vm, cancellationToken: cancellationToken);
            return ret;
        }

        /// <summary>
        /// Topics are read per BCF file, so the request object must say which file to read. The
        /// reply is deserialized as an array of TopicExtension, not as a List.
        /// </summary>
        public async Task<ResultMessage<TopicExtension[]>> GetAllIssueByBCFFile(BcfRequestvm vm, CancellationToken cancellationToken)
        {
            string controllerName = "Topic";
            string route = controllerName + "/GetAllIssueByBCFFile";
            var ret = await API.Helpers.CusHttpClient.InstanceCustomer.MPostAsJsonAsync<TopicExtension[]>(route, vm, cancellationToken: cancellationToken);
            return ret;
        }

        /// <summary>
        /// Removal and the later update calls return only a bool, so a caller must fetch the topics
        /// again to see the changed data.
        /// </summary>
        public async Task<ResultMessage<bool>> RemoveTopic(BcfRequestvm vm, CancellationToken cancellationToken)
        {
            string controllerName = "Topic";
            string route = controllerName + "/RemoveTopic";
            var ret = await API.Helpers.CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, vm, cancellationToken: cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<bool>> UpdateTopic(BcfRequestvm vm, CancellationToken cancellationToken)
        {
            string controllerName = "Topic";
            string route = controllerName + "/UpdateTopic";
            var ret = await API.Helpers.CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, vm, cancellationToken: cancellationToken);
            return ret;
        }

        /// <summary>
        /// The three comment methods post the same BcfRequestvm shape as the topic methods. The
        /// request object has to identify both the topic and the comment data it carries.
        /// </summary>
        public async Task<ResultMessage<bool>> AddCommentToTopic(BcfRequestvm vm, CancellationToken cancellationToken)
        {
            string controllerName = "Topic";
            string route = controllerName + "/AddCommentToTopic";
            var ret = await API.Helpers.CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, vm, cancellationToken: cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<bool>> RemoveCommentFromTopic(BcfRequestvm vm, CancellationToken cancellationToken)
        {
            string controllerName = "Topic";
            string route = controllerName + "/RemoveCommentFromTopic";
            var ret = await API.Helpers.CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, vm, cancellationToken: cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<bool>> UpdateCommentToTopic(BcfRequestvm vm, CancellationToken cancellationToken)
        {
            string controllerName = "Topic";
            string route = controllerName + "/UpdateCommentToTopic";
            var ret = await API.Helpers.CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, vm, cancellationToken: cancellationToken);
            return ret;
        }

        /// <summary>
        /// Returns the comments of the topic named in the request as a BcfComment array inside the
        /// ResultMessage.
        /// </summary>
        public async Task<ResultMessage<BcfComment[]>> GetAllCommentsFromTopic(BcfRequestvm vm, CancellationToken cancellationToken)
        {
            string controllerName = "Topic";
            string route = controllerName + "/GetAllCommentsFromTopic";
            var ret = await API.Helpers.CusHttpClient.InstanceCustomer.MPostAsJsonAsync<BcfComment[]>(route, vm, cancellationToken: cancellationToken);
            return ret;
        }
        #endregion
    }
}
