// Stands in for DevExpress (DevExpress.Spreadsheet.Workbook / IWorkbook), which no registry serves.
// A workbook hands its work on to a ClosedXML XLWorkbook: sheets, values, formulas (ClosedXML evaluates
// them), styles, defined names, load and save of xlsx.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    /// <summary>
    /// Each ClosedXML sheet gets one cached Worksheet wrapper until the document is replaced or the
    /// sheet removed. The active sheet falls back to the TabActive sheet, or else the first, and
    /// saving writes it back to TabActive and TabSelected. BeginUpdate and EndUpdate keep a nesting
    /// count that holds back Changed until the outermost EndUpdate.
    /// </summary>
    public interface IWorkbook : IDisposable
    {
        WorksheetCollection Worksheets { get; }
        StyleCollection Styles { get; }
        DefinedNameCollection DefinedNames { get; }
        void CreateNewDocument();
        bool LoadDocument(string fileName);
        bool LoadDocument(string fileName, DocumentFormat format);
        bool LoadDocument(Stream stream);
        bool LoadDocument(Stream stream, DocumentFormat format);
        bool LoadDocument(byte[] buffer, DocumentFormat format);
        void SaveDocument(string fileName);
        void SaveDocument(string fileName, DocumentFormat format);
        void SaveDocument(Stream stream, DocumentFormat format);
        byte[] SaveDocument(DocumentFormat format);
        void Calculate();
        void BeginUpdate();
        void EndUpdate();
    }

    public class Workbook : IWorkbook
    {
        private readonly Dictionary<IXLWorksheet, Worksheet> _sheets = new Dictionary<IXLWorksheet, Worksheet>();
        private Worksheet _active;
        private int _updateLevel;

        public Workbook()
        {
            Worksheets = new WorksheetCollection(this);
            Styles = new StyleCollection(this);
            DefinedNames = new DefinedNameCollection(this, null);
            CreateNewDocument();
        }

        /// <summary>The ClosedXML workbook that holds the data.</summary>
        internal XLWorkbook XL { get; private set; }

        public WorksheetCollection Worksheets { get; }
        public StyleCollection Styles { get; }
        public DefinedNameCollection DefinedNames { get; }

        /// <summary>Raised after the whole document was replaced (new, loaded).</summary>
        internal event EventHandler DocumentReplaced;
        /// <summary>Raised when cells or sheets changed outside an update block.</summary>
        internal event EventHandler Changed;
        /// <summary>Raised when another sheet became the active one (old name, new name).</summary>
        internal event Action<string, string> ActiveSheetSwitched;

        internal Worksheet Wrap(IXLWorksheet ws)
        {
            if (ws == null) return null;
            if (!_sheets.TryGetValue(ws, out var w))
            {
                w = new Worksheet(this, ws);
                _sheets[ws] = w;
            }
            return w;
        }

        internal void Forget(IXLWorksheet ws) => _sheets.Remove(ws);

        internal Worksheet Active
        {
            get
            {
                if (_active != null && !_sheets.ContainsKey(_active.XL)) _active = null;
                if (_active == null && XL.Worksheets.Count > 0)
                    _active = Wrap(XL.Worksheets.FirstOrDefault(s => s.TabActive) ?? XL.Worksheets.First());
                return _active;
            }
            set
            {
                var old = Active;
                _active = value;
                if (old != value) ActiveSheetSwitched?.Invoke(old?.Name, value?.Name);
            }
        }

        public void CreateNewDocument()
        {
            var wb = new XLWorkbook();
            wb.AddWorksheet("Sheet1");
            Replace(wb);
        }

        private void Replace(XLWorkbook wb)
        {
            var old = XL;
            var oldName = _active?.Name;
            XL = wb;
            _sheets.Clear();
            _active = null;
            old?.Dispose();
            DocumentReplaced?.Invoke(this, EventArgs.Empty);
            if (oldName != Active?.Name) ActiveSheetSwitched?.Invoke(oldName, Active?.Name);
        }

        public bool LoadDocument(string fileName) => LoadDocument(fileName, DocumentFormat.Undefined);

        public bool LoadDocument(string fileName, DocumentFormat format)
        {
            using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return LoadDocument(fs, format);
        }

        public bool LoadDocument(Stream stream) => LoadDocument(stream, DocumentFormat.Undefined);

        /// <summary>
        /// The format argument is ignored and true is always returned, since ClosedXML reads only
        /// the xlsx family; DevExpress also loads formats such as xls and csv.
        /// </summary>
        public bool LoadDocument(Stream stream, DocumentFormat format)
        {
            // ClosedXML needs a seekable stream; a copy keeps the caller's stream untouched.
            var ms = new MemoryStream();
            // A stream just written (left at its end) is read from its start.
            if (stream.CanSeek && stream.Position >= stream.Length) stream.Position = 0;
            stream.CopyTo(ms);
            ms.Position = 0;
            Replace(new XLWorkbook(ms));
            return true;
        }

        public bool LoadDocument(byte[] buffer, DocumentFormat format) => LoadDocument(new MemoryStream(buffer), format);

        public void SaveDocument(string fileName) => SaveDocument(fileName, DocumentFormat.Xlsx);

        /// <summary>
        /// The format is ignored and xlsx is always written, unlike DevExpress, which saves in the
        /// requested format such as xls or csv.
        /// </summary>
        public void SaveDocument(string fileName, DocumentFormat format)
        {
            PrepareSave();
            XL.SaveAs(fileName);
        }

        public void SaveDocument(Stream stream, DocumentFormat format)
        {
            PrepareSave();
            XL.SaveAs(stream);
        }

        public byte[] SaveDocument(DocumentFormat format)
        {
            using (var ms = new MemoryStream())
            {
                SaveDocument(ms, format);
                return ms.ToArray();
            }
        }

        private void PrepareSave()
        {
            var active = Active;
            foreach (var ws in XL.Worksheets)
            {
                ws.TabActive = active != null && ws == active.XL;
                ws.TabSelected = ws.TabActive;
            }
        }

        public void Calculate() => XL.RecalculateAllFormulas();

        public void BeginUpdate() => _updateLevel++;

        public void EndUpdate()
        {
            if (_updateLevel > 0) _updateLevel--;
            if (_updateLevel == 0) Changed?.Invoke(this, EventArgs.Empty);
        }

        internal void CancelUpdate()
        {
            if (_updateLevel > 0) _updateLevel--;
        }

        internal bool IsUpdating => _updateLevel > 0;

        internal void NotifyChanged()
        {
            if (_updateLevel == 0) Changed?.Invoke(this, EventArgs.Empty);
        }

        public void Dispose() => XL?.Dispose();
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly Workbook _wb;

        internal WorksheetCollection(Workbook wb) => _wb = wb;

        public int Count => _wb.XL.Worksheets.Count;

        public Worksheet this[int index] => _wb.Wrap(_wb.XL.Worksheets.ElementAt(index));

        public Worksheet this[string name] => _wb.XL.TryGetWorksheet(name, out var ws) ? _wb.Wrap(ws) : null;

        public Worksheet ActiveWorksheet
        {
            get => _wb.Active;
            set => _wb.Active = value;
        }

        public Worksheet Add()
        {
            int n = Count + 1;
            while (Contains("Sheet" + n)) n++;
            return Add("Sheet" + n);
        }

        public Worksheet Add(string name)
        {
            var ws = _wb.Wrap(_wb.XL.AddWorksheet(name));
            _wb.NotifyChanged();
            return ws;
        }

        public Worksheet Insert(int index, string name)
        {
            var ws = _wb.Wrap(_wb.XL.Worksheets.Add(name, index + 1));
            _wb.NotifyChanged();
            return ws;
        }

        public bool Contains(string name) => _wb.XL.Worksheets.Contains(name);

        public bool Contains(Worksheet sheet) => sheet != null && _wb.XL.Worksheets.Contains(sheet.Name) && this[sheet.Name] == sheet;

        /// <summary>
        /// Nothing here stops removing the last sheet, which leaves no active sheet; DevExpress
        /// refuses this because a workbook must keep at least one visible worksheet.
        /// </summary>
        public void Remove(Worksheet sheet)
        {
            bool wasActive = _wb.Active == sheet;
            _wb.Forget(sheet.XL);
            sheet.XL.Delete();
            if (wasActive) _wb.Active = Count > 0 ? this[Math.Min(sheet.Index, Count - 1)] : null;
            _wb.NotifyChanged();
        }

        public void RemoveAt(int index) => Remove(this[index]);

        public IEnumerator<Worksheet> GetEnumerator() => _wb.XL.Worksheets.Select(_wb.Wrap).ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The workbook's cell styles; the first is the Normal style that new cells take.</summary>
    public class StyleCollection : IEnumerable<Style>
    {
        private readonly Workbook _wb;

        internal StyleCollection(Workbook wb) => _wb = wb;

        /// <summary>
        /// The stub holds only the Normal style, so Count is fixed at 1 and every index gives
        /// Normal; DevExpress lists the built-in and added styles.
        /// </summary>
        public int Count => 1;
        public Style this[int index] => new Style(_wb, "Normal");
        public Style this[string name] => new Style(_wb, name);
        public Style this[BuiltInStyleId id] => new Style(_wb, id.ToString());
        public Style DefaultStyle => this[0];

        public IEnumerator<Style> GetEnumerator() { yield return this[0]; }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Style
    {
        private readonly Workbook _wb;

        internal Style(Workbook wb, string name)
        {
            _wb = wb;
            Name = name;
        }

        public string Name { get; }

        /// <summary>The Normal style's font: the workbook default and every sheet's default.</summary>
        public SpreadsheetFont Font => new SpreadsheetFont(() => new[] { _wb.XL.Style }.Concat(_wb.XL.Worksheets.Select(w => w.Style)));
    }
}
