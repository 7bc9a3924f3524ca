/*
 * One grid row of a template: key, nullable decimal value, index and two flags.
 */
namespace SYVILIO.Application.Dtos.ThanhToan
{
    public class TemplateGridRowDto
    {
        public string Key { get; set; }
        public decimal? Value { get; set; }
        public int RowIndex { get; set; }
        public bool ChapThuanDauTu { get; set; }
        public bool IsEditable { get; set; }
    }
}
