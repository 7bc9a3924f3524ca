// Stands in for DevExpress (page geometry of DevExpress.XtraRichEdit), which no registry serves.
// Converts between the document units and the twips a .docx stores, and knows the paper sizes.
using DevExpress.Drawing.Printing;
using DevExpress.Office;

namespace DevExpress.XtraRichEdit.Layout
{
    internal static class PageGeometry
    {
        /// <summary>Twips (1/1440 inch) in one unit.</summary>
        public static double TwipsPer(DocumentUnit unit)
        {
            switch (unit)
            {
                case DocumentUnit.Inch: return 1440;
                case DocumentUnit.Millimeter: return 1440 / 25.4;
                case DocumentUnit.Centimeter: return 1440 / 2.54;
                case DocumentUnit.Point: return 20;
                default: return 1440 / 300.0; // document unit: 1/300 inch
            }
        }

        public static float FromTwips(double twips, DocumentUnit unit) => (float)(twips / TwipsPer(unit));

        public static int ToTwips(float value, DocumentUnit unit) => (int)System.Math.Round(value * TwipsPer(unit));

        /// <summary>Portrait width and height in twips; null for a custom size.</summary>
        public static (int w, int h)? Size(DXPaperKind kind)
        {
            switch (kind)
            {
                case DXPaperKind.Letter: return (12240, 15840);
                case DXPaperKind.Legal: return (12240, 20160);
                case DXPaperKind.A3: return (16838, 23811);
                case DXPaperKind.A4: return (11906, 16838);
                case DXPaperKind.A5: return (8391, 11906);
                default: return null;
            }
        }

        public static DXPaperKind Kind(int w, int h)
        {
            foreach (DXPaperKind k in new[] { DXPaperKind.Letter, DXPaperKind.Legal, DXPaperKind.A3, DXPaperKind.A4, DXPaperKind.A5 })
            {
                var s = Size(k).Value;
                if ((System.Math.Abs(s.w - w) < 20 && System.Math.Abs(s.h - h) < 20) || (System.Math.Abs(s.w - h) < 20 && System.Math.Abs(s.h - w) < 20)) return k;
            }
            return DXPaperKind.Custom;
        }
    }
}
