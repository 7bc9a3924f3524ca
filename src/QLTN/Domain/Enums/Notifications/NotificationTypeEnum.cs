/*
 * Declares NotificationTypeEnum without named members; its default value is an unnamed 0.
 */
namespace QLTN.Domain.Enums.Notifications
{
    public enum NotificationTypeEnum
    {
    }
}
