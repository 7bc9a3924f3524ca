// Stands in for DevExpress (DevExpress.XtraEditors.Repository.RepositoryItem): the settings and events an editor shares with grid and tree cells.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Settings of an editor. An editor's <c>Properties</c> is one of these; a grid or tree cell keeps one and calls
    /// <see cref="CreateEditor"/> for the control that edits the cell, and <see cref="GetDisplayText(object)"/> for its text.
    /// The editor's events live here, so a handler set on the item fires for every editor made from it (sender: the editor).
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        string nullText = "";
        int initCount;

        public RepositoryItem()
        {
            DisplayFormat.FormatType = FormatType.None;
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
        public bool AllowFocused { get; set; } = true;
        public string NullText { get => nullText; set { nullText = value ?? ""; OnPropertiesChanged(); } }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        internal bool NullAllowed => AllowNullInput != DefaultBoolean.False;
        public BorderStyles BorderStyle { get; set; }
        public System.Windows.Forms.Padding Padding { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public virtual string EditorTypeName => GetType().Name.Replace("RepositoryItem", "");
        public bool IsLoading => initCount > 0;

        /// <summary>The editor that owns these settings as its Properties (none for a grid's repository item).</summary>
        public BaseEdit OwnerEdit { get; internal set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event System.Windows.Forms.KeyEventHandler KeyDown;
        public event System.Windows.Forms.KeyEventHandler KeyUp;
        public event System.Windows.Forms.KeyPressEventHandler KeyPress;
        public event CancelEventHandler Validating;

        /// <summary>Raised when something that changes how editors show their value changes (items, data source...).</summary>
        internal event EventHandler PropertiesChanged;

        public void BeginInit() { if (initCount++ == 0) OnBeginInit(); }
        protected virtual void OnBeginInit() { }
        public void EndInit() { if (--initCount <= 0) { initCount = 0; OnPropertiesChanged(); } }
        public void BeginUpdate() => initCount++;
        public void EndUpdate() => EndInit();

        protected internal void OnPropertiesChanged() { if (initCount == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>A new editor control of the matching kind that uses these settings (and raises these events).</summary>
        public virtual BaseEdit CreateEditor()
        {
            var edit = CreateEditorCore();
            edit.AttachProperties(this);
            return edit;
        }

        protected virtual BaseEdit CreateEditorCore() => new TextEdit();

        /// <summary>Copies the settings of another item.</summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            // Only these settings and these five events are copied in this stub, unlike
            // DevExpress, whose Assign also copies the item's other settings, such as BorderStyle
            // and the disabled, focused and read-only appearances.
            readOnly = item.readOnly; nullText = item.nullText; AllowNullInput = item.AllowNullInput; AutoHeight = item.AutoHeight;
            DisplayFormat.Assign(item.DisplayFormat); EditFormat.Assign(item.EditFormat); Appearance.Assign(item.Appearance);
            EditValueChanged = item.EditValueChanged; EditValueChanging = item.EditValueChanging; CustomDisplayText = item.CustomDisplayText;
            ParseEditValue = item.ParseEditValue; FormatEditValue = item.FormatEditValue;
        }

        /// <summary>The text shown for a value: lookups map it to their display member, others format it.</summary>
        public virtual string GetDisplayText(object editValue) => GetDisplayText(DisplayFormat, editValue);

        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            string text = IsNullValue(editValue) ? NullText : FormatValue(format, editValue);
            return RaiseCustomDisplayText(editValue, text);
        }

        protected virtual string FormatValue(FormatInfo format, object value)
        {
            if (format != null && !format.IsEmpty) return format.GetDisplayText(value);
            if (value is DateTime dt) return dt.TimeOfDay == TimeSpan.Zero ? dt.ToString("d", CultureInfo.CurrentCulture) : dt.ToString(CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        protected string RaiseCustomDisplayText(object value, string text)
        {
            if (CustomDisplayText == null) return text;
            var e = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText(OwnerEdit ?? (object)this, e);
            return e.DisplayText;
        }

        public static bool IsNullValue(object value) => value == null || value == DBNull.Value;

        /// <summary>Turns what the user typed into the value the editor holds.</summary>
        protected internal virtual object ParseText(string text, object oldValue)
        {
            object value = text;
            if (string.IsNullOrEmpty(text) && NullAllowed && !(oldValue is string)) value = null;
            else if (oldValue != null && !(oldValue is string))
                value = ConvertTo(text, oldValue.GetType()) ?? value;
            if (ParseEditValue != null)
            {
                var e = new ConvertEditValueEventArgs(value);
                ParseEditValue(OwnerEdit ?? (object)this, e);
                value = e.Value;
            }
            return value;
        }

        internal static object ConvertTo(string text, Type type)
        {
            try
            {
                type = Nullable.GetUnderlyingType(type) ?? type;
                if (type == typeof(decimal) && decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var m)) return m;
                if (type == typeof(double) && double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) return d;
                if (type == typeof(float) && float.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var f)) return f;
                if (type == typeof(int) && decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var i)) return (int)i;
                if (type == typeof(long) && decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var l)) return (long)l;
                if (type == typeof(DateTime) && DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out var t)) return t;
                if (type == typeof(Guid) && Guid.TryParse(text, out var g)) return g;
            }
            catch (OverflowException) { }
            return null;
        }

        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
        internal bool RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); return !e.Cancel; }
        internal void RaiseClick(object sender, EventArgs e) => Click?.Invoke(sender, e);
        internal void RaiseDoubleClick(object sender, EventArgs e) => DoubleClick?.Invoke(sender, e);
        internal void RaiseEnter(object sender, EventArgs e) => Enter?.Invoke(sender, e);
        internal void RaiseLeave(object sender, EventArgs e) => Leave?.Invoke(sender, e);
        internal void RaiseKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) => KeyDown?.Invoke(sender, e);
        internal void RaiseKeyUp(object sender, System.Windows.Forms.KeyEventArgs e) => KeyUp?.Invoke(sender, e);
        internal void RaiseKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) => KeyPress?.Invoke(sender, e);
        internal void RaiseValidating(object sender, CancelEventArgs e) => Validating?.Invoke(sender, e);
    }

    /// <summary>The repository items a grid or tree keeps (RepositoryItems.AddRange in designers).</summary>
    public class RepositoryItemCollection : DevExpress.XtraEditors.Controls.ItemCollectionBase<RepositoryItem>
    {
        public RepositoryItem this[string name] { get { foreach (RepositoryItem i in this) if (i.Name == name) return i; return null; } }
    }

    public class PersistentRepository : Component
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer container) { container?.Add(this); }
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }
}
