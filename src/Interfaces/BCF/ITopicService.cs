/*
 * Declares asynchronous operations on topics and their comments within a BCF file. Every member
 * takes a BcfRequestvm and a CancellationToken, so one request object carries whatever each call
 * needs. Reads return arrays of TopicExtension or BcfComment, and writes return a bool inside
 * ResultMessage.
 */
using QLTN.Application.Dtos.BcfModels;
using QLTN.Application.Models;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.BfcModels;

namespace WF_SQLite.Interfaces.BCF
{
    public interface ITopicService
    {
        /// <summary>
        /// Returns an array rather than a List, unlike the repository-based services.
        /// </summary>
        Task<ResultMessage<TopicExtension[]>> GetAllIssueByBCFFile(BcfRequestvm vm, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> AddNewTopic(BcfRequestvm vm, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> RemoveTopic(BcfRequestvm vm, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> UpdateTopic(BcfRequestvm vm, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> AddCommentToTopic(BcfRequestvm vm, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> RemoveCommentFromTopic(BcfRequestvm vm, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> UpdateCommentToTopic(BcfRequestvm vm, CancellationToken cancellationToken);
        /// <summary>
        /// Comments are read per topic, using the same request shape as the comment writes.
        /// </summary>
        Task<ResultMessage<BcfComment[]>> GetAllCommentsFromTopic(BcfRequestvm vm, CancellationToken cancellationToken);
    }
}
