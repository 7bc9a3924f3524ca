// Stands in for DevExpress (DevExpress.Spreadsheet.Worksheet and its collections), which no registry serves.
// A worksheet wraps a ClosedXML IXLWorksheet. Indexes are 0-based as in the original API.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ClosedXML.Excel;
using DevExpress.Spreadsheet.Validation;

namespace DevExpress.Spreadsheet
{
    /// <summary>
    /// Wrapper objects such as Cell, Row, Column and Comment hold only a sheet and positions and
    /// are built anew on each access. Every read and write therefore goes straight to the ClosedXML
    /// sheet, turning 0-based positions into its 1-based ones with +1 and back with -1, and edits
    /// report through Changed to the workbook's update counter.
    /// </summary>
    public class Worksheet
    {
        // Cell tags keyed by (row, column); row inserts and deletes move them with their cells.
        private Dictionary<(int row, int col), object> _tags = new Dictionary<(int, int), object>();

        internal Worksheet(Workbook workbook, IXLWorksheet ws)
        {
            Workbook = workbook;
            XL = ws;
            Cells = new CellCollection(this);
            Rows = new RowCollection(this);
            Columns = new ColumnCollection(this);
            Range = new RangeProvider(this);
            Comments = new CommentCollection(this);
            DefinedNames = new DefinedNameCollection(workbook, this);
            ActiveView = new WorksheetView(this);
            ConditionalFormattings = new ConditionalFormattingCollection(this);
        }

        public Workbook Workbook { get; }
        internal IXLWorksheet XL { get; }

        public string Name
        {
            get => XL.Name;
            set { XL.Name = value; Changed(); }
        }

        public int Index => XL.Position - 1;

        public bool Visible
        {
            get => XL.Visibility == XLWorksheetVisibility.Visible;
            set => XL.Visibility = value ? XLWorksheetVisibility.Visible : XLWorksheetVisibility.Hidden;
        }

        public CellCollection Cells { get; }
        public RowCollection Rows { get; }
        public ColumnCollection Columns { get; }
        public RangeProvider Range { get; }
        public CommentCollection Comments { get; }
        public DefinedNameCollection DefinedNames { get; }
        public WorksheetView ActiveView { get; }
        public ConditionalFormattingCollection ConditionalFormattings { get; }

        public Cell this[int rowIndex, int columnIndex] => Cells[rowIndex, columnIndex];
        public CellRange this[string reference] => Range[reference];

        public void MergeCells(CellRange range) => range.Merge();
        public void UnMergeCells(CellRange range) => range.UnMerge();

        public void Calculate() => XL.RecalculateAllFormulas();

        /// <summary>The block from A1... to the last cell holding data or formatting (A1 when empty).</summary>
        public CellRange GetUsedRange() => Used(XLCellsUsedOptions.All);

        /// <summary>The block of cells holding values or formulas (A1 when empty).</summary>
        public CellRange GetDataRange() => Used(XLCellsUsedOptions.Contents | XLCellsUsedOptions.MergedRanges);

        private CellRange Used(XLCellsUsedOptions options)
        {
            var used = XL.RangeUsed(options);
            if (used == null) return Cells[0, 0];
            return new CellRange(this, used.RangeAddress.FirstAddress.RowNumber - 1, used.RangeAddress.FirstAddress.ColumnNumber - 1,
                used.RangeAddress.LastAddress.RowNumber - 1, used.RangeAddress.LastAddress.ColumnNumber - 1);
        }

        /// <summary>Writes a two-dimensional array with its first element at the given cell.</summary>
        public void Import(Array array, int firstRowIndex, int firstColumnIndex)
        {
            if (array.Rank == 2)
            {
                int r0 = array.GetLowerBound(0), c0 = array.GetLowerBound(1);
                for (int r = 0; r < array.GetLength(0); r++)
                    for (int c = 0; c < array.GetLength(1); c++)
                        WriteValue(firstRowIndex + r, firstColumnIndex + c, CellValue.FromObject(array.GetValue(r0 + r, c0 + c)));
                Changed();
            }
            else Import((IEnumerable)array, firstRowIndex, firstColumnIndex, false);
        }

