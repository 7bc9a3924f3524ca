// Stands in for DevExpress (DevExpress.Spreadsheet.CellRange, Cell, Row, Column), which no registry serves.
// A range is a fixed block of cells on a worksheet (0-based indexes, like the original); its values,
// formulas and formatting are read from and written to the sheet's ClosedXML cells.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ClosedXML.Excel;
using DevExpress.Spreadsheet.Validation;

namespace DevExpress.Spreadsheet
{
    public class CellRange : IEnumerable<Cell>
    {
        internal const int MaxRow = 1048575;
        internal const int MaxColumn = 16383;

        private readonly List<CellRange> _areas;

        internal CellRange(Worksheet sheet, int top, int left, int bottom, int right)
        {
            Worksheet = sheet;
            TopRowIndex = Math.Min(top, bottom);
            BottomRowIndex = Math.Max(top, bottom);
            LeftColumnIndex = Math.Min(left, right);
            RightColumnIndex = Math.Max(left, right);
        }

        internal CellRange(Worksheet sheet, List<CellRange> areas)
            : this(sheet, areas.Min(a => a.TopRowIndex), areas.Min(a => a.LeftColumnIndex), areas.Max(a => a.BottomRowIndex), areas.Max(a => a.RightColumnIndex))
        {
            _areas = areas;
        }

        public Worksheet Worksheet { get; }
        public int TopRowIndex { get; }
        public int BottomRowIndex { get; }
        public int LeftColumnIndex { get; }
        public int RightColumnIndex { get; }
        public int RowCount => BottomRowIndex - TopRowIndex + 1;
        public int ColumnCount => RightColumnIndex - LeftColumnIndex + 1;

        /// <summary>The separate blocks of a union range; a plain range is its own only area.</summary>
        public IList<CellRange> Areas => _areas ?? new List<CellRange> { this };

        internal IXLWorksheet XS => Worksheet.XL;

        internal virtual IEnumerable<IXLRange> XRanges() =>
            Areas.Select(a => XS.Range(a.TopRowIndex + 1, a.LeftColumnIndex + 1, a.BottomRowIndex + 1, a.RightColumnIndex + 1));

        internal virtual IEnumerable<IXLStyle> XStyles() =>
            _areas == null && TopRowIndex == BottomRowIndex && LeftColumnIndex == RightColumnIndex
                ? new[] { TopLeftXL.Style }
                : XRanges().Select(r => r.Style);

        /// <summary>The style that reads answer from: the first cell's own (a row's or column's for those).</summary>
        internal virtual IXLStyle ReadStyle() => TopLeftXL.Style;

        internal IXLCell TopLeftXL => XS.Cell(TopRowIndex + 1, LeftColumnIndex + 1);

        // Cells visited by enumeration: whole rows and columns stop at the sheet's used area.
        internal virtual IEnumerable<(int row, int col)> Positions()
        {
            foreach (var a in Areas)
            {
                int bottom = a.BottomRowIndex, right = a.RightColumnIndex;
                if (bottom == MaxRow || right == MaxColumn)
                {
                    var used = XS.LastCellUsed(XLCellsUsedOptions.All);
                    if (bottom == MaxRow) bottom = Math.Min(bottom, used == null ? a.TopRowIndex : Math.Max(a.TopRowIndex, used.Address.RowNumber - 1));
                    if (right == MaxColumn) right = Math.Min(right, used == null ? a.LeftColumnIndex : Math.Max(a.LeftColumnIndex, used.Address.ColumnNumber - 1));
                }
                for (int r = a.TopRowIndex; r <= bottom; r++)
                    for (int c = a.LeftColumnIndex; c <= right; c++)
                        yield return (r, c);
            }
        }

        public IEnumerator<Cell> GetEnumerator() => Positions().Select(p => new Cell(Worksheet, p.row, p.col)).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>A cell of the range by its position relative to the range's top left cell.</summary>
        public Cell this[int rowOffset, int columnOffset] => new Cell(Worksheet, TopRowIndex + rowOffset, LeftColumnIndex + columnOffset);

