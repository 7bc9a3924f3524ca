// Stands in for DevExpress (XtraTreeList.Columns): tree list columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Internal;

namespace DevExpress.XtraTreeList.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool FixedWidth { get; set; }
        public bool AllowSort { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public DefaultBoolean AllowFilter { get; set; } = DefaultBoolean.Default;
        public bool Printable { get; set; } = true;
    }

    public class TreeListColumn : Component, IColumnInfo
    {
        int visibleIndex = -1;
        bool visible;
        string fieldName = "";

        public TreeList TreeList { get; internal set; }
        public string Name { get; set; } = "";
        public string Caption { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; TreeList?.OnColumnsChanged(); } }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        bool IColumnInfo.FixedWidth => OptionsColumn.FixedWidth;
        bool IColumnInfo.Pinned => Fixed != FixedStyle.None;
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        /// <summary>
        /// RealColumnEdit returns ColumnEdit unchanged in this stub, so it is null when no editor
        /// is assigned, unlike DevExpress, which then supplies the column's default editor.
        /// </summary>
        public RepositoryItem RealColumnEdit => ColumnEdit;
        public FixedStyle Fixed { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public FormatInfo Format { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public SummaryItemType SummaryFooter { get; set; } = SummaryItemType.None;
        public bool AllNodesSummary { get; set; }
        public string SummaryFooterStrFormat { get; set; }
        public SummaryItemType RowFooterSummary { get; set; } = SummaryItemType.None;
        public string RowFooterSummaryStrFormat { get; set; }
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public System.Windows.Forms.SortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        public int AbsoluteIndex => TreeList?.Columns.IndexOf(this) ?? -1;

        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0 && TreeList != null)
                    visibleIndex = TreeList.Columns.Where(c => c != this && c.Visible).Select(c => c.VisibleIndex).DefaultIfEmpty(-1).Max() + 1;
                if (!value) visibleIndex = -1;
                TreeList?.OnColumnsChanged();
            }
        }

        public int VisibleIndex
        {
            get => visible ? visibleIndex : -1;
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                TreeList?.OnColumnsChanged();
            }
        }

        public string GetCaption() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        /// <summary>
        /// BestFit has an empty body in this stub, so Width stays as it was, unlike DevExpress,
        /// where the call resizes the column to fit its header and cell contents.
        /// </summary>
        public void BestFit() { }
        public override string ToString() => GetCaption();
        string IColumnInfo.Caption => GetCaption();
    }

    public class TreeListColumnCollection : CollectionBase, IEnumerable<TreeListColumn>
    {
        readonly TreeList treeList;
        internal TreeListColumnCollection(TreeList treeList) { this.treeList = treeList; }

        public TreeListColumn this[int index] => (TreeListColumn)List[index];
        public TreeListColumn this[string fieldName] => ColumnByFieldName(fieldName);

        public TreeListColumn Add() { var c = new TreeListColumn(); Add(c); return c; }
        public int Add(TreeListColumn column)
        {
            if (List.Contains(column)) return List.IndexOf(column);
            column.TreeList = treeList;
            int i = List.Add(column);
            treeList?.OnColumnsChanged();
            return i;
        }
        public TreeListColumn AddField(string fieldName) { var c = new TreeListColumn { FieldName = fieldName, Caption = fieldName }; Add(c); return c; }
        public TreeListColumn AddVisible(string fieldName, string caption = null)
        {
            var c = new TreeListColumn { FieldName = fieldName, Caption = caption ?? fieldName };
            Add(c);
            c.Visible = true;
            return c;
        }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public void Insert(int index, TreeListColumn column) { column.TreeList = treeList; List.Insert(index, column); treeList?.OnColumnsChanged(); }
        public void Remove(TreeListColumn column) { if (List.Contains(column)) { List.Remove(column); treeList?.OnColumnsChanged(); } }
        public bool Contains(TreeListColumn column) => List.Contains(column);
        public int IndexOf(TreeListColumn column) => List.IndexOf(column);
        public TreeListColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        public TreeListColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);
        protected override void OnClearComplete() => treeList?.OnColumnsChanged();
        protected override void OnRemoveComplete(int index, object value) => treeList?.OnColumnsChanged();

        public new IEnumerator<TreeListColumn> GetEnumerator() { foreach (TreeListColumn c in InnerList) yield return c; }
    }
}
