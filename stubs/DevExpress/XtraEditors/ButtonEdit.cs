// Stands in for DevExpress (DevExpress.XtraEditors.ButtonEdit, PopupBaseEdit, SpinEdit, DateEdit, MemoExEdit, PopupContainerEdit, HyperLinkEdit).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A text editor with buttons; a button raises ButtonPressed then ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly Panel buttonPanel;
        readonly List<Button> shownButtons = new List<Button>();

        public ButtonEdit()
        {
            buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };
            Controls.Add(buttonPanel);
            buttonPanel.BringToFront();
            textBox.BringToFront();
            RebuildButtons();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
        public event ButtonPressedEventHandler ButtonPressed { add => Properties.ButtonPressed += value; remove => Properties.ButtonPressed -= value; }

        protected override bool AllowTyping => base.Properties is RepositoryItemButtonEdit p ? p.TextEditStyle == TextEditStyles.Standard : true;

        /// <summary>Presses a button as a click would.</summary>
        public void PerformClick(EditorButton button)
        {
            if (button == null || !button.Enabled) return;
            OnEditorButtonClick(button);
        }

        protected virtual void OnEditorButtonClick(EditorButton button)
        {
            var p = Properties;
            p.RaiseButtonPressed(this, button);
            p.RaiseButtonClick(this, button);
            // A click on a button is a click on the editor too: Click handlers (the survey lines'
            // trash button) run for it, not only for a click beside the button.
            if (!IsDisposed) OnClick(EventArgs.Empty);
        }

        protected override void OnPropertiesChanged()
        {
            RebuildButtons();
            base.OnPropertiesChanged();
        }

        public override void RefreshDisplay()
        {
            base.RefreshDisplay();
            // A drop-down editor with its text editor hidden still shows its value (a click on it opens the drop-down).
            if (textBox != null && base.Properties is RepositoryItemButtonEdit p)
                textBox.Visible = p.TextEditStyle != TextEditStyles.HideTextEditor || this is PopupBaseEdit;
        }

        void RebuildButtons()
        {
            if (buttonPanel == null || !(base.Properties is RepositoryItemButtonEdit p)) return;
            foreach (var b in shownButtons) { buttonPanel.Controls.Remove(b); b.Dispose(); }
            shownButtons.Clear();
            int width = 0;
            foreach (EditorButton eb in p.Buttons)
            {
                if (!eb.Visible) continue;
                var img = eb.ImageOptions.GetImage();
                var face = eb.GetFaceText();
                int w = eb.Width > 0 ? eb.Width : Math.Max(20, string.IsNullOrEmpty(face) || face.Length <= 1 ? 20 : TextRenderer.MeasureText(face, Font).Width + 10);
                var btn = new Button
                {
                    Text = img != null && string.IsNullOrEmpty(eb.Caption) ? "" : face,
                    Image = eb.ImageOptions.Image,
                    Width = w, Dock = DockStyle.Left, Enabled = eb.Enabled, TabStop = false,
                    FlatStyle = FlatStyle.Standard, UseCompatibleTextRendering = true, Font = new Font(Font.FontFamily, Math.Min(Font.Size, 8f)), Margin = new System.Windows.Forms.Padding(0), Padding = new System.Windows.Forms.Padding(0),
                    Tag = eb,
                };
                btn.Click += (s, e) => PerformClick((EditorButton)((Button)s).Tag);
                shownButtons.Add(btn);
                width += w;
            }
            for (int i = shownButtons.Count - 1; i >= 0; i--) buttonPanel.Controls.Add(shownButtons[i]);
            buttonPanel.Width = width;
        }

        /// <summary>The WinForms button that shows an editor button (null when hidden).</summary>
        internal Button GetButtonControl(EditorButton button) => shownButtons.Find(b => b.Tag == button);
    }

    /// <summary>An editor with a drop-down window.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown dropDown;
        bool closingByChoice;
        static readonly System.Reflection.PropertyInfo KeyboardActive = typeof(ToolStrip).GetProperty("KeyboardActive", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

        public event CancelEventHandler QueryPopUp { add => Properties.QueryPopUp += value; remove => Properties.QueryPopUp -= value; }
        public event CancelEventHandler QueryCloseUp { add => Properties.QueryCloseUp += value; remove => Properties.QueryCloseUp -= value; }
        public event EventHandler Popup { add => Properties.Popup += value; remove => Properties.Popup -= value; }
        public event CloseUpEventHandler CloseUp { add => Properties.CloseUp += value; remove => Properties.CloseUp -= value; }
        public event ClosedEventHandler Closed { add => Properties.Closed += value; remove => Properties.Closed -= value; }

        public PopupBaseEdit()
        {
            textBox.Click += (s, e) => { if (!AllowTyping && !IsPopupOpen) ShowPopup(); };
            textBox.KeyDown += (s, e) =>
            {
                if ((e.KeyCode == Keys.Down && e.Alt) || e.KeyCode == Keys.F4) { ShowPopup(); e.Handled = true; }
            };
        }

        protected override bool AllowTyping => false;

        public bool IsPopupOpen => dropDown != null && dropDown.Visible;

        protected override void OnEditorButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
            {
                if (IsPopupOpen) ClosePopup(); else ShowPopup();
                return;
            }
            base.OnEditorButtonClick(button);
        }

        /// <summary>The control shown in the drop-down (made anew each time unless reused).</summary>
        protected virtual Control CreatePopupControl() => null;

        /// <summary>The value the popup holds when it closes without a choice (outer click); null: keep the value.</summary>
        protected virtual bool AcceptOnOuterClose => false;
        protected virtual object GetPopupValue() => EditValue;

        public virtual void ShowPopup()
        {
            if (IsPopupOpen || Properties.ReadOnly || !Enabled) return;
            if (!Properties.RaiseQueryPopUp(this)) return;
            var content = CreatePopupControl();
            if (content == null) return;
            if (dropDown == null)
            {
                dropDown = new ToolStripDropDown { Padding = System.Windows.Forms.Padding.Empty, AutoClose = true };
                dropDown.Closed += OnDropDownClosed;
            }
            foreach (ToolStripItem old in dropDown.Items) if (old is ToolStripControlHost h && !(h.Control is PopupContainerControl)) h.Control.Dispose();
            dropDown.Items.Clear();
            // The content keeps the font it was made and measured in: the drop-down's own font, larger
            // under Mono, would show a list's rows and a calendar cut short.
            content.Font = content.Font;
            var sz = Properties.PopupFormSize;
            if (sz.Width > 0 && sz.Height > 0) content.Size = sz;
            if (content.Width < Width) content.Width = Width;
            content.Visible = true;
            var host = new ToolStripControlHost(content) { Margin = System.Windows.Forms.Padding.Empty, Padding = System.Windows.Forms.Padding.Empty, AutoSize = false, Size = content.Size };
            dropDown.Items.Add(host);
            Properties.RaisePopup(this);
            dropDown.Show(this, new Point(0, Height));
            content.Focus();
        }

        /// <summary>Closes the drop-down keeping what was chosen in it.</summary>
        public void ClosePopup() => ClosePopupWith(GetPopupValue(), true);

        public void CancelPopup() => ClosePopupWith(EditValue, false);

        /// <summary>Ends the popup: CloseUp may change or refuse the value, then the value is taken.</summary>
        protected void ClosePopupWith(object value, bool accept)
        {
            if (!Properties.RaiseQueryCloseUp(this)) return;
            var e = new CloseUpEventArgs(value, accept, accept ? PopupCloseMode.Normal : PopupCloseMode.Cancel);
            Properties.RaiseCloseUp(this, e);
            if (e.AcceptValue) SetEditValue(e.Value, true);
            closingByChoice = true;
            // Mono keeps the keyboard with a drop-down closed in code (a dialog opened next gets no key): it is released.
            try { if (IsPopupOpen) { dropDown.Close(); KeyboardActive?.SetValue(dropDown, false); } } finally { closingByChoice = false; }
            Properties.RaiseClosed(this, e.CloseMode);
        }

        void OnDropDownClosed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            if (closingByChoice) return;
            var ce = new CloseUpEventArgs(GetPopupValue(), AcceptOnOuterClose, PopupCloseMode.Normal);
            Properties.RaiseCloseUp(this, ce);
            if (ce.AcceptValue) SetEditValue(ce.Value, true);
            Properties.RaiseClosed(this, ce.CloseMode);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && dropDown != null)
            {
                foreach (ToolStripItem old in dropDown.Items) if (old is ToolStripControlHost h && h.Control is PopupContainerControl pc) dropDown.Controls.Remove(pc);
                // Mono keeps the drop-down shown last as its keyboard capture (ToolStrip.KeyboardActive)
                // until a later click, and that click would reach it disposed: it lets go first.
                KeyboardActive?.SetValue(dropDown, false);
                dropDown.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>A numeric editor with up/down buttons; its value is a decimal.</summary>
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() { base.EditValue = 0m; RefreshDisplay(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        public decimal Value
        {
            get { try { return EditValue == null || EditValue == DBNull.Value ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); } catch (FormatException) { return 0m; } }
            set => EditValue = Properties.Clamp(value);
        }

        public event EventHandler ValueChanged { add => Properties.EditValueChanged += value; remove => Properties.EditValueChanged -= value; }

        protected override void OnEditorButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.SpinUp || button.Kind == ButtonPredefines.Up || button.Kind == ButtonPredefines.Plus) { if (!ReadOnly) Value += Properties.Increment; return; }
            if (button.Kind == ButtonPredefines.SpinDown || button.Kind == ButtonPredefines.Down || button.Kind == ButtonPredefines.Minus) { if (!ReadOnly) Value -= Properties.Increment; return; }
            base.OnEditorButtonClick(button);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || ReadOnly) return;
            if (e.KeyCode == Keys.Up) { Value += Properties.Increment; e.Handled = true; }
            else if (e.KeyCode == Keys.Down) { Value -= Properties.Increment; e.Handled = true; }
        }
    }

    /// <summary>A date editor with a calendar drop-down; its value is a DateTime (or null).</summary>
    public class DateEdit : PopupBaseEdit
    {
        MonthCalendar calendar;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override bool AllowTyping => Properties.TextEditStyle == TextEditStyles.Standard;

        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value == DateTime.MinValue && Properties.NullAllowed ? null : (object)value;
        }


        public event EventHandler DateTimeChanged { add => Properties.EditValueChanged += value; remove => Properties.EditValueChanged -= value; }

        protected override Control CreatePopupControl()
        {
            // Made in the menu font that drop-downs use: Mono draws no day numbers in the smaller control font.
            calendar = new MonthCalendar { MaxSelectionCount = 1, Font = SystemFonts.MenuFont };
            if (EditValue is DateTime d && d >= calendar.MinDate && d <= calendar.MaxDate) calendar.SetDate(d);
            calendar.DateSelected += (s, e) => ClosePopupWith(KeepTime(e.Start), true);
            calendar.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ClosePopupWith(KeepTime(calendar.SelectionStart), true); };
            return calendar;
        }

        object KeepTime(DateTime date) => EditValue is DateTime old ? date.Date + old.TimeOfDay : date.Date;

        protected override object GetPopupValue() => calendar != null ? KeepTime(calendar.SelectionStart) : EditValue;
    }
}
