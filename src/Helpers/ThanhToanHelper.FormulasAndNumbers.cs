using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using SYVILIO.Application.Dtos.Budgets;
using SYVILIO.Application.Dtos.ThanhToan;

namespace WF_SQLite.Helpers
{
    public static partial class ThanhToanHelper
    {
        /// <summary>
        /// Date columns of the header row, hidden ones included: column index → date, from
        /// startColumn to the last used column. A cell counts when it holds a date or text that
        /// parses as one (dd/MM/yyyy first).
        /// </summary>
        public static Dictionary<int, DateTime> GetDateHeaderColumns(Worksheet sheet, int headerRow, int startColumn)
        {
            var result = new Dictionary<int, DateTime>();
            int lastColumn = sheet.GetUsedRange().RightColumnIndex;
            for (int c = startColumn; c <= lastColumn; c++)
            {
                var value = sheet.Cells[headerRow, c].Value;
                if (value == null) continue;
                if (value.IsDateTime) result[c] = value.DateTimeValue.Date;
                else if (value.IsText && (DateTime.TryParseExact(value.TextValue.Trim(), "dd/MM/yyyy", null, System.Globalization.DateTimeStyles.None, out var d)
                    || DateTime.TryParse(value.TextValue.Trim(), out d)))
                    result[c] = d.Date;
            }
            return result;
        }

        // A stored formula names the keyed cells it uses as [KeyId], e.g. "=ROUND([216]*10%;0)";
        // the sheets' cells carry InfoKey tags, so a key is found wherever the rows moved to.
        private static readonly Regex KeyToken = new Regex(@"\[(\d+)\]");
        private static readonly Regex SoureSheetRef = new Regex(@"'?Nghiệm thu thanh toán'?!(\[\d+\])?");

        /// <summary>
        /// Address of the cell on the sheet tagged with the key; a cell of stage sort wins over
        /// one of another stage.
        /// </summary>
        private static string FindKeyReference(Worksheet sheet, long keyId, int sort)
        {
            var cells = sheet.GetUsedRange().Where(c => c.Tag is InfoKey k && k.KeyId == keyId).ToList();
            var cell = cells.FirstOrDefault(c => ((InfoKey)c.Tag).SortId == sort) ?? cells.FirstOrDefault();
            return cell?.GetReferenceA1();
        }

        private static string ResolveKeys(string formula, Worksheet sheet, int sort, string prefix = "")
        {
            return KeyToken.Replace(formula, m => FindKeyReference(sheet, long.Parse(m.Groups[1].Value), sort) is string a1 ? prefix + a1 : m.Value);
        }

        /// <summary>
        /// Re-points a formula written against the acceptance sheet at sheetPLSoure: the sheet
        /// name becomes the source sheet's and a [KeyId] after it resolves on that sheet.
        /// </summary>
        public static string ToFormulaTT3AC254(Cell cell, string formula, Worksheet sheetPLSoure, int sort)
        {
            if (string.IsNullOrEmpty(formula)) return formula;
            string sheetRef = "'" + sheetPLSoure.Name.Replace("'", "''") + "'!";
            return SoureSheetRef.Replace(formula, m => m.Groups[1].Success ? ResolveKeys(m.Groups[1].Value, sheetPLSoure, sort, sheetRef) : sheetRef);
        }

        /// <summary>
        /// Re-indexes a formula within the worksheet: each [KeyId] becomes the address of the cell
        /// that now holds that key. A key found nowhere stays as written.
        /// </summary>
        public static string ToFormulaIndexTT3AC254(Cell cell, string formula, Worksheet worksheet, int sort)
        {
            if (string.IsNullOrEmpty(formula)) return formula;
            return ResolveKeys(formula, worksheet, sort);
        }

        /// <summary>
        /// The heading cell of the financial group (key 311) of the source form.
        /// </summary>
        public static bool IsCellFormula(Cell cell, long formSoureId, Dictionary<string, int> dicTitleSoures)
        {
            return cell.Tag is InfoKey key && key.KeyId == 311 && (key.FormSoureId == formSoureId || key.FormId == formSoureId);
        }

