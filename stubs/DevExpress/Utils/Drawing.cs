// Stands in for DevExpress (DevExpress.Utils.Drawing.GraphicsCache): a Graphics with cached pens and brushes.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.Utils.Drawing
{
    /// <summary>
    /// A Graphics wrapper that keeps one solid brush and one pen per colour, reuses them across
    /// draw calls and disposes them in Dispose; the overloads that take a width or a font style
    /// make a new object on each call, which the caller must dispose.
    /// </summary>
    public interface ISvgPaletteProvider { }

    public class GraphicsCache : IDisposable
    {
        readonly Dictionary<Color, SolidBrush> brushes = new Dictionary<Color, SolidBrush>();
        readonly Dictionary<Color, Pen> pens = new Dictionary<Color, Pen>();

        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public GraphicsCache(System.Windows.Forms.PaintEventArgs e) { Graphics = e.Graphics; }
        public Graphics Graphics { get; }

        public Brush GetSolidBrush(Color color) { if (!brushes.TryGetValue(color, out var b)) brushes[color] = b = new SolidBrush(color); return b; }
        public Pen GetPen(Color color) { if (!pens.TryGetValue(color, out var p)) pens[color] = p = new Pen(color); return p; }
        public Pen GetPen(Color color, int width) => new Pen(color, width);
        public Font GetFont(Font font, FontStyle style) => new Font(font, style);

        public void FillRectangle(Color color, Rectangle r) => Graphics.FillRectangle(GetSolidBrush(color), r);
        public void FillRectangle(Brush brush, Rectangle r) => Graphics.FillRectangle(brush, r);
        public void DrawRectangle(Pen pen, Rectangle r) => Graphics.DrawRectangle(pen, r);
        public void DrawRectangle(Rectangle r, Color color, int thickness) { using (var p = new Pen(color, thickness)) Graphics.DrawRectangle(p, r); }
        public void DrawLine(Pen pen, Point a, Point b) => Graphics.DrawLine(pen, a, b);
        public void DrawString(string text, Font font, Brush brush, Rectangle r) => Graphics.DrawString(text, font, brush, r);
        public void DrawString(string text, Font font, Brush brush, Rectangle r, StringFormat format) => Graphics.DrawString(text, font, brush, r, format);
        public void DrawImage(Image image, Rectangle r) { if (image != null) Graphics.DrawImage(image, r); }
        public void DrawImage(Image image, Point p) { if (image != null) Graphics.DrawImage(image, p); }
        public SizeF CalcTextSize(string text, Font font) => Graphics.MeasureString(text ?? "", font);

        /// <summary>SVG is not rendered in this stand-in: nothing is drawn.</summary>
        public void DrawSvgImage(SvgImage image, Rectangle bounds, ISvgPaletteProvider palette) { }
        public void DrawSvgImage(SvgImage image, Point location, ISvgPaletteProvider palette) { }

        public void Dispose()
        {
            foreach (var b in brushes.Values) b.Dispose();
            foreach (var p in pens.Values) p.Dispose();
            brushes.Clear(); pens.Clear();
        }
    }
}
