// Stands in for DevExpress (XtraGrid.Views.Base and XtraGrid.Views.Grid): the views of a grid
// control. A GridView lists the rows of its grid's DataSource (sorted by SortInfo) in its visible
// columns; values, focus, selection, editing and the events work for real.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Internal;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public abstract class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string ViewCaption { get; set; }
        internal virtual void SetGridControl(GridControl grid) { GridControl = grid; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { }
        public virtual void RefreshData() { }
        public virtual void LayoutChanged() { }
        public bool IsLoading => GridControl?.IsLoading ?? false;
    }

    public abstract class ColumnView : BaseView
    {
        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        internal bool Writing;
        internal virtual void OnColumnsChanged() { }
        internal virtual void OnDataSourceChanged() { }
        internal virtual void InvalidateRows() { }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
        public object OldValue { get; internal set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(int listSourceRowIndex, GridColumn column, object value, string displayText) { ListSourceRowIndex = listSourceRowIndex; Column = column; Value = value; DisplayText = displayText; }
        public int ListSourceRowIndex { get; }
        /// <summary>
        /// GroupRowHandle is always 0 and IsForGroupRow is always false, because this stub never
        /// builds group rows.
        /// </summary>
        public int GroupRowHandle => 0;
        public bool IsForGroupRow => false;
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object value, bool isGetData, object row) { Column = column; ListSourceRowIndex = listSourceRowIndex; Value = value; IsGetData = isGetData; Row = row; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
        public object Row { get; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prev, GridColumn focused) { PrevFocusedColumn = prev; FocusedColumn = focused; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
        { Cache = cache; Bounds = bounds; Appearance = appearance; RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
        /// <summary>
        /// DefaultDraw draws nothing in this stub, while DevExpress paints the cell the default way
        /// when a handler calls it.
        /// </summary>
        public void DefaultDraw() { }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum GridInHeaderSearchMode { Default, Disabled, AutoFilterRow, TextFilter, TextSearch }
    public enum NewItemRowPosition { None, Top, Bottom }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowHorizontalLines { get; set; } = true;
        public bool ShowVerticalLines { get; set; } = true;
        public DefaultBoolean ShowHorzLines { get; set; }
        public DefaultBoolean ShowVertLines { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowGroupedColumns { get; set; }
        public bool ShowPreview { get; set; }
        public bool AllowCellMerge { get; set; }
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool WaitAnimationOptions { get; set; }
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowSortAnimation { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AllowAddRows { get; set; }
        public bool AllowDeleteRows { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public bool AlignGroupSummaryInGroupRow { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public int CheckBoxSelectorColumnWidth { get; set; }
        public string CheckBoxSelectorField { get; set; } = "";
        public DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public bool ResetSelectionClickOutsideCheckboxSelector { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
    }

    public class GridOptionsFilter
    {
        public GridInHeaderSearchMode InHeaderSearchMode { get; set; }
        public bool AllowFilterEditor { get; set; } = true;
        public DefaultBoolean AllowAutoFilterConditionChange { get; set; }
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterIncrementalSearch { get; set; } = true;
        public bool ShowAllTableValuesInFilterPopup { get; set; }
    }

    public class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public bool AllowFindPanel { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public string FindNullPrompt { get; set; }
        public int FindDelay { get; set; } = 1000;
    }

    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
        public GridRowCellState State { get; internal set; }
        public object CellValue { get; internal set; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    [Flags] public enum GridRowCellState { Default = 0, Focused = 1, Selected = 2, FocusedCell = 4, FocusedAndGridFocused = 8, GridFocused = 16, Dirty = 32, Even = 64, Odd = 128 }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs me, GridHitInfo hitInfo) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta) { HitInfo = hitInfo; }
        public GridHitInfo HitInfo { get; }
        public int RowHandle => HitInfo.RowHandle;
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : RowClickEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs me, GridHitInfo hitInfo, object cellValue) : base(me, hitInfo) { CellValue = cellValue; }
        public GridColumn Column => HitInfo.Column;
        public object CellValue { get; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public enum GridMenuType { User, Column, Group, Summary, Row, AutoFilter }

    public class GridViewMenu : DevExpress.Utils.Menu.DXPopupMenu
    {
        public GridViewMenu(GridView view) { View = view; }
        public GridView View { get; }
        internal void ShowAt(Control control, Point p) => ShowPopup(control, p);
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, GridViewMenu menu, Point point, GridHitInfo hitInfo) { MenuType = menuType; Menu = menu; Point = point; HitInfo = hitInfo; }
        public GridMenuType MenuType { get; }
        public GridViewMenu Menu { get; }
        public Point Point { get; }
        public GridHitInfo HitInfo { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class GridView : ColumnView
    {
        IList list;
        List<int> order = new List<int>();   // row handle -> list index
        readonly Dictionary<(int, string), object> unboundValues = new Dictionary<(int, string), object>();
        readonly HashSet<object> selectedRecords = new HashSet<object>();
        int focusedRowHandle = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        int updateCount;
        bool dirty;

        public GridView() { }
        public GridView(GridControl grid) { GridControl = grid; }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public int DetailHeight { get; set; } = 350;
        /// <summary>
        /// GroupCount is only a stored number here and groups nothing. In DevExpress it reports how
        /// many columns the view is grouped by.
        /// </summary>
        public int GroupCount { get; set; }
        public string GroupFormat { get; set; }
        public int RowHeight { get; set; } = -1;
        public int IndicatorWidth { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int FixedLineWidth { get; set; } = 2;
        public int HorzScrollStep { get; set; }
        public string NewItemRowText { get; set; }
        /// <summary>
        /// ActiveFilterString is only stored, and Rebuild never filters rows by it. DevExpress
        /// hides the rows that do not match the filter.
        /// </summary>
        public object ActiveFilterString { get; set; }
        public BaseEdit ActiveEditor => GridControl?.Host?.ActiveEditor;
        public bool IsEditing => ActiveEditor != null;

        // ---------------- events ----------------
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event InitNewRowEventHandler InitNewRow;
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler DataSourceChanged;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event KeyEventHandler KeyDown;

        // ---------------- data ----------------
        internal IList List => list;

        internal override void OnDataSourceChanged()
        {
            list = GridControl?.GetList();
            unboundValues.Clear();
            selectedRecords.Clear();
            if (Columns.Count == 0 && list != null && OptionsBehavior.AutoPopulateColumns && GridControl?.DataSource != null) PopulateColumns();
            focusedRowHandle = GridControl.InvalidRowHandle;
            Rebuild(true);
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
        }

        public override void RefreshData()
        {
            list = GridControl?.GetList() ?? list;
            Rebuild(false);
        }

        void Rebuild(bool resetFocus)
        {
            object focusedRecord = resetFocus ? null : GetRow(focusedRowHandle);
            int n = list?.Count ?? 0;
            var idx = Enumerable.Range(0, n).ToList();
            var sorts = SortInfo.Where(s => s.Column != null && s.SortOrder != ColumnSortOrder.None).ToList();
            if (sorts.Count > 0)
            {
                IOrderedEnumerable<int> q = null;
                foreach (var s in sorts)
                {
                    Func<int, object> key = i => GetListValue(i, s.Column);
                    var cmp = Comparer<object>.Create(CompareValues);
                    if (q == null) q = s.SortOrder == ColumnSortOrder.Descending ? idx.OrderByDescending(key, cmp) : idx.OrderBy(key, cmp);
                    else q = s.SortOrder == ColumnSortOrder.Descending ? q.ThenByDescending(key, cmp) : q.ThenBy(key, cmp);
                }
                idx = q.ToList();
            }
            order = idx;
            int old = focusedRowHandle;
            int newHandle = focusedRecord != null ? GetRowHandleByRecord(focusedRecord) : GridControl.InvalidRowHandle;
            if (newHandle == GridControl.InvalidRowHandle) newHandle = order.Count > 0 ? Math.Min(Math.Max(old, 0), order.Count - 1) : GridControl.InvalidRowHandle;
            focusedRowHandle = newHandle;
            if (updateCount > 0) { dirty = true; return; }
            GridControl?.Host?.SyncRows();
            if (old != newHandle || resetFocus) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(old, newHandle));
        }

        static int CompareValues(object a, object b)
        {
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        int GetRowHandleByRecord(object record)
        {
            if (list == null) return GridControl.InvalidRowHandle;
            for (int h = 0; h < order.Count; h++) if (Equals(list[order[h]], record)) return h;
            return GridControl.InvalidRowHandle;
        }

        public void PopulateColumns()
        {
            Columns.Clear();
            int vi = 0;
            foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(list ?? new object[0]))
            {
                var c = new GridColumn { FieldName = pd.Name, Caption = pd.DisplayName, Name = "col" + pd.Name };
                Columns.Add(c);
                c.VisibleIndex = vi++;
            }
        }

        /// <summary>
        /// RowCount and DataRowCount are always equal here, because the stub has no group rows and
        /// no filtered-out rows.
        /// </summary>
        public int RowCount => order.Count;
        public int DataRowCount => order.Count;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < order.Count;
        public bool IsDataRow(int rowHandle) => IsValidRowHandle(rowHandle);
        /// <summary>
        /// This is always false, because this stub never builds group rows.
        /// </summary>
        public bool IsGroupRow(int rowHandle) => false;
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;
        public int GetDataSourceRowIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? order[rowHandle] : -1;
        public int GetRowHandle(int dataSourceIndex) { int h = order.IndexOf(dataSourceIndex); return h < 0 ? GridControl.InvalidRowHandle : h; }
        public int GetVisibleIndex(int rowHandle) => rowHandle;
        public int GetVisibleRowHandle(int rowVisibleIndex) => IsValidRowHandle(rowVisibleIndex) ? rowVisibleIndex : GridControl.InvalidRowHandle;

        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) && list != null ? list[order[rowHandle]] : null;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
        public object GetFocusedRow() => GetRow(focusedRowHandle);
        public DataRow GetFocusedDataRow() => GetDataRow(focusedRowHandle);
        public object FocusedRowObject => GetFocusedRow();

        internal GridColumn ColumnOf(object column) =>
            column as GridColumn ?? (column is string s ? Columns.ColumnByFieldName(s) : null);

        bool IsUnbound(GridColumn col, object row) =>
            col.UnboundType != UnboundColumnType.Bound || (row != null && !(row is DataRowView) && DataAccess.Find(row, col.FieldName) == null);

        internal object GetListValue(int listIndex, GridColumn col)
        {
            if (list == null || col == null || listIndex < 0 || listIndex >= list.Count) return null;
            var row = list[listIndex];
            if (IsUnbound(col, row))
            {
                unboundValues.TryGetValue((listIndex, col.FieldName), out var v);
                if (CustomUnboundColumnData != null)
                {
                    var e = new CustomColumnDataEventArgs(col, listIndex, v, true, row);
                    CustomUnboundColumnData(this, e);
                    v = e.Value;
                }
                return v;
            }
            return DataAccess.GetValue(row, col.FieldName);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) => GetListValue(GetDataSourceRowIndex(rowHandle), column);
        public object GetRowCellValue(int rowHandle, string fieldName) => GetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName });
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focusedRowHandle, fieldName);
        public object GetFocusedValue() => GetRowCellValue(focusedRowHandle, focusedColumn);
        public object FocusedValue => GetFocusedValue();

        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => column == null ? "" : DisplayText(rowHandle, column, GetRowCellValue(rowHandle, column));
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName));
        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(focusedRowHandle, column);
        public string GetFocusedDisplayText() => GetRowCellDisplayText(focusedRowHandle, focusedColumn);

        public void SetRowCellValue(int rowHandle, GridColumn column, object value) => SetCellValue(rowHandle, column, value, false);
        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetCellValue(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }, value, false);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(focusedRowHandle, column, value);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(focusedRowHandle, fieldName, value);
        public void SetFocusedValue(object value) => SetRowCellValue(focusedRowHandle, focusedColumn, value);

        internal void SetCellValue(int rowHandle, GridColumn col, object value, bool byUser)
        {
            int li = GetDataSourceRowIndex(rowHandle);
            if (li < 0 || col == null) return;
            var row = list[li];
            object old = GetListValue(li, col);
            if (byUser) CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, col, value) { OldValue = old });
            Writing = true;
            try
            {
                if (IsUnbound(col, row))
                {
                    unboundValues[(li, col.FieldName)] = value;
                    CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(col, li, value, false, row));
                }
                else DataAccess.SetValue(row, col.FieldName, value);
            }
            finally { Writing = false; }
            InvalidateRows();
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, col, GetListValue(li, col)) { OldValue = old });
        }

        internal string DisplayText(int rowHandle, GridColumn col, object v)
        {
            string text;
            var item = col.ColumnEdit;
            if (item != null) { try { text = item.GetDisplayText(v); } catch { text = v?.ToString() ?? ""; } }
            else text = DataAccess.Format(v, col.DisplayFormat.FormatString);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(GetDataSourceRowIndex(rowHandle), col, v, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        // ---------------- focus and selection ----------------
        public int FocusedRowHandle
        {
            get => focusedRowHandle;
            set
            {
                if (value == focusedRowHandle) return;
                if (!IsValidRowHandle(value) && value != GridControl.InvalidRowHandle) return;
                GridControl?.Host?.CloseEditor();
                int old = focusedRowHandle;
                focusedRowHandle = value;
                GridControl?.Host?.SyncFocus();
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(old, value));
            }
        }

        public GridColumn FocusedColumn
        {
            get => focusedColumn;
            set
            {
                if (focusedColumn == value) return;
                GridControl?.Host?.CloseEditor();
                var old = focusedColumn;
                focusedColumn = value;
                GridControl?.Host?.SyncFocus();
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(old, value));
            }
        }

        public void MoveFirst() => FocusedRowHandle = RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
        public void MoveLast() => FocusedRowHandle = RowCount - 1;
        public void MoveNext() { if (focusedRowHandle + 1 < RowCount) FocusedRowHandle = focusedRowHandle + 1; }
        public void MovePrev() { if (focusedRowHandle > 0) FocusedRowHandle = focusedRowHandle - 1; }
        /// <summary>
        /// MakeRowVisible does nothing in this stub, while DevExpress scrolls the given row into
        /// view.
        /// </summary>
        public void MakeRowVisible(int rowHandle) { }
        public void TopRowIndexChanged() { }

        /// <summary>Popup view of a lookup (no grid of its own): lists the lookup's rows, none selected.</summary>
        internal void ShowLookUpRows(IList rows)
        {
            if (GridControl != null) return;
            list = rows;
            Rebuild(true);
            selectedRecords.Clear();
        }

        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect) return IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
            var res = new List<int>();
            for (int h = 0; h < order.Count; h++) if (selectedRecords.Contains(list[order[h]])) res.Add(h);
            return res.ToArray();
        }

        public int SelectedRowsCount => GetSelectedRows().Length;
        public bool IsRowSelected(int rowHandle) => GetRow(rowHandle) is object r && (OptionsSelection.MultiSelect ? selectedRecords.Contains(r) : rowHandle == focusedRowHandle);

        public void SelectRow(int rowHandle)
        {
            var r = GetRow(rowHandle);
            if (r == null || !selectedRecords.Add(r)) return;
            SyncSelectionToGrid();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Add, rowHandle));
        }

        public void UnselectRow(int rowHandle)
        {
            var r = GetRow(rowHandle);
            if (r == null || !selectedRecords.Remove(r)) return;
            SyncSelectionToGrid();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Remove, rowHandle));
        }

        public void SelectAll()
        {
            for (int h = 0; h < order.Count; h++) selectedRecords.Add(list[order[h]]);
            SyncSelectionToGrid();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        public void ClearSelection()
        {
            selectedRecords.Clear();
            SyncSelectionToGrid();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        public void SelectRows(int startRowHandle, int endRowHandle) { for (int h = startRowHandle; h <= endRowHandle; h++) SelectRow(h); }

        bool syncingSelection;
        void SyncSelectionToGrid()
        {
            var grid = GridControl?.Host?.Grid;
            if (grid == null || !OptionsSelection.MultiSelect) return;
            syncingSelection = true;
            try
            {
                for (int h = 0; h < order.Count && h < grid.RowCount; h++)
                {
                    bool sel = selectedRecords.Contains(list[order[h]]);
                    if (grid.Rows[h].Selected != sel) grid.Rows[h].Selected = sel;
                }
            }
            finally { syncingSelection = false; }
        }

        internal void SyncSelectionFromGrid()
        {
            var grid = GridControl?.Host?.Grid;
            if (syncingSelection || grid == null || !OptionsSelection.MultiSelect || list == null) return;
            selectedRecords.Clear();
            foreach (DataGridViewRow r in grid.SelectedRows) if (r.Index < order.Count) selectedRecords.Add(list[order[r.Index]]);
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        // ---------------- rows ----------------
        public void AddNewRow()
        {
            if (list == null || list.IsFixedSize || list.IsReadOnly) return;
            object rec;
            if (list is IBindingList bl && bl.AllowNew) rec = bl.AddNew();
            else
            {
                var t = ListBindingHelper.GetListItemType(list);
                rec = Activator.CreateInstance(t);
                list.Add(rec);
            }
            RefreshData();
            int h = GetRowHandleByRecord(rec);
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(h));
            FocusedRowHandle = h;
        }

        public void DeleteRow(int rowHandle)
        {
            var r = GetRow(rowHandle);
            if (r == null) return;
            Writing = true;
            try { DataAccess.Remove(list, r); } finally { Writing = false; }
            selectedRecords.Remove(r);
            RefreshData();
        }

        public void DeleteSelectedRows() { foreach (var h in GetSelectedRows().OrderByDescending(x => x)) DeleteRow(h); }
        /// <summary>
        /// UpdateCurrentRow always returns true after closing the editor. DevExpress returns false
        /// when the row fails validation.
        /// </summary>
        public bool UpdateCurrentRow() { GridControl?.Host?.CloseEditor(); return true; }
        public void RefreshRow(int rowHandle) => InvalidateRows();
        public void InvalidateRow(int rowHandle) => InvalidateRows();
        public void InvalidateRowCell(int rowHandle, GridColumn column) => InvalidateRows();
        /// <summary>
        /// ExpandAllGroups, CollapseAllGroups, BestFitColumns, ShowFindPanel, HideFindPanel and
        /// ClearColumnsFilter have empty bodies in this stub. DevExpress expands or collapses
        /// groups, fits column widths, shows or hides the find panel and clears column filters.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void BestFitColumns() { }
        public void ClearSorting() { SortInfo.Clear(); }
        public void ShowFindPanel() { }
        public void HideFindPanel() { }
        public void ClearColumnsFilter() { }
        public void Focus() => GridControl?.Host?.Grid.Focus();

        internal override void InvalidateRows() { if (updateCount == 0) GridControl?.Host?.Grid.Invalidate(); }

        // ---------------- editing ----------------
        public bool ShowEditor() => GridControl?.Host?.ShowEditor() ?? false;
        public void CloseEditor() => GridControl?.Host?.CloseEditor();
        public void HideEditor() => GridControl?.Host?.CloseEditor(false);
        /// <summary>
        /// PostEditor always returns true here. DevExpress returns false when the editor's value is
        /// not posted.
        /// </summary>
        public bool PostEditor() { GridControl?.Host?.PostEditor(); return true; }

        internal bool CanEditCell(int rowHandle, GridColumn col) =>
            OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && col.OptionsColumn.AllowEdit && !col.OptionsColumn.ReadOnly;

        // ---------------- layout ----------------
        internal IEnumerable<GridColumn> VisibleColumnsOrdered() =>
            Columns.Where(c => c.Visible).OrderBy(c => c.Fixed == FixedStyle.Left ? 0 : c.Fixed == FixedStyle.Right ? 2 : 1).ThenBy(c => c.VisibleIndex);

        public List<GridColumn> VisibleColumns => VisibleColumnsOrdered().ToList();

        internal override void OnColumnsChanged()
        {
            if (updateCount > 0 || IsLoading) { dirty = true; return; }
            GridControl?.Host?.SyncColumns();
        }

        public override void BeginUpdate() { updateCount++; }
        public override void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            if (updateCount == 0 && dirty) { dirty = false; GridControl?.Host?.SyncColumns(); }
            else if (updateCount == 0) InvalidateRows();
        }
        public void BeginDataUpdate() => BeginUpdate();
        public void EndDataUpdate() { EndUpdate(); RefreshData(); }
        public void BeginSort() => BeginUpdate();
        public void EndSort() { EndUpdate(); RefreshData(); }
        public override void LayoutChanged() => GridControl?.Host?.SyncColumns();

        // ---------------- hit info ----------------
        public GridHitInfo CalcHitInfo(Point pt) => CalcHitInfo(pt.X, pt.Y);
        public GridHitInfo CalcHitInfo(int x, int y)
        {
            var hi = new GridHitInfo { View = this, HitPoint = new Point(x, y) };
            var host = GridControl?.Host;
            if (host == null) return hi;
            host.HitTest(new Point(x, y), out int row, out var col, out _);
            hi.Column = col as GridColumn;
            if (row >= 0) { hi.RowHandle = row; hi.HitTest = col != null ? GridHitTest.RowCell : GridHitTest.RowIndicator; }
            else if (row == -1) hi.HitTest = col != null ? GridHitTest.Column : GridHitTest.ColumnPanel;
            else hi.HitTest = GridHitTest.EmptyRow;
            return hi;
        }

        public object GetViewInfo() => GridControl?.Host == null ? null : new GridViewInfo(this, GridControl.Host);

        // ---------------- export ----------------
        public void ExportToXlsx(string filePath) => ExportToXlsx(filePath, null);
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options)
        {
            var cols = VisibleColumnsOrdered().ToList();
            var rows = Enumerable.Range(0, RowCount).Select(h => cols.Select(c => GetRowCellValue(h, c)).ToArray()).ToList();
            DevExpress.XtraPrinting.XlsxWriter.Write(filePath, cols.Select(c => c.GetCaption()).ToList(), rows);
        }

        // ---------------- raising from the grid ----------------
        internal bool RaiseShowingEditor() { var e = new CancelEventArgs(); ShowingEditor?.Invoke(this, e); return !e.Cancel; }
        internal void RaiseShownEditor() => ShownEditor?.Invoke(this, EventArgs.Empty);
        internal bool RaiseValidatingEditor(ref object value)
        {
            if (ValidatingEditor == null) return true;
            var e = new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(value);
            ValidatingEditor(this, e);
            value = e.Value;
            return e.Valid;
        }

        internal void RaiseMouse(MouseEventArgs e, bool down)
        {
            (down ? MouseDown : MouseUp)?.Invoke(this, e);
            if (down) return;
            var hi = CalcHitInfo(e.Location);
            if (hi.InRow)
            {
                RowClick?.Invoke(this, new RowClickEventArgs(e, hi));
                if (hi.Column != null) RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, hi, GetRowCellValue(hi.RowHandle, hi.Column)));
            }
            if (e.Button == MouseButtons.Right)
            {
                var menu = new GridViewMenu(this);
                var args = new PopupMenuShowingEventArgs(hi.InRow ? GridMenuType.Row : hi.InColumnPanel ? GridMenuType.Column : GridMenuType.User, menu, e.Location, hi);
                PopupMenuShowing?.Invoke(this, args);
                if (args.Allow && menu.Items.Count > 0) menu.ShowAt(GridControl.Host.Grid, e.Location);
            }
        }

        internal void RaiseClick(bool dbl) => (dbl ? DoubleClick : Click)?.Invoke(this, EventArgs.Empty);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);

        internal bool StyleCell(int rowHandle, GridColumn col, ref Color back, ref Color fore, ref Font font)
        {
            if (RowStyle == null && RowCellStyle == null) return false;
            var app = new AppearanceObject { Font = font };
            app.Options.UseFont = false;
            RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, app));
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, col, app) { CellValue = GetRowCellValue(rowHandle, col) });
            if (app.Options.UseBackColor && !app.BackColor.IsEmpty) back = app.BackColor;
            if (app.Options.UseForeColor && !app.ForeColor.IsEmpty) fore = app.ForeColor;
            if (app.Options.UseFont) font = app.Font;
            return CustomDrawCell != null;
        }

        internal bool DrawCell(Graphics g, Rectangle bounds, int rowHandle, GridColumn col, string text, Color back, Color fore, Font font)
        {
            if (CustomDrawCell == null) return false;
            var app = new AppearanceObject { BackColor = back, ForeColor = fore, Font = font };
            var e = new RowCellCustomDrawEventArgs(new DevExpress.Utils.Drawing.GraphicsCache(g), bounds, app, rowHandle, col, GetRowCellValue(rowHandle, col), text);
            CustomDrawCell(this, e);
            return e.Handled;
        }

        // ---------------- presenter ----------------
        internal class GridHost : CellHost
        {
            readonly GridView view;
            public GridHost(GridControl owner, GridView view) : base(owner)
            {
                this.view = view;
                Grid.Font = owner.Font;
                Grid.MouseDown += (s, e) => view.RaiseMouse(e, true);
                Grid.MouseUp += (s, e) => view.RaiseMouse(e, false);
                Grid.Click += (s, e) => view.RaiseClick(false);
                Grid.DoubleClick += (s, e) => view.RaiseClick(true);
                Grid.KeyDown += (s, e) => view.RaiseKeyDown(e);
                Grid.SelectionChanged += (s, e) => view.SyncSelectionFromGrid();
                Grid.MultiSelect = true;
                SyncColumns();
            }
            public override int RowCount => view.RowCount;
            protected override IList<IColumnInfo> VisibleColumns() => view.VisibleColumnsOrdered().Cast<IColumnInfo>().ToList();
            protected override bool AutoWidth => view.OptionsView.ColumnAutoWidth;
            public override object GetValue(int row, IColumnInfo col) => view.GetRowCellValue(row, (GridColumn)col);
            public override RepositoryItem GetEdit(int row, IColumnInfo col) => ((GridColumn)col).ColumnEdit;
            public override bool CanEdit(int row, IColumnInfo col) => view.CanEditCell(row, (GridColumn)col);
            public override void CommitValue(int row, IColumnInfo col, object value, object oldValue)
            {
                if (!view.RaiseValidatingEditor(ref value)) return;
                view.SetCellValue(row, (GridColumn)col, value, true);
            }
            public override void FocusCell(int row, IColumnInfo col)
            {
                if (col != null) view.FocusedColumn = (GridColumn)col;
                view.FocusedRowHandle = row;
            }
            public override int FocusedRow => view.focusedRowHandle;
            public override IColumnInfo FocusedColumn => view.focusedColumn;
            protected override bool OnShowingEditor() => view.RaiseShowingEditor();
            protected override void OnEditorShown() => view.RaiseShownEditor();
            protected override string GetText(int row, IColumnInfo col) => view.DisplayText(row, (GridColumn)col, GetValue(row, col));
            protected override bool CustomDraw(Graphics g, Rectangle bounds, int row, IColumnInfo col, string text, ref Color back, ref Color fore, ref Font font)
            {
                if (!view.StyleCell(row, (GridColumn)col, ref back, ref fore, ref font)) return false;
                return view.DrawCell(g, bounds, row, (GridColumn)col, text, back, fore, font);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, EmptyRow, RowCell, RowIndicator, Row, Column, ColumnPanel, Footer, GroupPanel }

    public class GridHitInfo
    {
        public GridView View { get; internal set; }
        public Point HitPoint { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public bool InRow => RowHandle >= 0;
        public bool InRowCell => RowHandle >= 0 && HitTest == GridHitTest.RowCell;
        public bool InDataRow => InRow;
        public bool InColumn => HitTest == GridHitTest.Column;
        public bool InColumnPanel => HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel;
        public bool IsValid => View != null;
    }

    public class GridCellInfo
    {
        public GridColumn Column { get; internal set; }
        public int RowHandle { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        public Rectangle CellValueRect { get; internal set; }
        /// <summary>The editor view info of the cell's repository item.</summary>
        public object ViewInfo { get; internal set; }
    }

    public class GridViewInfo
    {
        readonly GridView view;
        readonly CellHost host;
        internal GridViewInfo(GridView view, CellHost host) { this.view = view; this.host = host; }
        public GridView View => view;

        public GridCellInfo GetGridCellInfo(GridHitInfo hitInfo) => hitInfo == null ? null : GetGridCellInfo(hitInfo.RowHandle, hitInfo.Column);

        public GridCellInfo GetGridCellInfo(int rowHandle, GridColumn column)
        {
            if (column == null || !view.IsValidRowHandle(rowHandle)) return null;
            var r = host.CellBounds(rowHandle, column);
            var item = column.ColumnEdit;
            return new GridCellInfo
            {
                Column = column,
                RowHandle = rowHandle,
                Bounds = r,
                CellValueRect = r,
                ViewInfo = null,
            };
        }
    }
}

namespace DevExpress.XtraGrid.Views.Layout { internal static class LayoutViewNamespace { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { internal static class BandedGridNamespace { } }