        /// <summary>
        /// Budget rows as an array for Import, one column per form column: the row's property
        /// named by the column title, else the template value stored for that row key and title.
        /// </summary>
        public static object[,] ToArrayData(List<TemplateGridRowDto> rows, List<FTemplateValueDto> templateValues, List<FColumnDto> columns)
        {
            var result = To2DArrayByFColumn(rows, columns);
            var cols = columns.OrderBy(c => c.ColumnIndex).ToList();
            for (int r = 0; r < rows.Count; r++)
                for (int c = 0; c < cols.Count; c++)
                    if (result[r, c] == null)
                        result[r, c] = templateValues?.Find(v => v.Key == rows[r].Key && v.TitleName == cols[c].TitleName)?.Value;
            return result;
        }

        /// <summary>
        /// "Mẫu 01a_1" over every project: the form's template, then the export rows imported from
        /// row 10 down (the template leaves 7 rows; more rows push the footer down).
        /// </summary>
        public static void handerLoadAllDuAnAny(SpreadsheetControl spreadsheet, FFormCTDto form, List<FColumnDto> allColumns, List<FRowDto> allRows, List<FCellDataDto> allCellDatas, List<BudgetExportDto> budgetDtos, XtraForm_PhuLucHopDong.CellUpdate2Handler onCellUpdated)
        {
            handerLoadAny(spreadsheet, form, allColumns, allRows, allCellDatas, new List<TemplateGridRowDto>(), new List<FTemplateValueDto>(), onCellUpdated);
            if (spreadsheet?.Document == null || budgetDtos == null || !budgetDtos.Any()) return;
            var sheet = spreadsheet.Document.Worksheets[form.Name];
            int styleStart = 9;
            spreadsheet.BeginUpdate();
            try
            {
                if (budgetDtos.Count - 7 > 0)
                    sheet.Rows.Insert(styleStart + 1, budgetDtos.Count - 7, RowFormatMode.FormatAsPrevious);
                sheet.Import(To2DArrayByFColumn(budgetDtos, allColumns), styleStart, 0);
            }
            finally
            {
                spreadsheet.EndUpdate();
            }
        }

        private static readonly string[] Digits = { "không", "một", "hai", "ba", "bốn", "năm", "sáu", "bảy", "tám", "chín" };

        /// <summary>
        /// An amount in Vietnamese words, rounded to the unit, e.g. 1250000 → "Một triệu hai trăm
        /// năm mươi nghìn đồng".
        /// </summary>
        public static string ToNumberString(decimal number)
        {
            long n = (long)Math.Round(Math.Abs(number), 0, MidpointRounding.AwayFromZero);
            string text = (n == 0 ? "không" : ReadNumber(n, false)) + " đồng";
            if (number <= -0.5m) text = "âm " + text;
            return char.ToUpper(text[0]) + text.Substring(1);
        }

        private static string ReadNumber(long n, bool full)
        {
            if (n >= 1000000000)
                return ReadNumber(n / 1000000000, full) + " tỷ" + (n % 1000000000 > 0 ? " " + ReadNumber(n % 1000000000, true) : "");
            int m = (int)(n / 1000000), k = (int)(n / 1000 % 1000), u = (int)(n % 1000);
            var parts = new List<string>();
            if (m > 0) parts.Add(ThreeDigits(m, full) + " triệu");
            if (k > 0) parts.Add(ThreeDigits(k, full || m > 0) + " nghìn");
            if (u > 0) parts.Add(ThreeDigits(u, full || m > 0 || k > 0));
            return string.Join(" ", parts);
        }

        private static string ThreeDigits(int n, bool full)
        {
            int h = n / 100, t = n / 10 % 10, u = n % 10;
            var words = new List<string>();
            if (h > 0 || full) words.Add(Digits[h] + " trăm");
            if (t > 1) words.Add(Digits[t] + " mươi");
            else if (t == 1) words.Add("mười");
            else if (u > 0 && (h > 0 || full)) words.Add("lẻ");
            if (u == 1 && t > 1) words.Add("mốt");
            else if (u == 5 && t > 0) words.Add("lăm");
            else if (u == 4 && t > 1) words.Add("tư");
            else if (u > 0) words.Add(Digits[u]);
            return string.Join(" ", words);
        }
    }
}
