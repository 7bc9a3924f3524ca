// Stands in for DevExpress (DevExpress.XtraEditors.Repository): the settings of each editor kind.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        CharacterCasing characterCasing;
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public CharacterCasing CharacterCasing { get => characterCasing; set { characterCasing = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get; set; }
        public char PasswordChar { get; set; }
        public int MaxLength { get; set; }
        public HorzAlignment TextAlignment { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }

        protected override BaseEdit CreateEditorCore() => new TextEdit();

        /// <summary>The .NET format of a numeric or date mask ("n0", "N2", "yyyy"...), or null.</summary>
        internal string MaskFormat
        {
            get
            {
                string m = MaskSettings.MaskExpression;
                if (string.IsNullOrEmpty(m) && (Mask.MaskType == MaskType.Numeric || Mask.MaskType == MaskType.DateTime)) m = Mask.EditMask;
                return string.IsNullOrEmpty(m) ? null : m;
            }
        }

        internal bool IsNumericMask => MaskSettings.MaskManagerType == typeof(DevExpress.Data.Mask.NumericMaskManager) || Mask.MaskType == MaskType.Numeric
            || (MaskSettings.MaskManagerType == null && MaskSettings.MaskExpression is string s && s.Length > 0 && "nNfFgGdDcC".IndexOf(s[0]) >= 0 && s.Skip(1).All(char.IsDigit));

        protected override string FormatValue(FormatInfo format, object value)
        {
            if ((format == null || format.IsEmpty) && MaskFormat != null && !(value is string))
            {
                try
                {
                    string f = MaskFormat == "N00" ? "N0" : MaskFormat;
                    if (value is IFormattable fm) return fm.ToString(f, CultureInfo.CurrentCulture);
                }
                catch (FormatException) { }
            }
            return base.FormatValue(format, value);
        }

        protected internal override object ParseText(string text, object oldValue)
        {
            if (IsNumericMask && !(oldValue is string))
            {
                object v = string.IsNullOrWhiteSpace(text) ? (NullAllowed && oldValue == null ? null : (object)0m)
                    : decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? d : oldValue;
                if (v != null && oldValue != null && !(oldValue is decimal)) v = ConvertTo(Convert.ToString(v, CultureInfo.CurrentCulture), oldValue.GetType()) ?? v;
                return v;
            }
            return base.ParseText(text, oldValue);
        }

        internal string ApplyCasing(string s) => characterCasing == CharacterCasing.Upper ? s?.ToUpper() : characterCasing == CharacterCasing.Lower ? s?.ToLower() : s;
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public int LinesCount { get; set; }
        protected override BaseEdit CreateEditorCore() => new MemoEdit();
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.Add(new EditorButton(ButtonPredefines.Ellipsis));
            Buttons.CollectionChanged += (s, e) => { defaultButtons = false; OnPropertiesChanged(); };
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        bool defaultButtons = true;

        /// <summary>Designer code adds the buttons it wants between BeginInit and EndInit, so the default ones go.</summary>
        /// <summary>Replaces the default buttons (still dropped when designer code adds its own).</summary>
        protected void SetDefaultButtons(params ButtonPredefines[] kinds)
        {
            Buttons.Clear();
            foreach (var k in kinds) Buttons.Add(new EditorButton(k));
            defaultButtons = true;
        }

        protected override void OnBeginInit()
        {
            if (defaultButtons) Buttons.Clear();
            defaultButtons = false;
        }
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }
        public BorderStyles ButtonsStyle { get; set; }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        protected override BaseEdit CreateEditorCore() => new ButtonEdit();

        internal void RaiseButtonPressed(object sender, EditorButton button) => ButtonPressed?.Invoke(sender, new ButtonPressedEventArgs(button));
        internal void RaiseButtonClick(object sender, EditorButton button) => ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            // This stub does not copy the source's Buttons, unlike DevExpress, whose button edit
            // Assign also copies the source item's buttons.
            if (item is RepositoryItemButtonEdit b) { ButtonClick = b.ButtonClick; ButtonPressed = b.ButtonPressed; textEditStyle = b.textEditStyle; }
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase() { SetDefaultButtons(ButtonPredefines.Combo); }
        public bool PopupSizeable { get; set; } = true;
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool ShowPopupShadow { get; set; }
        public bool ImmediatePopup { get; set; }
        public BestFitMode BestFitMode { get; set; }

        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;

        protected override BaseEdit CreateEditorCore() => new PopupBaseEdit();

        internal bool RaiseQueryPopUp(object sender) { var e = new CancelEventArgs(); QueryPopUp?.Invoke(sender, e); return !e.Cancel; }
        internal bool RaiseQueryCloseUp(object sender) { var e = new CancelEventArgs(); QueryCloseUp?.Invoke(sender, e); return !e.Cancel; }
        internal void RaisePopup(object sender) => Popup?.Invoke(sender, EventArgs.Empty);
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) => CloseUp?.Invoke(sender, e);
        internal void RaiseClosed(object sender, PopupCloseMode mode) => Closed?.Invoke(sender, new ClosedEventArgs(mode));
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public bool UseCtrlScroll { get; set; }
        public bool AutoComplete { get; set; } = true;
        public bool Sorted { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        protected override BaseEdit CreateEditorCore() => new ComboBoxEdit();
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); SelectedValueChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemImageComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemImageComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool UseCtrlScroll { get; set; }
        public int DropDownRows { get; set; } = 7;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        protected override BaseEdit CreateEditorCore() => new ImageComboBoxEdit();
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); SelectedValueChanged?.Invoke(sender, EventArgs.Empty); }

        protected override string FormatValue(FormatInfo format, object value)
        {
            var item = Items.GetItem(value);
            return item != null ? item.Description : base.FormatValue(format, value);
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d";
            EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "d";
        }
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MaxValue;
        public DateTime NullDate { get; set; } = DateTime.MinValue;
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public DevExpress.XtraEditors.Repository.CalendarView CalendarView { get; set; }
        public DevExpress.Utils.DefaultBoolean VistaDisplayMode { get; set; }
        public DevExpress.Utils.DefaultBoolean VistaEditTime { get; set; }
        public bool ShowToday { get; set; } = true;
        public bool ShowClear { get; set; } = true;
        protected override BaseEdit CreateEditorCore() => new DateEdit();

        protected override string FormatValue(FormatInfo format, object value)
        {
            string mask = MaskFormat;
            if (value is DateTime dt && mask != null && (format == null || format.FormatString == "d")) return dt.ToString(mask, CultureInfo.CurrentCulture);
            return base.FormatValue(format, value);
        }

        protected internal override object ParseText(string text, object oldValue)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            // The editor's own format (mask, edit or display format) first, also with a one-digit day or month, then the machine's culture.
            var own = new[] { MaskFormat, EditFormat.FormatString, DisplayFormat.FormatString }.Where(f => !string.IsNullOrEmpty(f))
                .SelectMany(f => new[] { f, System.Text.RegularExpressions.Regex.Replace(f, "(?<![dM])(dd|MM)(?![dM])", x => x.Value.Substring(1)) }).ToArray();
            if (own.Length > 0 && DateTime.TryParseExact(text, own, CultureInfo.CurrentCulture, DateTimeStyles.None, out var m)) return m;
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d) ? d : oldValue;
        }
    }

    public enum CalendarView { Default, Classic, Vista, TouchUI, Fluent }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit() { SetDefaultButtons(ButtonPredefines.SpinUp, ButtonPredefines.SpinDown); }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
        public bool UseCtrlIncrement { get; set; }
        public SpinStyles SpinStyle { get; set; }
        protected override BaseEdit CreateEditorCore() => new SpinEdit();

        internal decimal Clamp(decimal v)
        {
            if (MinValue != 0 || MaxValue != 0) { if (v < MinValue) v = MinValue; if (v > MaxValue) v = MaxValue; }
            return IsFloatValue ? v : Math.Round(v);
        }

        protected internal override object ParseText(string text, object oldValue)
            => decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? Clamp(d) : (string.IsNullOrWhiteSpace(text) && NullAllowed && oldValue == null ? null : oldValue ?? 0m);
    }

    public enum SpinStyles { Vertical, Horizontal }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value ?? ""; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public CheckBoxStyle CheckStyle { get => CheckBoxOptions.Style; set => CheckBoxOptions.Style = value; }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public HorzAlignment GlyphAlignment { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        protected override BaseEdit CreateEditorCore() => new CheckEdit();
        internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); CheckStateChanged?.Invoke(sender, EventArgs.Empty); }

        internal CheckState ToCheckState(object value)
        {
            if (ImageComboBoxItemCollection.ValuesEqual(value, ValueChecked)) return CheckState.Checked;
            if (ImageComboBoxItemCollection.ValuesEqual(value, ValueUnchecked)) return CheckState.Unchecked;
            if (value is bool b) return b ? CheckState.Checked : CheckState.Unchecked;
            return AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
        }

        internal object FromCheckState(CheckState state) => state == CheckState.Checked ? ValueChecked : state == CheckState.Unchecked ? ValueUnchecked : ValueGrayed;

        protected override string FormatValue(FormatInfo format, object value) => ToCheckState(value) == CheckState.Checked ? "Checked" : "Unchecked";
    }

    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
        public Color SvgColorChecked { get; set; }
        public Color SvgColorUnchecked { get; set; }
        public Color SvgColorGrayed { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
        public bool ShowText { get; set; } = true;
        protected override BaseEdit CreateEditorCore() => new ToggleSwitch();
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemHyperLinkEdit() { SetDefaultButtons(); }
        public string Caption { get; set; }
        public Color LinkColor { get; set; } = Color.Blue;
        public bool SingleClick { get; set; }
        public DevExpress.Utils.ImageOptions ImageOptions { get; } = new DevExpress.Utils.ImageOptions();
        public event OpenLinkEventHandler OpenLink;
        protected override BaseEdit CreateEditorCore() => new HyperLinkEdit();

        /// <summary>Raises OpenLink; true when a handler took care of it.</summary>
        internal bool RaiseOpenLink(object sender, object value)
        {
            var e = new OpenLinkEventArgs(value);
            OpenLink?.Invoke(sender, e);
            return e.Handled;
        }
    }

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public Size SvgImageSize { get; set; }
        public bool ShowMenu { get; set; } = true;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowZoomSubMenu { get; set; }
        public System.Drawing.ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        protected override BaseEdit CreateEditorCore() => new PictureEdit();
        protected override string FormatValue(FormatInfo format, object value) => "";
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public RadioGroupItemsLayout ItemsLayout { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool EnableFocusRect { get; set; }
        public event EventHandler SelectedIndexChanged;
        protected override BaseEdit CreateEditorCore() => new RadioGroup();
        internal void RaiseSelectedIndexChanged(object sender) => SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
        protected override string FormatValue(FormatInfo format, object value)
        {
            int i = Items.GetItemIndexByValue(value);
            return i >= 0 ? Items[i].Description : base.FormatValue(format, value);
        }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        protected override BaseEdit CreateEditorCore() => new ProgressBarControl();
        protected override string FormatValue(FormatInfo format, object value)
        {
            if (!ShowTitle) return "";
            return PercentView ? base.FormatValue(format, value) + "%" : base.FormatValue(format, value);
        }
    }
    public enum ProgressViewStyle { Solid, Broken }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool ShowIcon { get; set; } = true;
        protected override BaseEdit CreateEditorCore() => new MemoExEdit();
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        PopupContainerControl popupControl;
        public PopupContainerControl PopupControl { get => popupControl; set { popupControl = value; OnPropertiesChanged(); } }
        public bool ShowPopupCloseButton { get; set; } = true;
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public event QueryResultValueEventHandler QueryResultValue;
        public event QueryDisplayTextEventHandler QueryDisplayText;
        protected override BaseEdit CreateEditorCore() => new PopupContainerEdit();

        internal object RaiseQueryResultValue(object sender, object value)
        {
            if (QueryResultValue == null) return value;
            var e = new QueryResultValueEventArgs { Value = value };
            QueryResultValue(sender, e);
            return e.Value;
        }

        protected override string FormatValue(FormatInfo format, object value)
        {
            string text = base.FormatValue(format, value);
            if (QueryDisplayText == null) return text;
            var e = new QueryDisplayTextEventArgs(value, text);
            QueryDisplayText(OwnerEdit ?? (object)this, e);
            return e.DisplayText;
        }
    }

    public class QueryResultValueEventArgs : EventArgs { public object Value { get; set; } }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);
    public class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText) { EditValue = editValue; DisplayText = displayText; }
        public object EditValue { get; }
        public string DisplayText { get; set; }
    }
    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);
}
