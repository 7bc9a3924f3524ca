/*
 * Async contract for working on BCF markup data. It adds markups and component viewpoints, deletes
 * topics, comments and viewpoints, and overrides topics, comments and viewpoints. Most operations
 * take a BcfRequestvm and report success as a bool inside a ResultMessage. AddNewMarkup instead
 * returns the created BcfMarkup, and every call accepts a CancellationToken.
 */
using QLTN.Application.Dtos.BcfModels;
using QLTN.Application.Models;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.BfcModels;
using SYVILIO.Application.Dtos.Shared;

namespace WF_SQLite.Interfaces
{
    public interface IBcfProcessXMLService
    {
        Task<ResultMessage<BcfMarkup>> AddNewMarkup(BcfRequestvm vm, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> AddNewComponentViewpoint(BcfRequestvm vm, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> DeleteAllCommentTopic(BcfRequestvm vm, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> DeleteCommentTopic(BcfRequestvm vm, CancellationToken cancellationToken);
        /// <summary>
        /// Identifies the BCF zip by a FileLocation rather than a BcfRequestvm.
        /// </summary>
        Task<ResultMessage<bool>> DeleteZipBCF(FileLocation FileInfo, CancellationToken cancellationToken);

        Task<ResultMessage<bool>> DeleteTopic(BcfRequestvm vm, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> DeleteComponentViewPoint(BcfRequestvm vm, CancellationToken cancellationToken);
        /// <summary>
        /// Reads comments for a file given as a FileViewModel and returns them as a list rather
        /// than a bool.
        /// </summary>
        Task<ResultMessage<List<BcfComment>>> GetAllCommentMarkup(FileViewModel FileId, CancellationToken cancellationToken);

        Task<ResultMessage<bool>> OverrideTopic(BcfRequestvm vm, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> OverrideCommentTopic(BcfRequestvm vm, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> OverrideViewPoint(BcfRequestvm vp, CancellationToken cancellationToken);

    }
}
