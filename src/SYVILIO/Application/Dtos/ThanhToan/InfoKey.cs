/*
 * Links a cell data id to its form and FormSoureId, with key, title, formula text and sort order.
 */
namespace SYVILIO.Application.Dtos.ThanhToan
{
    public class InfoKey
    {
        public long CellDataId { get; set; }
        public long FormId { get; set; }
        public long FormSoureId { get; set; }
        public int? KeyId { get; set; }
        public string TitleName { get; set; }
        public string Formula { get; set; }
        public bool HasFormula { get; set; }
        public int SortId { get; set; }
    }
}
