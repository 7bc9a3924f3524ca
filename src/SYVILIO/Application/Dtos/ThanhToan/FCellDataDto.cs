/*
 * Describes one spreadsheet cell of a form: position and merge span, value and formula text,
 * number format, font, alignment, colours and DevExpress border styles.
 */
using DevExpress.Spreadsheet;

namespace SYVILIO.Application.Dtos.ThanhToan
{
    public class FCellDataDto
    {
        public long Id { get; set; }
        public long FormId { get; set; }
        public long FormCategoryId { get; set; }
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
        /// <summary>
        /// RowSpan and ColumnSpan give the merged extent starting at RowIndex and ColumnIndex;
        /// nothing here checks that they are positive.
        /// </summary>
        public int RowSpan { get; set; }
        public int ColumnSpan { get; set; }
        public int? KeyId { get; set; }
        public string TitleName { get; set; }
        public string Value { get; set; }
        public string ValueText { get; set; }
        public string Formula { get; set; }
        public string NumberFormat { get; set; }
        public string Comment { get; set; }
        public string FontFamily { get; set; }
        public bool HasFormula { get; set; }
        public bool WrapText { get; set; }
        public double? FontSize { get; set; }
        public int FontStyle { get; set; }
        public int Horizontal { get; set; }
        public int Vertical { get; set; }
        /// <summary>
        /// Colours are nullable ints, so null leaves a colour unset instead of reading as 0.
        /// </summary>
        public int? ForeColor { get; set; }
        public int? BackColor { get; set; }
        public int? TopBorderColor { get; set; }
        public int? LeftBorderColor { get; set; }
        public int? RightBorderColor { get; set; }
        public int? BottomBorderColor { get; set; }
        public BorderLineStyle TopBorderStyle { get; set; }
        public BorderLineStyle LeftBorderStyle { get; set; }
        public BorderLineStyle RightBorderStyle { get; set; }
        public BorderLineStyle BottomBorderStyle { get; set; }
        /// <summary>
        /// True for any non-empty Value, whitespace included; a null or empty Value counts as no
        /// value, even when Formula is set.
        /// </summary>
        public bool HasValue => !string.IsNullOrEmpty(Value);
    }
}
