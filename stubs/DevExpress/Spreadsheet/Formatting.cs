// Stands in for DevExpress (DevExpress.Spreadsheet formatting: SpreadsheetFont, Fill, Alignment, Borders), which no
// registry serves. Each object reads the first target's ClosedXML style and writes every target's style.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    internal static class XLColors
    {
        public static XLColor To(Color c) => c.IsEmpty ? XLColor.NoColor : XLColor.FromArgb(c.A, c.R, c.G, c.B);

        /// <summary>
        /// Theme and indexed colours read as Color.Empty here, since only plain ARGB colours are
        /// converted, unlike DevExpress, which gives the colour they resolve to.
        /// </summary>
        public static Color From(XLColor c)
        {
            try
            {
                return c != null && c.HasValue && c.ColorType == XLColorType.Color ? c.Color : Color.Empty;
            }
            catch (Exception)
            {
                return Color.Empty;
            }
        }
    }

    public class SpreadsheetFont
    {
        private readonly Func<IEnumerable<IXLStyle>> _styles;
        private readonly Func<IXLStyle> _read;

        // Reads come from the first cell's own style; writes go to every target.
        internal SpreadsheetFont(Func<IEnumerable<IXLStyle>> styles, Func<IXLStyle> read = null)
        {
            _styles = styles;
            _read = read ?? (() => styles().First());
        }

        private IXLFont First => _read().Font;

        private void Set(Action<IXLFont> set)
        {
            foreach (var s in _styles()) set(s.Font);
        }

        public string Name { get => First.FontName; set => Set(f => f.FontName = value); }
        public double Size { get => First.FontSize; set => Set(f => f.FontSize = value); }
        public bool Bold { get => First.Bold; set => Set(f => f.Bold = value); }
        public bool Italic { get => First.Italic; set => Set(f => f.Italic = value); }
        public bool Strikethrough { get => First.Strikethrough; set => Set(f => f.Strikethrough = value); }
        public Color Color { get => XLColors.From(First.FontColor); set => Set(f => f.FontColor = XLColors.To(value)); }

        public SpreadsheetFontStyle FontStyle
        {
            get => (SpreadsheetFontStyle)((Bold ? 1 : 0) | (Italic ? 2 : 0));
            set => Set(f =>
            {
                f.Bold = (value & SpreadsheetFontStyle.Bold) != 0;
                f.Italic = (value & SpreadsheetFontStyle.Italic) != 0;
            });
        }
    }

    /// <summary>
    /// Only two pattern types exist in this stub, unlike DevExpress, which lists every Excel fill
    /// pattern.
    /// </summary>
    public enum PatternType { None, Solid }

    public class Fill
    {
        private readonly Func<IEnumerable<IXLStyle>> _styles;
        private readonly Func<IXLStyle> _read;

        // Reads come from the first cell's own style; writes go to every target.
        internal Fill(Func<IEnumerable<IXLStyle>> styles, Func<IXLStyle> read = null)
        {
            _styles = styles;
            _read = read ?? (() => styles().First());
        }

        public Color BackgroundColor
        {
            get => _read().Fill.PatternType == XLFillPatternValues.None ? Color.Empty : XLColors.From(_read().Fill.BackgroundColor);
            set
            {
                foreach (var s in _styles())
                {
                    if (value.IsEmpty) s.Fill.PatternType = XLFillPatternValues.None;
                    else s.Fill.SetBackgroundColor(XLColors.To(value));
                }
            }
        }

        public PatternType PatternType
        {
            // Any ClosedXML pattern other than none, hatched ones included, reads as Solid, unlike
            // DevExpress, which reports the actual pattern.
            get => _read().Fill.PatternType == XLFillPatternValues.None ? PatternType.None : PatternType.Solid;
            set
            {
                foreach (var s in _styles())
                    s.Fill.PatternType = value == PatternType.None ? XLFillPatternValues.None : XLFillPatternValues.Solid;
            }
        }
    }

    public class Alignment
    {
        private readonly Func<IEnumerable<IXLStyle>> _styles;
        private readonly Func<IXLStyle> _read;

        // Reads come from the first cell's own style; writes go to every target.
        internal Alignment(Func<IEnumerable<IXLStyle>> styles, Func<IXLStyle> read = null)
        {
            _styles = styles;
            _read = read ?? (() => styles().First());
        }

        private IXLAlignment First => _read().Alignment;

        private void Set(Action<IXLAlignment> set)
        {
            foreach (var s in _styles()) set(s.Alignment);
        }

        public bool WrapText { get => First.WrapText; set => Set(a => a.WrapText = value); }
        public bool ShrinkToFit { get => First.ShrinkToFit; set => Set(a => a.ShrinkToFit = value); }
        public int Indent { get => First.Indent; set => Set(a => a.Indent = value); }
        public int RotationAngle { get => First.TextRotation; set => Set(a => a.TextRotation = value); }

        public SpreadsheetHorizontalAlignment Horizontal
        {
            get
            {
                switch (First.Horizontal)
                {
                    case XLAlignmentHorizontalValues.Left: return SpreadsheetHorizontalAlignment.Left;
                    case XLAlignmentHorizontalValues.Center: return SpreadsheetHorizontalAlignment.Center;
                    case XLAlignmentHorizontalValues.Right: return SpreadsheetHorizontalAlignment.Right;
                    case XLAlignmentHorizontalValues.Fill: return SpreadsheetHorizontalAlignment.Fill;
                    case XLAlignmentHorizontalValues.Justify: return SpreadsheetHorizontalAlignment.Justify;
                    case XLAlignmentHorizontalValues.CenterContinuous: return SpreadsheetHorizontalAlignment.CenterContinuous;
                    case XLAlignmentHorizontalValues.Distributed: return SpreadsheetHorizontalAlignment.Distributed;
                    default: return SpreadsheetHorizontalAlignment.General;
                }
            }
            set
            {
                XLAlignmentHorizontalValues v;
                switch (value)
                {
                    case SpreadsheetHorizontalAlignment.Left: v = XLAlignmentHorizontalValues.Left; break;
                    case SpreadsheetHorizontalAlignment.Center: v = XLAlignmentHorizontalValues.Center; break;
                    case SpreadsheetHorizontalAlignment.Right: v = XLAlignmentHorizontalValues.Right; break;
                    case SpreadsheetHorizontalAlignment.Fill: v = XLAlignmentHorizontalValues.Fill; break;
                    case SpreadsheetHorizontalAlignment.Justify: v = XLAlignmentHorizontalValues.Justify; break;
                    case SpreadsheetHorizontalAlignment.CenterContinuous: v = XLAlignmentHorizontalValues.CenterContinuous; break;
                    case SpreadsheetHorizontalAlignment.Distributed: v = XLAlignmentHorizontalValues.Distributed; break;
                    default: v = XLAlignmentHorizontalValues.General; break;
                }
                Set(a => a.Horizontal = v);
            }
        }

        public SpreadsheetVerticalAlignment Vertical
        {
            get
            {
                switch (First.Vertical)
                {
                    case XLAlignmentVerticalValues.Top: return SpreadsheetVerticalAlignment.Top;
                    case XLAlignmentVerticalValues.Center: return SpreadsheetVerticalAlignment.Center;
                    case XLAlignmentVerticalValues.Justify: return SpreadsheetVerticalAlignment.Justify;
                    case XLAlignmentVerticalValues.Distributed: return SpreadsheetVerticalAlignment.Distributed;
                    default: return SpreadsheetVerticalAlignment.Bottom;
                }
            }
            set
            {
                XLAlignmentVerticalValues v;
                switch (value)
                {
                    case SpreadsheetVerticalAlignment.Top: v = XLAlignmentVerticalValues.Top; break;
                    case SpreadsheetVerticalAlignment.Center: v = XLAlignmentVerticalValues.Center; break;
                    case SpreadsheetVerticalAlignment.Justify: v = XLAlignmentVerticalValues.Justify; break;
                    case SpreadsheetVerticalAlignment.Distributed: v = XLAlignmentVerticalValues.Distributed; break;
                    default: v = XLAlignmentVerticalValues.Bottom; break;
                }
                Set(a => a.Vertical = v);
            }
        }
    }

    public enum BorderEdge { Top, Bottom, Left, Right, InsideHorizontal, InsideVertical }

    /// <summary>The borders of a range: its outer edges and the lines between its cells.</summary>
    public class Borders
    {
        private readonly Func<IEnumerable<IXLRange>> _ranges;

        internal Borders(Func<IEnumerable<IXLRange>> ranges) => _ranges = ranges;

        public Border TopBorder => new Border(this, BorderEdge.Top);
        public Border BottomBorder => new Border(this, BorderEdge.Bottom);
        public Border LeftBorder => new Border(this, BorderEdge.Left);
        public Border RightBorder => new Border(this, BorderEdge.Right);
        public Border InsideHorizontalBorders => new Border(this, BorderEdge.InsideHorizontal);
        public Border InsideVerticalBorders => new Border(this, BorderEdge.InsideVertical);

        public void SetAllBorders(Color color, BorderLineStyle style)
        {
            SetOutsideBorders(color, style);
            InsideHorizontalBorders.Set(color, style);
            InsideVerticalBorders.Set(color, style);
        }

        public void SetOutsideBorders(Color color, BorderLineStyle style)
        {
            foreach (var b in new[] { TopBorder, BottomBorder, LeftBorder, RightBorder }) b.Set(color, style);
        }

        public void RemoveBorders() => SetAllBorders(Color.Empty, BorderLineStyle.None);

        // The border of the first cell on an edge, for reading.
        internal (IXLBorder border, BorderEdge side) ReadTarget(BorderEdge edge)
        {
            var r = _ranges().FirstOrDefault();
            if (r == null) return (null, edge);
            switch (edge)
            {
                case BorderEdge.Bottom: return (r.LastRow().FirstCell().Style.Border, BorderEdge.Bottom);
                case BorderEdge.Right: return (r.LastColumn().FirstCell().Style.Border, BorderEdge.Right);
                case BorderEdge.InsideHorizontal: return (r.FirstCell().Style.Border, BorderEdge.Bottom);
                case BorderEdge.InsideVertical: return (r.FirstCell().Style.Border, BorderEdge.Right);
                case BorderEdge.Left: return (r.FirstCell().Style.Border, BorderEdge.Left);
                default: return (r.FirstCell().Style.Border, BorderEdge.Top);
            }
        }

        // The cells' styles that carry one edge, with the side of each cell's border that draws it.
        internal IEnumerable<(IXLBorder border, BorderEdge side)> Targets(BorderEdge edge)
        {
            foreach (var r in _ranges())
            {
                int rows = r.RowCount(), cols = r.ColumnCount();
                switch (edge)
                {
                    case BorderEdge.Top: yield return (r.FirstRow().Style.Border, BorderEdge.Top); break;
                    case BorderEdge.Bottom: yield return (r.LastRow().Style.Border, BorderEdge.Bottom); break;
                    case BorderEdge.Left: yield return (r.FirstColumn().Style.Border, BorderEdge.Left); break;
                    case BorderEdge.Right: yield return (r.LastColumn().Style.Border, BorderEdge.Right); break;
                    case BorderEdge.InsideHorizontal:
                        if (rows > 1)
                        {
                            yield return (r.Worksheet.Range(r.RangeAddress.FirstAddress.RowNumber, r.RangeAddress.FirstAddress.ColumnNumber,
                                       r.RangeAddress.LastAddress.RowNumber - 1, r.RangeAddress.LastAddress.ColumnNumber).Style.Border, BorderEdge.Bottom);
                            yield return (r.Worksheet.Range(r.RangeAddress.FirstAddress.RowNumber + 1, r.RangeAddress.FirstAddress.ColumnNumber,
                                       r.RangeAddress.LastAddress.RowNumber, r.RangeAddress.LastAddress.ColumnNumber).Style.Border, BorderEdge.Top);
                        }
                        break;
                    case BorderEdge.InsideVertical:
                        if (cols > 1)
                        {
                            yield return (r.Worksheet.Range(r.RangeAddress.FirstAddress.RowNumber, r.RangeAddress.FirstAddress.ColumnNumber,
                                       r.RangeAddress.LastAddress.RowNumber, r.RangeAddress.LastAddress.ColumnNumber - 1).Style.Border, BorderEdge.Right);
                            yield return (r.Worksheet.Range(r.RangeAddress.FirstAddress.RowNumber, r.RangeAddress.FirstAddress.ColumnNumber + 1,
                                       r.RangeAddress.LastAddress.RowNumber, r.RangeAddress.LastAddress.ColumnNumber).Style.Border, BorderEdge.Left);
                        }
                        break;
                }
            }
        }
    }

    public class Border
    {
        private readonly Borders _owner;
        private readonly BorderEdge _edge;

        internal Border(Borders owner, BorderEdge edge)
        {
            _owner = owner;
            _edge = edge;
        }

        public BorderLineStyle LineStyle
        {
            get
            {
                var t = _owner.ReadTarget(_edge);
                return t.border == null ? BorderLineStyle.None : ToStyle(Get(t.border, t.side));
            }
            set
            {
                foreach (var t in _owner.Targets(_edge)) SetStyle(t.border, t.side, FromStyle(value));
            }
        }

        public Color Color
        {
            get
            {
                var t = _owner.ReadTarget(_edge);
                return t.border == null ? Color.Empty : XLColors.From(GetColor(t.border, t.side));
            }
            set
            {
                foreach (var t in _owner.Targets(_edge)) SetColor(t.border, t.side, XLColors.To(value));
            }
        }

        internal void Set(Color color, BorderLineStyle style)
        {
            LineStyle = style;
            if (!color.IsEmpty) Color = color;
        }

        private static XLBorderStyleValues Get(IXLBorder b, BorderEdge side) =>
            side == BorderEdge.Top ? b.TopBorder : side == BorderEdge.Bottom ? b.BottomBorder : side == BorderEdge.Left ? b.LeftBorder : b.RightBorder;

        private static XLColor GetColor(IXLBorder b, BorderEdge side) =>
            side == BorderEdge.Top ? b.TopBorderColor : side == BorderEdge.Bottom ? b.BottomBorderColor : side == BorderEdge.Left ? b.LeftBorderColor : b.RightBorderColor;

        private static void SetStyle(IXLBorder b, BorderEdge side, XLBorderStyleValues v)
        {
            switch (side)
            {
                case BorderEdge.Top: b.TopBorder = v; break;
                case BorderEdge.Bottom: b.BottomBorder = v; break;
                case BorderEdge.Left: b.LeftBorder = v; break;
                default: b.RightBorder = v; break;
            }
        }

        private static void SetColor(IXLBorder b, BorderEdge side, XLColor c)
        {
            switch (side)
            {
                case BorderEdge.Top: b.TopBorderColor = c; break;
                case BorderEdge.Bottom: b.BottomBorderColor = c; break;
                case BorderEdge.Left: b.LeftBorderColor = c; break;
                default: b.RightBorderColor = c; break;
            }
        }

        // BorderLineStyle follows the Open XML order; ClosedXML's enum is alphabetical, so map by name.
        private static XLBorderStyleValues FromStyle(BorderLineStyle s) =>
            Enum.TryParse(s.ToString(), out XLBorderStyleValues v) ? v : XLBorderStyleValues.None;

        private static BorderLineStyle ToStyle(XLBorderStyleValues v) =>
            Enum.TryParse(v.ToString(), out BorderLineStyle s) ? s : BorderLineStyle.None;
    }
}
