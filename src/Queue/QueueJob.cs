/*
 * Carries one queued job: a JobType plus contractor list, single contractor and project payloads,
 * with the list starting empty.
 */
using System.Collections.Generic;
using QLTN.Domain.Entities;

namespace WF_SQLite.Queue
{
    public class QueueJob
    {
        public JobType Type { get; set; }

        public List<ContractorDto> ListContractors { get; set; } = new List<ContractorDto>();

        public ContractorDto Contractor { get; set; }
        public ProjectDto Project { get; set; }
    }
}
