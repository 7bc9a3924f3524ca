// Stands in for DevExpress (DevExpress.XtraEditors format rules): a value condition with the appearance to use when it holds.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum FormatCondition { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    public abstract class FormatConditionRuleBase
    {
        public abstract bool IsFit(object value);
    }

    public class FormatConditionRuleAppearanceBase : FormatConditionRuleBase
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string PredefinedName { get; set; }
        public override bool IsFit(object value) => false;
    }

    /// <summary>Holds when the cell value compares to Value1 (and Value2) as Condition says.</summary>
    public class FormatConditionRuleValue : FormatConditionRuleAppearanceBase
    {
        public FormatCondition Condition { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public string Expression { get; set; }

        public override bool IsFit(object value)
        {
            switch (Condition)
            {
                case FormatCondition.Equal: return Compare(value, Value1) == 0;
                case FormatCondition.NotEqual: return Compare(value, Value1) != 0;
                case FormatCondition.Less: return Compare(value, Value1) < 0;
                case FormatCondition.Greater: return Compare(value, Value1) > 0 && Compare(value, Value1) != int.MinValue;
                case FormatCondition.LessOrEqual: { int c = Compare(value, Value1); return c <= 0 && c != int.MinValue; }
                case FormatCondition.GreaterOrEqual: return Compare(value, Value1) >= 0;
                case FormatCondition.Between: { int a = Compare(value, Value1), b = Compare(value, Value2); return a >= 0 && b <= 0 && b != int.MinValue; }
                case FormatCondition.NotBetween: { int a = Compare(value, Value1), b = Compare(value, Value2); return a == int.MinValue || !(a >= 0 && b <= 0); }
                // FormatCondition.Expression also ends here, so a rule whose Condition is
                // Expression never holds in this stub; DevExpress instead evaluates the rule's
                // Expression string for that condition.
                default: return false;
            }
        }

        /// <summary>Compares as numbers when both are numbers (enums too), else as dates, else as text; int.MinValue when one side is missing.</summary>
        static int Compare(object a, object b)
        {
            if (a == null || a == DBNull.Value || b == null || b == DBNull.Value) return (a == null || a == DBNull.Value) && (b == null || b == DBNull.Value) ? 0 : int.MinValue;
            try
            {
                if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
                if (a is DateTime da) return da.CompareTo(b is DateTime db ? db : Convert.ToDateTime(b));
                if (a is bool ba) return ba.CompareTo(Convert.ToBoolean(b));
            }
            catch (Exception) { }
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        static bool IsNumber(object v) => v is Enum || v is byte || v is short || v is int || v is long || v is float || v is double || v is decimal || v is sbyte || v is ushort || v is uint || v is ulong;
    }

    /// <summary>
    /// This class has no IsFit of its own, so it inherits the fixed false and its Expression is
    /// never evaluated in this stub; in DevExpress the rule applies wherever its expression is
    /// true.
    /// </summary>
    public class FormatConditionRuleExpression : FormatConditionRuleAppearanceBase
    {
        public string Expression { get; set; }
    }
}
