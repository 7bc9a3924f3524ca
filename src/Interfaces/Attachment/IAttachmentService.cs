/*
 * Declares the asynchronous contract for attachment operations, exchanged as FileViewModel and
 * AttachmentRequestViewModel objects. Each of its thirteen members takes a CancellationToken and
 * returns a ResultMessage whose payload is a FileViewModel list, a single FileViewModel, a string
 * or a bool. Eight members take the request view model as input. ReplaceFile and UpdateLink take a
 * FileViewModel instead, GetBimAttachmentWithProject takes only the token, and the sharing pair
 * takes a FileManageTypeEnum with a Guid.
 */
using QLTN.Application.Dtos.Attachment;
using QLTN.Application.Models;
using QLTN.Domain.Enums.ChatHub;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace WF_SQLite.Interfaces.Attachment
{
    public interface IAttachmentService
    {
        Task<ResultMessage<List<FileViewModel>>> GetFilesByRequest(AttachmentRequestViewModel rq, CancellationToken cancellationToken);
        Task<ResultMessage<FileViewModel>> GetFileById(AttachmentRequestViewModel rq, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> UploadLinkByRequest(AttachmentRequestViewModel rq, CancellationToken cancellationToken);


        /// <summary>
        /// Takes a whole FileViewModel, not a request, and hands back a string payload.
        /// </summary>
        Task<ResultMessage<string>> ReplaceFile(FileViewModel path, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> DeleteFile(AttachmentRequestViewModel rq, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> RenameFile(AttachmentRequestViewModel rq, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> RenameDirectory(AttachmentRequestViewModel rq, CancellationToken cancellationToken);

        
        /// <summary>
        /// Besides the request, needs a local file path, a server-side file name and a nullable
        /// timeout in minutes.
        /// </summary>
        Task<ResultMessage<string>> UploadFileFromRequest(AttachmentRequestViewModel vm, string filePath, string fileNameInServer, int? timeoutInMinute, CancellationToken cancellationToken);
        Task<ResultMessage<List<FileViewModel>>> GetBimAttachmentWithProject(CancellationToken cancellationToken);
        Task<ResultMessage<bool>> UpdateLink(FileViewModel rq, CancellationToken cancellationToken);
        Task<ResultMessage<List<FileViewModel>>> GetAllFile(AttachmentRequestViewModel type, CancellationToken cancellationToken);
     
        /// <summary>
        /// Sharing is keyed by the type enum plus an id, so the same Guid can be read under
        /// different FileManageTypeEnum values.
        /// </summary>
        Task<ResultMessage<bool>> GetSharingState(FileManageTypeEnum type, Guid id, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> UpdateSharingState(FileManageTypeEnum type, Guid id,bool isShare, CancellationToken cancellationToken);
    }
}
