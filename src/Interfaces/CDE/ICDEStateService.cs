/*
 * Repository contract for CDEStateDto; declares no members of its own.
 */
using QLTN.Application.Dtos.CDE;
using WF_SQLite.IRepositories;

namespace WF_SQLite.Interfaces.CDE
{
    public interface ICDEStateService : IRepositoryBase<CDEStateDto>
    {
    }
}
