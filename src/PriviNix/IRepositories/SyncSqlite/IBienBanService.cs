/*
 * Declares the asynchronous contract for BienBanDto records on top of the generic repository base.
 * Every method takes a CancellationToken and returns its payload inside a ResultMessage wrapper.
 * The members fall into a few groups: lookups by process, project or sub-category; file writes
 * that take raw byte contents; bulk operations over lists of project ids; and status or file-size
 * updates keyed by an id.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Dtos.BienBan;
using QLTN.Application.Dtos.Jobs;
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using SYVILIO.Application.Dtos.BienBan;
using PriviNix.ViewModels.SyncSqlite;
using WF_SQLite.IRepositories;

namespace PriviNix.IRepositories.SyncSqlite
{
    public interface IBienBanService : IRepositoryBase<BienBanDto>
    {
        /// <summary>
        /// This is the only member returning BienBanExtensionDto, while the sub-category extension
        /// lookup below returns BienBanDto lists instead.
        /// </summary>
        Task<ResultMessage<BienBanExtensionDto>> GetExtensionById(Guid Id, CancellationToken cancellationToken);

        Task<ResultMessage<List<BienBanDto>>> GetByRequest(JobRequest rq, CancellationToken cancellationToken);

        Task<ResultMessage<List<BienBanDto>>> GetByProcessId(Guid Id, CancellationToken cancellationToken);

        Task<ResultMessage<List<BienBanDto>>> GetAllByProjectId(Guid Id, CancellationToken cancellationToken);

        Task<ResultMessage<List<BienBanDto>>> GetExtensionBySubCategoryId(Guid Id, CancellationToken cancellationToken);

        Task<ResultMessage<List<BienBanDto>>> GetAllByProcessId(Guid Id, CancellationToken cancellationToken);

        /// <summary>
        /// Unlike the other id lookups, the Id here is a nullable Guid.
        /// </summary>
        Task<ResultMessage<List<BienBanDto>>> GetBySubCategoryId(Guid? Id, CancellationToken cancellationToken);

        /// <summary>
        /// Takes a FileViewModel, whereas AddFile and AddOrUpdateFile take a BienBanDto, and all
        /// three receive the file bytes as a separate array.
        /// </summary>
        Task<ResultMessage<string>> UpdateFile(FileViewModel file, byte[] contents, CancellationToken cancellationToken);

        Task<ResultMessage<string>> AddFile(BienBanDto file, byte[] contents, CancellationToken cancellationToken);

        Task<ResultMessage<string>> AddOrUpdateFile(BienBanDto file, byte[] contents, CancellationToken cancellationToken);

        Task<ResultMessage<bool>> CreateAllJobWithCate(JobAllDto all, CancellationToken cancellationToken);

        /// <summary>
        /// Takes a whole ProjectDto, while SetDefaultToProcess takes only a project Guid.
        /// </summary>
        Task<ResultMessage<bool>> GetDefaultByProcess(ProjectDto prjId, CancellationToken cancellationToken);

        Task<ResultMessage<bool>> SetDefaultToProcess(Guid prjId, CancellationToken cancellationToken);

        /// <summary>
        /// Both bulk operations accept a list of project ids and report a single bool for the whole
        /// batch.
        /// </summary>
        Task<ResultMessage<bool>> DuplicateMulti(List<Guid> prjIds, CancellationToken cancellationToken);

        Task<ResultMessage<bool>> CloneBienBan(List<Guid> prjIds, CancellationToken cancellationToken);

        Task<ResultMessage<bool>> SetDone(Guid Id, CancellationToken cancellationToken);

        Task<ResultMessage<bool>> SetDoneWithAllPrevious(Guid Id, CancellationToken cancellationToken);

        Task<ResultMessage<bool>> ForceSyncFileSizeByProcessId(Guid Id, CancellationToken cancellationToken);

        Task<ResultMessage<bool>> ForceSyncFileSizeByProjectId(Guid Id, CancellationToken cancellationToken);

        Task<ResultMessage<bool>> CloneBienBanSameProject(CloneBienBanSameProjectDto dto, CancellationToken cancellationToken);

        Task<ResultMessage<bool>> UpdateRatioByDate(Guid prjId, CancellationToken cancellationToken);
    }
}
