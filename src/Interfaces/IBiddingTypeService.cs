/*
 * Repository contract for BiddingTypeDto; declares no members of its own.
 */
using QLTN.Domain.Entities;
using WF_SQLite.IRepositories;

namespace WF_SQLite.Interfaces
{
    public interface IBiddingTypeService : IRepositoryBase<BiddingTypeDto>
    {
    }
}