        /// <summary>A cell of the range by its place counted row by row.</summary>
        public virtual Cell this[int index] => new Cell(Worksheet, TopRowIndex + index / ColumnCount, LeftColumnIndex + index % ColumnCount);

        public CellValue Value
        {
            get => CellValue.FromXL(TopLeftXL.Value);
            set
            {
                foreach (var p in Positions()) Worksheet.WriteValue(p.row, p.col, value);
                Worksheet.Changed();
            }
        }

        public void SetValue(object value) => Value = CellValue.FromObject(value);

        /// <summary>
        /// The formula in the program's style ('=' first, ';' between arguments). Set on a block, the
        /// relative references move with each cell, as when a formula is filled across a range.
        /// </summary>
        public string Formula
        {
            get => TopLeftXL.HasFormula ? FormulaText.FromInvariant(TopLeftXL.FormulaA1) : TopLeftXL.Value.ToString();
            set
            {
                var first = TopLeftXL;
                if (string.IsNullOrEmpty(value))
                {
                    foreach (var p in Positions()) XS.Cell(p.row + 1, p.col + 1).Clear(XLClearOptions.Contents);
                }
                else
                {
                    first.FormulaA1 = FormulaText.ToInvariant(value);
                    var r1c1 = first.FormulaR1C1;
                    foreach (var p in Positions())
                    {
                        if (p.row == TopRowIndex && p.col == LeftColumnIndex) continue;
                        XS.Cell(p.row + 1, p.col + 1).FormulaR1C1 = r1c1;
                    }
                }
                Worksheet.Changed();
            }
        }

        public bool HasFormula => TopLeftXL.HasFormula;

        public bool HasData => Positions().Any(p => !XS.Cell(p.row + 1, p.col + 1).IsEmpty(XLCellsUsedOptions.Contents));

        public string DisplayText => Worksheet.DisplayText(TopRowIndex, LeftColumnIndex);

        public string NumberFormat
        {
            get => ReadStyle().NumberFormat.Format;
            set
            {
                foreach (var s in XStyles()) s.NumberFormat.Format = value;
            }
        }

        public SpreadsheetFont Font => new SpreadsheetFont(XStyles, ReadStyle);
        public Fill Fill => new Fill(XStyles, ReadStyle);
        public Alignment Alignment => new Alignment(XStyles, ReadStyle);
        public Borders Borders => new Borders(XRanges);

        public Color FillColor
        {
            get => Fill.BackgroundColor;
            set => Fill.BackgroundColor = value;
        }

        /// <summary>The defined name that refers to exactly this range (set adds one on the sheet).</summary>
        public string Name
        {
            get => Worksheet.DefinedNames.FirstOrDefault(d => d.Range?.GetReferenceA1() == GetReferenceA1())?.Name;
            set => Worksheet.DefinedNames.Add(value, "'" + Worksheet.Name + "'!" + GetReferenceA1(ReferenceElement.RowAbsolute | ReferenceElement.ColumnAbsolute));
        }

        public string GetReferenceA1() => GetReferenceA1(ReferenceElement.Relative);

        public string GetReferenceA1(ReferenceElement options)
        {
            string Ref(int r, int c) =>
                ((options & ReferenceElement.ColumnAbsolute) != 0 ? "$" : "") + Worksheet.ColumnName(c) +
                ((options & ReferenceElement.RowAbsolute) != 0 ? "$" : "") + (r + 1);
            var text = string.Join(",", Areas.Select(a =>
                a.TopRowIndex == a.BottomRowIndex && a.LeftColumnIndex == a.RightColumnIndex
                    ? Ref(a.TopRowIndex, a.LeftColumnIndex)
                    : Ref(a.TopRowIndex, a.LeftColumnIndex) + ":" + Ref(a.BottomRowIndex, a.RightColumnIndex)));
            return (options & ReferenceElement.IncludeSheetName) != 0 ? "'" + Worksheet.Name + "'!" + text : text;
        }

