/*
 * Declares no members of its own; all its behaviour comes from RepositoryBase<CDEStateDto>.
 */
using QLTN.Application.Dtos.CDE;
using WF_SQLite.Interfaces.CDE;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services.CDE
{
    public class CDEStateService : RepositoryBase<CDEStateDto>, ICDEStateService
    {
    }
}
