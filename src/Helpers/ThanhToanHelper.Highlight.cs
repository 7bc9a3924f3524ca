/*
 * Styles spreadsheet rows by group and turns column metadata into lookup maps and 2D value arrays
 * for a worksheet. The two highlight methods take a map from key to zero-based row index. They
 * pick the rows whose keys appear in each of three id sets and change the fonts of those rows from
 * column 0 through lastCol. GetDictionaryByForm builds a title-to-column-index map from the keyed
 * columns. To2DArrayByFColumn reads each item's properties by reflection into a grid whose columns
 * follow ColumnIndex order.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using SYVILIO.Application.Dtos.ThanhToan;

namespace WF_SQLite.Helpers
{
    public static partial class ThanhToanHelper
    {
        /// <summary>
        /// Rows whose key is in idsHM become blue bold, rows in idsNhom green bold, and rows in
        /// idsMoTa blue italic. The groups are applied in that order, so a row in both idsNhom and
        /// idsMoTa ends up blue, bold and italic. Rows whose keys are in no set keep their style.
        /// </summary>
        private static void HighlightStyleRow(SpreadsheetControl sc, Worksheet ws, Dictionary<string, int> dictKeys, int lastCol, HashSet<string> idsHM, HashSet<string> idsNhom, HashSet<string> idsMoTa)
        {
            var wb = sc.Document;
            // Tách index cần tô
            var rowsHm = dictKeys.Where(kv => idsHM.Contains(kv.Key)).Select(kv => kv.Value).ToList();
            var rowsNhom = dictKeys.Where(kv => idsNhom.Contains(kv.Key)).Select(kv => kv.Value).ToList();
            var rowsMoTa = dictKeys.Where(kv => idsMoTa.Contains(kv.Key)).Select(kv => kv.Value).ToList();

            // Tạo vùng và tô
            var rngHm = rowsHm.Select(r => ws.Range.FromLTRB(0, r, lastCol, r)).ToArray();
            var rngNhom = rowsNhom.Select(r => ws.Range.FromLTRB(0, r, lastCol, r)).ToArray();
            var rngMoTa = rowsMoTa.Select(r => ws.Range.FromLTRB(0, r, lastCol, r)).ToArray();

            // Each group is styled only when at least one key matched, so an empty set leaves the
            // sheet untouched.
            if (rngHm.Length > 0)
            {
                ws.Range.Union(rngHm).Font.Color = Color.Blue;
                ws.Range.Union(rngHm).Font.Bold = true;
            }
            if (rngNhom.Length > 0)
            {
                ws.Range.Union(rngNhom).Font.Color = Color.Green;
                ws.Range.Union(rngNhom).Font.Bold = true;
            }
            if (rngMoTa.Length > 0)
            {
                ws.Range.Union(rngMoTa).Font.Color = Color.Blue;
                ws.Range.Union(rngMoTa).Font.Italic = true;
            }
        }

        /// <summary>
        /// Applies the same styling as HighlightStyleRow, but works directly on the worksheet with
        /// no control.
        /// </summary>
        public static void HighlightStyleRowEx(Worksheet ws, Dictionary<string, int> dictKeys, int lastCol, HashSet<string> idsHM, HashSet<string> idsNhom, HashSet<string> idsMoTa)
        {
            // Tách index
            var rowsHm = dictKeys.Where(kv => idsHM.Contains(kv.Key)).Select(kv => kv.Value).ToList();
            var rowsNhom = dictKeys.Where(kv => idsNhom.Contains(kv.Key)).Select(kv => kv.Value).ToList();
            var rowsMoTa = dictKeys.Where(kv => idsMoTa.Contains(kv.Key)).Select(kv => kv.Value).ToList();

            // Tạo các vùng ô từ index trên
            var rngHm = rowsHm.Select(r => ws.Range.FromLTRB(0, r, lastCol, r)).ToArray();
            var rngNhom = rowsNhom.Select(r => ws.Range.FromLTRB(0, r, lastCol, r)).ToArray();
            var rngMoTa = rowsMoTa.Select(r => ws.Range.FromLTRB(0, r, lastCol, r)).ToArray();

            // Tô màu chữ theo từng nhóm
            if (rngHm.Length > 0)
            {
                ws.Range.Union(rngHm).Font.Color = Color.Blue;
                ws.Range.Union(rngHm).Font.Bold = true;
            }
            if (rngNhom.Length > 0)
            {
                ws.Range.Union(rngNhom).Font.Color = Color.Green;
                ws.Range.Union(rngNhom).Font.Bold = true;
            }
            if (rngMoTa.Length > 0)
            {
                ws.Range.Union(rngMoTa).Font.Color = Color.Blue;
                ws.Range.Union(rngMoTa).Font.Italic = true;
            }
        }

        /// <summary>
        /// Only columns with a KeyId are mapped, from TitleName to ColumnIndex. A null list, or a
        /// list with no keyed column, gives an empty map.
        /// </summary>
        public static Dictionary<string, int> GetDictionaryByForm(List<FColumnDto> columnDtos)
        {
            var dictionaryColumns = new Dictionary<string, int>();
            if (columnDtos == null) return dictionaryColumns;
            try
            {
                var fields = columnDtos.FindAll(x => x.KeyId != null);
                // ToDictionary throws on a duplicate or null TitleName, and the catch then returns
                // the empty map rather than a partial one. For example, two keyed columns both
                // titled "A" yield no entries at all.
                if (fields.Any())
                    return fields.ToDictionary(x => x.TitleName, x => x.ColumnIndex);
            }
            catch (Exception) { }
            return dictionaryColumns;
        }
        /// <summary>
        /// Chuyển List&lt;T&gt; -> object[,] theo FColumnDto (dùng ColumnIndex; TitleName = tên thuộc tính)
        /// Nếu KeyId != null nhưng không tìm được property thì để null (không ghi gì)
        /// </summary>
        public static object[,] To2DArrayByFColumn<T>(List<T> data, List<FColumnDto> columns, bool sanLuong = false)
        {
            // 1) Sắp cột theo ColumnIndex để đảm bảo vị trí hợp lệ
            var cols = columns.OrderBy(c => c.ColumnIndex).ToList();
            // Output column ci is the position in the sorted list, not ColumnIndex itself, so
            // ColumnIndex values 2, 5 and 9 fill array columns 0, 1 and 2.
            int rowCount = data.Count;
            int colCount = cols.Count;
            var result = new object[rowCount, colCount];

            // 2) Bản đồ property (ignore case)
            var propMap = typeof(T)
                .GetProperties()
                .ToDictionary(p => p.Name, p => p, StringComparer.OrdinalIgnoreCase);

            // Property lookup ignores case, so a TitleName of "name" matches a property called
            // Name.
            for (int r = 0; r < data.Count; r++)
            {
                var item = data[r];

                for (int ci = 0; ci < colCount; ci++)
                {
                    var col = cols[ci];
                    // When sanLuong is set, a column titled exactly "KhoiLuongTT" takes the
                    // SanLuong property instead, whatever its KeyId. If T has no SanLuong
                    // property, the column falls through to the normal lookup below.
                    if (sanLuong && col.TitleName == "KhoiLuongTT" && propMap.TryGetValue("SanLuong", out var p))
                    {
                        result[r, ci] = p.GetValue(item) ?? null;
                    }
                    else if (col.KeyId != null && propMap.TryGetValue(col.TitleName, out var prop))
                    {
                        // A cell stays null when its column has no KeyId or when T has no property
                        // with that name.
                        result[r, ci] = prop.GetValue(item) ?? null;
                    }
                }
            }
            return result;
        }
    }
}
