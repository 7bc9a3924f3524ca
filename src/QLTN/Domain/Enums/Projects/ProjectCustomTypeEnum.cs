/*
 * Tells internal-only projects from shared ones; Internal is an alias that shares value 0.
 */
namespace QLTN.Domain.Enums.Projects
{
    public enum ProjectCustomTypeEnum
    {
        PROJECT_ONLY_INTERNAL = 0,
        Internal = PROJECT_ONLY_INTERNAL,
        PROJECT_SHARED = 1,
    }
}
