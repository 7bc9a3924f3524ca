// Stands in for DevExpress (XtraPrinting export options and the xlsx export of grids and tree lists,
// written with ClosedXML).
using System;
using System.Collections.Generic;
using ClosedXML.Excel;
using DevExpress.Utils;

namespace DevExpress.XtraPrinting
{
    public enum TextExportMode { Value, Text }

    public class XlsxExportOptions
    {
        public XlsxExportOptions() { }
        public XlsxExportOptions(TextExportMode textExportMode) { TextExportMode = textExportMode; }
        public TextExportMode TextExportMode { get; set; } = TextExportMode.Value;
        public bool RawDataMode { get; set; }
        public bool ShowGridLines { get; set; }
        public string SheetName { get; set; } = "Sheet";
        public bool ExportHyperlinks { get; set; } = true;
    }

    public class XlsxExportOptionsEx : XlsxExportOptions
    {
        public DefaultBoolean AllowGrouping { get; set; }
        public DefaultBoolean ShowGroupSummaries { get; set; }
        public DefaultBoolean ShowTotalSummaries { get; set; }
        public DefaultBoolean AllowFixedColumns { get; set; }
        public DefaultBoolean AllowSortingAndFiltering { get; set; }
        public DefaultBoolean ShowColumnHeaders { get; set; }
        public DefaultBoolean AllowCellMerge { get; set; }
    }

    /// <summary>Writes a header row of captions and one row of values per record.</summary>
    internal static class XlsxWriter
    {
        public static void Write(string path, IList<string> captions, IList<object[]> rows, IList<int> levels = null)
        {
            using (var wb = new XLWorkbook())
            {
                // The sheet is always named "Sheet" and no XlsxExportOptions reaches this writer,
                // so SheetName has no effect, unlike DevExpress, which names the exported sheet
                // from that option.
                var ws = wb.Worksheets.Add("Sheet");
                for (int c = 0; c < captions.Count; c++)
                {
                    var cell = ws.Cell(1, c + 1);
                    cell.Value = captions[c] ?? "";
                    cell.Style.Font.Bold = true;
                }
                for (int r = 0; r < rows.Count; r++)
                {
                    var vals = rows[r];
                    for (int c = 0; c < vals.Length; c++) ws.Cell(r + 2, c + 1).Value = ToCell(vals[c]);
                }
                if (captions.Count > 0) ws.Columns(1, captions.Count).AdjustToContents(1, Math.Min(rows.Count + 1, 200), 8, 60);
                wb.SaveAs(path);
            }
        }

        static XLCellValue ToCell(object v)
        {
            switch (v)
            {
                case null: return Blank.Value;
                case DBNull _: return Blank.Value;
                case string s: return s;
                case bool b: return b;
                case DateTime d: return d;
                case TimeSpan t: return t;
                case decimal m: return (double)m;
                case double d2: return d2;
                case float f: return f;
                case int i: return i;
                case long l: return l;
                case short sh: return sh;
                case byte by: return by;
                case Enum e: return e.ToString();
                default: return v.ToString();
            }
        }
    }
}

namespace DevExpress.XtraPrinting.Native { internal static class NativeNamespace { } }
namespace DevExpress.XtraPrinting.Drawing { internal static class DrawingNamespace { } }
namespace DevExpress.XtraPrinting.Lines { internal static class LinesNamespace { } }
namespace DevExpress.XtraPrintingLinks { internal static class PrintingLinksNamespace { } }
namespace DevExpress.Export { internal static class ExportNamespace { } }
namespace DevExpress.XtraExport.Helpers { internal static class ExportHelpersNamespace { } }
