// Stands in for DevExpress (DevExpress.XtraEditors.Controls): list items of combo, image combo, radio group, checked combo and lookup columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>A list whose changes are reported to the editor that shows it.</summary>
    public class ItemCollectionBase<T> : CollectionBase, IEnumerable<T>
    {
        int updateCount;
        public event EventHandler CollectionChanged;

        public T this[int index] { get => (T)List[index]; set => List[index] = value; }
        public virtual int Add(T item) => List.Add(item);
        public void AddRange(T[] items) { BeginUpdate(); try { foreach (var i in items) List.Add(i); } finally { EndUpdate(); } }
        public void AddRange(IEnumerable<T> items) => AddRange(items.ToArray());
        public void Insert(int index, T item) => List.Insert(index, item);
        public void Remove(T item) { if (List.Contains(item)) List.Remove(item); }
        public bool Contains(T item) => List.Contains(item);
        public int IndexOf(T item) => List.IndexOf(item);
        public void BeginUpdate() => updateCount++;
        public void EndUpdate() { if (--updateCount <= 0) { updateCount = 0; OnChanged(); } }

        protected void OnChanged() { if (updateCount == 0) CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnInsertComplete(int index, object value) => OnChanged();
        protected override void OnRemoveComplete(int index, object value) => OnChanged();
        protected override void OnSetComplete(int index, object oldValue, object newValue) => OnChanged();
        protected override void OnClearComplete() => OnChanged();

        IEnumerator<T> IEnumerable<T>.GetEnumerator() { foreach (T i in List) yield return i; }
    }

    public class ComboBoxItem
    {
        public ComboBoxItem() { }
        public ComboBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString() => Convert.ToString(Value);
    }

    public class ComboBoxItemCollection : ItemCollectionBase<object>
    {
        public void AddRange(ICollection items) { BeginUpdate(); try { foreach (var i in items) List.Add(i); } finally { EndUpdate(); } }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(object value) : this(Convert.ToString(value), value, -1) { }
        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }
        public ImageComboBoxItem(string description, int imageIndex) : this(description, null, imageIndex) { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Description ?? Convert.ToString(Value);
    }

    public class ImageComboBoxItemCollection : ItemCollectionBase<ImageComboBoxItem>
    {
        /// <summary>The item whose value equals the given one (enum and number values compare by number).</summary>
        public ImageComboBoxItem GetItem(object value) => this.Cast<ImageComboBoxItem>().FirstOrDefault(i => ValuesEqual(i.Value, value));

        internal static bool ValuesEqual(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a == DBNull.Value || b == DBNull.Value) return false;
            try
            {
                bool na = a is Enum || a is IConvertible && !(a is string), nb = b is Enum || b is IConvertible && !(b is string);
                if (na && nb && !(a is DateTime) && !(b is DateTime)) return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            }
            catch (Exception) { }
            return string.Equals(Convert.ToString(a), Convert.ToString(b));
        }

        public void AddEnum(Type enumType)
        {
            foreach (var v in Enum.GetValues(enumType)) Add(new ImageComboBoxItem(v.ToString(), v, -1));
        }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) : this(value, description, true) { }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description, enabled, null) { }
        public RadioGroupItem(object value, string description, bool enabled, object tag) : this(value, description, enabled, tag, null) { }
        public RadioGroupItem(object value, string description, bool enabled, object tag, string accessibleName)
        { Value = value; Description = description; Enabled = enabled; Tag = tag; AccessibleName = accessibleName; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public string AccessibleName { get; set; }
        public override string ToString() => Description;
    }

    public class RadioGroupItemCollection : ItemCollectionBase<RadioGroupItem>
    {
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (ImageComboBoxItemCollection.ValuesEqual(this[i].Value, value)) return i;
            return -1;
        }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) : this(value, null, CheckState.Unchecked) { }
        public CheckedListBoxItem(object value, bool isChecked) : this(value, null, isChecked ? CheckState.Checked : CheckState.Unchecked) { }
        public CheckedListBoxItem(object value, string description) : this(value, description, CheckState.Unchecked) { }
        public CheckedListBoxItem(object value, string description, CheckState checkState) : this(value, description, checkState, true) { }
        public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled)
        { Value = value; Description = description; CheckState = checkState; Enabled = enabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public bool Checked { get => CheckState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        public override string ToString() => Description ?? Convert.ToString(Value);
    }

    public class CheckedListBoxItemCollection : ItemCollectionBase<CheckedListBoxItem>
    {
        public int Add(object value) => base.Add(value is CheckedListBoxItem c ? c : new CheckedListBoxItem(value));
        public int Add(object value, bool isChecked) => Add(new CheckedListBoxItem(value, isChecked));
        public int Add(object value, string description) => Add(new CheckedListBoxItem(value, description));
        public int Add(object value, string description, CheckState state, bool enabled) => Add(new CheckedListBoxItem(value, description, state, enabled));
        public CheckedListBoxItem this[object value] => this.Cast<CheckedListBoxItem>().FirstOrDefault(i => Equals(i.Value, value));
        public List<object> GetCheckedValues() => this.Cast<CheckedListBoxItem>().Where(i => i.Checked).Select(i => i.Value).ToList();
        internal void NotifyChanged() => OnChanged();
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName) { }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public DevExpress.Utils.FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public DevExpress.Utils.HorzAlignment Alignment { get; set; }
    }

    public class LookUpColumnInfoCollection : ItemCollectionBase<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName] => this.Cast<LookUpColumnInfo>().FirstOrDefault(c => c.FieldName == fieldName);
    }
}
