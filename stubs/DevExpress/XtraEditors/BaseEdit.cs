// Stands in for DevExpress (DevExpress.XtraEditors.BaseEdit and TextEdit): WinForms controls that hold an EditValue, show it and raise its events.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum VistaCalendarViewStyle { Default, MonthView, YearView, YearsGroupView, CenturyView, QuarterView, All }
    public enum RadioGroupItemsLayout { Default, Column, Flow }

    /// <summary>A control with the common styling members of the suite.</summary>
    public class BaseControl : Control
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; }
        public BaseControl() { LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel(this); }
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        /// <summary>
        /// ToolTip, ToolTipTitle, SuperTip and the other tooltip settings are only stored in this
        /// stub and nothing shows them on hover, unlike DevExpress, which shows them through its
        /// tooltip controller.
        /// </summary>
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        public DevExpress.Utils.ToolTipIconType ToolTipIconType { get; set; }
        public DevExpress.Utils.ToolTipAnchor ToolTipAnchor { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        /// <summary>The layout or style controller whose look the control takes (kept only).</summary>
        public object StyleController { get; set; }
        /// <summary>The bar manager whose menus the control uses (kept only).</summary>
        public object MenuManager { get; set; }
    }

    /// <summary>Base of every editor: holds EditValue, shows it through the inner WinForms control, raises EditValueChanging/EditValueChanged.</summary>
    [DefaultEvent("EditValueChanged")]
    public class BaseEdit : BaseControl
    {
        RepositoryItem properties;
        object editValue;
        BorderStyles borderStyle;
        ErrorProvider errorProvider;
        string errorText;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            HookProperties(properties);
            Size = DefaultSize;
            // An editor keeps a colour of its own instead of taking its parent's.
            base.BackColor = SystemColors.Window;
            // An emptied editor (null or DBNull) writes null back to its bound field, as on .NET;
            // Mono's Binding would write DBNull, which a string or nullable field refuses.
            // A value of another type (a typed decimal for an int? field) is converted to the
            // field's type, as .NET's Binding does; Mono's cannot convert to a nullable type.
            DataBindings.CollectionChanged += (s, e) =>
            {
                if (!(e.Element is Binding b)) return;
                b.DataSourceNullValue = null;
                b.Parse += (o, a) =>
                {
                    if (a.Value == DBNull.Value) a.Value = null;
                    else if (a.Value is IConvertible && a.DesiredType != null && !a.DesiredType.IsInstanceOfType(a.Value) && Nullable.GetUnderlyingType(a.DesiredType) is Type t)
                        a.Value = Convert.ChangeType(a.Value, t, System.Globalization.CultureInfo.CurrentCulture);
                };
            };
        }

        protected override Size DefaultSize => new Size(100, 20);

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();

        /// <summary>The editor's settings; editors made by RepositoryItem.CreateEditor share the item.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties => properties;

        internal void AttachProperties(RepositoryItem item)
        {
            if (item == null || item == properties) return;
            properties.PropertiesChanged -= OnPropertiesChangedHandler;
            properties = item;
            HookProperties(item);
            OnPropertiesChanged();
        }

        void HookProperties(RepositoryItem item)
        {
            item.PropertiesChanged += OnPropertiesChangedHandler;
            if (item.OwnerEdit == null) item.OwnerEdit = this;
        }

        void OnPropertiesChangedHandler(object sender, EventArgs e) { if (!IsDisposed) OnPropertiesChanged(); }

        /// <summary>Settings changed: bring the inner control up to date.</summary>
        protected virtual void OnPropertiesChanged() => RefreshDisplay();

        [Bindable(true), DefaultValue(null)]
        public virtual object EditValue { get => editValue; set => SetEditValue(value, true); }

        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }
        public virtual string EditorTypeName => GetType().Name;

        /// <summary>Sets the value: EditValueChanging may cancel or change it, then EditValueChanged is raised.</summary>
        protected internal bool SetEditValue(object value, bool refreshDisplay)
        {
            if (ValuesSame(editValue, value)) { if (refreshDisplay) RefreshDisplay(); return false; }
            var e = new ChangingEventArgs(editValue, value);
            if (!properties.RaiseEditValueChanging(this, e)) { RefreshDisplay(); return false; }
            OldEditValue = editValue;
            editValue = e.NewValue;
            IsModified = true;
            if (refreshDisplay) RefreshDisplay();
            WriteBoundValue();
            OnEditValueChanged();
            return true;
        }

        /// <summary>
        /// A new value, typed or set in code, reaches its bound field before EditValueChanged is
        /// raised, as on the real editor, so a handler reading the bound object sees it.
        /// </summary>
        void WriteBoundValue()
        {
            foreach (Binding b in DataBindings)
            {
                if (b.PropertyName != nameof(EditValue) || b.DataSourceUpdateMode == DataSourceUpdateMode.Never) continue;
                try { b.WriteValue(); } catch (Exception) { }
            }
        }

        static bool ValuesSame(object a, object b)
        {
            if (a == null || a == DBNull.Value) return b == null || b == DBNull.Value;
            return a.GetType() == b?.GetType() && Equals(a, b);
        }

        protected virtual void OnEditValueChanged() => properties.RaiseEditValueChanged(this);

        /// <summary>Shows the current value in the inner control.</summary>
        public virtual void RefreshDisplay() { }
        public void Refresh(bool dummy) => RefreshDisplay();

        public virtual string DisplayText => properties.GetDisplayText(editValue);

        public override string Text { get => DisplayText; set => EditValue = value; }

        public bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }

        /// <summary>
        /// BorderStyle is only stored here and never changes how the editor is drawn, while
        /// DevExpress draws the editor's border by it.
        /// </summary>
        public new BorderStyles BorderStyle { get => borderStyle; set => borderStyle = value; }

        public virtual void Reset() => EditValue = null;
        public virtual void SelectAll() { }
        public virtual bool DoValidate() { var e = new CancelEventArgs(); OnValidating(e); return !e.Cancel; }
        public bool IsEditorActive => ContainsFocus;
        public virtual bool IsNeededKey(KeyEventArgs e) => false;
        /// <summary>
        /// SendKey ignores both arguments and does nothing in this stub, unlike DevExpress, which
        /// passes the keystroke on to the editor.
        /// </summary>
        public void SendKey(object message, EventArgs e) { }
        public bool CausesValidationEx => CausesValidation;

        /// <summary>Error shown beside the editor (empty clears it).</summary>
        public string ErrorText
        {
            get => errorText;
            set
            {
                errorText = value;
                if (string.IsNullOrEmpty(value)) { errorProvider?.SetError(this, ""); return; }
                if (errorProvider == null) errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
                errorProvider.SetError(this, value);
            }
        }
        /// <summary>
        /// ErrorIcon is only stored; the WinForms ErrorProvider behind ErrorText always shows its
        /// own default icon, whereas DevExpress shows this image in place of the default error
        /// icon.
        /// </summary>
        public Image ErrorIcon { get; set; }


        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }
        public event ChangingEventHandler EditValueChanging { add => properties.EditValueChanging += value; remove => properties.EditValueChanging -= value; }
        public event CustomDisplayTextEventHandler CustomDisplayText { add => properties.CustomDisplayText += value; remove => properties.CustomDisplayText -= value; }
        public event ConvertEditValueEventHandler ParseEditValue { add => properties.ParseEditValue += value; remove => properties.ParseEditValue -= value; }
        public event ConvertEditValueEventHandler FormatEditValue { add => properties.FormatEditValue += value; remove => properties.FormatEditValue -= value; }

        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this, e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); properties.RaiseDoubleClick(this, e); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); properties.RaiseEnter(this, e); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); properties.RaiseLeave(this, e); RefreshDisplay(); }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); properties.RaiseKeyDown(this, e); }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); properties.RaiseKeyUp(this, e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); properties.RaiseKeyPress(this, e); }
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); properties.RaiseValidating(this, e); }

        /// <summary>Passes the inner control's keyboard and mouse events on as this editor's events.</summary>
        protected void ForwardEvents(Control inner)
        {
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(TranslateMouse(inner, e));
            inner.MouseUp += (s, e) => OnMouseUp(TranslateMouse(inner, e));
            inner.MouseEnter += (s, e) => OnMouseEnter(e);
            inner.MouseLeave += (s, e) => OnMouseLeave(e);
        }

        MouseEventArgs TranslateMouse(Control inner, MouseEventArgs e) => new MouseEventArgs(e.Button, e.Clicks, e.X + inner.Left, e.Y + inner.Top, e.Delta);

        protected Control InnerFocusControl { get; set; }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (InnerFocusControl != null && InnerFocusControl.CanFocus) InnerFocusControl.Focus();
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); RefreshDisplay(); }
    }

    /// <summary>A single-line text editor (a TextBox inside).</summary>
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox textBox;
        bool updatingText;

        public TextEdit()
        {
            textBox = CreateTextBox();
            textBox.Dock = DockStyle.Fill;
            textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox.TextChanged += OnInnerTextChanged;
            Controls.Add(textBox);
            ForwardEvents(textBox);
            InnerFocusControl = textBox;
            RefreshDisplay();
        }

        protected virtual TextBox CreateTextBox() => new TextBox();

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        /// <summary>The inner text box.</summary>
        public TextBox MaskBox => textBox;

        /// <summary>True when the user may type the value.</summary>
        protected virtual bool AllowTyping => true;

        void OnInnerTextChanged(object sender, EventArgs e)
        {
            if (updatingText || !AllowTyping) return;
            SetEditValue(Properties.ParseText(textBox.Text, EditValue), false);
            OnTextChanged(EventArgs.Empty);
        }

        public override void RefreshDisplay()
        {
            if (textBox == null) return;
            var p = Properties;
            textBox.ReadOnly = p.ReadOnly || !AllowTyping;
            textBox.CharacterCasing = p.CharacterCasing;
            textBox.UseSystemPasswordChar = p.UseSystemPasswordChar;
            textBox.PasswordChar = p.PasswordChar;
            if (p.MaxLength > 0) textBox.MaxLength = p.MaxLength;
            var al = p.Appearance.TextOptions.ToHorizontalAlignment();
            if (textBox.TextAlign != al) textBox.TextAlign = al;
            if (p.Appearance.Options.UseFont) textBox.Font = p.Appearance.Font;
            if (p.Appearance.Options.UseBackColor && p.Appearance.BackColor.A == 255) textBox.BackColor = p.Appearance.BackColor;
            if (p.Appearance.Options.UseForeColor) textBox.ForeColor = p.Appearance.ForeColor;
            string text = DisplayText ?? "";
            if (textBox.Text != text)
            {
                updatingText = true;
                try { textBox.Text = text; } finally { updatingText = false; }
            }
        }

        /// <summary>While the text box has focus the typed text is kept as typed.</summary>
        public override string DisplayText => textBox != null && textBox.Focused && AllowTyping && EditValue is string s ? s : base.DisplayText;

        public override string Text
        {
            get => textBox?.Text ?? "";
            set => SetEditValue(Properties.ParseText(value ?? "", EditValue), true);
        }

        public override void SelectAll() => textBox.SelectAll();
        public int SelectionStart { get => textBox.SelectionStart; set => textBox.SelectionStart = value; }
        public int SelectionLength { get => textBox.SelectionLength; set => textBox.SelectionLength = value; }
        public string SelectedText { get => textBox.SelectedText; set => textBox.SelectedText = value; }
        public void Select(int start, int length) => textBox.Select(start, length);
        public void DeselectAll() => textBox.DeselectAll();
        public void ScrollToCaret() => textBox.ScrollToCaret();
        public void Copy() => textBox.Copy();
        public void Paste() => textBox.Paste();
        public void Cut() => textBox.Cut();
        public void Undo() => textBox.Undo();
    }

    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            textBox.Multiline = true;
            textBox.AcceptsReturn = true;
            textBox.ScrollBars = ScrollBars.Vertical;
            textBox.WordWrap = true;
        }
        protected override Size DefaultSize => new Size(100, 96);
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        public string[] Lines { get => textBox.Lines; set => Text = string.Join(Environment.NewLine, value ?? new string[0]); }

        public override void RefreshDisplay()
        {
            base.RefreshDisplay();
            if (textBox == null || !(base.Properties is RepositoryItemMemoEdit p)) return;
            textBox.ScrollBars = p.ScrollBars;
            textBox.WordWrap = p.WordWrap;
            textBox.AcceptsTab = p.AcceptsTab;
        }
    }
}
