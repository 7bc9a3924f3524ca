/*
 * Declares small code sets for BienBan actions, change tracking and setup; TypeActionBienBan
 * defaults to None.
 */
namespace QLTN.Domain.Enums
{
    public enum EnumAction
    {
        Lưu_đáy_Mẫu_mới = 0,
        Lưu_âm_Mừng = 1,
    }

    public enum BienBanAction
    {
        Sửa_Lưu_Mẫu = 0,
    }

    public enum TypeActionBienBan
    {
        None = 0,
        Created = 1,
        Modified = 2,
        Replace = 3,
    }

    public enum TypeCaiDatBienBan
    {
        BienBanChoNhom = 0,
    }
}
