/*
 * Declares FSettingViewDto as a class with no members.
 */
namespace SYVILIO.Application.Dtos.ThanhToan
{
    public class FSettingViewDto
    {

    }
}
