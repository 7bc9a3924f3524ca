// Stands in for DevExpress (DevExpress.Data): column sort orders, unbound column types and filter criteria.
using System;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundSource { Auto, Default }
}

namespace DevExpress.Data.Filtering
{
    /// <summary>A filter expression kept as text.</summary>
    public class CriteriaOperator
    {
        public CriteriaOperator() { }
        protected CriteriaOperator(string text) { Text = text; }
        public string Text { get; }
        public static CriteriaOperator Parse(string criteria, params object[] parameters) => string.IsNullOrEmpty(criteria) ? null : new CriteriaOperator(criteria);
        public static string ToString(CriteriaOperator criteria) => criteria?.Text;
        public override string ToString() => Text;
    }
}
