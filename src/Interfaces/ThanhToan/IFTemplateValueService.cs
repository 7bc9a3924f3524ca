/*
 * Repository contract for FTemplateValueDto; declares no members of its own.
 */
using SYVILIO.Application.Dtos.ThanhToan;
using WF_SQLite.IRepositories;

namespace WF_SQLite.Interfaces.ThanhToan
{
    public interface IFTemplateValueService : IRepositoryBase<FTemplateValueDto>
    {
    }
}
