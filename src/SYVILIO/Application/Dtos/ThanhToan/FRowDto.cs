/*
 * Describes one form row: index, height, visibility and nullable fore and back colours, keyed by
 * form and category.
 */
namespace SYVILIO.Application.Dtos.ThanhToan
{
    public class FRowDto
    {
        public long Id { get; set; }
        public long FormId { get; set; }
        public long FormCategoryId { get; set; }
        public int RowIndex { get; set; }
        public int? BackColor { get; set; }
        public int? ForeColor { get; set; }
        public double RowHeight { get; set; }
        public bool Visible { get; set; }
    }
}
