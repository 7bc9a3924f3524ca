/*
 * Takes all its behaviour from RepositoryBase<ContractorTypeDto> and adds no members.
 */
using QLTN.Domain.Entities;
using WF_SQLite.Interfaces;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services
{
    public class ContractorTypeService : RepositoryBase<ContractorTypeDto>, IContractorTypeService
    {

    }
}
