using System.Globalization;
using System.Linq;
using System.Text;

namespace QLTN.Infrastructure.Helpers
{
    public static class mStringHelper
    {
        /// <summary>
        /// Chuỗi có nội dung (không null, không rỗng, không chỉ khoảng trắng)
        /// </summary>
        public static bool HasValue(this string value)
        {
            return !string.IsNullOrWhiteSpace(value);
        }

        /// <summary>
        /// Chữ cái đầu của mỗi từ, viết hoa, bỏ dấu (vd: "Biên bản nghiệm thu" → "BBNT")
        /// </summary>
        public static string GetInitials(string value)
        {
            if (!value.HasValue())
                return string.Empty;
            var words = value.Split(new[] { ' ', '\t', '\r', '\n', '-', '_', '.', ',' }, System.StringSplitOptions.RemoveEmptyEntries);
            var initials = new string(words.Where(w => char.IsLetterOrDigit(w[0])).Select(w => w[0]).ToArray());
            return RemoveDiacritics(initials).ToUpperInvariant();
        }

        /// <summary>
        /// Cắt tối đa length ký tự từ vị trí start; chuỗi ngắn hơn thì lấy tới hết
        /// </summary>
        public static string SubStringByLength(this string value, int start, int length)
        {
            if (value == null || start >= value.Length)
                return string.Empty;
            return value.Substring(start, System.Math.Min(length, value.Length - start));
        }

        private static string RemoveDiacritics(string value)
        {
            var normalized = value.Replace('đ', 'd').Replace('Đ', 'D').Normalize(NormalizationForm.FormD);
            var sb = new StringBuilder();
            foreach (var c in normalized)
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    sb.Append(c);
            }
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }
    }
}
