namespace SYVILIO.Domain.Enums.Budget
{
    public enum BudgetType
    {
    }
}