        public CellRange Offset(int rowOffset, int columnOffset) =>
            new CellRange(Worksheet, TopRowIndex + rowOffset, LeftColumnIndex + columnOffset, BottomRowIndex + rowOffset, RightColumnIndex + columnOffset);

        public bool IsMerged => XRanges().Any(r => r.IsMerged());

        public IList<CellRange> GetMergedRanges() => Worksheet.MergedRangesIn(this);

        public void Merge()
        {
            foreach (var r in XRanges()) r.Merge();
            Worksheet.Changed();
        }

        public void UnMerge()
        {
            foreach (var r in XRanges()) r.Unmerge();
            Worksheet.Changed();
        }

        /// <summary>
        /// Recalculates every formula on the sheet through ClosedXML, unlike DevExpress, which
        /// calculates only this range.
        /// </summary>
        public void Calculate() => XS.RecalculateAllFormulas();

        public void Clear()
        {
            foreach (var r in XRanges()) r.Clear();
            Worksheet.Changed();
        }

        public void ClearContents()
        {
            foreach (var r in XRanges()) r.Clear(XLClearOptions.Contents);
            Worksheet.Changed();
        }

        /// <summary>Copies values, formulas (shifted) and formatting of the source block here.</summary>
        public void CopyFrom(CellRange source)
        {
            var src = source.UsedBlock();
            if (src == null) return;
            src.CopyTo(XS.Cell(TopRowIndex + 1, LeftColumnIndex + 1));
            Worksheet.Changed();
        }

        internal virtual IXLRange UsedBlock() => XS.Range(TopRowIndex + 1, LeftColumnIndex + 1, BottomRowIndex + 1, RightColumnIndex + 1);

        /// <summary>Formatting gathered and written in one go (here it writes straight through).</summary>
        public Formatting BeginUpdateFormatting() => new Formatting(this);

        /// <summary>
        /// The formatting argument is ignored, because each property was already written when it
        /// was set, unlike DevExpress, which applies the gathered changes here.
        /// </summary>
        public void EndUpdateFormatting(Formatting formatting) => Worksheet.Changed();

        public IEnumerable<Cell> Search(string text) => Search(text, new SearchOptions());

        public IEnumerable<Cell> Search(string text, SearchOptions options)
        {
            var cmp = options.MatchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            var positions = Positions();
            if (options.SearchBy == SearchBy.Columns) positions = positions.OrderBy(p => p.col).ThenBy(p => p.row);
            foreach (var p in positions.ToList())
            {
                var xc = XS.Cell(p.row + 1, p.col + 1);
                if (xc.IsEmpty(XLCellsUsedOptions.Contents)) continue;
                string content = options.SearchIn == SearchIn.Formulas && xc.HasFormula
                    ? FormulaText.FromInvariant(xc.FormulaA1)
                    : Worksheet.DisplayText(p.row, p.col);
                bool hit = options.MatchEntireCellContents
                    ? string.Equals(content, text, cmp)
                    : content.IndexOf(text, cmp) >= 0;
                if (hit) yield return Worksheet.Cells[p.row, p.col];
            }
        }

        public override string ToString() => GetReferenceA1();
    }

    /// <summary>The formatting of a range, as BeginUpdateFormatting hands it out.</summary>
    public class Formatting
    {
        private readonly CellRange _range;

        internal Formatting(CellRange range) => _range = range;

        public SpreadsheetFont Font => _range.Font;
        public Fill Fill => _range.Fill;
        public Alignment Alignment => _range.Alignment;
        public Borders Borders => _range.Borders;

        public string NumberFormat
        {
            get => _range.NumberFormat;
            set => _range.NumberFormat = value;
        }
    }

