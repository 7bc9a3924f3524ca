namespace SYVILIO.Application.Dtos.ThanhToan
{
    public class TemplateGridRowDto
    {
        public string Key { get; set; }
        public object Value { get; set; }
        public int RowIndex { get; set; }
        public bool ChapThuanDauTu { get; set; }
        public bool IsEditable { get; set; }
    }
}
