// Stands in for DevExpress (DevExpress.XtraLayout items): the items, groups and tabbed groups that a
// LayoutControl places. They hold the values the designer sets; LayoutControl does the placing.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }
    public enum TextAlignMode { AlignInGroups, AlignInLayoutControl, AutoSize, CustomSize, AlignInGroupsRecursive }

    public class LayoutItemImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleLeft;
    }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        string text;
        bool textVisible = true;
        LayoutVisibility visibility;
        Point location;
        Size size;
        Utils.Padding? padding;

        public string Name { get; set; }
        public object Tag { get; set; }
        public string CustomizationFormText { get; set; }

        /// <summary>The group (or tabbed group) that holds this item; null for a root group.</summary>
        public BaseLayoutItem Parent { get; internal set; }
        internal LayoutControl OwnerControl { get; set; }

        public LayoutControl Owner
        {
            get
            {
                for (BaseLayoutItem i = this; i != null; i = i.Parent)
                    if (i.OwnerControl != null) return i.OwnerControl;
                return null;
            }
        }

        protected void Changed() => Owner?.RequestLayout();

        public string Text { get => text ?? Name ?? ""; set { text = value; Changed(); } }
        public bool TextVisible { get => textVisible; set { textVisible = value; Changed(); } }
        public LayoutVisibility Visibility { get => visibility; set { if (visibility == value) return; visibility = value; Changed(); } }
        public Point Location { get => location; set { location = value; Changed(); } }
        public Size Size { get => size; set { size = value; Changed(); } }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public Utils.Padding Padding { get => padding ?? DefaultPadding; set { padding = value; Changed(); } }
        internal bool PaddingSet => padding.HasValue;
        protected virtual Utils.Padding DefaultPadding => new Utils.Padding(2);
        /// <summary>
        /// This stub stores Spacing but never reads it when placing items. DevExpress adds it
        /// around the item, outside its Padding.
        /// </summary>
        public Utils.Padding Spacing { get; set; }
        public bool AllowHotTrack { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        /// <summary>
        /// The LayoutControl of this stub never draws these images, whereas DevExpress shows them
        /// in the item's caption area.
        /// </summary>
        public LayoutItemImageOptions ImageOptions { get; } = new LayoutItemImageOptions();

        public bool IsHidden => Visibility == LayoutVisibility.Never || Visibility == LayoutVisibility.OnlyInCustomization;

        public void BeginInit() { }
        public void EndInit() { Changed(); }

        public override string ToString() => Text;
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;

        public Control Control
        {
            get => control;
            set
            {
                control = value;
                var owner = Owner;
                if (value != null && owner != null && value.Parent == null) owner.Controls.Add(value);
                Changed();
            }
        }

        public ContentAlignment ControlAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public VertAlignment ContentVertAlignment { get; set; }
        public HorzAlignment ContentHorzAlignment { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
        protected override Utils.Padding DefaultPadding => new Utils.Padding(0);
    }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        readonly BaseLayoutItem owner;
        internal LayoutGroupItemCollection(BaseLayoutItem owner) { this.owner = owner; }

        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            item.Parent = owner;
            if (item is LayoutControlItem lci && lci.Control != null && lci.Control.Parent == null) owner.Owner?.Controls.Add(lci.Control);
            owner.Owner?.RequestLayout();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            owner.Owner?.RequestLayout();
        }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        bool groupBordersVisible = true, enabled = true;

        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); }

        public LayoutGroupItemCollection Items { get; }
        public bool GroupBordersVisible { get => groupBordersVisible; set { groupBordersVisible = value; Changed(); } }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool AllowDrawBackground { get; set; } = true;
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public GroupStyle GroupStyle { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        protected override Utils.Padding DefaultPadding => new Utils.Padding(Parent == null ? 10 : 0);
    }

    public class TabPageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
    }

    public class TabbedControlGroup : BaseLayoutItem
    {
        LayoutControlGroup selected;

        public TabbedControlGroup() { TabPages = new LayoutGroupItemCollection(this); }

        public LayoutGroupItemCollection TabPages { get; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public TabPageAppearance AppearanceTabPage { get; } = new TabPageAppearance();
        protected override Utils.Padding DefaultPadding => new Utils.Padding(0);

        public LayoutControlGroup SelectedTabPage
        {
            get => selected ?? (TabPages.Count > 0 ? TabPages[0] as LayoutControlGroup : null);
            set
            {
                if (selected == value) return;
                selected = value;
                Changed();
            }
        }

        public int SelectedTabPageIndex
        {
            get => SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage);
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value] as LayoutControlGroup; }
        }
    }
}