        /// <summary>Writes a list of values down a column (isVertical) or along a row.</summary>
        public void Import(IEnumerable source, int firstRowIndex, int firstColumnIndex, bool isVertical)
        {
            int i = 0;
            foreach (var item in source)
            {
                if (isVertical) WriteValue(firstRowIndex + i, firstColumnIndex, CellValue.FromObject(item));
                else WriteValue(firstRowIndex, firstColumnIndex + i, CellValue.FromObject(item));
                i++;
            }
            Changed();
        }

        /// <summary>Writes a table's rows (and its column captions first when addHeader).</summary>
        public void Import(DataTable table, bool addHeader, int firstRowIndex, int firstColumnIndex)
        {
            int r = firstRowIndex;
            if (addHeader)
            {
                for (int c = 0; c < table.Columns.Count; c++)
                    WriteValue(r, firstColumnIndex + c, CellValue.FromObject(table.Columns[c].Caption));
                r++;
            }
            foreach (DataRow row in table.Rows)
            {
                for (int c = 0; c < table.Columns.Count; c++)
                    WriteValue(r, firstColumnIndex + c, CellValue.FromObject(row.IsNull(c) ? null : row[c]));
                r++;
            }
            Changed();
        }

        internal void WriteValue(int row, int col, CellValue value)
        {
            var cell = XL.Cell(row + 1, col + 1);
            if (value == null || value.IsEmpty) cell.Clear(XLClearOptions.Contents);
            else cell.Value = value.ToXL();
        }

        internal string DisplayText(int row, int col)
        {
            var cell = XL.Cell(row + 1, col + 1);
            try
            {
                return cell.GetFormattedString();
            }
            catch (Exception)
            {
                return CellValue.FromXL(cell.Value).ToString();
            }
        }

        internal string ColumnName(int col) => XLHelper.GetColumnLetterFromNumber(col + 1);

        internal int ColumnIndex(string heading) => XLHelper.GetColumnNumberFromLetter(heading) - 1;

        internal object GetTag(int row, int col) => _tags.TryGetValue((row, col), out var t) ? t : null;

        internal void SetTag(int row, int col, object tag)
        {
            if (tag == null) _tags.Remove((row, col));
            else _tags[(row, col)] = tag;
        }

        // Moves tags at or after 'from' by 'by' rows (or columns); tags of removed cells go.
        internal void ShiftTags(bool rows, int from, int by)
        {
            var moved = new Dictionary<(int, int), object>();
            foreach (var kv in _tags)
            {
                int idx = rows ? kv.Key.row : kv.Key.col;
                if (idx < from) { moved[kv.Key] = kv.Value; continue; }
                if (by < 0 && idx < from - by) continue;
                moved[rows ? (kv.Key.row + by, kv.Key.col) : (kv.Key.row, kv.Key.col + by)] = kv.Value;
            }
            _tags = moved;
        }

        internal IList<CellRange> MergedRangesIn(CellRange range) =>
            XL.MergedRanges
              .Where(m => m.RangeAddress.FirstAddress.RowNumber - 1 <= range.BottomRowIndex && m.RangeAddress.LastAddress.RowNumber - 1 >= range.TopRowIndex
                       && m.RangeAddress.FirstAddress.ColumnNumber - 1 <= range.RightColumnIndex && m.RangeAddress.LastAddress.ColumnNumber - 1 >= range.LeftColumnIndex)
              .Select(m => new CellRange(this, m.RangeAddress.FirstAddress.RowNumber - 1, m.RangeAddress.FirstAddress.ColumnNumber - 1,
                                         m.RangeAddress.LastAddress.RowNumber - 1, m.RangeAddress.LastAddress.ColumnNumber - 1))
              .ToList();

        internal void Changed() => Workbook.NotifyChanged();

        public override string ToString() => Name;
    }

    public class WorksheetView
    {
        private readonly Worksheet _sheet;

        internal WorksheetView(Worksheet sheet) => _sheet = sheet;

        public bool ShowGridlines
        {
            get => _sheet.XL.ShowGridLines;
            set => _sheet.XL.ShowGridLines = value;
        }
    }

