namespace SYVILIO.Domain.Enums.Projects
{
    public enum SurveyStateEnum
    {
        NotStarted = 0,
        InProgress = 1,
        Completed = 2,
    }

    public enum SurveyClassificationEnum
    {
    }

    public enum ImplementationPhaseEnum
    {
    }
}
