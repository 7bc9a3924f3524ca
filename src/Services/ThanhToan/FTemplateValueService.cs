/*
 * Adds no members of its own; any behaviour comes from the RepositoryBase<FTemplateValueDto> base
 * class.
 */
using SYVILIO.Application.Dtos.ThanhToan;
using WF_SQLite.Interfaces.ThanhToan;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services.ThanhToan
{
    public class FTemplateValueService : RepositoryBase<FTemplateValueDto>, IFTemplateValueService
    {
    }
}
