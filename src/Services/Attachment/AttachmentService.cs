/*
 * Client-side wrapper that turns each attachment operation into a call on the shared customer HTTP
 * client, one action under the "Attachment" route prefix per method. Plain queries and flag
 * updates go as GET requests with their arguments in the path. Requests carrying an
 * AttachmentRequestViewModel or FileViewModel are posted as a JSON body. The two upload methods
 * send a local file through MPostFile. Every method awaits the helper and hands back its
 * ResultMessage without examining it, and the class keeps no state of its own.
 */
using QLTN.Domain.Enums.ChatHub;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Dtos.Attachment;
using QLTN.Application.Models;
using WF_SQLite.Interfaces.Attachment;
using static WF_SQLite.API.Helpers.CusHttpClient;
using System;


namespace WF_SQLite.Services.Attachment
{
    public class AttachmentService : IAttachmentService
    {
        /// <summary>
        /// Sends a GET with no body, so the server gets no filter from the caller. The cancellation
        /// token is the only input.
        /// </summary>
        public async Task<ResultMessage<List<FileViewModel>>> GetBimAttachmentWithProject(CancellationToken cancellationToken)
        {
            string controllerName = "Attachment";
            string route = controllerName + "/GetBimAttachmentWithProject";
            var ret = await API.Helpers.CusHttpClient.InstanceCustomer.MGetAsync<List<FileViewModel>>(route, cancellationToken: cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<List<FileViewModel>>> GetFilesByRequest(AttachmentRequestViewModel rq, CancellationToken cancellationToken)
        {
            string controllerName = "Attachment";
            string route = controllerName + "/GetFilesByRequest";
            // The whole request object is the JSON body, and the helper deserializes the answer as
            // a list of FileViewModel.
            var ret = await API.Helpers.CusHttpClient.InstanceCustomer.MPostAsJsonAsync<List<FileViewModel>>(route, rq, cancellationToken: cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<FileViewModel>> GetFileById(AttachmentRequestViewModel rq, CancellationToken cancellationToken)
        {
            string controllerName = "Attachment";
            string route = controllerName + "/Getbyid";
            var ret = await API.Helpers.CusHttpClient.InstanceCustomer.MPostAsJsonAsync<FileViewModel>(route, rq, cancellationToken: cancellationToken);
            return ret;
        }

        /// <summary>
        /// The endpoint is "UploadLinkFromRequest", not the method's name. The helper's boolean
        /// payload is passed back inside ResultMessage.
        /// </summary>
        public async Task<ResultMessage<bool>> UploadLinkByRequest(AttachmentRequestViewModel rq, CancellationToken cancellationToken)
        {
            string controllerName = "Attachment";
            string route = controllerName + "/UploadLinkFromRequest";
            var ret = await API.Helpers.CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, rq, cancellationToken: cancellationToken);
            return ret;
        }

        /// <summary>
        /// Unlike the request-based methods, this posts a FileViewModel as the JSON body.
        /// </summary>
        public async Task<ResultMessage<bool>> UpdateLink(FileViewModel rq, CancellationToken cancellationToken)
        {
            string controllerName = "Attachment";
            string route = controllerName + "/UpdateLink";
            var ret = await API.Helpers.CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, rq, cancellationToken: cancellationToken);
            return ret;
        }

        /// <summary>
        /// The one FileViewModel acts as the form data and also names the local file to read
        /// (FilePath) and the name to give it on the server (FileName). A null argument throws
        /// NullReferenceException here, before any request is made.
        /// </summary>
        public async Task<ResultMessage<string>> ReplaceFile(FileViewModel path, CancellationToken cancellationToken)
        {
            string controllerName = "Attachment";
            string route = controllerName + "/ReplaceFile";
            // A fixed five-minute timeout is passed, unlike UploadFileFromRequest, which takes its
            // timeout from the caller.
            var ret = await API.Helpers.CusHttpClient.InstanceCustomer.MPostFile<string>(route, path, path.FilePath, path.FileName, timeoutInMinute: 5, cancellationToken: cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<bool>> DeleteFile(AttachmentRequestViewModel rq, CancellationToken cancellationToken)
        {
            string controllerName = "Attachment";
            // The server action name says files are removed from the server, so the request asks
            // for deletion there, not only in a local list.
            string route = controllerName + "/DeleteFilesFromServer";
            var ret = await API.Helpers.CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, rq, cancellationToken: cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<bool>> RenameFile(AttachmentRequestViewModel rq, CancellationToken cancellationToken)
        {
            string controllerName = "Attachment";
            string route = controllerName + "/CreateDirectory";

            var ret = await API.Helpers.CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, rq, cancellationToken: cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<bool>> RenameDirectory(AttachmentRequestViewModel rq, CancellationToken cancellationToken)
        {
            string controllerName = "Attachment";
            string route = controllerName + "/RenameDirectory";

            var ret = await API.Helpers.CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, rq, cancellationToken: cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<List<FileViewModel>>> GetAllFile(AttachmentRequestViewModel rq, CancellationToken cancellationToken)
        {
            string controllerName = "Attachment";
            string route = controllerName + "/GetAllFile";

            var ret = await API.Helpers.CusHttpClient.InstanceCustomer.MPostAsJsonAsync<List<FileViewModel>>(route, rq, cancellationToken: cancellationToken);
            return ret;
        }

        /// <summary>
        /// The local path and the server file name come in as separate arguments rather than from
        /// the view model. The nullable timeout is handed to MPostFile as is, so any default for
        /// null comes from the helper.
        /// </summary>
        public async Task<ResultMessage<string>> UploadFileFromRequest(AttachmentRequestViewModel vm, string filePath, string fileNameInServer, int? timeoutInMinute, CancellationToken cancellationToken)
        {
            string controllerName = "Attachment";
            string route = controllerName + "/UploadFileFromRequest";
            var ret = await API.Helpers.CusHttpClient.InstanceCustomer.MPostFile<string>(route, vm, filePath, fileNameInServer, timeoutInMinute: timeoutInMinute, cancellationToken: cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<bool>> GetSharingState(FileManageTypeEnum type, Guid id, CancellationToken cancellationToken)
        {
            string controllerName = "Attachment";
            // The enum is cast to its numeric value and the Guid takes its default hyphenated
            // form. For an enum member whose value is 2, this gives
            // "Attachment/GetSharingState/2/" followed by the 36-character Guid.
            string route = $"{controllerName}/GetSharingState/{(int)type}/{id}";

            var ret = await API.Helpers.CusHttpClient.InstanceCustomer.MGetAsync<bool>(route, cancellationToken: cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<bool>> UpdateSharingState(FileManageTypeEnum type, Guid id, bool isShare, CancellationToken cancellationToken)
        {
            string controllerName = "Attachment";
            // Interpolating a bool writes "True" or "False", so the new state is a path segment.
            // The change is sent with MGetAsync like the read above, not with a POST.
            string route = $"{controllerName}/UpdateSharingState/{(int)type}/{id}/{isShare}";

            var ret = await API.Helpers.CusHttpClient.InstanceCustomer.MGetAsync<bool>(route, cancellationToken: cancellationToken);
            return ret;
        }



    }
}
