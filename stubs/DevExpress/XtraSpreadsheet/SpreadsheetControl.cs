// Stands in for DevExpress (DevExpress.XtraSpreadsheet.SpreadsheetControl, SpreadsheetFormulaBar), which no registry
// serves. The control is the view of its Document (a Workbook over ClosedXML): it shows the active worksheet in a grid
// with the sheet tabs below, lets the user edit cells, and raises DocumentLoaded and ActiveSheetChanged.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet.Internal;

namespace DevExpress.XtraSpreadsheet
{
    using DocumentFormat = DevExpress.Spreadsheet.DocumentFormat;

    public class SpreadsheetControl : UserControl
    {
        private readonly SheetGridView _grid;
        private readonly ToolStrip _tabs;
        private readonly Dictionary<Worksheet, CellRange> _selections = new Dictionary<Worksheet, CellRange>();
        private Workbook _document;
        private bool _refreshPending;

        public SpreadsheetControl()
        {
            _grid = new SheetGridView(this) { Dock = DockStyle.Fill };
            _tabs = new ToolStrip { Dock = DockStyle.Bottom, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System };
            Controls.Add(_grid);
            Controls.Add(_tabs);
            WorksheetDisplayArea = new WorksheetDisplayArea(this);
            Attach(new Workbook());
        }

        public IWorkbook Document => _document;

        public Worksheet ActiveWorksheet => _document.Worksheets.ActiveWorksheet;

