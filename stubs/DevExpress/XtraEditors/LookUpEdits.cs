// Stands in for DevExpress (DevExpress.XtraEditors combo and lookup editors): drop-down lists built on WinForms ListBox/CheckedListBox.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Popup helpers shared by list editors.</summary>
    internal static class PopupLists
    {
        /// <summary>A list box of texts; a click or Enter picks the row. With groups, each row's group header line (not picked) goes above the rows of that group.</summary>
        public static Control MakeList(IList<string> texts, int selected, Action<int> pick, int rows = 8, bool withSearch = false, IList<string> groups = null)
        {
            var list = new ListBox { IntegralHeight = false, BorderStyle = BorderStyle.None };
            var shown = new List<int>();
            void Fill(string filter)
            {
                list.BeginUpdate(); list.Items.Clear(); shown.Clear();
                for (int i = 0; i < texts.Count; i++)
                {
                    if (!string.IsNullOrEmpty(filter) && (texts[i] ?? "").IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) < 0) continue;
                    if (groups != null && (shown.Count == 0 || groups[shown.Last()] != groups[i])) { list.Items.Add(groups[i]); shown.Add(-1); }
                    list.Items.Add(texts[i] ?? ""); shown.Add(i);
                }
                list.EndUpdate();
            }
            Fill(null);
            int sel = shown.IndexOf(selected);
            if (sel >= 0) list.SelectedIndex = sel;
            void Pick() { if (list.SelectedIndex >= 0 && list.SelectedIndex < shown.Count && shown[list.SelectedIndex] >= 0) pick(shown[list.SelectedIndex]); }
            list.MouseClick += (s, e) => { if (list.IndexFromPoint(e.Location) >= 0) Pick(); };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { Pick(); e.Handled = true; } };
            int h = Math.Max(1, Math.Min(rows, Math.Max(1, shown.Count))) * (list.ItemHeight + 1) + 4;
            if (!withSearch) { list.Size = new Size(200, h); return list; }
            var panel = new Panel { Size = new Size(260, Math.Max(h, 120) + 26) };
            var find = new TextBox { Dock = DockStyle.Top };
            list.Dock = DockStyle.Fill;
            find.TextChanged += (s, e) => { Fill(find.Text); if (list.Items.Count > 0) list.SelectedIndex = shown.FindIndex(i => i >= 0); };
            find.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { Pick(); e.Handled = true; }
                else if (e.KeyCode == Keys.Down && list.Items.Count > 0) { list.Focus(); }
            };
            panel.Controls.Add(list); panel.Controls.Add(find);
            panel.GotFocus += (s, e) => find.Focus();
            return panel;
        }

        /// <summary>A checked list with an OK button.</summary>
        public static Control MakeCheckedList(IList<string> texts, IList<bool> checks, Action<List<int>> ok, string selectAllCaption)
        {
            var panel = new Panel { Size = new Size(240, Math.Min(10, Math.Max(3, texts.Count + 1)) * 20 + 34) };
            var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false, BorderStyle = BorderStyle.None };
            bool all = !string.IsNullOrEmpty(selectAllCaption) && texts.Count > 0;
            if (all) list.Items.Add(selectAllCaption, checks.All(c => c));
            for (int i = 0; i < texts.Count; i++) list.Items.Add(texts[i] ?? "", checks[i]);
            bool syncing = false;
            list.ItemCheck += (s, e) =>
            {
                if (!all || syncing || e.Index != 0) return;
                syncing = true;
                // The other boxes are set through BeginInvoke because ItemCheck fires before the
                // clicked box takes its new state. The syncing flag blocks any further reaction
                // from the "select all" row until that pass has run.
                list.BeginInvoke(new Action(() => { for (int i = 1; i < list.Items.Count; i++) list.SetItemChecked(i, e.NewValue == CheckState.Checked); syncing = false; }));
            };
            var button = new Button { Text = "OK", Dock = DockStyle.Bottom, Height = 26 };
            button.Click += (s, e) => ok(Checked(list, all));
            panel.Controls.Add(list); panel.Controls.Add(button);
            panel.Tag = (Func<List<int>>)(() => Checked(list, all));
            return panel;
        }

        static List<int> Checked(CheckedListBox list, bool all)
        {
            var r = new List<int>();
            for (int i = all ? 1 : 0; i < list.Items.Count; i++) if (list.GetItemChecked(i)) r.Add(all ? i - 1 : i);
            return r;
        }
    }

    /// <summary>A combo box; its value is one of Items (or typed text).</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        protected override bool AllowTyping => Properties.TextEditStyle == TextEditStyles.Standard;

        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        public event EventHandler SelectedValueChanged { add => Properties.SelectedValueChanged += value; remove => Properties.SelectedValueChanged -= value; }

        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (ImageComboBoxItemCollection.ValuesEqual(Properties.Items[i], EditValue)) return i; return -1; }
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }
        public object SelectedItem { get { int i = SelectedIndex; return i < 0 ? null : Properties.Items[i]; } set => EditValue = value; }

        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.RaiseSelectedIndexChanged(this); }

        protected override Control CreatePopupControl()
        {
            var items = Properties.Items.Cast<object>().ToList();
            return PopupLists.MakeList(items.Select(i => Convert.ToString(i)).ToList(), SelectedIndex, i => ClosePopupWith(items[i], true), Properties.DropDownRows);
        }
    }

    /// <summary>A combo of ImageComboBoxItems; its value is the chosen item's Value.</summary>
    public class ImageComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;

        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        public event EventHandler SelectedValueChanged { add => Properties.SelectedValueChanged += value; remove => Properties.SelectedValueChanged -= value; }

        public int SelectedIndex
        {
            get { var item = Properties.Items.GetItem(EditValue); return item == null ? -1 : Properties.Items.IndexOf(item); }
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }
        public ImageComboBoxItem SelectedItem { get => Properties.Items.GetItem(EditValue); set => EditValue = value?.Value; }

        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.RaiseSelectedIndexChanged(this); }

        protected override Control CreatePopupControl()
        {
            var items = Properties.Items.Cast<ImageComboBoxItem>().ToList();
            // Only each item's text is listed, so the images that the DevExpress ImageComboBoxEdit
            // draws beside its items in the drop-down do not appear in this stub.
            return PopupLists.MakeList(items.Select(i => i.ToString()).ToList(), SelectedIndex, i => ClosePopupWith(items[i].Value, true), Properties.DropDownRows);
        }
    }

    /// <summary>Base of the lookups: lists the DisplayMember of the DataSource rows; the value is the chosen row's ValueMember.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;

        /// <summary>The DataSource row whose key is the EditValue.</summary>
        public object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(EditValue);

        public int ItemIndex
        {
            get => Properties.GetIndexByKeyValue(EditValue);
            set { var row = Properties.GetDataSourceRowByIndex(value); EditValue = row == null ? null : Properties.GetKeyValue(row); }
        }

        public object GetColumnValue(string fieldName) => Properties.GetRowValue(GetSelectedDataRow(), fieldName);

        protected virtual bool SearchInPopup => false;

        protected override Control CreatePopupControl()
        {
            var rows = Properties.GetRows().Cast<object>().ToList();
            // The popup here is a plain list of display texts, ten rows high. The lookup's
            // Columns, ShowHeader and DropDownRows settings are not read. The DevExpress
            // LookUpEdit popup shows the Columns as a table with a header row.
            return PopupLists.MakeList(rows.Select(r => Properties.RowText(r)).ToList(), ItemIndex, i => ClosePopupWith(Properties.GetKeyValue(rows[i]), true), 10, SearchInPopup);
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
    }

    /// <summary>Lookups with a grid view popup; with Properties.EditValueType set they pick several rows.</summary>
    public class GridLookUpEditBase : LookUpEditBase
    {
        Func<List<int>> readChecks;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEditBase();
        public new RepositoryItemGridLookUpEditBase Properties => (RepositoryItemGridLookUpEditBase)base.Properties;
        protected override bool SearchInPopup => true;
        protected override bool AcceptOnOuterClose => Properties.IsMultiSelect;

        /// <summary>The popup view ticks rows with check boxes (CheckBoxRowSelect): the ticks are its selected rows.</summary>
        DevExpress.XtraGrid.Views.Grid.GridView CheckBoxView =>
            !Properties.IsMultiSelect && Properties.View is DevExpress.XtraGrid.Views.Grid.GridView v && v.OptionsSelection.MultiSelect
            && v.OptionsSelection.MultiSelectMode == DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect ? v : null;

        protected override Control CreatePopupControl()
        {
            readChecks = null;
            if (CheckBoxView is DevExpress.XtraGrid.Views.Grid.GridView view)
            {
                var handles = Enumerable.Range(0, view.DataRowCount).ToList();
                var box = PopupLists.MakeCheckedList(handles.Select(h => Properties.RowText(view.GetRow(h))).ToList(), handles.Select(view.IsRowSelected).ToList(),
                    idx => { SelectInView(view, idx); ClosePopupWith(EditValue, true); }, null);
                readChecks = (Func<List<int>>)box.Tag;
                return box;
            }
            // A view grouped by a column (GroupIndex 0 or more) lists its rows by that column's value, each group under "Caption: value".
            var grouped = Properties.View?.Columns.Where(col => col.GroupIndex >= 0).OrderBy(col => col.GroupIndex).FirstOrDefault();
            if (!Properties.IsMultiSelect && grouped != null)
            {
                var byGroup = Properties.GetRows().Cast<object>().OrderBy(r => Properties.GetRowValue(r, grouped.FieldName)).ToList();
                return PopupLists.MakeList(byGroup.Select(r => Properties.RowText(r)).ToList(), byGroup.IndexOf(GetSelectedDataRow()), i => ClosePopupWith(Properties.GetKeyValue(byGroup[i]), true), 10, true,
                    byGroup.Select(r => grouped.GetCaption() + ": " + Properties.GetRowValue(r, grouped.FieldName)).ToList());
            }
            if (!Properties.IsMultiSelect) return base.CreatePopupControl();
            var rows = Properties.GetRows().Cast<object>().ToList();
            var keys = Properties.SplitKeys(EditValue);
            var checks = rows.Select(r => keys.Any(k => ImageComboBoxItemCollection.ValuesEqual(k, Properties.GetKeyValue(r)))).ToList();
            var c = PopupLists.MakeCheckedList(rows.Select(r => Properties.RowText(r)).ToList(), checks,
                idx => ClosePopupWith(Properties.JoinKeys(idx.Select(i => Properties.GetKeyValue(rows[i]))), true), null);
            var read = (Func<List<int>>)c.Tag;
            readChecks = () => read();
            c.Tag = rows;
            return c;
        }

        static void SelectInView(DevExpress.XtraGrid.Views.Grid.GridView view, List<int> handles)
        {
            view.ClearSelection();
            foreach (var h in handles) view.SelectRow(h);
        }

        protected override object GetPopupValue()
        {
            if (CheckBoxView is DevExpress.XtraGrid.Views.Grid.GridView view && readChecks != null) { SelectInView(view, readChecks()); return EditValue; }
            if (!Properties.IsMultiSelect || readChecks == null) return base.GetPopupValue();
            var rows = Properties.GetRows().Cast<object>().ToList();
            return Properties.JoinKeys(readChecks().Where(i => i < rows.Count).Select(i => Properties.GetKeyValue(rows[i])));
        }

        /// <summary>Multi-select: makes the given rows the chosen ones.</summary>
        public void SetMultiSelectEditValue(IEnumerable rows)
        {
            var keys = new List<object>();
            if (rows != null) foreach (var r in rows) keys.Add(Properties.GetKeyValue(r));
            EditValue = Properties.JoinKeys(keys);
        }

        /// <summary>Multi-select: the chosen rows.</summary>
        public List<T> GetMultiSelectValue<T>()
        {
            var result = new List<T>();
            foreach (var k in Properties.SplitKeys(EditValue))
                if (Properties.GetDataSourceRowByKeyValue(k) is T row) result.Add(row);
            return result;
        }
    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
    }

    public class SearchLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
    }

    /// <summary>
    /// The popup is the flat, searchable list from LookUpEditBase, and the TreeList property is
    /// never used. The DevExpress TreeListLookUpEdit drops down that tree list.
    /// </summary>
    public class TreeListLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTreeListLookUpEdit();
        public new RepositoryItemTreeListLookUpEdit Properties => (RepositoryItemTreeListLookUpEdit)base.Properties;
        protected override bool SearchInPopup => true;
    }

    /// <summary>A combo of check boxes; its value is the checked values joined by SeparatorChar.</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        Func<List<int>> readChecks;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        protected override bool AcceptOnOuterClose => true;

        /// <summary>Checks the items named in the value and takes it.</summary>
        public void SetEditValue(object value) => EditValue = value;

        public void CheckAll() { foreach (CheckedListBoxItem i in Properties.Items) i.Checked = true; EditValue = Properties.JoinValue(Properties.Items.GetCheckedValues()); }
        public void UnCheckAll() { foreach (CheckedListBoxItem i in Properties.Items) i.Checked = false; EditValue = Properties.JoinValue(Properties.Items.GetCheckedValues()); }
        public void RefreshEditValue() => EditValue = Properties.JoinValue(Properties.Items.GetCheckedValues());

        protected override void OnEditValueChanged()
        {
            var values = Properties.SplitValue(EditValue);
            foreach (CheckedListBoxItem i in Properties.Items) i.Checked = values.Any(v => ImageComboBoxItemCollection.ValuesEqual(v, i.Value));
            base.OnEditValueChanged();
        }

        protected override Control CreatePopupControl()
        {
            var items = Properties.Items.Cast<CheckedListBoxItem>().ToList();
            // The popup has only an OK button, and ShowButtons and DropDownRows are not read. In
            // DevExpress, ShowButtons controls an OK and Cancel pair in the CheckedComboBoxEdit
            // popup.
            var c = PopupLists.MakeCheckedList(items.Select(i => i.ToString()).ToList(), items.Select(i => i.Checked).ToList(),
                idx => ClosePopupWith(Properties.JoinValue(idx.Select(i => items[i].Value)), true), Properties.SelectAllItemVisible ? Properties.SelectAllItemCaption : null);
            readChecks = (Func<List<int>>)c.Tag;
            return c;
        }

        protected override object GetPopupValue()
        {
            if (readChecks == null) return EditValue;
            var items = Properties.Items.Cast<CheckedListBoxItem>().ToList();
            return Properties.JoinValue(readChecks().Where(i => i < items.Count).Select(i => items[i].Value));
        }
    }

    /// <summary>A text editor whose drop-down is a multi-line box.</summary>
    public class MemoExEdit : PopupBaseEdit
    {
        TextBox memo;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoExEdit();
        public new RepositoryItemMemoExEdit Properties => (RepositoryItemMemoExEdit)base.Properties;
        protected override bool AllowTyping => Properties.TextEditStyle == TextEditStyles.Standard;
        protected override bool AcceptOnOuterClose => true;

        protected override Control CreatePopupControl()
        {
            var panel = new Panel { Size = new Size(Math.Max(Width, 250), 160) };
            memo = new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = Properties.ScrollBars, WordWrap = Properties.WordWrap, Dock = DockStyle.Fill, Text = Convert.ToString(EditValue), ReadOnly = Properties.ReadOnly };
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, Height = 26 };
            ok.Click += (s, e) => ClosePopupWith(memo.Text, true);
            panel.Controls.Add(memo); panel.Controls.Add(ok);
            panel.GotFocus += (s, e) => memo.Focus();
            return panel;
        }

        protected override object GetPopupValue() => memo != null ? memo.Text : EditValue;
    }

    /// <summary>The panel a PopupContainerEdit drops down; hidden until then.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { base.Visible = false; }
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }

    /// <summary>An editor that drops down a PopupContainerControl.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupContainerEdit();
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        protected override bool AcceptOnOuterClose => true;

        public event QueryResultValueEventHandler QueryResultValue { add => Properties.QueryResultValue += value; remove => Properties.QueryResultValue -= value; }
        public event QueryDisplayTextEventHandler QueryDisplayText { add => Properties.QueryDisplayText += value; remove => Properties.QueryDisplayText -= value; }

        protected override Control CreatePopupControl()
        {
            var pc = Properties.PopupControl;
            if (pc == null) return null;
            pc.OwnerEdit = this;
            pc.Parent?.Controls.Remove(pc);
            // The popup shows the control whole, from its top (in the font it was designed with, as every popup).
            pc.Location = Point.Empty;
            return pc;
        }

        protected override object GetPopupValue() => Properties.RaiseQueryResultValue(this, EditValue);
    }
}
