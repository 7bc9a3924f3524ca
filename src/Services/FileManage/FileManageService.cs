/*
 * Wraps file and directory operations behind the InstanceCustomer client. Downloads put an escaped
 * path into the route and call MDownloadByGetMethod, either handing it a target path or taking
 * back a MemoryStream. The upload goes through MPostFile. Lookups, deletions, directory creation
 * and the Ifc restructure post the path or a FileViewModel as a JSON body. No fields link one call
 * to the next.
 */
using QLTN.Application.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.API.Helpers;
using WF_SQLite.Helpers;
using WF_SQLite.Interfaces.FileManage;

namespace WF_SQLite.Services.FileManage
{
    public class FileManageService : IFileManageService
    {
        public async Task<ResultMessage<bool>> DownloadDirectory(string rq, string path2save, bool pathIsFull, CancellationToken cancellationToken)
        {
            string route = "FileManage/DownloadDirectory";
            // Null becomes an empty segment. EscapeDataString encodes slashes as well, so a nested
            // path stays one route segment: "docs/a b.txt" becomes "docs%2Fa%20b.txt".
            string _path = Uri.EscapeDataString(rq ?? "");

            // path2save and pathIsFull are passed through unchanged, and MDownloadByGetMethod
            // decides how they are used.
            var ret = await CusHttpClient.InstanceCustomer.MDownloadByGetMethod($"{route}/{_path}", path2save, pathIsFull, cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<bool>> DownloadFile(string rq, string path2save, bool pathIsFull, CancellationToken cancellationToken)
        {
            string route = "FileManage/DownloadFile";
            string _path = Uri.EscapeDataString(rq ?? "");

            var ret = await CusHttpClient.InstanceCustomer.MDownloadByGetMethod($"{route}/{_path}", path2save, pathIsFull, cancellationToken);
            return ret;
        }

        /// <summary>
        /// This overload has no target path: it uses the same route and returns the MemoryStream
        /// from the helper instead of a ResultMessage.
        /// </summary>
        public async Task<System.IO.MemoryStream> DownloadFile(string rq, CancellationToken cancellationToken)
        {
            string route = "FileManage/DownloadFile";
            string _path = Uri.EscapeDataString(rq ?? "");

            var ret = await CusHttpClient.InstanceCustomer.MDownloadByGetMethod($"{route}/{_path}",cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<string>> PostFile(object vm, string filePath, string fileName, string pathInBE, CancellationToken cancellationToken)
        {
            string route = "FileManage/PostFileToServer";

            // Along with vm, the helper receives filePath, fileName, pathInBE and the literal 5,
            // none of which this class interprets.
            var ret = await CusHttpClient.InstanceCustomer.MPostFile<string>(route, vm, filePath, fileName, pathInBE, 5, cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<FileViewModel>> GetFileByPath(string path, CancellationToken cancellationToken)
        {
            string route = "FileManage/GetFileFromRootContentFolder";

            // Here the path travels in the JSON body, so it is not escaped as it is in the
            // download routes. The list, delete and create methods below work the same way.
            var ret =await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<FileViewModel>(route, path, null, cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<List<FileViewModel>>> GetListFileByPath(List<string> path, CancellationToken cancellationToken)
        {
            string route = "FileManage/GetFilesFromRootContentFolder";

            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<List<FileViewModel>>(route, path, null,cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<bool>> DeleteFileByPath(string path, CancellationToken cancellationToken)
        {
            string route = "FileManage/DeleteFileFromRootFolder";

            // Success comes back as a bool in the ResultMessage. DeleteDirByPath posts the same
            // way but to its own directory route.
            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, path, null, cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<bool>> DeleteDirByPath(string path, CancellationToken cancellationToken)
        {
            string route = "FileManage/DeleteDirFromRootFolder";

            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, path, null, cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<bool>> CreateDirectory(string path, CancellationToken cancellationToken)
        {
            string route = "FileManage/CreateDirectory";

            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, path, null, cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<string>> RestructureIfcPath(FileViewModel file, CancellationToken cancellationToken)
        {
            string route = "FileManage/RestructureIfcPath";

            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<string>(route, file, null, cancellationToken);
            return ret;
        }
    }
}
