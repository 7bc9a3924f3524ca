/*
 * Declares asynchronous file and directory operations addressed by string paths: deleting,
 * creating, downloading, uploading and listing, plus reshaping the path held in a FileViewModel.
 * Most calls return a ResultMessage, but the download overload without a save path yields its
 * content as a MemoryStream.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Models;

namespace WF_SQLite.Interfaces.FileManage
{
    public interface IFileManageService
    {
        Task<ResultMessage<bool>> DeleteFileByPath(string path, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> DeleteDirByPath(string path, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> CreateDirectory(string path, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> DownloadDirectory(string rq, string path2Save, bool pathIsFull, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> DownloadFile(string rq, string path2Save, bool pathIsFull, CancellationToken cancellationToken);
        /// <summary>
        /// This overload drops path2Save and pathIsFull and returns the raw MemoryStream, so there
        /// is no ResultMessage for the caller to inspect.
        /// </summary>
        Task<MemoryStream> DownloadFile(string rq, CancellationToken cancellationToken);
        /// <summary>
        /// vm is typed as object, so any payload can be passed, and the ResultMessage carries a
        /// string result.
        /// </summary>
        Task<ResultMessage<string>> PostFile(
            object vm,
            string filePath,
            string fileName,
            string path2SaveServer,
            CancellationToken cancellationToken);
        /// <summary>
        /// Takes a list of paths and returns a single list of FileViewModel entries.
        /// </summary>
        Task<ResultMessage<List<FileViewModel>>> GetListFileByPath(List<string> path, CancellationToken cancellationToken);
        Task<ResultMessage<string>> RestructureIfcPath(FileViewModel file, CancellationToken cancellationToken);
    }
}
