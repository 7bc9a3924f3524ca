/*
 * Declares cost item, sub-item and title kinds; in each, the first member is 0 and so the default.
 */
namespace SYVILIO.Domain.Enum
{
    public enum ProjectCostItemTypeEnum
    {
        HD = 0,
        PLHD = 1,
    }

    public enum ProjectSubItemTypeEnum
    {
        InContract = 0,
        OutContract = 1,
    }

    public enum ProjectCostTitleTypeEnum
    {
        Norm = 0,
        ItemTitle = 1,
        GroupTitle = 2,
        DescriptionTitle = 3,
    }
}
