/*
 * Groups the app's enums inside one static class; most of them give several spellings to one
 * underlying value, and Display attributes hold the screen labels. The values are fixed integers,
 * so stored or cast numbers keep their meaning whichever alias the code uses.
 */
using System.ComponentModel.DataAnnotations;

namespace QLTN.Domain.Enums
{
    /// <summary>
    /// Enums shared by the screens. Imported with "using static QLTN.Domain.Enums.SYVILIOEnum;",
    /// as SYVILIOEnum.X, or through aliases. Names that mean one thing share one value.
    /// </summary>
    public static class SYVILIOEnum
    {
        public enum ActionTypeEnum
        {
            /// <summary>
            /// Every alias repeats its group's Display name because Enum.ToString and reflection
            /// may resolve a shared value to any of its names, and the label must come out the
            /// same. Example: (ActionTypeEnum)1 may print as Edit or Update, but both carry one
            /// label.
            /// </summary>
            [Display(Name = "Thêm mới")] Add = 0,
            [Display(Name = "Thêm mới")] ADD = Add,
            [Display(Name = "Thêm mới")] AddNew = Add,
            [Display(Name = "Thêm mới")] Create = Add,
            [Display(Name = "Thêm mới")] New = Add,
            [Display(Name = "Thêm mới")] Insert = Add,
            [Display(Name = "Chỉnh sửa")] Edit = 1,
            [Display(Name = "Chỉnh sửa")] EDIT = Edit,
            [Display(Name = "Chỉnh sửa")] Update = Edit,
            [Display(Name = "Chỉnh sửa")] Change = Edit,
            [Display(Name = "Chỉnh sửa")] Modify = Edit,
            [Display(Name = "Xem")] View = 2,
            [Display(Name = "Xem")] VIEWDETAILS = View,
            [Display(Name = "Xem")] Show = View,
            [Display(Name = "Xóa")] Delete = 3,
            [Display(Name = "Sao chép")] Copy = 4,
        }

        public enum ButtonActionTypeEnum
        {
            /// <summary>
            /// The numbering differs from CommandCodeEnum: View is 2 here but 0 there, so
            /// converting between the two by integer cast changes the meaning.
            /// </summary>
            Add = 0,
            Edit = 1,
            FIX = Edit,
            View = 2,
            VIEW = View,
            Show = View,
            Details = View,
            Delete = 3,
            Del = Delete,
            DELETE = Delete,
            Remove = Delete,
            Duplicate = 4,
            Import = 5,
        }

        public enum CommandCodeEnum
        {
            View = 0,
            Add = 1,
            Edit = 2,
            Delete = 3,
            Approve = 4,
        }

        public enum SortTypeEnum
        {
            /// <summary>
            /// ALL is 0, the value a field of this type holds before anything is set.
            /// </summary>
            ALL = 0,
            ByIndex = 1,
            Name = 2,
            NAME = Name,
            CreatedDate = 3,
            DATE_CREATE = CreatedDate,
            UpdatedDate = 4,
            DATE_UPDATE = UpdatedDate,
            ContractorTypeName = 5,
        }

        public enum SortDirectionEnum
        {
            /// <summary>
            /// NONE is 0, so a direction that was never set is neither ascending nor descending.
            /// </summary>
            NONE = 0,
            ASC = 1,
            Increase = ASC,
            DESC = 2,
            Decrease = DESC,
            Dsc = DESC,
        }

        public enum SubscriptionPlanEnum
        {
            /// <summary>
            /// Trial is 0, so a plan that was never set reads as Trial.
            /// </summary>
            Trial = 0,
            Personal = 1,
            Individual = Personal,
            Business = 2,
            Organization = Business,
            License = 3,
            Contract = 4,
            Free = 5,
        }

        public enum PeriodUnitEnum
        {
            /// <summary>
            /// Backs ProjectDto.PeriodUnit; the unaccented aliases name each unit without
            /// diacritics and keep its value.
            /// </summary>
            [Display(Name = "Ngày")] Ngày = 0,
            [Display(Name = "Ngày")] NAY = Ngày,
            [Display(Name = "Tháng")] Tháng = 1,
            [Display(Name = "Tháng")] THNAY = Tháng,
            [Display(Name = "Tháng")] Thang = Tháng,
            [Display(Name = "Năm")] Năm = 2,
            [Display(Name = "Năm")] NM = Năm,
            [Display(Name = "Năm")] Nam = Năm,
        }

        public enum SyntheticMethodEnum
        {
            Tự_Tổng_Hợp = 0,
            Tùy_Chỉnh = 1,
        }

        // The display names are the codes of the attachment tree's root rows (uc_Attachment).
        public enum FileTypeEnum
        {
            [Display(Name = "FileVatLy")] Attachment = 0,
            [Display(Name = "BIM")] Bim = 1,
            [Display(Name = "FileLink")] Link = 2,
        }
    }
}
