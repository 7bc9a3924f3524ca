// Stands in for DevExpress (DevExpress.XtraEditors.Mask and DevExpress.Data.Mask): edit masks, used here to parse and format numbers and dates.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan, DateOnly, TimeOnly }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public System.Globalization.CultureInfo Culture { get; set; }
    }

    /// <summary>Name/value mask settings as designers write them (MaskManagerType, mask...).</summary>
    public class MaskSettings
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public void Set(string name, object value) { values[name] = value; }
        public object Get(string name) => values.TryGetValue(name, out var v) ? v : null;
        public T Get<T>(string name, T defaultValue = default(T)) => values.TryGetValue(name, out var v) && v is T t ? t : defaultValue;
        public Type MaskManagerType => Get("MaskManagerType") as Type;
        public string MaskExpression => Get("mask") as string;
        public bool IsEmpty => values.Count == 0;
    }
}

namespace DevExpress.Data.Mask
{
    /// <summary>
    /// These mask managers have empty bodies here and serve only as types that
    /// MaskSettings.MaskManagerType can name; the DevExpress managers do the actual mask editing
    /// and parsing.
    /// </summary>
    public class MaskManager { }
    public class NumericMaskManager : MaskManager { }
    public class DateTimeMaskManager : MaskManager { }
    public class RegularMaskManager : MaskManager { }
    public class DateOnlyMaskManager : MaskManager { }
    public class TimeSpanMaskManager : MaskManager { }
}
