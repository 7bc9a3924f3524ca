using QLTN.Application.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.API.Helpers;
using WF_SQLite.App.Models;

namespace WF_SQLite.IRepositories
{
    /// <summary>
    /// Shared contract every record service extends; TDto must be a reference type. Results come
    /// wrapped in ResultMessage, so callers check that wrapper for failure instead of catching
    /// exceptions. Writes split into bool-returning and value-returning forms: CreateAndGet returns
    /// the stored record, TryUpdateMulti returns an int count.
    /// </summary>
    public interface IRepositoryBase<TDto> where TDto : class
    {
        #region Lấy dữ liệu
        /// <summary>
        /// Lấy tất cả bản ghi
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ResultMessage<List<TDto>>> GetAll(CancellationToken cancellationToken);

        /// <summary>
        /// Lấy dữ liệu có phân trang
        /// </summary>
        /// <param name="prs"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ResultMessage<List<TDto>>> GetPaging(QueryParameter prs, CancellationToken cancellationToken);

        /// <summary>
        ///  Lấy dữ liệu phân hệ
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ResultMessage<List<TDto>>> GetAllSystem(CancellationToken cancellationToken);

        /// <summary>
        /// Lấy   bản ghi theo Id
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ResultMessage<TDto>> GetById(Guid Id, CancellationToken cancellationToken);
        #endregion
        #region CreateUpdateDelete
        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ResultMessage<bool>> Delete(Guid Id, CancellationToken cancellationToken);
        /// <summary>
        /// Delete array
        /// </summary>
        /// <param name="Ids"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ResultMessage<bool>> DeleteMulti(List<Guid> Ids, CancellationToken cancellationToken);
        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ResultMessage<bool>> DeleteByVM(TDto Id, CancellationToken cancellationToken);
        /// <summary>
        /// AddOrUpdate
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ResultMessage<bool>> AddOrUpdate(TDto dto, CancellationToken cancellationToken);
        /// <summary>
        /// Update
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ResultMessage<bool>> Update(TDto dto, CancellationToken cancellationToken);
        /// <summary>
        /// Update
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ResultMessage<bool>> UpdateWithMetadata(TDto dto, CancellationToken cancellationToken);
        /// <summary>
        /// Update
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ResultMessage<bool>> UpdateByFieldName(TDto dto,string field, CancellationToken cancellationToken);
        /// <summary>
        /// Update
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ResultMessage<bool>> UpdateMulti(List<TDto> dto, CancellationToken cancellationToken);

        /// <summary>
        /// Unlike UpdateMulti, this reports an int count rather than a single success flag.
        /// </summary>
        Task<ResultMessage<int>> TryUpdateMulti(List<TDto> dto, CancellationToken cancellationToken);
        /// <summary>
        /// Create
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ResultMessage<bool>> Create(TDto dto, CancellationToken cancellationToken);
        /// <summary>
        /// Create
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ResultMessage<TDto>> CreateAndGet(TDto dto, CancellationToken cancellationToken);
        /// <summary>
        /// CreateOrUpdate
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ResultMessage<bool>> CreateOrUpdate(TDto dto, CancellationToken cancellationToken);
        /// <summary>
        /// CreateMulti
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ResultMessage<bool>> CreateMulti(List<TDto> dto, CancellationToken cancellationToken);
        /// <summary>
        /// ReArrange
        /// </summary>
        /// <param name="ls"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<ResultMessage<bool>> ReArrange(List<TDto> ls, CancellationToken cancellationToken); 
        #endregion

        /// <summary>
        /// Lets the caller swap the HTTP client a service uses after construction, so calls made
        /// before this is set use whatever client the implementation already holds.
        /// </summary>
        void SetHttpClient(CusHttpClient cusHttpClient);

        /// <summary>
        /// Overload of GetById keyed by a long instead of a Guid; both stay callable, so an integer
        /// literal argument selects this one.
        /// </summary>
        Task<ResultMessage<TDto>> GetById(long Id, CancellationToken cancellationToken);
    }


}
