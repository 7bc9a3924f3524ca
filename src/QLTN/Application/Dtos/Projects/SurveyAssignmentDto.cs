/*
 * Holds one project survey assignment: its classification, phase, state, dates, estimated cost,
 * descriptive texts and task detail rows. The two recalculation methods keep StartDate, EndDate
 * and NumberOfDaysOfSurvey consistent, each deriving one value from the other two.
 */
using System;
using System.Collections.Generic;
using SYVILIO.Domain.Enums.Projects;

namespace QLTN.Application.Dtos.Projects
{
    public class SurveyAssignmentDto
    {
        public Guid Id { get; set; }
        public Guid ProjectId { get; set; }
        public SurveyClassificationEnum SurveyClassificationId { get; set; }
        public ImplementationPhaseEnum ImplementationPhaseId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int? NumberOfDaysOfSurvey { get; set; }
        public decimal? PreliminaryCostOfSurvey { get; set; }
        public SurveyStateEnum State { get; set; }
        public string PurposeOfSurvey { get; set; }
        public string SurveyLocation { get; set; }
        public string ScopeOfSurvey { get; set; }
        public string SurveyMethod { get; set; }
        public string StandardOfSurvey { get; set; }
        public string QualityControlMethodOfSurvey { get; set; }
        public string TechnicalDocumentsForSurvey { get; set; }
        public string EnvironmentalImpactAssessment { get; set; }
        public string EnvironmentalImpactMitigationMeasures { get; set; }
        public string SocioEconomicEfficiency { get; set; }
        public string Note { get; set; }
        public List<SurveyTaskDetailDto> SurveyTaskDetails { get; set; }

        // Days from the start to the end date.
        public void RecalcByDate()
        {
            // Uses only the date parts, so 1 Mar 18:00 to 5 Mar 08:00 gives 4. An end before the
            // start gives a negative count, and a missing date leaves the count unchanged.
            if (StartDate.HasValue && EndDate.HasValue)
                NumberOfDaysOfSurvey = (EndDate.Value.Date - StartDate.Value.Date).Days;
        }

        // End date from the start date and the number of days.
        public void RecalcByNumberOfDays()
        {
            // EndDate drops StartDate's time of day, so 1 Mar 18:00 plus 4 gives 5 Mar 00:00. A
            // missing start or count leaves EndDate unchanged.
            if (StartDate.HasValue && NumberOfDaysOfSurvey.HasValue)
                EndDate = StartDate.Value.Date.AddDays(NumberOfDaysOfSurvey.Value);
        }
    }
}
