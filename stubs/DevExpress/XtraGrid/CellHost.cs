// Stands in for DevExpress (XtraGrid/XtraTreeList drawing and in-place editing): a DataGridView in
// virtual mode shows the rows and columns of a grid view or tree list, paints repository-item cells
// (check boxes, editor buttons) and opens the repository item's editor over a cell.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid.Internal
{
    internal interface IColumnInfo
    {
        string FieldName { get; }
        string Caption { get; }
        int Width { get; }
        int MinWidth { get; }
        int MaxWidth { get; }
        bool FixedWidth { get; }   // OptionsColumn.FixedWidth: keeps its width in the auto-width share
        bool Pinned { get; }       // Fixed left or right: keeps its width too, unless no other column takes the rest
    }

    internal class CellGridView : DataGridView
    {
        public CellGridView() { DoubleBuffered = true; HorizontalScrollBar.Scroll += (s, e) => ShowLastColumns(); }

        // Mono's grid scrolls by whole columns, starting from the one under the scroll bar's value, so at the bar's
        // end the last columns stay cut off at the right edge: there it starts from the first column after which all fit.
        // Mono raises OnScroll only when that column changes, so the bar's own Scroll (after the grid's) adjusts too.
        // Its thumb dragged to the end can stop one short of the last value, which counts as the end too.
        static readonly System.Reflection.FieldInfo firstColumn = typeof(DataGridView).GetField("first_col_index", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        protected override void OnScroll(ScrollEventArgs e)
        {
            ShowLastColumns();
            base.OnScroll(e);
        }

        void ShowLastColumns()
        {
            if (firstColumn != null && HorizontalScrollBar.Visible && HorizontalScrollingOffset >= HorizontalScrollBar.Maximum - HorizontalScrollBar.LargeChange)
            {
                int room = ClientSize.Width - (RowHeadersVisible ? RowHeadersWidth : 0) - (VerticalScrollBar.Visible ? VerticalScrollBar.Width : 0), first = ColumnCount;
                while (first > 0 && Columns[first - 1].Width <= room) room -= Columns[--first].Width;
                firstColumn.SetValue(this, first);
                Invalidate();
            }
        }
    }

    internal abstract class CellHost
    {
        public readonly DataGridView Grid = new CellGridView();
        protected readonly Control Owner;
        protected List<IColumnInfo> Cols = new List<IColumnInfo>();
        public BaseEdit ActiveEditor;
        int editRow = -1; IColumnInfo editCol; object editOldValue;
        bool syncing;
        public const int ButtonWidth = 24;

        protected CellHost(Control owner)
        {
            Owner = owner;
            Grid.Dock = DockStyle.Fill;
            Grid.VirtualMode = true;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.AllowUserToResizeRows = false;
            Grid.ReadOnly = true;
            Grid.EditMode = DataGridViewEditMode.EditProgrammatically;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 24;
            Grid.AutoGenerateColumns = false;
            Grid.BackgroundColor = SystemColors.Window;
            Grid.BorderStyle = BorderStyle.None;
            Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            Grid.ColumnHeadersHeight = 26;
            Grid.RowTemplate.Height = 22;
            Grid.CellValueNeeded += (s, e) =>
            {
                if (e.RowIndex < RowCount && e.ColumnIndex < Cols.Count)
                    e.Value = GetText(e.RowIndex, Cols[e.ColumnIndex]);
            };
            Grid.CellPainting += OnCellPainting;
            Grid.CellMouseDown += OnCellMouseDown;
            Grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0) ShowEditor(); };
            Grid.CurrentCellChanged += (s, e) =>
            {
                if (syncing || Grid.CurrentCell == null) return;
                CloseEditor();
                int r = Grid.CurrentCell.RowIndex, c = Grid.CurrentCell.ColumnIndex;
                if (r >= 0 && r < RowCount) FocusCell(r, c >= 0 && c < Cols.Count ? Cols[c] : null);
            };
            Grid.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Enter) { ShowEditor(); e.Handled = true; }
            };
            Grid.Scroll += (s, e) => CloseEditor();
            Grid.ColumnWidthChanged += (s, e) => { if (!syncing) CloseEditor(); };
            owner.Controls.Add(Grid);
        }

        // ---- supplied by the tree list or grid view ----
        public abstract int RowCount { get; }
        protected abstract IList<IColumnInfo> VisibleColumns();
        protected virtual bool AutoWidth => false;
        public abstract object GetValue(int row, IColumnInfo col);
        public abstract RepositoryItem GetEdit(int row, IColumnInfo col);
        public abstract bool CanEdit(int row, IColumnInfo col);
        public abstract void CommitValue(int row, IColumnInfo col, object value, object oldValue);
        public abstract void FocusCell(int row, IColumnInfo col);
        public abstract int FocusedRow { get; }
        public abstract IColumnInfo FocusedColumn { get; }
        protected virtual string GetText(int row, IColumnInfo col)
        {
            var item = GetEdit(row, col);
            var v = GetValue(row, col);
            if (item != null)
            {
                try { return item.GetDisplayText(v); } catch { }
            }
            return v?.ToString() ?? "";
        }
        /// <summary>Room taken at the left of a cell by tree indent, expander and check box.</summary>
        protected virtual int LeadingWidth(int row, IColumnInfo col) => 0;
        protected virtual void PaintLeading(Graphics g, Rectangle cell, int row, IColumnInfo col) { }
        protected virtual bool LeadingMouseDown(int row, IColumnInfo col, Point cellPoint) => false;
        /// <summary>Lets the owner draw or style a cell; returns true when the owner drew it.</summary>
        protected virtual bool CustomDraw(Graphics g, Rectangle bounds, int row, IColumnInfo col, string text, ref Color back, ref Color fore, ref Font font) => false;
        protected virtual void OnEditorShown() { }
        protected virtual bool OnShowingEditor() => true;

        // ---- layout ----
        public void SyncColumns()
        {
            CloseEditor(false);
            syncing = true;
            try
            {
                Cols = VisibleColumns().ToList();
                Grid.Columns.Clear();
                foreach (var c in Cols)
                {
                    var gc = new DataGridViewTextBoxColumn
                    {
                        HeaderText = c.Caption ?? c.FieldName,
                        Width = Math.Max(Math.Max(20, c.MinWidth), c.Width > 0 ? c.Width : 100),
                        SortMode = DataGridViewColumnSortMode.NotSortable,
                    };
                    Grid.Columns.Add(gc);
                }
                if (AutoWidth)
                {
                    // Auto width: the columns share the view's width in proportion to their widths, none
                    // narrower than its minimum; a column of fixed width or one with MaxWidth = MinWidth keeps it, a pinned
                    // (Fixed) one too where another column takes the rest.
                    Func<bool, List<DataGridViewColumn>> share = pinned => Grid.Columns.Cast<DataGridViewColumn>().Where((gc, i) => !Cols[i].FixedWidth && (pinned || !Cols[i].Pinned) && (Cols[i].MaxWidth <= 0 || Cols[i].MaxWidth > Cols[i].MinWidth)).ToList();
                    var fill = share(false);
                    if (fill.Count == 0) fill = share(true);
                    float total = fill.Sum(gc => gc.Width);
                    foreach (var gc in fill)
                    {
                        gc.MinimumWidth = Math.Max(20, Cols[gc.Index].MinWidth);
                        gc.FillWeight = Math.Max(1f, 1000f * gc.Width / total);
                        gc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    }
                }
                else if (Cols.Count > 0)
                {
                    // The last column fills what is left, but never gets narrower than its own width.
                    Grid.Columns[Cols.Count - 1].MinimumWidth = Grid.Columns[Cols.Count - 1].Width;
                    Grid.Columns[Cols.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
            }
            finally { syncing = false; }
            SyncRows();
        }

        public void SyncRows()
        {
            CloseEditor(false);
            syncing = true;
            try
            {
                if (Grid.ColumnCount == 0) { Grid.RowCount = 0; return; }
                int n = RowCount;
                if (Grid.RowCount != n)
                {
                    Grid.RowCount = 0;
                    Grid.RowCount = n;
                }
                SyncFocus();
                Grid.Invalidate();
            }
            finally { syncing = false; }
        }

        public void SyncFocus()
        {
            bool old = syncing; syncing = true;
            try
            {
                int r = FocusedRow;
                if (r >= 0 && r < Grid.RowCount && Grid.ColumnCount > 0)
                {
                    int c = FocusedColumn != null ? Math.Max(0, Cols.IndexOf(FocusedColumn)) : Math.Max(0, Grid.CurrentCell?.ColumnIndex ?? 0);
                    if (c >= Grid.ColumnCount) c = 0;
                    if (Grid.CurrentCell == null || Grid.CurrentCell.RowIndex != r || Grid.CurrentCell.ColumnIndex != c)
                    {
                        try { Grid.CurrentCell = Grid.Rows[r].Cells[c]; } catch (InvalidOperationException) { }
                    }
                }
                else if (Grid.RowCount == 0) { }
                Grid.Invalidate();
            }
            finally { syncing = old; }
        }

        public Rectangle CellBounds(int row, IColumnInfo col)
        {
            int c = Cols.IndexOf(col);
            if (row < 0 || c < 0 || row >= Grid.RowCount) return Rectangle.Empty;
            return Grid.GetCellDisplayRectangle(c, row, false);
        }

        public Rectangle ColumnHeaderBounds(IColumnInfo col)
        {
            int c = Cols.IndexOf(col);
            return c < 0 ? Rectangle.Empty : Grid.GetCellDisplayRectangle(c, -1, false);
        }

        public IList<IColumnInfo> ShownColumns => Cols;

        /// <summary>Row and column under a point of the owner control (row -1 for the header, -2 for empty space).</summary>
        public void HitTest(Point p, out int row, out IColumnInfo col, out bool inButton)
        {
            var h = Grid.HitTest(p.X, p.Y);
            row = h.Type == DataGridViewHitTestType.ColumnHeader ? -1 : (h.Type == DataGridViewHitTestType.Cell || h.Type == DataGridViewHitTestType.RowHeader) ? h.RowIndex : -2;
            col = h.ColumnIndex >= 0 && h.ColumnIndex < Cols.Count ? Cols[h.ColumnIndex] : null;
            inButton = false;
            if (row >= 0 && col != null && GetEdit(row, col) is RepositoryItemButtonEdit be)
            {
                var rect = Grid.GetCellDisplayRectangle(h.ColumnIndex, row, false);
                inButton = ButtonAt(be, rect, p) != null;
            }
        }

        // ---- painting ----
        static List<EditorButton> VisibleButtons(RepositoryItemButtonEdit be)
        {
            var list = new List<EditorButton>();
            foreach (EditorButton b in be.Buttons) if (b.Visible) list.Add(b);
            return list;
        }

        static int ButtonW(EditorButton b) => string.IsNullOrEmpty(b.Caption) ? ButtonWidth : Math.Max(ButtonWidth, TextRenderer.MeasureText(b.Caption, SystemFonts.DefaultFont).Width + 8);

        internal static List<KeyValuePair<EditorButton, Rectangle>> ButtonRects(RepositoryItemButtonEdit be, Rectangle cell)
        {
            var res = new List<KeyValuePair<EditorButton, Rectangle>>();
            var btns = VisibleButtons(be);
            int x = cell.Right - 1;
            // Buttons wider together than the cell share its width, so each is drawn and clicked inside it.
            bool squeeze = btns.Sum(ButtonW) > cell.Width - 1;
            for (int i = btns.Count - 1; i >= 0; i--)
            {
                int w = squeeze ? (cell.Width - 1) / btns.Count : ButtonW(btns[i]);
                x -= w;
                res.Insert(0, new KeyValuePair<EditorButton, Rectangle>(btns[i], new Rectangle(x, cell.Top + 1, w, cell.Height - 3)));
            }
            return res;
        }

        internal static EditorButton ButtonAt(RepositoryItemButtonEdit be, Rectangle cell, Point p)
        {
            foreach (var kv in ButtonRects(be, cell)) if (kv.Value.Contains(p)) return kv.Key;
            return null;
        }

        /// <summary>
        /// A predefined button kind is shown as a text character on a standard push button, where
        /// DevExpress paints the kind's own glyph in the current skin; a kind not listed here shows
        /// an ellipsis.
        /// </summary>
        static string ButtonText(EditorButton b)
        {
            if (!string.IsNullOrEmpty(b.Caption)) return b.Caption;
            switch (b.Kind.ToString())
            {
                case "Delete": return "✕";
                case "Plus": return "+";
                case "Minus": return "−";
                case "OK": return "✓";
                case "Close": return "✕";
                case "Search": return "🔍";
                case "Redo": return "↻";
                case "Undo": return "↺";
                case "Up": case "SpinUp": return "▲";
                case "Down": case "Combo": case "DropDown": case "SpinDown": return "▼";
                case "Right": case "SpinRight": return "▶";
                case "Left": case "SpinLeft": return "◀";
                default: return "…";
            }
        }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= RowCount || e.ColumnIndex >= Cols.Count) return;
            var col = Cols[e.ColumnIndex];
            int row = e.RowIndex;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            Color back = selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor;
            Color fore = selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
            Font font = e.CellStyle.Font ?? Grid.Font;
            string text = e.FormattedValue?.ToString() ?? "";
            var g = e.Graphics;
            var bounds = e.CellBounds;
            int lead = LeadingWidth(row, col);
            var content = lead > 0 ? new Rectangle(bounds.X + lead, bounds.Y, Math.Max(0, bounds.Width - lead), bounds.Height) : bounds;
            // The owner draws the cell's content; the tree's indent and expand box stay outside its bounds.
            if (CustomDraw(g, content, row, col, text, ref back, ref fore, ref font))
            {
                if (lead > 0)
                {
                    using (var b = new SolidBrush(back)) g.FillRectangle(b, bounds.X, bounds.Y, lead, bounds.Height);
                    PaintLeading(g, new Rectangle(bounds.X, bounds.Y, lead, bounds.Height), row, col);
                }
                e.Handled = true; return;
            }
            using (var b = new SolidBrush(back)) g.FillRectangle(b, bounds);
            using (var p = new Pen(Grid.GridColor))
            {
                g.DrawLine(p, bounds.Left, bounds.Bottom - 1, bounds.Right - 1, bounds.Bottom - 1);
                g.DrawLine(p, bounds.Right - 1, bounds.Top, bounds.Right - 1, bounds.Bottom - 1);
            }
            if (lead > 0) PaintLeading(g, new Rectangle(bounds.X, bounds.Y, lead, bounds.Height), row, col);
            var item = GetEdit(row, col);
            if (item is RepositoryItemCheckEdit || (item == null && GetValue(row, col) is bool))
            {
                var v = GetValue(row, col);
                bool on = v is bool bv ? bv : v != null && v.ToString() == "1";
                var st = on ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal;
                var pt = new Point(content.X + (content.Width - 13) / 2, content.Y + (content.Height - 13) / 2);
                CheckBoxRenderer.DrawCheckBox(g, pt, st);
            }
            else
            {
                var textRect = content;
                if (item is RepositoryItemButtonEdit be)
                {
                    foreach (var kv in ButtonRects(be, content))
                    {
                        ButtonRenderer.DrawButton(g, kv.Value, ButtonText(kv.Key), font, false, System.Windows.Forms.VisualStyles.PushButtonState.Normal);
                        textRect.Width = Math.Max(0, kv.Value.Left - textRect.Left);
                    }
                    if (be.TextEditStyle.ToString() == "HideTextEditor") text = "";
                }
                var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.LeftAndRightPadding;
                var v = GetValue(row, col);
                if (v is decimal || v is double || v is float || v is int || v is long || v is short) flags |= TextFormatFlags.Right;
                TextRenderer.DrawText(g, text, font, textRect, fore, flags);
            }
            e.Handled = true;
        }

        // ---- mouse ----
        void OnCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left && e.Button != MouseButtons.Right) return;
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= RowCount || e.ColumnIndex >= Cols.Count) return;
            var col = Cols[e.ColumnIndex];
            int row = e.RowIndex;
            bool wasFocused = FocusedRow == row && FocusedColumn == col;
            CloseEditor();
            FocusCell(row, col);
            SyncFocus();
            if (e.Button != MouseButtons.Left) return;
            var cellRect = Grid.GetCellDisplayRectangle(e.ColumnIndex, row, false);
            var p = new Point(cellRect.X + e.X, cellRect.Y + e.Y);
            int lead = LeadingWidth(row, col);
            if (lead > 0 && e.X < lead)
            {
                LeadingMouseDown(row, col, new Point(e.X, e.Y));
                return;
            }
            var item = GetEdit(row, col);
            if (item is RepositoryItemButtonEdit be)
            {
                var content = new Rectangle(cellRect.X + lead, cellRect.Y, cellRect.Width - lead, cellRect.Height);
                var btn = ButtonAt(be, content, p);
                // The button's handler runs after the mouse event: it may reload the list under the grid's own click handling.
                if (btn != null) { Owner.BeginInvoke(new Action(() => ClickButton(row, col, btn))); return; }
            }
            // A click on a link cell clicks its in-place link, in a read-only list too.
            if (item is RepositoryItemHyperLinkEdit) { Owner.BeginInvoke(new Action(() => item.RaiseClick(Owner, EventArgs.Empty))); return; }
            if (item is RepositoryItemCheckEdit || (item == null && GetValue(row, col) is bool))
            {
                if (CanEdit(row, col) && OnShowingEditor())
                {
                    var v = GetValue(row, col);
                    bool on = v is bool bv && bv;
                    CommitValue(row, col, !on, v);
                    Grid.InvalidateRow(row);
                }
                return;
            }
            if (wasFocused) ShowEditor();
        }

        /// <summary>Focuses the cell and presses the given button of its button editor.</summary>
        public void ClickButton(int row, IColumnInfo col, EditorButton button)
        {
            CloseEditor();
            FocusCell(row, col);
            SyncFocus();
            var item = GetEdit(row, col) as RepositoryItemButtonEdit;
            if (item == null) return;
            // The ▾ of a drop-down cell opens the list of the cell's own in-place editor, at the cell.
            if (item is RepositoryItemPopupBase && (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown))
            {
                if (ShowEditor()) (ActiveEditor as ButtonEdit)?.PerformClick(button);
                return;
            }
            var editor = item.CreateEditor() as ButtonEdit;
            if (editor == null) return;
            editor.EditValue = GetValue(row, col);
            ActiveEditor = editor;
            try { editor.PerformClick(button); }
            finally { if (ActiveEditor == editor) ActiveEditor = null; }
        }

        // ---- in-place editor ----
        public bool ShowEditor()
        {
            if (ActiveEditor != null) return true;
            int row = FocusedRow; var col = FocusedColumn;
            if (row < 0 || row >= RowCount || col == null) return false;
            int c = Cols.IndexOf(col);
            if (c < 0 || !CanEdit(row, col)) return false;
            if (!OnShowingEditor()) return false;
            var item = GetEdit(row, col);
            if (item == null)
            {
                var v0 = GetValue(row, col);
                if (v0 is DateTime) item = new RepositoryItemDateEdit();
                else item = new RepositoryItemTextEdit();
            }
            if (item is RepositoryItemCheckEdit) return false;
            var editor = item.CreateEditor();
            if (editor == null) return false;
            editRow = row; editCol = col; editOldValue = GetValue(row, col);
            editor.EditValue = editOldValue;
            var rect = Grid.GetCellDisplayRectangle(c, row, false);
            int lead = LeadingWidth(row, col);
            editor.Bounds = new Rectangle(rect.X + lead, rect.Y, Math.Max(20, rect.Width - lead), rect.Height);
            ActiveEditor = editor;
            Grid.Controls.Add(editor);
            editor.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && !(s is MemoEdit)) { CloseEditor(); Grid.Focus(); e.Handled = true; }
                else if (e.KeyCode == Keys.Escape) { CloseEditor(false); Grid.Focus(); e.Handled = true; }
            };
            editor.Leave += (s, e) => { if (ActiveEditor == s) Owner.BeginInvoke(new Action(() => { if (ActiveEditor == s && !((Control)s).ContainsFocus) CloseEditor(); })); };
            editor.Focus();
            OnEditorShown();
            return true;
        }

        /// <summary>Closes the in-place editor; with commit, a changed value goes to the row.</summary>
        public void CloseEditor(bool commit = true)
        {
            var editor = ActiveEditor;
            if (editor == null || editRow < 0) { ActiveEditor = null; return; }
            ActiveEditor = null;
            int row = editRow; var col = editCol; var old = editOldValue;
            editRow = -1; editCol = null;
            object value = editor.EditValue;
            if (Grid.Controls.Contains(editor)) Grid.Controls.Remove(editor);
            editor.Dispose();
            if (commit && row < RowCount && !Equals(Norm(value), Norm(old)))
            {
                CommitValue(row, col, value, old);
                if (row < Grid.RowCount) Grid.InvalidateRow(row);
            }
        }

        public void PostEditor()
        {
            if (ActiveEditor == null || editRow < 0) return;
            object value = ActiveEditor.EditValue;
            if (!Equals(Norm(value), Norm(editOldValue)))
            {
                CommitValue(editRow, editCol, value, editOldValue);
                editOldValue = value;
            }
        }

        static object Norm(object v) => v is DBNull ? null : (v is string s && s.Length == 0 ? null : v);
    }
}
