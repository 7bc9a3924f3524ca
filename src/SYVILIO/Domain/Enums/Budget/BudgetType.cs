using System.ComponentModel.DataAnnotations;

namespace SYVILIO.Domain.Enums.Budget
{
    /// <summary>
    /// Kiểu nguồn ngân sách: the plan itself or an adjustment of it. A new budget starts as the plan (0).
    /// </summary>
    public enum BudgetType
    {
        [Display(Name = "Kế hoạch vốn")] KeHoach = 0,
        [Display(Name = "Điều chỉnh kế hoạch vốn")] DieuChinh = 1,
    }
}
