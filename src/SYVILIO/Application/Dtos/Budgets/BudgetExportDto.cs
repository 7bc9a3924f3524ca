/*
 * Declares BudgetExportDto as a class with no members.
 */
namespace SYVILIO.Application.Dtos.Budgets
{
    public class BudgetExportDto
    {

    }
}
