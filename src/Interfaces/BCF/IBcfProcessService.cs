/*
 * Declares asynchronous BCF file operations: listing, reading extensions, creating, renaming,
 * deleting, importing and exporting. Apart from the project-wide listing, which takes a project
 * Guid and returns a BcfFileInfo array, every member takes a BcfRequestvm and a CancellationToken.
 */
using QLTN.Application.Models;
using System;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.BfcModels;

namespace WF_SQLite.Interfaces.BCF
{
    public interface IBcfProcessService
    {
        Task<ResultMessage<BcfExtensionsFile>> GetExtensionsBCFFile(BcfRequestvm vm, CancellationToken cancellationToken);
        Task<ResultMessage<BcfFileInfo[]>> GetAllBcfFiles(Guid projectId, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> DeleteZipBCF(BcfRequestvm vm, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> RenameFileBCF(BcfRequestvm vm, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> CreateBcfFilesEmpty(BcfRequestvm vm, CancellationToken cancellationToken);
        /// <summary>
        /// Import receives the content as a raw byte array together with the request.
        /// </summary>
        Task<ResultMessage<bool>> ImportBcfFiles(BcfRequestvm vm, byte[] contents, CancellationToken cancellationToken);
        /// <summary>
        /// Export takes a full file path string in addition to the request.
        /// </summary>
        Task<ResultMessage<bool>> ExportBcfFiles(BcfRequestvm vm, string fullFilePath, CancellationToken cancellationToken);
    }
}