    /// <summary>Worksheet.Cells: the whole sheet as a range, with cells by position or reference.</summary>
    public class CellCollection : CellRange
    {
        internal CellCollection(Worksheet sheet) : base(sheet, 0, 0, MaxRow, MaxColumn) { }

        public new Cell this[int rowIndex, int columnIndex] => new Cell(Worksheet, rowIndex, columnIndex);

        public Cell this[string reference]
        {
            get
            {
                var a = Worksheet.XL.Cell(reference.Replace("$", "")).Address;
                return new Cell(Worksheet, a.RowNumber - 1, a.ColumnNumber - 1);
            }
        }

        internal override IEnumerable<IXLStyle> XStyles() => new[] { Worksheet.XL.Style };

        internal override IXLStyle ReadStyle() => Worksheet.XL.Style;
    }

    public class RowCollection : IEnumerable<Row>
    {
        private readonly Worksheet _sheet;

        internal RowCollection(Worksheet sheet) => _sheet = sheet;

        public Row this[int index] => new Row(_sheet, index);

        /// <summary>A row by its 1-based heading, e.g. "5".</summary>
        public Row this[string heading] => new Row(_sheet, int.Parse(heading) - 1);

        /// <summary>The index of the last row that holds data or formatting (-1 when none).</summary>
        public int LastUsedIndex => (_sheet.XL.LastRowUsed(XLCellsUsedOptions.All)?.RowNumber() ?? 0) - 1;

        public void Insert(int index) => Insert(index, 1, RowFormatMode.FormatAsPrevious);

        public void Insert(int index, int count) => Insert(index, count, RowFormatMode.FormatAsPrevious);

        /// <summary>Inserts rows above 'index'; cells (with their tags) below move down.</summary>
        public void Insert(int index, int count, RowFormatMode formatMode)
        {
            if (count <= 0) return;
            var inserted = _sheet.XL.Row(index + 1).InsertRowsAbove(count);
            if (formatMode == RowFormatMode.FormatClear)
                foreach (var r in inserted) r.Style = _sheet.XL.Style;
            else if (formatMode == RowFormatMode.FormatAsNext)
                foreach (var r in inserted) r.Style = _sheet.XL.Row(index + count + 1).Style;
            _sheet.ShiftTags(true, index, count);
            _sheet.Changed();
        }

        public void Remove(int index) => Remove(index, 1);

        public void Remove(int index, int count)
        {
            if (count <= 0) return;
            _sheet.XL.Rows(index + 1, index + count).Delete();
            _sheet.ShiftTags(true, index, -count);
            _sheet.Changed();
        }

        public void Hide(int first, int last)
        {
            _sheet.XL.Rows(first + 1, last + 1).Hide();
            _sheet.Changed();
        }

        public void Unhide(int first, int last)
        {
            _sheet.XL.Rows(first + 1, last + 1).Unhide();
            _sheet.Changed();
        }

