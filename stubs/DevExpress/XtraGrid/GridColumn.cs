// Stands in for DevExpress (XtraGrid.Columns): grid columns, their collection and sort info.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Internal;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool AllowSize { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool Printable { get; set; } = true;
        public bool TabStop { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public DefaultBoolean AllowFilterModeChanging { get; set; }
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
    }

    public class GridColumn : Component, IColumnInfo
    {
        bool visible;
        int visibleIndex = -1;
        string fieldName = "";

        public ColumnView View { get; internal set; }
        public string Name { get; set; } = "";
        public string Caption { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; View?.OnColumnsChanged(); } }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        bool IColumnInfo.FixedWidth => OptionsColumn.FixedWidth;
        bool IColumnInfo.Pinned => Fixed != FixedStyle.None;
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        /// <summary>
        /// RealColumnEdit returns ColumnEdit as it is, so it is null for a column that has no
        /// editor assigned. DevExpress instead gives the default editor for the column's data type.
        /// </summary>
        public RepositoryItem RealColumnEdit => ColumnEdit;
        public FixedStyle Fixed { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        /// <summary>
        /// Setting SortOrder or SortIndex here only stores the value and does not re-sort the view,
        /// unlike DevExpress. GridView in this stub sorts only by the entries of its SortInfo
        /// collection.
        /// </summary>
        public ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        /// <summary>
        /// GroupIndex is only stored. This stub never groups rows, while DevExpress groups the view
        /// by any column whose GroupIndex is 0 or more.
        /// </summary>
        public int GroupIndex { get; set; } = -1;
        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;

        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0 && View != null)
                    visibleIndex = View.Columns.Where(c => c != this && c.Visible).Select(c => c.VisibleIndex).DefaultIfEmpty(-1).Max() + 1;
                if (!value) visibleIndex = -1;
                View?.OnColumnsChanged();
            }
        }

        public int VisibleIndex
        {
            get => visible ? visibleIndex : -1;
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                View?.OnColumnsChanged();
            }
        }

        public string GetCaption() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        public string GetTextCaption() => GetCaption();
        /// <summary>
        /// BestFit does nothing in this stub, while DevExpress resizes the column to fit its
        /// content.
        /// </summary>
        public void BestFit() { }
        public override string ToString() => GetCaption();
        string IColumnInfo.Caption => GetCaption();
    }

    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[int index] => (GridColumn)List[index];
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);

        public GridColumn Add() { var c = new GridColumn(); Add(c); return c; }
        public int Add(GridColumn column)
        {
            if (List.Contains(column)) return List.IndexOf(column);
            column.View = view;
            int i = List.Add(column);
            view?.OnColumnsChanged();
            return i;
        }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Caption = fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName, string caption = null)
        {
            var c = new GridColumn { FieldName = fieldName, Caption = caption ?? fieldName };
            Add(c);
            c.Visible = true;
            return c;
        }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public void Insert(int index, GridColumn column) { column.View = view; List.Insert(index, column); view?.OnColumnsChanged(); }
        public void Remove(GridColumn column) { if (List.Contains(column)) List.Remove(column); }
        public bool Contains(GridColumn column) => List.Contains(column);
        public int IndexOf(GridColumn column) => List.IndexOf(column);
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);
        protected override void OnClearComplete() => view?.OnColumnsChanged();
        protected override void OnRemoveComplete(int index, object value) => view?.OnColumnsChanged();

        public new IEnumerator<GridColumn> GetEnumerator() { foreach (GridColumn c in InnerList) yield return c; }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public void AddRange(GridColumnSortInfo[] sortInfos) { base.AddRange(sortInfos); view?.RefreshData(); }
        public new void Add(GridColumnSortInfo info) { base.Add(info); view?.RefreshData(); }
        public new void Clear() { base.Clear(); view?.RefreshData(); }
        public void ClearAndAddRange(GridColumnSortInfo[] sortInfos) { base.Clear(); AddRange(sortInfos); }
    }
}