    public class Cell : CellRange
    {
        internal Cell(Worksheet sheet, int row, int column) : base(sheet, row, column, row, column) { }

        public int RowIndex => TopRowIndex;
        public int ColumnIndex => LeftColumnIndex;

        /// <summary>Any object kept with the cell; it moves with the cell when rows are inserted.</summary>
        public object Tag
        {
            get => Worksheet.GetTag(RowIndex, ColumnIndex);
            set => Worksheet.SetTag(RowIndex, ColumnIndex, value);
        }
    }

    public class Row : CellRange
    {
        internal Row(Worksheet sheet, int index) : base(sheet, index, 0, index, MaxColumn) { }

        public int Index => TopRowIndex;

        /// <summary>The cell of this row in the given column.</summary>
        public override Cell this[int columnIndex] => Worksheet.Cells[Index, columnIndex];

        public Cell this[string columnHeading] => Worksheet.Cells[Index, Worksheet.ColumnIndex(columnHeading)];

        private IXLRow XRow => XS.Row(Index + 1);

        internal override IEnumerable<IXLStyle> XStyles() => new[] { XRow.Style };

        internal override IXLStyle ReadStyle() => XRow.Style;

        internal override IEnumerable<IXLRange> XRanges() => new[] { XRow.AsRange() };

        internal override IXLRange UsedBlock()
        {
            var last = XRow.LastCellUsed(XLCellsUsedOptions.All);
            return last == null ? null : XS.Range(Index + 1, 1, Index + 1, last.Address.ColumnNumber);
        }

        public bool Visible
        {
            get => !XRow.IsHidden;
            set
            {
                if (value) XRow.Unhide(); else XRow.Hide();
                Worksheet.Changed();
            }
        }

        /// <summary>
        /// Height is in points, as ClosedXML keeps it, unlike DevExpress, which measures it in the
        /// workbook's current unit (document units by default).
        /// </summary>
        public double Height
        {
            get => XRow.Height;
            set => XRow.Height = value;
        }

        public double RowHeight
        {
            get => Height;
            set => Height = value;
        }
    }

    public class Column : CellRange
    {
        internal Column(Worksheet sheet, int index) : base(sheet, 0, index, MaxRow, index) { }

        public int Index => LeftColumnIndex;

        /// <summary>The column's letters, e.g. "C".</summary>
        public string Heading => Worksheet.ColumnName(Index);

        public override Cell this[int rowIndex] => Worksheet.Cells[rowIndex, Index];

        private IXLColumn XColumn => XS.Column(Index + 1);

        internal override IEnumerable<IXLStyle> XStyles() => new[] { XColumn.Style };

        internal override IXLStyle ReadStyle() => XColumn.Style;

        internal override IEnumerable<IXLRange> XRanges() => new[] { XColumn.AsRange() };

        internal override IXLRange UsedBlock()
        {
            var last = XColumn.LastCellUsed(XLCellsUsedOptions.All);
            return last == null ? null : XS.Range(1, Index + 1, last.Address.RowNumber, Index + 1);
        }

        public bool Visible
        {
            get => !XColumn.IsHidden;
            set
            {
                if (value) XColumn.Unhide(); else XColumn.Hide();
                Worksheet.Changed();
            }
        }

        /// <summary>Width in characters of the default font, as in the file.</summary>
        public double Width
        {
            // Unlike DevExpress, where Width uses the workbook's current unit (document units by
            // default) and character widths have their own members.
            get => XColumn.Width;
            set => XColumn.Width = value;
        }

        /// <summary>Width in screen pixels (7 pixels a character plus 5 of padding at 96 dpi).</summary>
        public int WidthInPixels
        {
            get => (int)Math.Round(XColumn.Width * 7 + 5);
            set => XColumn.Width = Math.Max(0, (value - 5) / 7.0);
        }

        public void AutoFit() => XColumn.AdjustToContents();
    }
}