        /// <summary>The selected cells of the active sheet; set selects a range (its sheet becomes active).</summary>
        public CellRange Selection
        {
            get
            {
                var sheet = ActiveWorksheet;
                if (sheet == null) return null;
                return _selections.TryGetValue(sheet, out var sel) ? sel : sheet.Cells[0, 0];
            }
            set
            {
                if (value == null) return;
                _selections[value.Worksheet] = value;
                // The grid marks only the range's top-left cell as current in this stub;
                // DevExpress highlights every cell of the selected range.
                if (ActiveWorksheet == value.Worksheet) _grid.ShowSelection(value);
                SelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool ReadOnly
        {
            get => _grid.ReadOnly;
            set => _grid.ReadOnly = value;
        }

        /// <summary>The bar manager whose menus the control would use; kept as given.</summary>
        public object MenuManager { get; set; }

        public WorksheetDisplayArea WorksheetDisplayArea { get; }

        public event EventHandler DocumentLoaded;
        public event ActiveSheetChangedEventHandler ActiveSheetChanged;
        public event EventHandler SelectionChanged;

        public void CreateNewDocument() => _document.CreateNewDocument();

        public bool LoadDocument(string fileName) => LoadDocument(fileName, DocumentFormat.Undefined);

        public bool LoadDocument(string fileName, DocumentFormat format)
        {
            bool ok = _document.LoadDocument(fileName, format);
            DocumentLoaded?.Invoke(this, EventArgs.Empty);
            return ok;
        }

        public bool LoadDocument(Stream stream, DocumentFormat format)
        {
            bool ok = _document.LoadDocument(stream, format);
            DocumentLoaded?.Invoke(this, EventArgs.Empty);
            return ok;
        }

        public void SaveDocument(string fileName) => _document.SaveDocument(fileName);

        public void SaveDocument(string fileName, DocumentFormat format) => _document.SaveDocument(fileName, format);

        public void SaveDocument(Stream stream, DocumentFormat format) => _document.SaveDocument(stream, format);

        public void BeginUpdate() => _document.BeginUpdate();

        public void EndUpdate() => _document.EndUpdate();

        /// <summary>Ends an update block; the edits made inside it stay, the view is redrawn.</summary>
        public void CancelUpdate()
        {
            _document.CancelUpdate();
            if (!_document.IsUpdating) RequestRefresh();
        }

        private void Attach(Workbook wb)
        {
            _document = wb;
            wb.Changed += (s, e) => RequestRefresh();
            wb.DocumentReplaced += (s, e) =>
            {
                _selections.Clear();
                WorksheetDisplayArea.Clear();
                // At once, even inside an update block: the old document's sheets are disposed, and a message box
                // shown before EndUpdate repaints the grid.
                RefreshView();
            };
            wb.ActiveSheetSwitched += (oldName, newName) =>
            {
                RequestRefresh();
                ActiveSheetChanged?.Invoke(this, new ActiveSheetChangedEventArgs(oldName, newName));
            };
            RequestRefresh();
        }

        internal void RequestRefresh()
        {
            if (_document.IsUpdating || _refreshPending) return;
            if (IsHandleCreated && !IsDisposed)
            {
                _refreshPending = true;
                BeginInvoke((Action)(() => { _refreshPending = false; RefreshView(); }));
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            RefreshView();
        }

        /// <summary>Redraws the sheet tabs and the active sheet's cells.</summary>
        internal void RefreshView()
        {
            if (IsDisposed) return;
            var active = ActiveWorksheet;
            _tabs.Items.Clear();
            foreach (var sheet in _document.Worksheets)
            {
                if (!sheet.Visible) continue;
                var s = sheet;
                var item = new ToolStripButton(sheet.Name) { Checked = sheet == active, CheckOnClick = false };
                item.Click += (o, e) => _document.Worksheets.ActiveWorksheet = s;
                _tabs.Items.Add(item);
            }
            _grid.ShowSheet(active, WorksheetDisplayArea.SizeOf(active));
            if (active != null && _selections.TryGetValue(active, out var sel)) _grid.ShowSelection(sel);
            FormulaBarUpdate?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The user picked a cell in the grid.</summary>
        internal void OnGridSelection(CellRange range)
        {
            if (range == null) return;
            _selections[range.Worksheet] = range;
            SelectionChanged?.Invoke(this, EventArgs.Empty);
            FormulaBarUpdate?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The user typed into a cell: text starting with '=' is a formula, numbers are numbers.</summary>
        internal void OnCellEdited(Worksheet sheet, int row, int column, string text)
        {
            // This stub tells only empty text, formulas, numbers and plain text apart, and it
            // parses numbers in the current culture (so "3,5" is a number under a culture that
            // uses a decimal comma). Typed dates, booleans and percentages stay text here, unlike
            // DevExpress, which turns them into typed values.
            var cell = sheet.Cells[row, column];
            if (string.IsNullOrEmpty(text)) cell.Value = null;
            else if (text.StartsWith("=")) cell.Formula = text;
            else if (double.TryParse(text, out var d)) cell.Value = d;
            else cell.Value = text;
        }

        internal event EventHandler FormulaBarUpdate;
    }

    /// <summary>Limits how many columns and rows of a sheet the control shows.</summary>
    public class WorksheetDisplayArea
    {
        private readonly SpreadsheetControl _owner;
        private readonly Dictionary<int, Size> _sizes = new Dictionary<int, Size>();

        internal WorksheetDisplayArea(SpreadsheetControl owner) => _owner = owner;

        public void SetSize(int sheetIndex, int columnCount, int rowCount)
        {
            _sizes[sheetIndex] = new Size(columnCount, rowCount);
            _owner.RequestRefresh();
        }

        public void Reset(int sheetIndex)
        {
            _sizes.Remove(sheetIndex);
            _owner.RequestRefresh();
        }

        internal void Clear() => _sizes.Clear();

        internal Size? SizeOf(Worksheet sheet) =>
            sheet != null && _sizes.TryGetValue(sheet.Index, out var s) ? s : (Size?)null;
    }

    /// <summary>A bar that shows the selected cell's reference and formula (or value) and writes edits back.</summary>
    public class SpreadsheetFormulaBar : UserControl
    {
        private readonly Label _reference;
        private readonly TextBox _text;
        private SpreadsheetControl _control;

        public SpreadsheetFormulaBar()
        {
            _text = new TextBox { Dock = DockStyle.Fill };
            _reference = new Label { Dock = DockStyle.Left, Width = 80, TextAlign = ContentAlignment.MiddleLeft };
            Controls.Add(_text);
            Controls.Add(_reference);
            Height = 24;
            _text.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Enter || _control?.Selection == null || _control.ReadOnly) return;
                var sel = _control.Selection;
                _control.OnCellEdited(sel.Worksheet, sel.TopRowIndex, sel.LeftColumnIndex, _text.Text);
                e.SuppressKeyPress = true;
            };
        }

        public SpreadsheetControl SpreadsheetControl
        {
            get => _control;
            set
            {
                if (_control != null) _control.FormulaBarUpdate -= OnUpdate;
                _control = value;
                if (_control != null) _control.FormulaBarUpdate += OnUpdate;
                OnUpdate(this, EventArgs.Empty);
            }
        }

        private void OnUpdate(object sender, EventArgs e)
        {
            var sel = _control?.Selection;
            _reference.Text = sel == null ? "" : sel.Worksheet.Cells[sel.TopRowIndex, sel.LeftColumnIndex].GetReferenceA1();
            _text.Text = sel == null ? "" : sel.HasFormula ? sel.Formula : sel.Value.ToString();
        }
    }
}
