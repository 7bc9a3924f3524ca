// Stands in for DevExpress (DevExpress.Spreadsheet.CellValue), which no registry serves.
// A cell's value as the spreadsheet holds it: empty, number, text, boolean, date or error.
using System;
using System.Globalization;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public enum CellValueType { None, Numeric, Text, Boolean, DateTime, Error }

    public class CellValue
    {
        private readonly object _value;

        private CellValue(CellValueType type, object value)
        {
            Type = type;
            _value = value;
        }

        public static readonly CellValue Empty = new CellValue(CellValueType.None, null);

        public CellValueType Type { get; }
        public bool IsEmpty => Type == CellValueType.None;
        public bool IsNumeric => Type == CellValueType.Numeric;
        public bool IsText => Type == CellValueType.Text;
        public bool IsBoolean => Type == CellValueType.Boolean;
        public bool IsDateTime => Type == CellValueType.DateTime;
        public bool IsError => Type == CellValueType.Error;

        public double NumericValue => _value is double d ? d : _value is DateTime dt ? dt.ToOADate() : 0d;
        public string TextValue => IsText ? (string)_value : null;
        public bool BooleanValue => _value is bool b && b;
        public DateTime DateTimeValue => _value is DateTime dt ? dt : _value is double d ? DateTime.FromOADate(d) : DateTime.MinValue;

        public object ToObject() => _value;

        public override string ToString()
        {
            switch (Type)
            {
                case CellValueType.None: return string.Empty;
                case CellValueType.Numeric: return ((double)_value).ToString(CultureInfo.CurrentCulture);
                case CellValueType.Boolean: return (bool)_value ? "TRUE" : "FALSE";
                case CellValueType.DateTime: return ((DateTime)_value).ToString(CultureInfo.CurrentCulture);
                default: return (string)_value;
            }
        }

        public static CellValue FromObject(object value)
        {
            switch (value)
            {
                case null: return Empty;
                case CellValue cv: return cv;
                case string s: return s.Length == 0 ? Empty : new CellValue(CellValueType.Text, s);
                case bool b: return new CellValue(CellValueType.Boolean, b);
                case DateTime dt: return new CellValue(CellValueType.DateTime, dt);
                case char ch: return new CellValue(CellValueType.Text, ch.ToString());
                case Guid g: return new CellValue(CellValueType.Text, g.ToString());
                case Enum e: return new CellValue(CellValueType.Text, e.ToString());
                case IConvertible c when value is double || value is float || value is decimal || value is int || value is long
                                      || value is short || value is byte || value is uint || value is ulong || value is ushort || value is sbyte:
                    return new CellValue(CellValueType.Numeric, c.ToDouble(CultureInfo.InvariantCulture));
                default: return new CellValue(CellValueType.Text, value.ToString());
            }
        }

        internal static CellValue FromXL(XLCellValue v)
        {
            switch (v.Type)
            {
                case XLDataType.Blank: return Empty;
                case XLDataType.Boolean: return new CellValue(CellValueType.Boolean, v.GetBoolean());
                case XLDataType.Number: return new CellValue(CellValueType.Numeric, v.GetNumber());
                case XLDataType.Text: return v.GetText().Length == 0 ? Empty : new CellValue(CellValueType.Text, v.GetText());
                case XLDataType.DateTime: return new CellValue(CellValueType.DateTime, v.GetDateTime());
                case XLDataType.TimeSpan: return new CellValue(CellValueType.Numeric, v.GetTimeSpan().TotalDays);
                default: return new CellValue(CellValueType.Error, ErrorText(v.GetError()));
            }
        }

        internal XLCellValue ToXL()
        {
            switch (Type)
            {
                case CellValueType.Numeric: return (double)_value;
                case CellValueType.Text: return (string)_value;
                case CellValueType.Boolean: return (bool)_value;
                case CellValueType.DateTime: return (DateTime)_value;
                // An error goes back to ClosedXML as its text, such as "#DIV/0!", so the cell then
                // holds text and not an error value, unlike DevExpress, which writes a real error.
                case CellValueType.Error: return (string)_value;
                default: return Blank.Value;
            }
        }

        private static string ErrorText(XLError e)
        {
            switch (e)
            {
                case XLError.CellReference: return "#REF!";
                case XLError.DivisionByZero: return "#DIV/0!";
                case XLError.IncompatibleValue: return "#VALUE!";
                case XLError.NameNotRecognized: return "#NAME?";
                case XLError.NoValueAvailable: return "#N/A";
                case XLError.NullValue: return "#NULL!";
                case XLError.NumberInvalid: return "#NUM!";
                default: return "#ERROR!";
            }
        }

        public static implicit operator CellValue(double value) => new CellValue(CellValueType.Numeric, value);
        public static implicit operator CellValue(int value) => new CellValue(CellValueType.Numeric, (double)value);
        public static implicit operator CellValue(long value) => new CellValue(CellValueType.Numeric, (double)value);
        public static implicit operator CellValue(decimal value) => new CellValue(CellValueType.Numeric, (double)value);
        public static implicit operator CellValue(float value) => new CellValue(CellValueType.Numeric, (double)value);
        public static implicit operator CellValue(bool value) => new CellValue(CellValueType.Boolean, value);
        public static implicit operator CellValue(DateTime value) => new CellValue(CellValueType.DateTime, value);
        public static implicit operator CellValue(double? value) => FromObject(value);
        public static implicit operator CellValue(int? value) => FromObject(value);
        public static implicit operator CellValue(long? value) => FromObject(value);
        public static implicit operator CellValue(decimal? value) => FromObject(value);
        public static implicit operator CellValue(bool? value) => FromObject(value);
        public static implicit operator CellValue(DateTime? value) => FromObject(value);
        public static implicit operator CellValue(string value) => FromObject(value);
        public static implicit operator CellValue(char value) => FromObject(value);
    }
}
