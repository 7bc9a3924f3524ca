/*
 * Describes one form column: index, width, format, alignment and flags for visibility, wrapping
 * and counting, keyed by form and category ids.
 */
namespace SYVILIO.Application.Dtos.ThanhToan
{
    public class FColumnDto
    {
        public long Id { get; set; }
        public long FormId { get; set; }
        public long FormCategoryId { get; set; }
        public int ColumnIndex { get; set; }
        public int ColumnWidth { get; set; }
        public int SysId { get; set; }
        /// <summary>
        /// KeyId is nullable, so a column without a key stays null rather than 0.
        /// </summary>
        public int? KeyId { get; set; }
        public string TitleName { get; set; }
        public string Format { get; set; }
        public int Horizontal { get; set; }
        public int Vertical { get; set; }
        public bool IsCounted { get; set; }
        public bool Visible { get; set; }
        public bool WrapText { get; set; }
    }
}
