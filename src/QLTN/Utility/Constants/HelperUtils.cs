using QLTN.Utility.HtmlBeautifier.Helpers;
using SYVILIO.Application.Dtos.ThanhToan;

namespace QLTN.Utility.Constants
{
    public static class HelperUtils
    {
        /// <summary>
        /// The key a work row is highlighted by: its most specific name (description, else group,
        /// else section), lower case and in one Unicode form, so it compares with the section,
        /// group and description name sets the payment sheets build. "NULL" counts as no name.
        /// </summary>
        public static string GetKeyHashHMs(FIRowDto row)
        {
            string name = HasName(row.MoTa) ? row.MoTa : HasName(row.Nhom) ? row.Nhom : HasName(row.HM) ? row.HM : row.TenCongTac;
            return FormatHelper.Utf8ToUnicode((name ?? string.Empty).ToLower());
        }

        private static bool HasName(string value) => !string.IsNullOrEmpty(value) && value != "NULL";
    }
}
