// Stands in for DevExpress (XtraTreeList.TreeList): a tree list built on a WinForms DataGridView.
// Nodes come from DataSource (KeyFieldName/ParentFieldName) or from AppendNode; cells show the
// columns' values and repository items; editing, checking, focusing and the events work for real.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Internal;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;
using DevExpress.XtraTreeList.ViewInfo;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// Builds a tree control on a hosted grid: nodes come from the bound list or from AppendNode
    /// and are flattened into the expanded, visible rows that TreeHost draws and edits, calling
    /// back into the node value, check and focus methods.
    /// </summary>
    [ToolboxItem(true)]
    public class TreeList : Control, ISupportInitialize
    {
        const int IndentWidth = 18, CheckWidth = 18;
        readonly TreeHost host;
        object dataSource;
        IList boundList;
        readonly List<TreeListNode> visibleRows = new List<TreeListNode>();
        TreeListNode focusedNode;
        TreeListColumn focusedColumn;
        int nextId;
        int updateCount;
        bool dirtyRows, dirtyCols, building;
        string keyFieldName = "", parentFieldName = "";
        readonly HashSet<TreeListNode> selected = new HashSet<TreeListNode>();

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            NodesIterator = new TreeListNodesIterator(this);
            host = new TreeHost(this);
            host.Grid.MouseDown += (s, e) => OnMouseDown(Translate(e));
            host.Grid.MouseUp += (s, e) => OnMouseUp(Translate(e));
            host.Grid.MouseMove += (s, e) => OnMouseMove(Translate(e));
            host.Grid.MouseClick += (s, e) => OnMouseClick(Translate(e));
            host.Grid.MouseDoubleClick += (s, e) => OnMouseDoubleClick(Translate(e));
            host.Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            host.Grid.Click += (s, e) => OnClick(e);
            host.Grid.KeyDown += (s, e) => OnKeyDown(e);
            host.Grid.KeyUp += (s, e) => OnKeyUp(e);
            host.Grid.KeyPress += (s, e) => OnKeyPress(e);
            host.Grid.Paint += (s, e) => OnPaint(e);
            host.Grid.MouseMove += OnGridDragMove;
            host.Grid.DragOver += (s, e) => OnDragOver(e);
            host.Grid.DragDrop += (s, e) => OnDragDrop(e);
            host.Grid.DragEnter += (s, e) => OnDragEnter(e);
            host.Grid.MouseUp += OnGridMouseUpMenu;
            host.Grid.Enter += (s, e) => OnEnter(e);
            host.Grid.Leave += (s, e) => OnLeave(e);
            host.Grid.MultiSelect = true;
            host.Grid.SelectionChanged += (s, e) => SyncSelectionFromGrid();
            Size = new Size(400, 200);
        }

        MouseEventArgs Translate(MouseEventArgs e) => e;

        // ---------------- properties ----------------
        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public TreeListNodesIterator NodesIterator { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsNavigation OptionsNavigation { get; } = new TreeListOptionsNavigation();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListFormatRuleCollection FormatRules { get; } = new TreeListFormatRuleCollection();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public object MenuManager { get; set; }
        public object ToolTipController { get; set; }
        public object StateImageList { get; set; }
        public object SelectImageList { get; set; }
        public string NewItemRowText { get; set; }
        public string CheckBoxFieldName { get; set; } = "";
        public string ImageIndexFieldName { get; set; } = "";
        public string PreviewFieldName { get; set; } = "";
        public object RootValue { get; set; } = 0;
        public int TreeLevelWidth { get; set; } = IndentWidth;
        public int RowHeight { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int FixedLineWidth { get; set; } = 2;
        public int HorzScrollStep { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public string KeyFieldName { get => keyFieldName; set { keyFieldName = value ?? ""; if (dataSource != null) RefreshDataSource(); } }
        public string ParentFieldName { get => parentFieldName; set { parentFieldName = value ?? ""; if (dataSource != null) RefreshDataSource(); } }
        public BaseEdit ActiveEditor => host.ActiveEditor;
        public TreeListViewInfo ViewInfo => new TreeListViewInfo(this, host);
        public bool IsLoading { get; private set; }
        public int AllNodesCount => GetNodeList().Count;
        public int VisibleNodesCount => visibleRows.Count;
        /// <summary>
        /// Selection here returns only the focused node, while DevExpress returns a collection of
        /// all selected nodes.
        /// </summary>
        public TreeListNode Selection => focusedNode;
        public TreeListColumn SortedColumn => null;

        public object DataSource
        {
            get => dataSource;
            set
            {
                bool changed = !ReferenceEquals(dataSource, value);
                if (dataSource is IBindingList oldBl) oldBl.ListChanged -= OnListChanged;
                dataSource = value;
                if (dataSource is IBindingList bl) bl.ListChanged += OnListChanged;
                BuildNodes(false);
                if (changed) OnDataSourceChanged(EventArgs.Empty);
            }
        }

        public TreeListNode FocusedNode
        {
            get => focusedNode;
            set => SetFocusedNode(value);
        }

        public TreeListColumn FocusedColumn
        {
            get => focusedColumn;
            set
            {
                if (focusedColumn == value) return;
                host.CloseEditor();
                var old = focusedColumn;
                focusedColumn = value;
                host.SyncFocus();
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(old, value));
            }
        }

        public int TopVisibleNodeIndex
        {
            get => host.Grid.FirstDisplayedScrollingRowIndex < 0 ? 0 : host.Grid.FirstDisplayedScrollingRowIndex;
            set { if (value >= 0 && value < host.Grid.RowCount) try { host.Grid.FirstDisplayedScrollingRowIndex = value; } catch (InvalidOperationException) { } }
        }

        // ---------------- events ----------------
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event CustomDrawRowEventHandler CustomDrawRow;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event NodeEventHandler AfterCheckNode;
        public event CheckNodeEventHandler BeforeCheckNode;
        public event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterCollapse;
        public event BeforeExpandEventHandler BeforeExpand;
        public event BeforeCollapseEventHandler BeforeCollapse;
        public event NodeEventHandler AfterFocusNode;
        public event NodeEventHandler NodeChanged;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event EventHandler DataSourceChanged;
        public event CreateCustomNodeEventHandler CreateCustomNode;
        public event GetStateImageEventHandler GetStateImage;
        public event GetSelectImageEventHandler GetSelectImage;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event DragNodeEventHandler AfterDragNode;

        protected virtual void OnDataSourceChanged(EventArgs e) => DataSourceChanged?.Invoke(this, e);

        // ---------------- data ----------------
        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (building) return;
            if (e.ListChangedType == ListChangedType.ItemChanged) { host.Grid.Invalidate(); return; }
            BuildNodes(true);
        }

        public void RefreshDataSource() => BuildNodes(true);

        public void PopulateColumns()
        {
            Columns.Clear();
            var props = DataAccess.ItemProperties(dataSource);
            int vi = 0;
            foreach (PropertyDescriptor pd in props)
            {
                var c = new TreeListColumn { FieldName = pd.Name, Caption = pd.DisplayName, Name = "col" + pd.Name };
                Columns.Add(c);
                bool service = pd.Name == KeyFieldName || pd.Name == ParentFieldName;
                if (!service || OptionsBehavior.PopulateServiceColumns) c.VisibleIndex = vi++;
            }
        }

        static object KeyOf(object v) => v is DBNull ? null : v;

        void BuildNodes(bool keepState)
        {
            host.CloseEditor(false);
            var expandedKeys = new HashSet<object>();
            object focusKey = null;
            bool keyed = !string.IsNullOrEmpty(KeyFieldName);
            if (keepState && keyed)
            {
                foreach (var n in GetNodeList())
                    if (n.record != null && n.expanded) { var k = KeyOf(DataAccess.GetValue(n.record, KeyFieldName)); if (k != null) expandedKeys.Add(k); }
                if (focusedNode?.record != null) focusKey = KeyOf(DataAccess.GetValue(focusedNode.record, KeyFieldName));
            }
            building = true;
            try
            {
                var oldFocus = focusedNode;
                Nodes.list.Clear();
                selected.Clear();
                nextId = 0;
                boundList = DataAccess.GetList(dataSource);
                if (boundList != null)
                {
                    if (Columns.Count == 0 && (dataSource != null)) PopulateColumns();
                    var byKey = new Dictionary<object, TreeListNode>();
                    var made = new List<KeyValuePair<TreeListNode, object>>();
                    string pf = ParentFieldName;
                    foreach (var rec in boundList)
                    {
                        var node = NewNode(null);
                        node.record = rec;
                        if (!string.IsNullOrEmpty(CheckBoxFieldName))
                        {
                            var cv = DataAccess.GetValue(rec, CheckBoxFieldName);
                            node.checkState = cv is bool b && b ? CheckState.Checked : CheckState.Unchecked;
                        }
                        object key = keyed ? KeyOf(DataAccess.GetValue(rec, KeyFieldName)) : null;
                        if (key != null && !byKey.ContainsKey(key)) byKey[key] = node;
                        made.Add(new KeyValuePair<TreeListNode, object>(node, string.IsNullOrEmpty(pf) ? null : KeyOf(DataAccess.GetValue(rec, pf))));
                        if (key != null && expandedKeys.Contains(key)) node.expanded = true;
                    }
                    foreach (var kv in made)
                    {
                        var node = kv.Key; var pkey = kv.Value;
                        TreeListNode parent = null;
                        if (pkey != null && !Equals(pkey, RootValue) && byKey.TryGetValue(pkey, out var p) && p != node && !p.HasAsParent(node))
                            parent = p;
                        var owner = parent?.Nodes ?? Nodes;
                        node.owner_ = owner;
                        owner.list.Add(node);
                        CreateCustomNode?.Invoke(this, new CreateCustomNodeEventArgs(node.Id, parent, node.record));
                    }
                }
                TreeListNode newFocus = null;
                if (focusKey != null) newFocus = GetNodeList().FirstOrDefault(n => n.record != null && Equals(KeyOf(DataAccess.GetValue(n.record, KeyFieldName)), focusKey));
                if (newFocus != null) for (var p = newFocus.ParentNode; p != null; p = p.ParentNode) p.expanded = true;
                if (newFocus == null) newFocus = Nodes.FirstNode;
                focusedNode = null;
                building = false;
                InvalidateRows(true);
                SetFocusedNode(newFocus, oldFocus);
            }
            finally { building = false; }
        }

        TreeListNode NewNode(TreeListNodes owner) => new TreeListNode(nextId++, this, owner);

        /// <summary>Whether the bound list takes new records (as the new item row adds them).</summary>
        internal bool CanAddRecord()
        {
            if (boundList == null || boundList.IsReadOnly || boundList.IsFixedSize) return false;
            if (dataSource is BindingSource bs) return bs.AllowNew;
            var t = ListBindingHelper.GetListItemType(dataSource);
            return t != null && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null;
        }

        /// <summary>Adds a new record to the bound list (what typing into the new item row does) and returns its node.</summary>
        internal TreeListNode AddNewRecordNode()
        {
            object rec;
            building = true;
            try
            {
                if (dataSource is BindingSource bs) { rec = bs.AddNew(); bs.EndEdit(); }
                else { rec = Activator.CreateInstance(ListBindingHelper.GetListItemType(dataSource)); boundList.Add(rec); }
            }
            finally { building = false; }
            BuildNodes(true);
            var node = GetNodeList().FirstOrDefault(n => ReferenceEquals(n.record, rec));
            SetFocusedNode(node);
            return node;
        }

        /// <summary>Adds an unbound node; nodeData holds the values in column order (or is a data record).</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var owner = parentNode?.Nodes ?? Nodes;
            var node = NewNode(owner);
            if (nodeData is object[] arr)
            {
                node.unbound = new Dictionary<object, object>();
                for (int i = 0; i < arr.Length && i < Columns.Count; i++) node.unbound[Columns[i].FieldName] = arr[i];
            }
            else if (nodeData != null)
            {
                node.record = nodeData;
            }
            else node.unbound = new Dictionary<object, object>();
            owner.list.Add(node);
            InvalidateRows(false);
            if (focusedNode == null) SetFocusedNode(node);
            return node;
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            var n = AppendNode(nodeData, parentNode);
            n.Tag = tag;
            return n;
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId) => AppendNode(nodeData, FindNodeByID(parentNodeId));

        public void ClearNodes()
        {
            Nodes.list.Clear();
            focusedNode = null;
            InvalidateRows(true);
        }

        public void DeleteNode(TreeListNode node)
        {
            if (node == null || node.owner_ == null) return;
            host.CloseEditor(false);
            var all = new List<TreeListNode> { node };
            all.AddRange(Descendants(node));
            bool hadFocus = all.Contains(focusedNode);
            TreeListNode next = hadFocus ? (node.NextNode ?? node.PrevNode ?? node.ParentNode) : focusedNode;
            node.owner_.list.Remove(node);
            node.owner_ = null;
            building = true;
            try
            {
                foreach (var n in all) if (n.record != null) DataAccess.Remove(boundList, n.record);
            }
            finally { building = false; }
            if (hadFocus) focusedNode = null;
            InvalidateRows(true);
            if (hadFocus) SetFocusedNode(next);
        }

        public void DeleteSelectedNodes()
        {
            foreach (var n in GetSelectedNodes()) DeleteNode(n);
        }

        public List<TreeListNode> GetSelectedNodes()
        {
            var l = GetNodeList().Where(n => selected.Contains(n)).ToList();
            if (l.Count == 0 && focusedNode != null) l.Add(focusedNode);
            return l;
        }

        internal bool IsNodeSelected(TreeListNode node) => selected.Count > 0 ? selected.Contains(node) : node == focusedNode;

        void SyncSelectionFromGrid()
        {
            if (!OptionsSelection.MultiSelect || building) return;
            selected.Clear();
            foreach (DataGridViewRow r in host.Grid.SelectedRows) if (r.Index < visibleRows.Count) selected.Add(visibleRows[r.Index]);
        }

        public void SelectNode(TreeListNode node) { if (node != null) selected.Add(node); host.Grid.Invalidate(); }
        public void UnselectNode(TreeListNode node) { selected.Remove(node); host.Grid.Invalidate(); }
        public void ClearSelection() { selected.Clear(); host.Grid.Invalidate(); }

        static IEnumerable<TreeListNode> Descendants(TreeListNode node)
        {
            foreach (TreeListNode c in node.Nodes)
            {
                yield return c;
                foreach (var d in Descendants(c)) yield return d;
            }
        }

        /// <summary>All nodes, a parent before its children, in display order.</summary>
        public List<TreeListNode> GetNodeList()
        {
            var res = new List<TreeListNode>();
            foreach (TreeListNode n in Nodes) { res.Add(n); res.AddRange(Descendants(n)); }
            return res;
        }

        public object GetDataRecordByNode(TreeListNode node) => node?.record;
        public object GetFocusedRow() => focusedNode?.record;
        public DataRow GetFocusedDataRow() => (focusedNode?.record as DataRowView)?.Row ?? focusedNode?.record as DataRow;
        public DataRow GetDataRow(int nodeId) => (FindNodeByID(nodeId)?.record as DataRowView)?.Row;
        public object GetRow(int nodeId) => FindNodeByID(nodeId)?.record;

        public TreeListNode FindNodeByID(int nodeId) => GetNodeList().FirstOrDefault(n => n.Id == nodeId);

        public TreeListNode FindNodeByKeyID(object keyID)
        {
            if (string.IsNullOrEmpty(KeyFieldName)) return null;
            return GetNodeList().FirstOrDefault(n => KeysEqual(GetNodeValue(n, KeyFieldName), keyID));
        }

        public TreeListNode FindNodeByFieldValue(string fieldName, object cellValue) =>
            GetNodeList().FirstOrDefault(n => KeysEqual(GetNodeValue(n, fieldName), cellValue));

        public TreeListNode FindNode(Predicate<TreeListNode> match) => GetNodeList().FirstOrDefault(n => match(n));

        static bool KeysEqual(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null) return false;
            return a.ToString() == b.ToString();
        }

        public TreeListNode GetNodeByVisibleIndex(int index) => index >= 0 && index < visibleRows.Count ? visibleRows[index] : null;
        public int GetVisibleIndexByNode(TreeListNode node) => visibleRows.IndexOf(node);

        // ---------------- values ----------------
        internal string FieldOf(object columnID)
        {
            switch (columnID)
            {
                case TreeListColumn c: return c.FieldName;
                case string s: return s;
                case int i: return i >= 0 && i < Columns.Count ? Columns[i].FieldName : null;
                default: return columnID?.ToString();
            }
        }

        internal TreeListColumn ColumnOf(object columnID)
        {
            switch (columnID)
            {
                case TreeListColumn c: return c;
                case string s: return Columns.ColumnByFieldName(s);
                case int i: return i >= 0 && i < Columns.Count ? Columns[i] : null;
                default: return null;
            }
        }

        internal object GetNodeValue(TreeListNode node, object columnID)
        {
            string f = FieldOf(columnID);
            if (node == null || string.IsNullOrEmpty(f)) return null;
            if (node.record != null)
            {
                if (DataAccess.Find(node.record, f) != null || node.record is DataRowView || node.unbound == null)
                {
                    var v = DataAccess.GetValue(node.record, f);
                    if (v != null || node.unbound == null || !node.unbound.ContainsKey(f)) return v;
                }
            }
            if (node.unbound != null && node.unbound.TryGetValue(f, out var uv)) return uv;
            return null;
        }

        internal void SetNodeValue(TreeListNode node, object columnID, object value, bool byUser)
        {
            string f = FieldOf(columnID);
            if (node == null || string.IsNullOrEmpty(f)) return;
            var col = ColumnOf(columnID) ?? Columns.ColumnByFieldName(f);
            object old = GetNodeValue(node, f);
            if (byUser)
            {
                var changing = new CellValueChangedEventArgs(col, node, value) { OldValue = old };
                CellValueChanging?.Invoke(this, changing);
                value = changing.Value;
            }
            bool stored = false;
            if (node.record != null)
            {
                building = true;
                try { stored = DataAccess.SetValue(node.record, f, value); }
                finally { building = false; }
            }
            if (!stored)
            {
                if (node.unbound == null) node.unbound = new Dictionary<object, object>();
                node.unbound[f] = value;
            }
            if (f == CheckBoxFieldName && value is bool b) node.checkState = b ? CheckState.Checked : CheckState.Unchecked;
            if (updateCount == 0) host.Grid.Invalidate();
            // A value set to what it already was raises nothing, so handlers that set values of their own end.
            var now = GetNodeValue(node, f);
            if (byUser || !Equals(now, old)) CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(col, node, now) { OldValue = old });
        }

        internal string GetNodeDisplayText(TreeListNode node, object columnID)
        {
            var col = ColumnOf(columnID);
            var v = GetNodeValue(node, columnID);
            return col != null ? host.DisplayText(node, col, v) : v?.ToString() ?? "";
        }

        public string GetNodeDisplayValue(TreeListNode node, TreeListColumn column) => GetNodeDisplayText(node, column);

        public void SetFocusedValue(object value) { if (focusedNode != null && focusedColumn != null) SetNodeValue(focusedNode, focusedColumn, value, false); }
        public object GetFocusedValue() => focusedColumn == null ? null : GetNodeValue(focusedNode, focusedColumn);
        public string GetFocusedDisplayText() => focusedColumn == null ? "" : GetNodeDisplayText(focusedNode, focusedColumn);

        public object GetSummaryValue(TreeListColumn column) => GetSummaryValue(column, column?.AllNodesSummary == true);

        public object GetSummaryValue(TreeListColumn column, bool allNodes)
        {
            if (column == null) return null;
            var nodes = allNodes ? GetNodeList() : Nodes.ToList();
            var vals = nodes.Select(n => GetNodeValue(n, column)).Where(v => v != null).ToList();
            switch (column.SummaryFooter)
            {
                case SummaryItemType.Count: return vals.Count;
                case SummaryItemType.Min: return vals.Count == 0 ? null : vals.Min();
                case SummaryItemType.Max: return vals.Count == 0 ? null : vals.Max();
                case SummaryItemType.Average: return vals.Count == 0 ? (object)0m : vals.Select(v => Convert.ToDecimal(v)).Average();
                default: return vals.Select(v => Convert.ToDecimal(v)).Sum();
            }
        }

        // ---------------- checking ----------------
        internal void SetNodeChecked(TreeListNode node, CheckState state, bool byUser)
        {
            if (node == null) return;
            if (byUser)
            {
                var be = new CheckNodeEventArgs(node, node.checkState, state);
                BeforeCheckNode?.Invoke(this, be);
                if (!be.CanCheck) return;
                state = be.State;
            }
            ApplyCheck(node, state);
            if (OptionsBehavior.AllowRecursiveNodeChecking && state != CheckState.Indeterminate)
            {
                foreach (var d in Descendants(node)) ApplyCheck(d, state);
                for (var p = node.ParentNode; p != null; p = p.ParentNode)
                {
                    var kids = p.Nodes.list;
                    var st = kids.All(k => k.checkState == CheckState.Checked) ? CheckState.Checked
                           : kids.All(k => k.checkState == CheckState.Unchecked) ? CheckState.Unchecked : CheckState.Indeterminate;
                    ApplyCheck(p, st);
                }
            }
            host.Grid.Invalidate();
            if (byUser) AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
        }

        void ApplyCheck(TreeListNode node, CheckState state)
        {
            node.checkState = state;
            if (!string.IsNullOrEmpty(CheckBoxFieldName) && node.record != null)
            {
                building = true;
                try { DataAccess.SetValue(node.record, CheckBoxFieldName, state == CheckState.Checked); }
                finally { building = false; }
            }
        }

        public List<TreeListNode> GetAllCheckedNodes() => GetNodeList().Where(n => n.checkState == CheckState.Checked).ToList();
        public void CheckAll() { foreach (var n in GetNodeList()) ApplyCheck(n, CheckState.Checked); host.Grid.Invalidate(); }
        public void UncheckAll() { foreach (var n in GetNodeList()) ApplyCheck(n, CheckState.Unchecked); host.Grid.Invalidate(); }
        public void SetNodeCheckState(TreeListNode node, CheckState state, bool recursive = false)
        {
            ApplyCheck(node, state);
            if (recursive) foreach (var d in Descendants(node)) ApplyCheck(d, state);
            host.Grid.Invalidate();
        }

        // ---------------- expanding ----------------
        internal void OnExpandedChanged(TreeListNode node)
        {
            InvalidateRows(false);
            (node.expanded ? AfterExpand : AfterCollapse)?.Invoke(this, new NodeEventArgs(node));
        }

        internal void OnVisibleChanged() => InvalidateRows(false);

        void ToggleExpand(TreeListNode node)
        {
            if (!node.HasChildren) return;
            if (node.expanded)
            {
                var e = new BeforeCollapseEventArgs(node);
                BeforeCollapse?.Invoke(this, e);
                if (!e.CanCollapse) return;
            }
            else
            {
                var e = new BeforeExpandEventArgs(node);
                BeforeExpand?.Invoke(this, e);
                if (!e.CanExpand) return;
            }
            node.Expanded = !node.expanded;
        }

        public void ExpandAll() { foreach (var n in GetNodeList()) n.expanded = true; InvalidateRows(false); }
        public void CollapseAll() { foreach (var n in GetNodeList()) n.expanded = false; InvalidateRows(false); }
        public void ExpandToLevel(int level) { foreach (var n in GetNodeList()) n.expanded = n.Level <= level; InvalidateRows(false); }

        // ---------------- focus ----------------
        void SetFocusedNode(TreeListNode node, TreeListNode oldOverride = null)
        {
            if (node == focusedNode && oldOverride == null) return;
            host.CloseEditor();
            var old = oldOverride ?? focusedNode;
            if (node != null)
            {
                bool expanded = false;
                for (var p = node.ParentNode; p != null; p = p.ParentNode) if (!p.expanded) { p.expanded = true; expanded = true; }
                if (expanded) InvalidateRows(false);
            }
            focusedNode = node;
            host.newItemRowFocused = false;
            if (focusedColumn == null) focusedColumn = VisibleColumnsOrdered().FirstOrDefault();
            host.SyncFocus();
            if (old != node || oldOverride != null)
            {
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
                if (node != null) AfterFocusNode?.Invoke(this, new NodeEventArgs(node));
            }
        }

        public void SetFocusedNode(TreeListNode node) => SetFocusedNode(node, null);
        public void MoveFirst() => SetFocusedNode(GetNodeByVisibleIndex(0));
        public void MoveLast() => SetFocusedNode(GetNodeByVisibleIndex(visibleRows.Count - 1));
        public void MoveNext() => SetFocusedNode(GetNodeByVisibleIndex(visibleRows.IndexOf(focusedNode) + 1) ?? focusedNode);
        public void MovePrev() => SetFocusedNode(GetNodeByVisibleIndex(visibleRows.IndexOf(focusedNode) - 1) ?? focusedNode);
        public void MakeNodeVisible(TreeListNode node)
        {
            int i = visibleRows.IndexOf(node);
            if (i >= 0) TopVisibleNodeIndex = i;
        }

        // ---------------- editing ----------------
        public bool ShowEditor() => host.ShowEditor();
        public void CloseEditor() => host.CloseEditor();
        public void HideEditor() => host.CloseEditor(false);
        /// <summary>
        /// Always returns true in this stub; DevExpress returns false when the editor value fails
        /// validation and is not posted.
        /// </summary>
        public bool PostEditor() { host.PostEditor(); return true; }
        public void CancelCurrentEdit() => host.CloseEditor(false);
        public void EndCurrentEdit() => host.CloseEditor();
        /// <summary>
        /// Always false here, while DevExpress returns true for the node of the automatic filtering
        /// row.
        /// </summary>
        public bool IsAutoFilterNode(TreeListNode node) => false;

        internal RepositoryItem EditFor(TreeListNode node, TreeListColumn col)
        {
            var item = col.ColumnEdit;
            if (CustomNodeCellEdit != null)
            {
                var e = new GetCustomNodeCellEditEventArgs(col, node, item);
                CustomNodeCellEdit(this, e);
                item = e.RepositoryItem;
            }
            return item;
        }

        internal bool CanEditCell(TreeListNode node, TreeListColumn col) =>
            OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && col.OptionsColumn.AllowEdit && !col.OptionsColumn.ReadOnly;

        internal bool RaiseShowingEditor()
        {
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            return !e.Cancel;
        }

        internal void RaiseShownEditor() => ShownEditor?.Invoke(this, EventArgs.Empty);

        internal bool RaiseValidatingEditor(ref object value)
        {
            if (ValidatingEditor == null) return true;
            var e = new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(value);
            ValidatingEditor(this, e);
            value = e.Value;
            return e.Valid;
        }

        // ---------------- layout ----------------
        internal IEnumerable<TreeListColumn> VisibleColumnsOrdered() =>
            Columns.Where(c => c.Visible).OrderBy(c => c.Fixed == FixedStyle.Left ? 0 : c.Fixed == FixedStyle.Right ? 2 : 1).ThenBy(c => c.VisibleIndex);

        public List<TreeListColumn> VisibleColumns => VisibleColumnsOrdered().ToList();

        internal void OnColumnsChanged()
        {
            if (updateCount > 0 || IsLoading) { dirtyCols = true; return; }
            host.SyncColumns();
        }

        void InvalidateRows(bool structural)
        {
            visibleRows.Clear();
            void add(TreeListNodes ns) { foreach (TreeListNode n in ns) { if (!n.Visible) continue; visibleRows.Add(n); if (n.expanded) add(n.Nodes); } }
            add(Nodes);
            if (updateCount > 0 || IsLoading) { dirtyRows = true; return; }
            host.SyncRows();
        }

        internal List<TreeListNode> VisibleRows => visibleRows;

        public void BeginUpdate() { updateCount++; }
        public void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            if (updateCount == 0) Flush();
        }
        public void LockReloadNodes() => BeginUpdate();
        public void UnlockReloadNodes() => EndUpdate();
        public void BeginUnboundLoad() => BeginUpdate();
        public void EndUnboundLoad() => EndUpdate();
        public void BeginInit() { IsLoading = true; }
        public void EndInit() { IsLoading = false; Flush(); }

        void Flush()
        {
            if (dirtyCols) { dirtyCols = false; dirtyRows = false; host.SyncColumns(); }
            else if (dirtyRows) { dirtyRows = false; host.SyncRows(); }
            else host.Grid.Invalidate();
        }

        public void InvalidateNode(TreeListNode node) => host.Grid.Invalidate();
        public void InvalidateNodes() => host.Grid.Invalidate();
        public void InvalidateColumnHeader(TreeListColumn column) => host.Grid.Invalidate();
        public void LayoutChanged() => host.SyncColumns();
        public void RefreshNode(TreeListNode node) => host.Grid.Invalidate();
        public void RefreshCell(TreeListNode node, TreeListColumn column) => host.Grid.Invalidate();
        /// <summary>
        /// Does nothing in this stub; DevExpress resizes the columns to fit their contents.
        /// </summary>
        public void BestFitColumns() { }
        /// <summary>
        /// Does nothing here; DevExpress finishes the control's initialization at once. In this
        /// stub, nodes are already built when DataSource is set.
        /// </summary>
        public void ForceInitialize() { }
        /// <summary>
        /// ShowFindPanel and HideFindPanel do nothing in this stub, where DevExpress shows and
        /// hides the find panel.
        /// </summary>
        public void ShowFindPanel() { }
        public void HideFindPanel() { }

        public override void Refresh() { host.Grid.Invalidate(); base.Refresh(); }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); host.Grid.Font = Font; }

        // ---------------- hit testing ----------------
        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var hi = new TreeListHitInfo { MousePoint = pt };
            host.HitTest(pt, out int row, out var col, out bool inButton);
            hi.Column = col as TreeListColumn;
            if (row >= 0 && row < visibleRows.Count)
            {
                hi.Node = visibleRows[row];
                hi.HitInfoType = HitInfoType.Cell;
                if (col == null) hi.HitInfoType = HitInfoType.RowIndicator;
                else
                {
                    var rect = host.CellBounds(row, col);
                    int lead = host.Lead(hi.Node, hi.Column);
                    int x = pt.X - rect.X;
                    if (lead > 0 && x < lead)
                    {
                        int indent = hi.Node.Level * TreeLevelWidth;
                        hi.HitInfoType = x < indent ? HitInfoType.Row : x < indent + IndentWidth ? HitInfoType.Button : HitInfoType.NodeCheckBox;
                    }
                }
            }
            else if (row == -1) hi.HitInfoType = col != null ? HitInfoType.Column : HitInfoType.ColumnPanel;
            else hi.HitInfoType = HitInfoType.Empty;
            return hi;
        }

        // ---------------- menu and drag ----------------
        void OnGridMouseUpMenu(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            var hi = CalcHitInfo(e.Location);
            var menu = new DevExpress.XtraTreeList.Menu.TreeListMenu(this);
            var args = new PopupMenuShowingEventArgs(menu, e.Location, hi) { Allow = true };
            PopupMenuShowing?.Invoke(this, args);
            if (args.Allow && menu.Items.Count > 0) menu.ShowAt(host.Grid, e.Location);
        }

        Point dragStart = Point.Empty; TreeListNode dragNode;
        void OnGridDragMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || OptionsDragAndDrop.DragNodesMode == DragNodesMode.None) { dragNode = null; return; }
            var hi = CalcHitInfo(e.Location);
            if (dragNode == null) { dragNode = hi.Node; dragStart = e.Location; return; }
            if (Math.Abs(e.X - dragStart.X) + Math.Abs(e.Y - dragStart.Y) < 6) return;
            var node = dragNode; dragNode = null;
            host.Grid.AllowDrop = true;
            host.Grid.DoDragDrop(node, DragDropEffects.Move | DragDropEffects.Copy);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(TreeListNode))) e.Effect = DragDropEffects.Move;
            base.OnDragOver(e);
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            if (e.Effect == DragDropEffects.None || !e.Data.GetDataPresent(typeof(TreeListNode))) return;
            var node = (TreeListNode)e.Data.GetData(typeof(TreeListNode));
            var target = CalcHitInfo(host.Grid.PointToClient(new Point(e.X, e.Y))).Node;
            if (node == null || target == null || node == target || target.HasAsParent(node) || node.TreeList != this) return;
            // A node dropped on a sibling takes its place; dropped on another parent's node it moves under that parent.
            var owner = target.owner_;
            node.owner_.list.Remove(node);
            int idx = owner.list.IndexOf(target);
            owner.list.Insert(idx < 0 ? owner.list.Count : idx, node);
            node.owner_ = owner;
            if (node.record != null && !string.IsNullOrEmpty(ParentFieldName))
            {
                var pk = owner.ParentNode == null ? null : GetNodeValue(owner.ParentNode, KeyFieldName);
                if (owner.ParentNode != null || !Equals(GetNodeValue(node, ParentFieldName), RootValue))
                {
                    building = true;
                    try { DataAccess.SetValue(node.record, ParentFieldName, pk); } catch { } finally { building = false; }
                }
            }
            InvalidateRows(true);
            SetFocusedNode(node);
            AfterDragNode?.Invoke(this, new DragNodeEventArgs(node));
        }

        // ---------------- export ----------------
        public void ExportToXlsx(string filePath) => ExportToXlsx(filePath, null);

        /// <summary>
        /// The options argument is ignored in this stub, unlike DevExpress, which applies the
        /// export options.
        /// </summary>
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options)
        {
            var cols = VisibleColumnsOrdered().ToList();
            var rows = GetNodeList().Select(n => cols.Select(c => GetNodeValue(n, c)).ToArray()).ToList();
            DevExpress.XtraPrinting.XlsxWriter.Write(filePath, cols.Select(c => c.GetCaption()).ToList(), rows,
                GetNodeList().Select(n => n.Level).ToList());
        }

        /// <summary>
        /// Writes through the xlsx path in this stub, so the file gets xlsx content; DevExpress
        /// writes the older binary XLS format here.
        /// </summary>
        public void ExportToXls(string filePath) => ExportToXlsx(filePath);

        // ---------------- presenter ----------------
        internal class TreeHost : CellHost
        {
            readonly TreeList tl;
            public TreeHost(TreeList owner) : base(owner) { tl = owner; }
            public override int RowCount => tl.visibleRows.Count + (HasNewItemRow ? 1 : 0);
            protected override IList<IColumnInfo> VisibleColumns() => tl.VisibleColumnsOrdered().Cast<IColumnInfo>().ToList();
            protected override bool AutoWidth => tl.OptionsView.AutoWidth;
            TreeListNode N(int row) => row >= 0 && row < tl.visibleRows.Count ? tl.visibleRows[row] : null;
            // The new item row (OptionsView.NewItemRowPosition) of a bound list that can take new records.
            // It is always drawn below the nodes, so grid rows and node indexes stay the same.
            internal bool HasNewItemRow => tl.OptionsView.NewItemRowPosition != TreeListNewItemRowPosition.None && tl.CanAddRecord();
            internal bool IsNewItemRow(int row) => HasNewItemRow && row == tl.visibleRows.Count;
            public override object GetValue(int row, IColumnInfo col) => tl.GetNodeValue(N(row), col);
            public override RepositoryItem GetEdit(int row, IColumnInfo col) => IsNewItemRow(row) ? ((TreeListColumn)col).ColumnEdit : N(row) == null ? null : tl.EditFor(N(row), (TreeListColumn)col);
            public override bool CanEdit(int row, IColumnInfo col) => (N(row) != null || IsNewItemRow(row)) && tl.CanEditCell(N(row), (TreeListColumn)col);
            public override void CommitValue(int row, IColumnInfo col, object value, object oldValue)
            {
                var node = IsNewItemRow(row) ? tl.AddNewRecordNode() : N(row);
                if (node == null) return;
                if (!tl.RaiseValidatingEditor(ref value)) return;
                tl.SetNodeValue(node, col, value, true);
            }
            public override void FocusCell(int row, IColumnInfo col)
            {
                var node = N(row);
                if (col != null && tl.focusedColumn != col) tl.FocusedColumn = (TreeListColumn)col;
                if (node != null) tl.SetFocusedNode(node);
                else if (IsNewItemRow(row)) { tl.SetFocusedNode(null); newItemRowFocused = true; }
            }
            internal bool newItemRowFocused;
            public override int FocusedRow => newItemRowFocused && HasNewItemRow ? tl.visibleRows.Count : tl.visibleRows.IndexOf(tl.focusedNode);
            public override IColumnInfo FocusedColumn => tl.focusedColumn;
            protected override bool OnShowingEditor() => tl.RaiseShowingEditor();
            protected override void OnEditorShown() => tl.RaiseShownEditor();

            internal string DisplayText(TreeListNode node, TreeListColumn col, object v)
            {
                string text;
                var item = node == null ? col.ColumnEdit : tl.EditFor(node, col);
                if (item != null) { try { text = item.GetDisplayText(v); } catch { text = v?.ToString() ?? ""; } }
                else text = DataAccess.Format(v, col.Format.FormatString);
                if (tl.CustomColumnDisplayText != null)
                {
                    var e = new CustomColumnDisplayTextEventArgs(node, col, v, text);
                    tl.CustomColumnDisplayText(tl, e);
                    text = e.DisplayText;
                }
                return text;
            }

            protected override string GetText(int row, IColumnInfo col) => IsNewItemRow(row) ? (col == ShownColumns.FirstOrDefault() ? tl.NewItemRowText ?? "" : "") : DisplayText(N(row), (TreeListColumn)col, GetValue(row, col));

            bool IsTreeColumn(IColumnInfo col) => ShownColumns.Count > 0 && ShownColumns[0] == col;
            bool ShowChecks => tl.OptionsView.ShowCheckBoxes || tl.OptionsView.CheckBoxStyle == DefaultNodeCheckBoxStyle.Check || tl.OptionsView.CheckBoxStyle == DefaultNodeCheckBoxStyle.Radio;

            internal int Lead(TreeListNode node, TreeListColumn col)
            {
                if (node == null || !IsTreeColumn(col)) return 0;
                return node.Level * tl.TreeLevelWidth + IndentWidth + (ShowChecks ? CheckWidth : 0);
            }

            protected override int LeadingWidth(int row, IColumnInfo col) => Lead(N(row), (TreeListColumn)col);

            protected override void PaintLeading(Graphics g, Rectangle r, int row, IColumnInfo col)
            {
                var node = N(row);
                int x = r.X + node.Level * tl.TreeLevelWidth;
                if (node.HasChildren)
                {
                    var box = new Rectangle(x + 4, r.Y + (r.Height - 9) / 2, 9, 9);
                    g.DrawRectangle(Pens.Gray, box);
                    g.DrawLine(Pens.Black, box.X + 2, box.Y + 4, box.Right - 2, box.Y + 4);
                    if (!node.expanded) g.DrawLine(Pens.Black, box.X + 4, box.Y + 2, box.X + 4, box.Bottom - 2);
                }
                if (ShowChecks)
                {
                    var pt = new Point(x + IndentWidth + 2, r.Y + (r.Height - 13) / 2);
                    if (tl.OptionsView.CheckBoxStyle == DefaultNodeCheckBoxStyle.Radio)
                        RadioButtonRenderer.DrawRadioButton(g, pt, node.Checked ? System.Windows.Forms.VisualStyles.RadioButtonState.CheckedNormal : System.Windows.Forms.VisualStyles.RadioButtonState.UncheckedNormal);
                    else
                        CheckBoxRenderer.DrawCheckBox(g, pt, node.checkState == CheckState.Checked ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal
                            : node.checkState == CheckState.Indeterminate ? System.Windows.Forms.VisualStyles.CheckBoxState.MixedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
                }
            }

            protected override bool LeadingMouseDown(int row, IColumnInfo col, Point p)
            {
                var node = N(row);
                int indent = node.Level * tl.TreeLevelWidth;
                // Expanding or collapsing rebuilds the rows: it runs after the grid's own mouse handling.
                if (p.X >= indent && p.X < indent + IndentWidth) { tl.BeginInvoke(new Action(() => tl.ToggleExpand(node))); return true; }
                if (ShowChecks && p.X >= indent + IndentWidth)
                {
                    if (tl.OptionsView.CheckBoxStyle == DefaultNodeCheckBoxStyle.Radio && node.owner_ != null)
                        foreach (var sib in node.owner_.list) if (sib != node) tl.ApplyCheck(sib, CheckState.Unchecked);
                    tl.SetNodeChecked(node, node.Checked ? CheckState.Unchecked : CheckState.Checked, true);
                    return true;
                }
                return false;
            }

            protected override bool CustomDraw(Graphics g, Rectangle bounds, int row, IColumnInfo col, string text, ref Color back, ref Color fore, ref Font font)
            {
                var node = N(row);
                var tcol = (TreeListColumn)col;
                if (node == null) { fore = Color.Gray; return false; }
                if (tl.NodeCellStyle != null)
                {
                    var app = new AppearanceObject();
                    var e = new GetCustomNodeCellStyleEventArgs(tcol, node, app);
                    tl.NodeCellStyle(tl, e);
                    if (app.BackColor != Color.Empty) back = app.BackColor;
                    if (app.ForeColor != Color.Empty) fore = app.ForeColor;
                    if (app.Font != null && app.Options.UseFont) font = app.Font;
                }
                if (tl.CustomDrawNodeCell != null)
                {
                    var app = new AppearanceObject { BackColor = back, ForeColor = fore, Font = font };
                    var e = new CustomDrawNodeCellEventArgs(new DevExpress.Utils.Drawing.GraphicsCache(g), bounds, app, node, tcol, GetValue(row, col), text);
                    tl.CustomDrawNodeCell(tl, e);
                    return e.Handled;
                }
                return false;
            }
        }
    }

    public enum ScrollVisibility { Auto, Always, Never }
}
