/*
 * Tells a chat attachment apart as a plain file or an image.
 */
namespace QLTN.Domain.Enums.ChatHub
{
    public enum ChatFileTypeEnum
    {
        file = 0,
        image = 1,
    }
}