        public IEnumerator<Row> GetEnumerator()
        {
            for (int i = 0; i <= LastUsedIndex; i++) yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ColumnCollection : IEnumerable<Column>
    {
        private readonly Worksheet _sheet;

        internal ColumnCollection(Worksheet sheet) => _sheet = sheet;

        public Column this[int index] => new Column(_sheet, index);

        /// <summary>A column by its letters, e.g. "B".</summary>
        public Column this[string heading] => new Column(_sheet, _sheet.ColumnIndex(heading));

        public int LastUsedIndex => (_sheet.XL.LastColumnUsed(XLCellsUsedOptions.All)?.ColumnNumber() ?? 0) - 1;

        public void Insert(int index) => Insert(index, 1, ColumnFormatMode.FormatAsPrevious);

        public void Insert(int index, int count) => Insert(index, count, ColumnFormatMode.FormatAsPrevious);

        /// <summary>Inserts columns before 'index'; cells to the right move right.</summary>
        public void Insert(int index, int count, ColumnFormatMode formatMode)
        {
            // Only FormatClear gets its own handling here; FormatAsNext does not, unlike
            // DevExpress, which formats the new columns like the column after them.
            if (count <= 0) return;
            var inserted = _sheet.XL.Column(index + 1).InsertColumnsBefore(count);
            if (formatMode == ColumnFormatMode.FormatClear)
                foreach (var c in inserted) c.Style = _sheet.XL.Style;
            _sheet.ShiftTags(false, index, count);
            _sheet.Changed();
        }

        public void Remove(int index) => Remove(index, 1);

        public void Remove(int index, int count)
        {
            if (count <= 0) return;
            _sheet.XL.Columns(index + 1, index + count).Delete();
            _sheet.ShiftTags(false, index, -count);
            _sheet.Changed();
        }

        public void Hide(int first, int last)
        {
            _sheet.XL.Columns(first + 1, last + 1).Hide();
            _sheet.Changed();
        }

        public IEnumerator<Column> GetEnumerator()
        {
            for (int i = 0; i <= LastUsedIndex; i++) yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Worksheet.Range: ranges by reference or defined name, by bounds, and unions.</summary>
    public class RangeProvider
    {
        private readonly Worksheet _sheet;

        internal RangeProvider(Worksheet sheet) => _sheet = sheet;

        /// <summary>A range by A1 reference ("A1:C5", "B3") or by a defined name.</summary>
        public CellRange this[string reference]
        {
            get
            {
                var named = _sheet.DefinedNames.GetDefinedName(reference) ?? _sheet.Workbook.DefinedNames.GetDefinedName(reference);
                if (named != null) return named.Range;
                return Parse(reference);
            }
        }

        public CellRange Parse(string reference)
        {
            var areas = reference.Split(',').Select(part =>
            {
                var text = part.Trim();
                var sheet = _sheet;
                int bang = text.LastIndexOf('!');
                if (bang >= 0)
                {
                    sheet = _sheet.Workbook.Worksheets[text.Substring(0, bang).Trim('\'')] ?? _sheet;
                    text = text.Substring(bang + 1);
                }
                var r = sheet.XL.Range(text.Replace("$", ""));
                return new CellRange(sheet, r.RangeAddress.FirstAddress.RowNumber - 1, r.RangeAddress.FirstAddress.ColumnNumber - 1,
                    r.RangeAddress.LastAddress.RowNumber - 1, r.RangeAddress.LastAddress.ColumnNumber - 1);
            }).ToList();
            return areas.Count == 1 ? areas[0] : new CellRange(areas[0].Worksheet, areas);
        }

        public CellRange FromLTRB(int leftColumnIndex, int topRowIndex, int rightColumnIndex, int bottomRowIndex) =>
            new CellRange(_sheet, topRowIndex, leftColumnIndex, bottomRowIndex, rightColumnIndex);

        public CellRange Union(params CellRange[] ranges) => Union((IEnumerable<CellRange>)ranges);

        public CellRange Union(IEnumerable<CellRange> ranges)
        {
            var areas = ranges.SelectMany(r => r.Areas).ToList();
            return areas.Count == 1 ? areas[0] : new CellRange(_sheet, areas);
        }

        public string GetColumnNameByIndex(int columnIndex) => _sheet.ColumnName(columnIndex);
    }

    public class CommentCollection : IEnumerable<Comment>
    {
        private readonly Worksheet _sheet;

        internal CommentCollection(Worksheet sheet) => _sheet = sheet;

        public Comment Add(CellRange cell, string author, string text)
        {
            var xc = cell.TopLeftXL;
            var comment = xc.HasComment ? xc.GetComment() : xc.CreateComment();
            comment.Author = author;
            comment.AddText(text);
            _sheet.Changed();
            return new Comment(_sheet, cell.TopRowIndex, cell.LeftColumnIndex);
        }

        public int Count => _sheet.XL.CellsUsed(XLCellsUsedOptions.Comments).Count();

        public Comment this[int index]
        {
            get
            {
                var c = _sheet.XL.CellsUsed(XLCellsUsedOptions.Comments).ElementAt(index);
                return new Comment(_sheet, c.Address.RowNumber - 1, c.Address.ColumnNumber - 1);
            }
        }

        public void Clear()
        {
            _sheet.XL.Clear(XLClearOptions.Comments);
            _sheet.Changed();
        }

        public IEnumerator<Comment> GetEnumerator() =>
            _sheet.XL.CellsUsed(XLCellsUsedOptions.Comments).Select(c => new Comment(_sheet, c.Address.RowNumber - 1, c.Address.ColumnNumber - 1)).ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Comment
    {
        private readonly Worksheet _sheet;
        private readonly int _row, _col;

        internal Comment(Worksheet sheet, int row, int col)
        {
            _sheet = sheet;
            _row = row;
            _col = col;
        }

        private IXLComment XC => _sheet.XL.Cell(_row + 1, _col + 1).GetComment();

        public CellRange Reference => _sheet.Cells[_row, _col];
        public string Author { get => XC.Author; set => XC.Author = value; }
        public string Text => XC.Text;

        /// <summary>Box width in points.</summary>
        public float Width
        {
            get => (float)(XC.Style.Size.Width * 7 * 0.75);
            set => XC.Style.Size.SetWidth(Math.Max(1, value / 0.75 / 7));
        }

        /// <summary>Box height in points.</summary>
        public float Height
        {
            get => (float)(XC.Style.Size.Height * 15);
            set => XC.Style.Size.SetHeight(Math.Max(1, value / 15.0));
        }
    }

    /// <summary>Defined names of the workbook (sheet null) or of one sheet.</summary>
    public class DefinedNameCollection : IEnumerable<DefinedName>
    {
        private readonly Workbook _wb;
        private readonly Worksheet _sheet;

        internal DefinedNameCollection(Workbook wb, Worksheet sheet)
        {
            _wb = wb;
            _sheet = sheet;
        }

        private IXLDefinedNames XN => _sheet != null ? _sheet.XL.DefinedNames : _wb.XL.DefinedNames;

        public int Count => XN.Count();

        public DefinedName this[int index] => new DefinedName(_wb, XN.ElementAt(index));

        public DefinedName Add(string name, string refersTo)
        {
            var text = FormulaText.ToInvariant(refersTo);
            var dn = XN.Add(name, text);
            return new DefinedName(_wb, dn);
        }

        public bool Contains(string name) => XN.Contains(name);

        public DefinedName GetDefinedName(string name) =>
            XN.TryGetValue(name, out var dn) ? new DefinedName(_wb, dn) : null;

        public bool Remove(string name)
        {
            if (!XN.Contains(name)) return false;
            XN.Delete(name);
            return true;
        }

        public void Clear() => XN.DeleteAll();

        public IEnumerator<DefinedName> GetEnumerator() => XN.Select(d => new DefinedName(_wb, d)).ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class DefinedName
    {
        private readonly Workbook _wb;
        private readonly IXLDefinedName _dn;

        internal DefinedName(Workbook wb, IXLDefinedName dn)
        {
            _wb = wb;
            _dn = dn;
        }

        public string Name => _dn.Name;

        public string RefersTo => FormulaText.FromInvariant(_dn.RefersTo);

        /// <summary>The cells the name refers to, read afresh so inserted rows and columns count.</summary>
        public CellRange Range
        {
            get
            {
                var areas = _dn.Ranges.Select(r =>
                    new CellRange(_wb.Wrap(r.Worksheet), r.RangeAddress.FirstAddress.RowNumber - 1, r.RangeAddress.FirstAddress.ColumnNumber - 1,
                        r.RangeAddress.LastAddress.RowNumber - 1, r.RangeAddress.LastAddress.ColumnNumber - 1)).ToList();
                if (areas.Count == 0) return null;
                return areas.Count == 1 ? areas[0] : new CellRange(areas[0].Worksheet, areas);
            }
        }
    }

    public class ConditionalFormattingCollection
    {
        private readonly Worksheet _sheet;

        internal ConditionalFormattingCollection(Worksheet sheet) => _sheet = sheet;

        public int Count => _sheet.XL.ConditionalFormats.Count();

        public void Clear()
        {
            _sheet.XL.ConditionalFormats.RemoveAll();
            _sheet.Changed();
        }
    }
}
