// Stands in for DevExpress (DevExpress.XtraEditors.DXErrorProvider): validation rules checked against controls' values; failures are marked beside the control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
    public enum ConditionOperator { None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, BeginsWith, EndsWith, Contains, NotContains, Like, NotLike, IsBlank, IsNotBlank, AnyOf, NotAnyOf }
    public enum ValidationMode { Default, Auto, Manual }
    public enum CompareControlOperator { None, Equals, NotEquals, Less, Greater, GreaterOrEqual, LessOrEqual }

    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; } = ErrorType.Critical;
        public object Tag { get; set; }
        public abstract bool Validate(Control control, object value);
    }

    public abstract class ValidationRule : ValidationRuleBase
    {
        public bool CaseSensitive { get; set; }
    }

    /// <summary>Compares the control's value with Value1/Value2 (or checks it is blank / not blank).</summary>
    public class ConditionValidationRule : ValidationRule
    {
        public ConditionValidationRule() { }
        public ConditionValidationRule(ConditionOperator conditionOperator, object value1) { ConditionOperator = conditionOperator; Value1 = value1; }
        public ConditionValidationRule(ConditionOperator conditionOperator, object value1, object value2) : this(conditionOperator, value1) { Value2 = value2; }

        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public IList Values { get; set; } = new List<object>();

        public override bool Validate(Control control, object value)
        {
            bool blank = value == null || value == DBNull.Value || (value is string s && s.Trim().Length == 0);
            string text = Convert.ToString(value) ?? "";
            var cmp = CaseSensitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase;
            switch (ConditionOperator)
            {
                case ConditionOperator.None: return true;
                case ConditionOperator.IsBlank: return blank;
                case ConditionOperator.IsNotBlank: return !blank;
                case ConditionOperator.Equals: return Compare(value, Value1) == 0;
                case ConditionOperator.NotEquals: return Compare(value, Value1) != 0;
                case ConditionOperator.Less: return !blank && Compare(value, Value1) < 0;
                case ConditionOperator.Greater: return !blank && Compare(value, Value1) > 0;
                case ConditionOperator.LessOrEqual: return !blank && Compare(value, Value1) <= 0;
                case ConditionOperator.GreaterOrEqual: return !blank && Compare(value, Value1) >= 0;
                case ConditionOperator.Between: return !blank && Compare(value, Value1) >= 0 && Compare(value, Value2) <= 0;
                case ConditionOperator.NotBetween: return blank || Compare(value, Value1) < 0 || Compare(value, Value2) > 0;
                case ConditionOperator.BeginsWith: return text.StartsWith(Convert.ToString(Value1) ?? "", cmp);
                case ConditionOperator.EndsWith: return text.EndsWith(Convert.ToString(Value1) ?? "", cmp);
                case ConditionOperator.Contains: return text.IndexOf(Convert.ToString(Value1) ?? "", cmp) >= 0;
                case ConditionOperator.NotContains: return text.IndexOf(Convert.ToString(Value1) ?? "", cmp) < 0;
                case ConditionOperator.Like: return Like(text, Convert.ToString(Value1));
                case ConditionOperator.NotLike: return !Like(text, Convert.ToString(Value1));
                case ConditionOperator.AnyOf: return Values != null && Values.Cast<object>().Any(v => Compare(value, v) == 0);
                case ConditionOperator.NotAnyOf: return Values == null || !Values.Cast<object>().Any(v => Compare(value, v) == 0);
                default: return true;
            }
        }

        bool Like(string text, string pattern)
        {
            var rx = "^" + System.Text.RegularExpressions.Regex.Escape(pattern ?? "").Replace("%", ".*").Replace("_", ".") + "$";
            return System.Text.RegularExpressions.Regex.IsMatch(text, rx, CaseSensitive ? System.Text.RegularExpressions.RegexOptions.None : System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }

        internal int Compare(object a, object b)
        {
            if ((a == null || a == DBNull.Value) && (b == null || b == DBNull.Value)) return 0;
            if (a == null || a == DBNull.Value) return -1;
            if (b == null || b == DBNull.Value) return 1;
            try
            {
                if (decimal.TryParse(Convert.ToString(a), out var da) && decimal.TryParse(Convert.ToString(b), out var db) && !(a is string && b is string)) return da.CompareTo(db);
                if (a is DateTime ta) return ta.CompareTo(Convert.ToDateTime(b));
            }
            catch (Exception) { }
            return string.Compare(Convert.ToString(a), Convert.ToString(b), CaseSensitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase);
        }
    }

    /// <summary>Compares the control's value with another control's value.</summary>
    public class CompareAgainstControlValidationRule : ValidationRule
    {
        public Control Control { get; set; }
        public CompareControlOperator CompareControlOperator { get; set; }
        public override bool Validate(Control control, object value)
        {
            var other = Control is BaseEdit be ? be.EditValue : Control?.Text;
            var c = new ConditionValidationRule { CaseSensitive = CaseSensitive }.Compare(value, other);
            switch (CompareControlOperator)
            {
                case CompareControlOperator.Equals: return c == 0;
                case CompareControlOperator.NotEquals: return c != 0;
                case CompareControlOperator.Less: return c < 0;
                case CompareControlOperator.Greater: return c > 0;
                case CompareControlOperator.LessOrEqual: return c <= 0;
                case CompareControlOperator.GreaterOrEqual: return c >= 0;
                default: return true;
            }
        }
    }

    public class ValidationFailedEventArgs : EventArgs
    {
        public ValidationFailedEventArgs(Control control, string errorText, ErrorType errorType) { InvalidControl = control; ErrorText = errorText; ErrorType = errorType; }
        public Control InvalidControl { get; }
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; }
    }
    public delegate void ValidationFailedEventHandler(object sender, ValidationFailedEventArgs e);
    public class ValidationSucceededEventArgs : EventArgs
    {
        public ValidationSucceededEventArgs(Control control) { ValidatedControl = control; }
        public Control ValidatedControl { get; }
    }
    public delegate void ValidationSucceededEventHandler(object sender, ValidationSucceededEventArgs e);

    /// <summary>Error marks beside controls: an editor's ErrorText, or a WinForms ErrorProvider for other controls.</summary>
    public class DXErrorProvider : Component
    {
        readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        readonly Dictionary<Control, KeyValuePair<string, ErrorType>> errors = new Dictionary<Control, KeyValuePair<string, ErrorType>>();

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container?.Add(this); }
        public DXErrorProvider(ContainerControl parent) { ContainerControl = parent; }

        public ContainerControl ContainerControl { get; set; }
        /// <summary>
        /// DataSource and DataMember are only stored in this stub. The DevExpress DXErrorProvider
        /// reads errors from a bound data source, but here controls are marked only by SetError
        /// calls.
        /// </summary>
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public bool HasErrors => errors.Count > 0;

        public void SetError(Control control, string errorText) => SetError(control, errorText, ErrorType.Default);
        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            if (control == null) return;
            if (string.IsNullOrEmpty(errorText)) errors.Remove(control); else errors[control] = new KeyValuePair<string, ErrorType>(errorText, errorType);
            if (control is BaseEdit be) be.ErrorText = errorText;
            else provider.SetError(control, errorText ?? "");
        }

        public string GetError(Control control) => control != null && errors.TryGetValue(control, out var e) ? e.Key : "";
        public ErrorType GetErrorType(Control control) => control != null && errors.TryGetValue(control, out var e) ? e.Value : ErrorType.None;
        public void ClearErrors() { foreach (var c in errors.Keys.ToList()) SetError(c, null); }
        /// <summary>
        /// This does nothing in this stub, while DevExpress re-reads the errors from the bound data
        /// source.
        /// </summary>
        public void UpdateBinding() { }

        protected override void Dispose(bool disposing) { if (disposing) provider.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>Rules per control; Validate checks them and marks the controls that fail.</summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        readonly Dictionary<Control, ValidationRuleBase> rules = new Dictionary<Control, ValidationRuleBase>();
        readonly List<Control> order = new List<Control>();
        readonly DXErrorProvider marks = new DXErrorProvider();
        readonly HashSet<Control> invalid = new HashSet<Control>();

        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }

        /// <summary>
        /// ValidationMode is only stored here. In DevExpress, Auto validates a control when it
        /// loses focus; in this stub rules run only when Validate is called.
        /// </summary>
        public ValidationMode ValidationMode { get; set; }
        public event ValidationFailedEventHandler ValidationFailed;
        public event ValidationSucceededEventHandler ValidationSucceeded;

        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            if (control == null) return;
            if (rule == null) { rules.Remove(control); order.Remove(control); RemoveControlError(control); return; }
            if (!rules.ContainsKey(control)) order.Add(control);
            rules[control] = rule;
        }

        public ValidationRuleBase GetValidationRule(Control control) => control != null && rules.TryGetValue(control, out var r) ? r : null;
        /// <summary>
        /// This has an empty body in this stub, while DevExpress moves the control's error icon to
        /// the given side.
        /// </summary>
        public void SetIconAlignment(Control control, ErrorIconAlignment alignment) { }

        /// <summary>Checks every control that has a rule; false when any fails.</summary>
        public bool Validate()
        {
            bool ok = true;
            foreach (var c in order.ToList()) ok &= Validate(c);
            return ok;
        }

        /// <summary>Checks one control's rule; marks or clears the control.</summary>
        public bool Validate(Control control)
        {
            if (control == null || !rules.TryGetValue(control, out var rule)) return true;
            object value = control is BaseEdit be ? be.EditValue : (object)control.Text;
            if (rule.Validate(control, value))
            {
                RemoveControlError(control);
                ValidationSucceeded?.Invoke(this, new ValidationSucceededEventArgs(control));
                return true;
            }
            var e = new ValidationFailedEventArgs(control, rule.ErrorText, rule.ErrorType);
            ValidationFailed?.Invoke(this, e);
            invalid.Add(control);
            marks.SetError(control, string.IsNullOrEmpty(e.ErrorText) ? "Invalid value" : e.ErrorText, e.ErrorType);
            return false;
        }

        public void RemoveControlError(Control control) { if (control == null) return; invalid.Remove(control); marks.SetError(control, null); }
        public void RemoveControlError(string controlName) { var c = order.FirstOrDefault(x => x.Name == controlName); if (c != null) RemoveControlError(c); }
        public IList<Control> GetInvalidControls() => invalid.ToList();
        public void Clear() { foreach (var c in order.ToList()) RemoveControlError(c); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
