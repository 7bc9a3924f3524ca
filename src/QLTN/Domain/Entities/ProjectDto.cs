/*
 * Carries a project's identity, construction, investment, schedule and survey details as settable
 * properties, with its state links in a list. Most numbers, dates and enums are nullable, so an
 * unset value stays distinct from zero or from an enum's first member.
 */
using System;
using System.Collections.Generic;
using QLTN.Domain.Entities.Projects;
using QLTN.Domain.Enums.Projects;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace QLTN.Domain.Entities
{
    public class ProjectDto
    {
        public Guid Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// NameWithTaskCount is stored apart from Name and TaskCount, and nothing here keeps the
        /// three in step, so whoever changes TaskCount must rebuild it.
        /// </summary>
        public string NameWithTaskCount { get; set; }
        public bool Checked { get; set; }
        public bool GetAll { get; set; }
        public Guid? ProjectManagementProcessId { get; set; }
        public string ConstructionGroup { get; set; }
        public string ConstructionType { get; set; }
        public int? ConstructionLevel { get; set; }
        public int? NumberOfDesignStep { get; set; }
        public int TaskCount { get; set; }
        public int FileCount { get; set; }
        /// <summary>
        /// Null means no custom type was chosen; a value of 0 reads as PROJECT_ONLY_INTERNAL or its
        /// alias Internal, which are one member.
        /// </summary>
        public ProjectCustomTypeEnum? CustomType { get; set; }
        public decimal? LegalValue { get; set; }
        public decimal? ConstructionValue { get; set; }
        /// <summary>
        /// TotalInvestment and AutoTotalInvestment sit side by side, and
        /// TotalInvestmentSyntheticMethod records which way the total is built, but nothing here
        /// picks between them.
        /// </summary>
        public decimal? TotalInvestment { get; set; }
        public decimal? AutoTotalInvestment { get; set; }
        public decimal? PreliminaryCostOfSurvey { get; set; }
        public SyntheticMethodEnum? TotalInvestmentSyntheticMethod { get; set; }
        public PeriodUnitEnum? PeriodUnit { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? FinalizationDate { get; set; }
        public DateTime? CreatedOn { get; set; }
        public int? ExecutionTime { get; set; }
        /// <summary>
        /// Survey length is held in three separate nullable counts for days, months and years; none
        /// is derived from another here.
        /// </summary>
        public int? NumberOfDaysOfSurvey { get; set; }
        public int? NumberOfMonthsOfSurvey { get; set; }
        public int? NumberOfYearsOfSurvey { get; set; }
        public string BriefLocation { get; set; }
        public string Location { get; set; }
        public string CapitalApprovalDocument { get; set; }
        public string Content { get; set; }
        public string Note { get; set; }
        public string FundingSource { get; set; }
        public string InvesterName { get; set; }
        public string InvestmentDecisionLevel { get; set; }
        public string InvestmentForm { get; set; }
        public string InvestmentPolicyDecisionLevel { get; set; }
        public string ProjectManagementForm { get; set; }
        public string ProjectSize { get; set; }
        public string Standard { get; set; }
        public string Target { get; set; }
        public string EstimateVolumnOfSurvey { get; set; }
        public string PurposeOfSurvey { get; set; }
        public string QualityControlMethodOfSurvey { get; set; }
        public string ScopeOfTopographicSurvey { get; set; }
        public string StandardOfSurvey { get; set; }
        public string SurveyEquipment { get; set; }
        public string SurveyLocation { get; set; }
        public string SurveyMethod { get; set; }
        public string TechnicalDocumentsForSurvey { get; set; }
        public string UnitOfSurvey { get; set; }
        /// <summary>
        /// Starts as an empty list, so a new instance can be enumerated or appended to without a
        /// null check.
        /// </summary>
        public List<StateInProjectDto> StateInProjectsDto { get; set; } = new List<StateInProjectDto>();
        public string DesignCompetence { get; set; }
        public string ProcessName { get; set; }
    }
}
