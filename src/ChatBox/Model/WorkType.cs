/*
 * Three work states, explicitly numbered 0, 1 and 2, each with a Vietnamese Display name
 * attribute.
 */
namespace WF_SQLite.ChatBox.Model
{
    public enum WorkType
    {
        [System.ComponentModel.DataAnnotations.Display(Name = "Chưa thi công")]
        DONOT = 0,
        [System.ComponentModel.DataAnnotations.Display(Name = "Đang thi công")]
        DO = 1,
        [System.ComponentModel.DataAnnotations.Display(Name = "Hoàn thành")]
        COMPLETE = 2,

    }
}
