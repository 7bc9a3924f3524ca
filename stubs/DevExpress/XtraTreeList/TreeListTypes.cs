// Stands in for DevExpress (XtraTreeList): options, appearances, enums, event arguments and hit info of the tree list.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum DefaultNodeCheckBoxStyle { Default, Check, Radio }
    public enum NodeCheckBoxStyle { Default, Check, Radio, None }
    public enum DragNodesMode { None, Single, Multiple }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum LineStyle { None, Percent50, Solid, Dark, Large, Light, Wide }
    public enum TreeListNewItemRowPosition { None, Top, Bottom }
    public enum SummaryItemType { None, Sum, Min, Max, Count, Average, Custom }
    public enum HitInfoType { None, Empty, Cell, Row, Button, NodeCheckBox, Column, ColumnPanel, RowIndicator, SummaryFooter, RowFooter, ColumnEdge, HScrollBar, VScrollBar, FilterPanel, AutoFilterRow, SelectImage, StateImage, RowIndent, BehindColumn, CustomizationForm, Caption }
    public enum TreeListMultiSelectMode { RowSelect, CellSelect }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
    public enum TreeListFilterMode { Default, Standard, Extended, Smart, ParentBranch, EntireBranch, MatchedOnly }

    public class TreeListOptionsView
    {
        public bool ShowCheckBoxes { get; set; }
        public DefaultNodeCheckBoxStyle CheckBoxStyle { get; set; }
        public NodeCheckBoxStyle RootCheckBoxStyle { get; set; }
        public bool AutoWidth { get; set; } = true;
        public bool EnableAppearanceOddRow { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public TreeListNewItemRowPosition NewItemRowPosition { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowSummaryFooter { get; set; }
        public bool ShowRowFooterSummary { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowTreeLines { get; set; } = DevExpress.Utils.DefaultBoolean.True;
        public bool ShowIndentAsRowStyle { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
        public bool ShowRoot { get; set; } = true;
        public bool ShowFocusedFrame { get; set; } = true;
        public bool ShowCaption { get; set; }
        public bool ShowPreview { get; set; }
        public bool ShowFilterPanel { get; set; }
        public DefaultBoolean ShowFilterPanelMode { get; set; }
        public bool ShowBandsMode { get; set; }
        public LineStyle TreeLineStyle { get; set; } = LineStyle.Percent50;
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool BestFitNodes { get; set; }
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool AnimationType { get; set; }
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowRecursiveNodeChecking { get; set; }
        public bool PopulateServiceColumns { get; set; }
        public bool EnableFiltering { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AllowExpandOnDblClick { get; set; } = true;
        public bool ImmediateEditor { get; set; } = true;
        public bool AllowIndeterminateCheckState { get; set; }
        public bool AllowPixelScrolling { get; set; }
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool CloseEditorOnLostFocus { get; set; } = true;
        public bool ExpandNodesOnIncrementalSearch { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoChangeParent { get; set; } = true;
        public bool AutoNodeHeight { get; set; } = true;
        public bool KeepSelectedOnClick { get; set; } = true;
        public bool ShowEditorOnMouseUp { get; set; }
        public bool SmartMouseHover { get; set; } = true;
        public bool AllowBoundCheckBoxesInVirtualMode { get; set; }
        public bool AllowCopyToClipboard { get; set; } = true;
    }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool MultiSelect { get; set; }
        public TreeListMultiSelectMode MultiSelectMode { get; set; }
        public bool InvertSelection { get; set; }
        public bool SelectNodesOnRightClick { get; set; }
        public bool UseIndicatorForSelection { get; set; }
    }

    public class TreeListOptionsNavigation
    {
        public bool AutoFocusNewNode { get; set; }
        public bool AutoMoveRowFocus { get; set; }
        public bool EnterMovesNextColumn { get; set; }
        public bool MoveOnEdit { get; set; } = true;
        public bool UseTabKey { get; set; }
    }

    public class TreeListOptionsDragAndDrop
    {
        public DragNodesMode DragNodesMode { get; set; }
        public bool AcceptOuterNodes { get; set; }
        public bool CanCloneNodesOnDrop { get; set; }
        public DefaultBoolean ExpandNodeOnDrag { get; set; }
    }

    public class TreeListOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowBandMoving { get; set; } = true;
        public bool ShowBandsInCustomizationForm { get; set; } = true;
    }

    public class TreeListOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public bool AllowFindPanel { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public string FindNullPrompt { get; set; }
        public int FindDelay { get; set; } = 1000;
    }

    public class TreeListOptionsFilter
    {
        public TreeListFilterMode FilterMode { get; set; }
        public bool AllowFilterEditor { get; set; } = true;
        public bool ShowAllValuesInFilterPopup { get; set; }
    }

    public class TreeListOptionsPrint
    {
        public bool PrintAllNodes { get; set; }
        public bool PrintTree { get; set; } = true;
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
    }

    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableNodeMenu { get; set; } = true;
        public bool ShowExpandCollapseItems { get; set; } = true;
    }

    public class TreeListAppearanceCollection
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject Caption { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject TreeLine { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanelBackground { get; } = new AppearanceObject();
    }

    // ---------------- event arguments ----------------
    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class DragNodeEventArgs : NodeEventArgs { public DragNodeEventArgs(TreeListNode node) : base(node) { } }
    public delegate void DragNodeEventHandler(object sender, DragNodeEventArgs e);

    public class CheckNodeEventArgs : NodeEventArgs
    {
        public CheckNodeEventArgs(TreeListNode node, CheckState prevState, CheckState state) : base(node) { PrevState = prevState; State = state; }
        public CheckState PrevState { get; }
        public CheckState State { get; set; }
        public bool CanCheck { get; set; } = true;
    }
    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);

    public class BeforeExpandEventArgs : NodeEventArgs
    {
        public BeforeExpandEventArgs(TreeListNode node) : base(node) { }
        public bool CanExpand { get; set; } = true;
    }
    public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);

    public class BeforeCollapseEventArgs : NodeEventArgs
    {
        public BeforeCollapseEventArgs(TreeListNode node) : base(node) { }
        public bool CanCollapse { get; set; } = true;
    }
    public delegate void BeforeCollapseEventHandler(object sender, BeforeCollapseEventArgs e);

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(TreeListColumn oldColumn, TreeListColumn column) { OldColumn = oldColumn; Column = column; }
        public TreeListColumn OldColumn { get; }
        public TreeListColumn Column { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListColumn column, TreeListNode node, object value) : base(node) { Column = column; Value = value; }
        public TreeListColumn Column { get; }
        public object Value { get; set; }
        public object OldValue { get; internal set; }
        public int RowHandle => Node?.Id ?? -1;
        public string ChangedByUser { get; internal set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class GetCustomNodeCellEditEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellEditEventArgs(TreeListColumn column, TreeListNode node, RepositoryItem item) : base(node) { Column = column; RepositoryItem = item; }
        public TreeListColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);

    public class GetCustomNodeCellStyleEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListColumn column, TreeListNode node, AppearanceObject appearance) : base(node) { Column = column; Appearance = appearance; }
        public TreeListColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds, AppearanceObject appearance) { Cache = cache; Bounds = bounds; Appearance = appearance; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
        /// <summary>
        /// DefaultDraw has an empty body in this stub, whereas the DevExpress method paints the
        /// element in its default way; a handler that calls it here gets no default drawing.
        /// </summary>
        public void DefaultDraw() { }
    }

    public class CustomDrawNodeCellEventArgs : CustomDrawEventArgs
    {
        public CustomDrawNodeCellEventArgs(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, TreeListNode node, TreeListColumn column, object cellValue, string cellText)
            : base(cache, bounds, appearance) { Node = node; Column = column; CellValue = cellValue; CellText = cellText; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public object CellValue { get; }
        public string CellText { get; set; }
        public bool Focused { get; internal set; }
    }
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public class CustomDrawRowEventArgs : CustomDrawEventArgs
    {
        public CustomDrawRowEventArgs(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, TreeListNode node)
            : base(cache, bounds, appearance) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void CustomDrawRowEventHandler(object sender, CustomDrawRowEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(DevExpress.XtraTreeList.Menu.TreeListMenu menu, Point point, TreeListHitInfo hitInfo) { Menu = menu; Point = point; HitInfo = hitInfo; }
        public DevExpress.XtraTreeList.Menu.TreeListMenu Menu { get; }
        public Point Point { get; }
        public TreeListHitInfo HitInfo { get; }
        public bool Allow { get; set; } = true;
        public DevExpress.XtraTreeList.Menu.TreeListMenuType MenuType { get; internal set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class CreateCustomNodeEventArgs : EventArgs
    {
        public CreateCustomNodeEventArgs(int nodeID, TreeListNode parentNode, object tag) { NodeID = nodeID; ParentNode = parentNode; Tag = tag; }
        public int NodeID { get; }
        public TreeListNode ParentNode { get; }
        public object Tag { get; }
        public TreeListNode Node { get; set; }
    }
    public delegate void CreateCustomNodeEventHandler(object sender, CreateCustomNodeEventArgs e);

    public class GetStateImageEventArgs : NodeEventArgs
    {
        public GetStateImageEventArgs(TreeListNode node) : base(node) { }
        public int NodeImageIndex { get; set; } = -1;
    }
    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);

    public class GetSelectImageEventArgs : GetStateImageEventArgs
    {
        public GetSelectImageEventArgs(TreeListNode node, bool focused) : base(node) { FocusedNode = focused; }
        public bool FocusedNode { get; }
    }
    public delegate void GetSelectImageEventHandler(object sender, GetSelectImageEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(TreeListNode node, TreeListColumn column, object value, string displayText) { Node = node; Column = column; Value = value; DisplayText = displayText; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    // ---------------- hit info ----------------
    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public HitInfoType HitInfoType { get; internal set; } = HitInfoType.None;
        public Point MousePoint { get; internal set; }
        public bool InRow => Node != null;
        public bool InRowCell => Node != null && HitInfoType == HitInfoType.Cell;
        public bool InColumn => HitInfoType == HitInfoType.Column;
        public bool InColumnPanel => HitInfoType == HitInfoType.Column || HitInfoType == HitInfoType.ColumnPanel;
    }
}

namespace DevExpress.XtraTreeList.Menu
{
    public enum TreeListMenuType { User, Column, Node, Summary, AutoFilter }

    /// <summary>The context menu the tree list offers in PopupMenuShowing; its items become a real context menu.</summary>
    public class TreeListMenu : DevExpress.Utils.Menu.DXPopupMenu
    {
        public TreeListMenu(TreeList treeList) { TreeList = treeList; }
        public TreeList TreeList { get; }
        internal void ShowAt(Control control, Point p) => ShowPopup(control, p);
    }
}

namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    public class TreeListFormatRule
    {
        public string Name { get; set; }
        public TreeListColumn Column { get; set; }
        public TreeListColumn ColumnApplyTo { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
        public bool StopIfTrue { get; set; }
        public object Tag { get; set; }
        /// <summary>The rule (a FormatConditionRuleValue and the like); kept as set.</summary>
        public object Rule { get; set; }
    }

    public class TreeListFormatRuleCollection : List<TreeListFormatRule>
    {
    }
}
