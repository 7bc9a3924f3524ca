using System.ComponentModel.DataAnnotations;

namespace SYVILIO.Domain.Enums.Projects
{
    public enum SurveyStateEnum
    {
        NotStarted = 0,
        InProgress = 1,
        Completed = 2,
    }

    // Loại khảo sát xây dựng (ProjectDto.ScopeOfTopographicSurvey: địa hình; địa chất công trình).
    public enum SurveyClassificationEnum
    {
        [Display(Name = "Khảo sát địa hình")] Topographic = 0,
        [Display(Name = "Khảo sát địa chất")] Geological = 1,
    }

    // Giai đoạn của dự án mà khảo sát phục vụ.
    public enum ImplementationPhaseEnum
    {
        [Display(Name = "Chuẩn bị dự án")] ProjectPreparation = 0,
        [Display(Name = "Thực hiện dự án")] ProjectImplementation = 1,
    }
}
