// Stands in for DevExpress (DevExpress.Spreadsheet enumerations and option classes), which no registry serves.
// The numeric values follow the Office Open XML order, so values stored as numbers map back to the same style.
using System;

namespace DevExpress.Spreadsheet
{
    public enum DocumentFormat { Undefined, Xlsx, Xlsm, Xls, Xltx, Xltm, Csv, Text }

    public enum SpreadsheetHorizontalAlignment { General = 0, Left = 1, Center = 2, Right = 3, Fill = 4, Justify = 5, CenterContinuous = 6, Distributed = 7 }

    public enum SpreadsheetVerticalAlignment { Top = 0, Center = 1, Bottom = 2, Justify = 3, Distributed = 4 }

    public enum SpreadsheetFontStyle { Regular = 0, Bold = 1, Italic = 2, BoldItalic = 3 }

    public enum BorderLineStyle
    {
        None = 0, Thin = 1, Medium = 2, Dashed = 3, Dotted = 4, Thick = 5, Double = 6, Hair = 7,
        MediumDashed = 8, DashDot = 9, MediumDashDot = 10, DashDotDot = 11, MediumDashDotDot = 12, SlantDashDot = 13
    }

    public enum RowFormatMode { FormatAsPrevious, FormatAsNext, FormatClear, None }

    public enum ColumnFormatMode { FormatAsPrevious, FormatAsNext, FormatClear }

    [Flags]
    public enum ReferenceElement { Relative = 0, RowAbsolute = 1, ColumnAbsolute = 2, IncludeSheetName = 4 }

    public enum BuiltInStyleId { Normal = 0 }

    public enum SearchBy { Rows, Columns }

    /// <summary>
    /// ValuesAndNotes is accepted, but CellRange.Search never reads notes, so it matches just as
    /// Values does, unlike DevExpress, which searches the notes as well.
    /// </summary>
    public enum SearchIn { Formulas, Values, ValuesAndNotes }

    public class SearchOptions
    {
        public SearchBy SearchBy { get; set; } = SearchBy.Rows;
        public SearchIn SearchIn { get; set; } = SearchIn.Formulas;
        public bool MatchCase { get; set; }
        public bool MatchEntireCellContents { get; set; }
    }

    public class ActiveSheetChangedEventArgs : EventArgs
    {
        public ActiveSheetChangedEventArgs(string oldActiveSheetName, string newActiveSheetName)
        {
            OldActiveSheetName = oldActiveSheetName;
            NewActiveSheetName = newActiveSheetName;
        }

        public string OldActiveSheetName { get; }
        public string NewActiveSheetName { get; }
    }

    public delegate void ActiveSheetChangedEventHandler(object sender, ActiveSheetChangedEventArgs e);
}
