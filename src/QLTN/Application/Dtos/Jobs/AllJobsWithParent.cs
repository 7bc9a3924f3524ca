/*
 * Bundles construction tasks, route divisions and jobs; no list is initialized, so each is null
 * until set.
 */
using System.Collections.Generic;
using QLTN.Application.Dtos.Job;

namespace QLTN.Application.Dtos.Jobs
{
    public class AllJobsWithParent
    {
        public List<ConstructionTaskDto> ConstructionTasks { get; set; }
        public List<JobDivisionOfRouteDto> jobDivisionOfRouteDtos { get; set; }
        public List<JobDto> Jobs { get; set; }
    }
}
