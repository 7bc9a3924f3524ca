/*
 * Carries sort type, sort direction, search text and paging numbers as plain settable properties,
 * with no checks or computed values.
 */
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.App.Models
{
    public class QueryParameter
    {
        public SortTypeEnum SortType { get; set; }
        public SortDirectionEnum SortDirection { get; set; }
        public string SearchText { get; set; }
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
        public int RecordCount { get; set; }
    }
}
