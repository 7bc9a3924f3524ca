using DevExpress.Spreadsheet;
using QLTN.Infrastructure.Helpers;
using SYVILIO.Application.Dtos;
using SYVILIO.Application.Dtos.ThanhToan;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace SYVILIO.Infrastructure.Helpers
{
    public static class ExtendHelper
    {
        /// <summary>
        /// Danh sách (giá trị số, tên hiển thị) của enum để làm nguồn cho danh sách chọn (Key / Value);
        /// the keys are ints, as the callers set the lookups' EditValue (Convert.ToInt32 of the enum).
        /// </summary>
        public static List<KeyValuePair<int, string>> ToKeyValuePair<TEnum>() where TEnum : Enum
        {
            return Enum.GetValues(typeof(TEnum)).Cast<TEnum>()
                .Select(x => new KeyValuePair<int, string>(Convert.ToInt32(x), EnumHelper.GetEnumDisplayName(x)))
                .ToList();
        }

        /// <summary>
        /// Chữ hiển thị của ô ở cột gán cho key (tên cột dạng chữ: "A", "B"...); null khi key chưa gán cột
        /// </summary>
        public static string GetDisplayText(Dictionary<string, string> dictColumns, Row row, string key)
        {
            if (!dictColumns.TryGetValue(key, out var column) || string.IsNullOrWhiteSpace(column))
                return null;
            return row[column].DisplayText?.Trim();
        }

        /// <summary>
        /// Giá trị số của ô ở cột gán cho key; null khi chưa gán cột, ô trống hoặc không phải số
        /// </summary>
        public static double? GetNumberValue(Dictionary<string, string> dictColumns, Row row, string key)
        {
            if (!dictColumns.TryGetValue(key, out var column) || string.IsNullOrWhiteSpace(column))
                return null;
            var cell = row[column];
            if (cell.Value.IsNumeric)
                return cell.Value.NumericValue;
            var text = cell.DisplayText?.Trim();
            if (string.IsNullOrEmpty(text))
                return null;
            if (double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)
                || double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                return d;
            return null;
        }

        public static decimal? GetNumberDecimalValue(Dictionary<string, string> dictColumns, Row row, string key)
        {
            var value = GetNumberValue(dictColumns, row, key);
            return value.HasValue ? (decimal?)Convert.ToDecimal(value.Value) : null;
        }

        private static readonly Regex _roman = new Regex(@"^(?=[IVXLC])M*(C[MD]|D?C{0,3})(X[CL]|L?X{0,3})(I[XV]|V?I{0,3})\.?$");
        private static readonly Regex _letter = new Regex(@"^[A-Z]\.?$");
        private static readonly Regex _number = new Regex(@"^\d+(\.\d+)*\.?$");

        /// <summary>
        /// Đọc cột STT (columnIndex) từ dòng rowStart tới trước rowEnd để nhận ra cách đánh số phân cấp:
        /// số La Mã / chữ in hoa là hạng mục (Level 0); số "1", "1.2", "1.2.3" có Level bằng số cấp và
        /// ParentCode là mã cấp trên (với "1" là hạng mục đứng trước); mã khác có Level -1.
        /// IsPhanCap khi bảng có mã nhiều cấp ("1.1").
        /// </summary>
        public static PhanCapDto CheckPhanCap(Worksheet sheet, int columnIndex, int rowStart, int rowEnd)
        {
            var ret = new PhanCapDto();
            var codeByNumber = new Dictionary<string, string>();
            string currentSection = null;
            for (int i = rowStart; i < rowEnd; i++)
            {
                var code = sheet.Cells[i, columnIndex].DisplayText?.Trim();
                if (string.IsNullOrEmpty(code) || ret.Nodes.Any(x => x.Code == code))
                    continue;
                var node = new TreeNodeDto { Code = code, Level = -1 };
                if (_roman.IsMatch(code) || _letter.IsMatch(code))
                {
                    node.Level = 0;
                    currentSection = code;
                }
                else if (_number.IsMatch(code))
                {
                    var number = code.TrimEnd('.');
                    var parts = number.Split('.');
                    node.Level = parts.Length;
                    if (parts.Length > 1)
                    {
                        var parent = string.Join(".", parts.Take(parts.Length - 1));
                        node.ParentCode = codeByNumber.TryGetValue(parent, out var parentCode) ? parentCode : parent;
                    }
                    else
                    {
                        node.ParentCode = currentSection;
                    }
                    codeByNumber[number] = code;
                }
                ret.Nodes.Add(node);
            }
            ret.IsPhanCap = ret.Nodes.Any(x => x.Level > 1);
            return ret;
        }
    }
}
