// Stands in for DevExpress (DevExpress.Utils appearance and formatting types): plain stored styling values.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Styling values for DevExpress-style controls: enums for alignment, wrapping and formats, and
    /// AppearanceObject, which stores a font and colours, sets the matching Use flags in its
    /// Options when they are assigned and raises Changed. Assign and Clone copy the stored fields
    /// so that one appearance can be copied onto another. ApplyTo and the drawing methods use those
    /// values and fall back to WinForms system defaults for colours that are not set. FormatInfo
    /// turns a value into text by wrapping a bare format string as a composite format, and uses
    /// plain conversion when the format does not fit.
    /// </summary>
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HKeyPrefix { Default, None, Show, Hide }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipAnchor { Default, Cursor, Object, BottomCenter }
    public enum Locations { Default, Left, Right, Top, Bottom }
    public enum GroupStyle { Default, Light, Title, Card, Inherited }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }

        public ContentAlignment ToContentAlignment()
        {
            int col = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
            int row = VAlignment == VertAlignment.Top ? 0 : VAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }

        public HorizontalAlignment ToHorizontalAlignment()
            => HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
        public bool UseLinkColor { get; set; }
    }

    public class AppearanceObject : ICloneable
    {
        Font font;
        Color backColor, foreColor;
        public event EventHandler Changed;

        public Font Font { get => font ?? Control.DefaultFont; set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BorderColor { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public float FontSizeDelta { get; set; }
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceOptions Options { get; } = new AppearanceOptions();

        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public Font GetFont() => Font;

        public virtual void Assign(AppearanceObject source)
        {
            if (source == null) return;
            font = source.font; backColor = source.backColor; foreColor = source.foreColor;
            BackColor2 = source.BackColor2; BorderColor = source.BorderColor; GradientMode = source.GradientMode; Image = source.Image;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment;
            TextOptions.WordWrap = source.TextOptions.WordWrap; TextOptions.Trimming = source.TextOptions.Trimming;
            Options.UseFont = source.Options.UseFont; Options.UseBackColor = source.Options.UseBackColor;
            Options.UseForeColor = source.Options.UseForeColor; Options.UseBorderColor = source.Options.UseBorderColor;
            Options.UseTextOptions = source.Options.UseTextOptions; Options.UseImage = source.Options.UseImage;
            OnChanged();
        }

        public virtual void Reset() => Assign(new AppearanceObject());

        public void FillRectangle(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds)
        {
            using (var b = new SolidBrush(BackColor.IsEmpty ? SystemColors.Window : BackColor)) cache.Graphics.FillRectangle(b, bounds);
        }
        public void DrawBackground(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds) => FillRectangle(cache, bounds);
        public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix
                | (TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextOptions.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            TextRenderer.DrawText(cache.Graphics, text ?? "", Font, bounds, ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor, flags);
        }

        public object Clone() { var a = new AppearanceObject(); a.Assign(this); return a; }

        /// <summary>Puts the stored colours and font onto a WinForms control.</summary>
        public void ApplyTo(Control control)
        {
            if (control == null) return;
            if (font != null) control.Font = font;
            if (!backColor.IsEmpty) control.BackColor = backColor;
            if (!foreColor.IsEmpty) control.ForeColor = foreColor;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class AppearanceDefault : AppearanceObject { }

    public class KeyShortcut
    {
        public KeyShortcut() { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; set; }
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }

        public bool IsEmpty => FormatType == FormatType.None && string.IsNullOrEmpty(FormatString);

        public virtual string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (string.IsNullOrEmpty(FormatString) || FormatType == FormatType.None) return Convert.ToString(value, CultureInfo.CurrentCulture);
            string fs = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
            try
            {
                if (FormatType == FormatType.Numeric && value is string s && decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) value = d;
                return string.Format(Format ?? CultureInfo.CurrentCulture, fs, value);
            }
            catch (FormatException) { return Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        public void Assign(FormatInfo info) { if (info == null) return; FormatType = info.FormatType; FormatString = info.FormatString; Format = info.Format; }
    }

    public class ImageCollection : System.ComponentModel.Component
    {
        public ImageCollection() { }
        public ImageCollection(System.ComponentModel.IContainer container) { container?.Add(this); }
        public System.Collections.Generic.List<Image> Images { get; } = new System.Collections.Generic.List<Image>();
        public Size ImageSize { get; set; } = new Size(16, 16);
    }
}
