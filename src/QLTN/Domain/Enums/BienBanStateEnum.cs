/*
 * Lists BienBan states, each carrying its display text in a Description attribute.
 */
using System.ComponentModel;

namespace QLTN.Domain.Enums
{
    public enum BienBanStateEnum
    {
        [Description("Khởi tạo")] NewIntialize = 0,
    }
}
