// Stands in for DevExpress (DevExpress.XtraEditors.Controls): editor buttons, items and event arguments.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, DropDown, Delete, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Search, Clear, Separator, SpinUp, SpinDown, SpinLeft, SpinRight }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Flat, HotFlat, UltraFlat, Simple, Office2003, Style3D }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum CheckBoxStyle { Default, CheckBox, Radio, SvgCheckBox1, SvgFlag1, SvgFlag2, SvgHeart, SvgLock, SvgRadio1, SvgRadio2, SvgStar1, SvgStar2, SvgThumb, SvgToggle1, SvgWarning, Custom }
    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum SearchMode { AutoComplete, AutoFilter, OnlyInPopup, AutoSearch }

    public class EditorButtonImageOptions : ImageOptions
    {
        public DevExpress.XtraEditors.ImageAlignToText ImageToTextAlignment { get; set; }
        public DevExpress.Utils.HorzAlignment Location { get; set; }
    }

    public class EditorButton
    {
        ButtonPredefines kind;
        string caption = "";
        bool enabled = true, visible = true;
        internal event EventHandler Changed;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { this.kind = kind; }
        /// <summary>
        /// The appearanceHovered, appearancePressed and appearanceDisabled arguments are dropped,
        /// since this stub has no matching properties, while the DevExpress button keeps each one
        /// for its state.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered,
            AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
        {
            this.kind = kind; this.caption = caption ?? ""; Width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft;
            if (imageOptions != null) ImageOptions = imageOptions;
            Shortcut = shortcut; ToolTip = toolTip; Tag = tag; SuperTip = superTip; ToolTipAnchor = toolTipAnchor;
            if (appearance != null) Appearance.Assign(appearance);
        }

        public ButtonPredefines Kind { get => kind; set { kind = value; OnChanged(); } }
        public string Caption { get => caption; set { caption = value ?? ""; OnChanged(); } }
        public bool Enabled { get => enabled; set { enabled = value; OnChanged(); } }
        public bool Visible { get => visible; set { visible = value; OnChanged(); } }
        public int Width { get; set; } = -1;
        public bool IsLeft { get; set; }
        public bool IsDefaultButton { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public EditorButtonImageOptions ImageOptions { get; private set; } = new EditorButtonImageOptions();
        public Image Image { get => ImageOptions.Image; set { ImageOptions.Image = value; OnChanged(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int Index => Collection?.IndexOf(this) ?? -1;
        internal EditorButtonCollection Collection { get; set; }

        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        /// <summary>What the button shows when it has no image.</summary>
        internal string GetFaceText()
        {
            switch (kind)
            {
                case ButtonPredefines.Glyph: return string.IsNullOrEmpty(caption) ? (ImageOptions.GetImage() != null ? "" : "…") : caption;
                case ButtonPredefines.Ellipsis: return "…";
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown: return "▾";
                case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "▴";
                case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "◂";
                case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return "▸";
                case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "✕";
                case ButtonPredefines.OK: return "✓";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "−";
                case ButtonPredefines.Search: return "🔍";
                case ButtonPredefines.Redo: return "↷";
                case ButtonPredefines.Undo: return "↶";
                default: return caption;
            }
        }
    }

    public class EditorButtonCollection : CollectionBase, IEnumerable<EditorButton>
    {
        internal event EventHandler CollectionChanged;

        public EditorButton this[int index] => (EditorButton)List[index];
        public int Add(EditorButton button) => List.Add(button);
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) List.Add(b); }
        public void Insert(int index, EditorButton button) => List.Insert(index, button);
        public void Remove(EditorButton button) { if (List.Contains(button)) List.Remove(button); }
        public bool Contains(EditorButton button) => List.Contains(button);
        public int IndexOf(EditorButton button) => List.IndexOf(button);
        public int VisibleCount => this.Count(b => b.Visible);

        public void Assign(EditorButtonCollection source)
        {
            Clear();
            if (source != null) foreach (EditorButton b in source) Add(b);
        }

        void Changed(object sender, EventArgs e) => CollectionChanged?.Invoke(this, EventArgs.Empty);

        protected override void OnInsertComplete(int index, object value)
        {
            var b = (EditorButton)value; b.Collection = this; b.Changed += Changed;
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnRemoveComplete(int index, object value)
        {
            var b = (EditorButton)value; b.Changed -= Changed;
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnClearComplete() => CollectionChanged?.Invoke(this, EventArgs.Empty);

        IEnumerator<EditorButton> IEnumerable<EditorButton>.GetEnumerator() { foreach (EditorButton b in List) yield return b; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value, bool acceptValue, PopupCloseMode closeMode = PopupCloseMode.Normal) { Value = value; AcceptValue = acceptValue; CloseMode = closeMode; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode) { CloseMode = closeMode; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

}
