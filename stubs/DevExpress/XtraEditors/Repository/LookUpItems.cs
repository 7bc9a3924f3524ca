// Stands in for DevExpress (DevExpress.XtraEditors.Repository lookups): rows of a DataSource, shown by DisplayMember, valued by ValueMember.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Reads rows and fields of a data source (lists, binding sources, tables, objects).</summary>
    internal static class LookUpData
    {
        public static IList GetList(object dataSource)
        {
            if (dataSource == null) return new object[0];
            if (dataSource is IListSource ls) return ls.GetList() ?? new object[0];
            if (dataSource is IList l) return l;
            if (dataSource is IEnumerable e && !(dataSource is string)) return e.Cast<object>().ToList();
            return new object[0];
        }

        public static object GetValue(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            if (row is DataRow dr) return dr.Table.Columns.Contains(member) ? Norm(dr[member]) : null;
            if (row is IDictionary d) return d.Contains(member) ? d[member] : null;
            var pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd == null ? null : Norm(pd.GetValue(row));
        }

        static object Norm(object v) => v == DBNull.Value ? null : v;
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        IBindingList boundList;

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (boundList != null) boundList.ListChanged -= OnListChanged;
                dataSource = value;
                boundList = value as IBindingList ?? (value as IListSource)?.GetList() as IBindingList;
                if (boundList != null) boundList.ListChanged += OnListChanged;
                OnDataSourceChanged();
                OnPropertiesChanged();
            }
        }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public string KeyMember { get; set; }
        /// <summary>
        /// This flag is stored but never read, so a key of the wrong type is simply not found here;
        /// DevExpress throws in that case when the flag is set.
        /// </summary>
        public bool ThrowExceptionOnInvalidLookUpEditValueType { get; set; }

        void OnListChanged(object sender, ListChangedEventArgs e) => OnPropertiesChanged();
        protected virtual void OnDataSourceChanged() { }

        /// <summary>The rows of the data source.</summary>
        public IList GetRows() => LookUpData.GetList(dataSource);
        public int GetDataSourceRowCount() => GetRows().Count;
        public object GetDataSourceRowByIndex(int index) { var l = GetRows(); return index >= 0 && index < l.Count ? l[index] : null; }
        public object GetKeyValue(object row) => LookUpData.GetValue(row, valueMember);
        public object GetDisplayValue(object row) => LookUpData.GetValue(row, string.IsNullOrEmpty(displayMember) ? valueMember : displayMember);
        public object GetDataSourceValue(string fieldName, int rowIndex) => LookUpData.GetValue(GetDataSourceRowByIndex(rowIndex), fieldName);
        public object GetRowValue(object row, string fieldName) => LookUpData.GetValue(row, fieldName);

        public int GetIndexByKeyValue(object keyValue)
        {
            if (IsNullValue(keyValue)) return -1;
            var rows = GetRows();
            for (int i = 0; i < rows.Count; i++) if (ImageComboBoxItemCollection.ValuesEqual(GetKeyValue(rows[i]), keyValue)) return i;
            return -1;
        }

        public object GetDataSourceRowByKeyValue(object keyValue) => GetDataSourceRowByIndex(GetIndexByKeyValue(keyValue));
        public object GetRowByKeyValue(object keyValue) => GetDataSourceRowByKeyValue(keyValue);
        public object GetDisplayValueByKeyValue(object keyValue) { int i = GetIndexByKeyValue(keyValue); return i < 0 ? null : GetDisplayValue(GetRows()[i]); }
        public string GetDisplayTextByKeyValue(object keyValue) => GetDisplayText(keyValue);

        public object GetKeyValueByDisplayValue(object displayValue)
        {
            foreach (var r in GetRows()) if (ImageComboBoxItemCollection.ValuesEqual(GetDisplayValue(r), displayValue)) return GetKeyValue(r);
            return null;
        }
        public object GetKeyValueByDisplayText(string text) => GetKeyValueByDisplayValue(text);
        public object GetDataSourceRowByDisplayValue(object displayValue)
        {
            foreach (var r in GetRows()) if (ImageComboBoxItemCollection.ValuesEqual(GetDisplayValue(r), displayValue)) return r;
            return null;
        }

        /// <summary>Text of a row as the list shows it.</summary>
        internal string RowText(object row) => Convert.ToString(GetDisplayValue(row)) ?? "";

        protected override string FormatValue(FormatInfo format, object value)
        {
            int i = GetIndexByKeyValue(value);
            if (i < 0) return dataSource == null && !(value is string) ? "" : (dataSource == null ? Convert.ToString(value) : "");
            var display = GetDisplayValue(GetRows()[i]);
            return format != null && !format.IsEmpty ? format.GetDisplayText(display) : Convert.ToString(display);
        }

        /// <summary>
        /// BestFit and ForceInitialize do nothing in this stub, whereas in DevExpress BestFit sizes
        /// the popup columns to fit their content.
        /// </summary>
        public virtual void BestFit() { }
        public void ForceInitialize() { }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { Columns.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public SearchMode SearchMode { get; set; }
        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(DataSource)) Columns.Add(new LookUpColumnInfo(pd.Name, pd.DisplayName));
        }
        protected override BaseEdit CreateEditorCore() => new LookUpEdit();
    }

    /// <summary>Lookups whose popup is a grid view (GridLookUpEdit, SearchLookUpEdit).</summary>
    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        DevExpress.XtraGrid.Views.Base.ColumnView popupView;

        /// <summary>The grid view that describes the popup's columns.</summary>
        public DevExpress.XtraGrid.Views.Base.ColumnView PopupView { get => popupView; set { popupView = value; OnDataSourceChanged(); } }
        public DevExpress.XtraGrid.Views.Grid.GridView View => popupView as DevExpress.XtraGrid.Views.Grid.GridView;
        public bool ShowClearButton { get; set; } = true;
        /// <summary>Editors the popup view's cells use.</summary>
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>Multi-select: the value is the chosen rows' keys joined by Delimiter (CSV/Delimited) or a list of keys.</summary>
        public EditValueTypeCollection? EditValueType { get; set; }
        public string Delimiter { get; set; } = ",";
        internal bool IsMultiSelect => EditValueType.HasValue;

        internal List<object> SplitKeys(object editValue)
        {
            var result = new List<object>();
            if (IsNullValue(editValue)) return result;
            if (editValue is IEnumerable e && !(editValue is string)) { foreach (var v in e) result.Add(v); return result; }
            var rows = GetRows();
            foreach (var part in Convert.ToString(editValue).Split(new[] { string.IsNullOrEmpty(Delimiter) ? "," : Delimiter }, StringSplitOptions.RemoveEmptyEntries))
            {
                var t = part.Trim();
                object key = null;
                foreach (var r in rows) { var k = GetKeyValue(r); if (string.Equals(Convert.ToString(k), t, StringComparison.OrdinalIgnoreCase)) { key = k; break; } }
                result.Add(key ?? t);
            }
            return result;
        }

        internal object JoinKeys(IEnumerable<object> keys)
        {
            var list = keys.ToList();
            if (EditValueType == EditValueTypeCollection.List) return list;
            return list.Count == 0 ? null : string.Join(string.IsNullOrEmpty(Delimiter) ? "," : Delimiter, list.Select(k => Convert.ToString(k)));
        }

        protected override string FormatValue(FormatInfo format, object value)
        {
            if (!IsMultiSelect) return base.FormatValue(format, value);
            return string.Join(", ", SplitKeys(value).Select(k => Convert.ToString(GetDisplayValueByKeyValue(k) ?? k)));
        }
        public bool ShowAddNewButton { get; set; }
        public DevExpress.Utils.DefaultBoolean AutoComplete { get; set; }

        /// <summary>Gives the popup view the rows, and its columns from the data source's fields when it has none.</summary>
        protected override void OnDataSourceChanged()
        {
            View?.ShowLookUpRows(GetRows());
            if (popupView == null || DataSource == null || popupView.Columns.Count > 0) return;
            foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(DataSource))
                popupView.Columns.AddVisible(pd.Name, pd.DisplayName);
        }

        /// <summary>
        /// Like the base version, this does nothing here, so the popup view's columns keep whatever
        /// widths they already had.
        /// </summary>
        public override void BestFit() { }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        protected override BaseEdit CreateEditorCore() => new GridLookUpEdit();
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        protected override BaseEdit CreateEditorCore() => new SearchLookUpEdit();
    }

    public class RepositoryItemTreeListLookUpEdit : RepositoryItemLookUpEditBase
    {
        public DevExpress.XtraTreeList.TreeList TreeList { get; set; }
        protected override BaseEdit CreateEditorCore() => new TreeListLookUpEdit();
    }

    /// <summary>A combo whose popup is a checked list; the value is the checked values joined by SeparatorChar.</summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";

        public RepositoryItemCheckedComboBoxEdit() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }

        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
        public string SelectAllItemCaption { get; set; } = "(Select All)";
        public bool SelectAllItemVisible { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
        public bool AllowMultiSelect { get; set; }
        public int DropDownRows { get; set; } = 7;
        public DevExpress.XtraEditors.EditValueTypeCollection EditValueType { get; set; }
        public object DataSource { get => dataSource; set { dataSource = value; LoadItems(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; LoadItems(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; LoadItems(); } }
        protected override BaseEdit CreateEditorCore() => new CheckedComboBoxEdit();

        void LoadItems()
        {
            if (dataSource == null) return;
            Items.BeginUpdate();
            try
            {
                Items.Clear();
                foreach (var r in LookUpData.GetList(dataSource))
                    Items.Add(new CheckedListBoxItem(LookUpData.GetValue(r, valueMember), Convert.ToString(LookUpData.GetValue(r, string.IsNullOrEmpty(displayMember) ? valueMember : displayMember))));
            }
            finally { Items.EndUpdate(); }
        }

        /// <summary>The values named in an edit value ("a, b" or a list).</summary>
        internal List<object> SplitValue(object editValue)
        {
            var result = new List<object>();
            if (editValue == null || editValue == DBNull.Value) return result;
            if (editValue is IEnumerable e && !(editValue is string)) { foreach (var v in e) result.Add(v); return result; }
            foreach (var part in Convert.ToString(editValue).Split(SeparatorChar))
            {
                var t = part.Trim();
                if (t.Length == 0) continue;
                var item = Items.Cast<CheckedListBoxItem>().FirstOrDefault(i => string.Equals(Convert.ToString(i.Value), t));
                result.Add(item != null ? item.Value : t);
            }
            return result;
        }

        internal object JoinValue(IEnumerable<object> values)
        {
            var list = values.ToList();
            if (EditValueType == EditValueTypeCollection.List) return list;
            return list.Count == 0 ? (object)"" : string.Join(SeparatorChar + " ", list.Select(v => Convert.ToString(v)));
        }

        protected override string FormatValue(FormatInfo format, object value)
        {
            var names = SplitValue(value).Select(v =>
            {
                var item = Items.Cast<CheckedListBoxItem>().FirstOrDefault(i => ImageComboBoxItemCollection.ValuesEqual(i.Value, v));
                return item?.ToString() ?? Convert.ToString(v);
            });
            return string.Join(SeparatorChar + " ", names);
        }
    }

}

namespace DevExpress.XtraEditors
{
    /// <summary>How a multi-value editor keeps its value: a delimited string of keys or a list.</summary>
    public enum EditValueTypeCollection { CSV, List, Delimited }
}
