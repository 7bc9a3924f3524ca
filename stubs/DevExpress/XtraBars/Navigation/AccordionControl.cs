// Stands in for DevExpress (DevExpress.XtraBars.Navigation.AccordionControl): the elements shown as a
// WinForms TreeView. Groups open and close, items can be selected by the user or by code, and a change
// of the selected element raises SelectedElementChanged.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    /// <summary>
    /// Elements collections at every level set each element's owner and control, and rebuild the
    /// whole tree on insert, remove or clear; Text, Style and Visible changes do the same. Hidden
    /// elements and their children are left out. The building flag marks tree changes made by code,
    /// so the tree's select and expand events don't feed back into SelectedElement or Expanded.
    /// </summary>
    public enum ElementStyle { Group, Item }
    public enum ScrollBarMode { Default, Auto, Fluent, Touch, Hidden }
    public enum AccordionControlViewType { Standard, HamburgerMenu }
    public enum ImageLayoutMode { OriginalSize, Stretch, Squeeze, ZoomInside, ZoomOutside, StretchHorizontal, StretchVertical }
    public enum HeaderElementType { Image, Text, HeaderControl, ContextButtons }
    public enum HeaderElementAlignment { Left, Right }
    public enum AccordionControlHitTest { None, Group, Item, Button, ContextButton, Control, Separator }

    public class HeaderElementInfo
    {
        public HeaderElementInfo(HeaderElementType type) : this(type, HeaderElementAlignment.Left) { }
        public HeaderElementInfo(HeaderElementType type, HeaderElementAlignment alignment) { Type = type; Alignment = alignment; }
        public HeaderElementType Type { get; }
        public HeaderElementAlignment Alignment { get; }
    }

    public class HeaderElementInfoCollection : Collection<HeaderElementInfo>
    {
        public void AddRange(HeaderElementInfo[] infos) { foreach (var i in infos) Add(i); }
    }

    public class AccordionElementImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ImageLayoutMode ImageLayoutMode { get; set; }
    }

    public class ElementAppearances
    {
        public AppearanceObject Default { get; } = new AppearanceObject();
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class AccordionControlAppearances
    {
        public ElementAppearances Group { get; } = new ElementAppearances();
        public ElementAppearances Item { get; } = new ElementAppearances();
        public AppearanceObject AccordionControl { get; } = new AppearanceObject();
    }

    public class AccordionControlElementCollection : Collection<AccordionControlElement>
    {
        readonly AccordionControl control;
        readonly AccordionControlElement owner;
        internal AccordionControlElementCollection(AccordionControl control, AccordionControlElement owner) { this.control = control; this.owner = owner; }

        public void AddRange(AccordionControlElement[] elements) { foreach (var e in elements) Add(e); }

        protected override void InsertItem(int index, AccordionControlElement item)
        {
            base.InsertItem(index, item);
            item.OwnerElement = owner;
            item.Control = control ?? owner?.Control;
            item.Control?.RebuildTree();
        }

        protected override void RemoveItem(int index)
        {
            var c = this[index].Control;
            base.RemoveItem(index);
            c?.RebuildTree();
        }

        protected override void ClearItems()
        {
            var c = control ?? owner?.Control;
            base.ClearItems();
            c?.RebuildTree();
        }
    }

    public class AccordionControlElement : Component
    {
        string text;
        bool visible = true, expanded;
        ElementStyle style;
        AccordionControl control;

        public AccordionControlElement() { Elements = new AccordionControlElementCollection(null, this); }
        public AccordionControlElement(ElementStyle style) : this() { this.style = style; }

        public string Name { get; set; }
        public string Text { get => text; set { text = value; Control?.RebuildTree(); } }
        public ElementStyle Style { get => style; set { style = value; Control?.RebuildTree(); } }
        public bool Visible { get => visible; set { if (visible == value) return; visible = value; Control?.RebuildTree(); } }
        public bool Enabled { get; set; } = true;
        public bool Expanded { get => expanded; set { if (expanded == value) return; expanded = value; Control?.SyncExpanded(this); } }
        public AccordionControlElementCollection Elements { get; }
        public AccordionElementImageOptions ImageOptions { get; } = new AccordionElementImageOptions();
        public ElementAppearances Appearance { get; } = new ElementAppearances();
        public HeaderElementInfoCollection HeaderTemplate { get; } = new HeaderElementInfoCollection();
        internal AccordionControlElement OwnerElement { get; set; }

        public AccordionControl Control
        {
            get => control ?? OwnerElement?.Control;
            internal set { control = value; foreach (var e in Elements) e.Control = value; }
        }

        public event EventHandler Click;
        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);

        public override string ToString() => Text;
    }

    public class AccordionControlSeparator : AccordionControlElement { }

    public class SelectedElementChangedEventArgs : EventArgs
    {
        public SelectedElementChangedEventArgs(AccordionControlElement element) { Element = element; }
        public AccordionControlElement Element { get; }
    }

    public delegate void SelectedElementChangedEventHandler(object sender, SelectedElementChangedEventArgs e);

    public class AccordionElementBaseViewInfo
    {
        internal AccordionElementBaseViewInfo(AccordionControlElement element) { Element = element; }
        public AccordionControlElement Element { get; }
    }

    public class AccordionControlHitInfo
    {
        public AccordionControlHitTest HitTest { get; internal set; }
        public AccordionElementBaseViewInfo ItemInfo { get; internal set; }
    }

    public class AccordionControl : Control, ISupportInitialize
    {
        readonly TreeView tree;
        AccordionControlElement selected;
        bool building, initializing;

        public AccordionControl()
        {
            Elements = new AccordionControlElementCollection(this, null);
            LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel(this);
            tree = new TreeView
            {
                Dock = DockStyle.Fill,
                FullRowSelect = true,
                HideSelection = false,
                ShowLines = false,
                ShowRootLines = false,
                ItemHeight = 28,
                BorderStyle = BorderStyle.None,
            };
            tree.BeforeSelect += Tree_BeforeSelect;
            tree.AfterSelect += Tree_AfterSelect;
            tree.NodeMouseClick += Tree_NodeMouseClick;
            tree.AfterExpand += (s, e) => { if (!building && e.Node.Tag is AccordionControlElement el) el.Expanded = true; };
            tree.AfterCollapse += (s, e) => { if (!building && e.Node.Tag is AccordionControlElement el) el.Expanded = false; };
            tree.MouseMove += (s, e) => OnMouseMove(e);
            Controls.Add(tree);
            Size = new Size(260, 300);
        }

        public AccordionControlElementCollection Elements { get; }
        /// <summary>
        /// AllowItemSelection is not read, so an enabled item is selected on click whatever it
        /// holds, while DevExpress keeps items from showing as selected when it is false.
        /// </summary>
        public bool AllowItemSelection { get; set; }
        public AccordionControlAppearances Appearance { get; } = new AccordionControlAppearances();
        public ScrollBarMode ScrollBarMode { get; set; }
        /// <summary>
        /// ViewType is not used; HamburgerMenu gives the same tree as Standard here.
        /// </summary>
        public AccordionControlViewType ViewType { get; set; }
        /// <summary>
        /// The controller is only stored and never attached to the tree, so it is never asked for
        /// hints, unlike DevExpress, which shows element hints through it.
        /// </summary>
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; }

        public event SelectedElementChangedEventHandler SelectedElementChanged;

        public AccordionControlElement SelectedElement
        {
            get => selected;
            set
            {
                if (selected == value) return;
                selected = value;
                var node = value == null ? null : FindNode(tree.Nodes, value);
                building = true;
                try { tree.SelectedNode = node; }
                finally { building = false; }
                SelectedElementChanged?.Invoke(this, new SelectedElementChangedEventArgs(value));
            }
        }

        /// <summary>Every element at any depth, in display order.</summary>
        public List<AccordionControlElement> GetElements()
        {
            var list = new List<AccordionControlElement>();
            void Walk(IEnumerable<AccordionControlElement> els) { foreach (var e in els) { list.Add(e); Walk(e.Elements); } }
            Walk(Elements);
            return list;
        }

        public AccordionControlHitInfo CalcHitInfo(Point pt)
        {
            var info = new AccordionControlHitInfo { HitTest = AccordionControlHitTest.None };
            var node = tree.GetNodeAt(tree.PointToClient(PointToScreen(pt)));
            if (node?.Tag is AccordionControlElement el)
            {
                info.ItemInfo = new AccordionElementBaseViewInfo(el);
                // Hit info comes only from the node row and is None, Group, Item or Separator;
                // Button, ContextButton and Control are never returned here.
                info.HitTest = el is AccordionControlSeparator ? AccordionControlHitTest.Separator
                    : el.Style == ElementStyle.Group ? AccordionControlHitTest.Group : AccordionControlHitTest.Item;
            }
            return info;
        }

        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; RebuildTree(); }

        internal void RebuildTree()
        {
            if (initializing || IsDisposed) return;
            building = true;
            tree.BeginUpdate();
            try
            {
                tree.Nodes.Clear();
                AddNodes(tree.Nodes, Elements);
                tree.SelectedNode = selected == null ? null : FindNode(tree.Nodes, selected);
            }
            finally
            {
                tree.EndUpdate();
                building = false;
            }
        }

        void AddNodes(TreeNodeCollection nodes, IEnumerable<AccordionControlElement> elements)
        {
            foreach (var el in elements)
            {
                if (!el.Visible) continue;
                // Images, HeaderTemplate and the Hovered, Pressed and Disabled appearances are not
                // shown; only the Default or Normal font and fore color reach the node.
                var node = new TreeNode(el is AccordionControlSeparator ? "──────────" : el.Text ?? "") { Tag = el };
                var app = el.Appearance.Default.Options.UseFont || el.Appearance.Default.Options.UseForeColor ? el.Appearance.Default : el.Appearance.Normal;
                if (app.Options.UseFont) node.NodeFont = app.Font;
                if (app.Options.UseForeColor) node.ForeColor = app.ForeColor;
                if (el is AccordionControlSeparator) node.ForeColor = SystemColors.GrayText;
                nodes.Add(node);
                AddNodes(node.Nodes, el.Elements);
                if (el.Expanded) node.Expand();
            }
        }

        static TreeNode FindNode(TreeNodeCollection nodes, AccordionControlElement el)
        {
            foreach (TreeNode n in nodes)
            {
                if (n.Tag == el) return n;
                var f = FindNode(n.Nodes, el);
                if (f != null) return f;
            }
            return null;
        }

        internal void SyncExpanded(AccordionControlElement el)
        {
            var n = FindNode(tree.Nodes, el);
            if (n == null) return;
            building = true;
            try { if (el.Expanded) n.Expand(); else n.Collapse(); }
            finally { building = false; }
        }

        void Tree_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (building) return;
            // only items are selected; groups and separators open and close instead
            if (!(e.Node.Tag is AccordionControlElement el) || el.Style == ElementStyle.Group || el is AccordionControlSeparator || !el.Enabled)
                e.Cancel = true;
        }

        void Tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (building) return;
            if (e.Node?.Tag is AccordionControlElement el) SelectedElement = el;
        }

        void Tree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (!(e.Node.Tag is AccordionControlElement el) || el is AccordionControlSeparator) return;
            // Click is raised for disabled elements too, while DevExpress raises no click on a
            // disabled element.
            el.RaiseClick();
            if (el.Style == ElementStyle.Group && e.Button == MouseButtons.Left && tree.HitTest(e.Location).Location != TreeViewHitTestLocations.PlusMinus)
                el.Expanded = !el.Expanded;
        }
    }
}
