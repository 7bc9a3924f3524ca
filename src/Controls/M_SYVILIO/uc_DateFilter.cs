/*
 * Builds its child controls in code: a check box docked on the left, and a panel holding the
 * from-date, a label, the to-date and the filter button. When the user ticks or clears the box,
 * the panel is shown or hidden and ApplyFilter is raised. Setting EnableDateFilter from code makes
 * the same layout change without raising the event, by way of the _syncing flag. Editing a date
 * while the filter is on turns that editor OrangeRed until the host calls ResetDateEditForeColor.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WF_SQLite.Controls.M_SYVILIO
{
    /// <summary>
    /// Lọc theo khoảng ngày: ô "Lọc theo ngày" bật/tắt bộ lọc, hai ô ngày và nút "Lọc".
    /// Bật/tắt hoặc bấm "Lọc" thì phát ApplyFilter. Ngày đã sửa mà chưa lọc hiện màu khác
    /// cho tới ResetDateEditForeColor().
    /// </summary>
    public class uc_DateFilter : XtraUserControl
    {
        private const int PanelWidth = 400;

        private readonly CheckEdit ce_Enable;
        private readonly Panel pn_Dates;
        private readonly DateEdit de_From;
        private readonly DateEdit de_To;
        private readonly SimpleButton bt_Filter;
        private readonly Color _defaultForeColor;
        /// <summary>
        /// True only inside the EnableDateFilter setter, so the CheckedChanged handler does nothing
        /// then.
        /// </summary>
        private bool _syncing;

        public event Action ApplyFilter;

        public uc_DateFilter()
        {
            ce_Enable = new CheckEdit { Text = "Lọc theo ngày", Dock = DockStyle.Left, Width = 110 };
            de_From = new DateEdit { Dock = DockStyle.Left, Width = 110 };
            var lb_To = new LabelControl { Text = "đến", Dock = DockStyle.Left, Width = 30, AutoSize = false, TextAlign = ContentAlignment.MiddleCenter };
            de_To = new DateEdit { Dock = DockStyle.Left, Width = 110 };
            bt_Filter = new SimpleButton { Text = "Lọc", Dock = DockStyle.Left, Width = 40 };
            pn_Dates = new Panel { Dock = DockStyle.Fill };
            // Left-docked controls are laid out starting from the last one added, so adding them
            // in reverse puts From, the label, To and the button in that order from left to right.
            pn_Dates.Controls.Add(bt_Filter);
            pn_Dates.Controls.Add(de_To);
            pn_Dates.Controls.Add(lb_To);
            pn_Dates.Controls.Add(de_From);
            // The fill panel is added before the left-docked check box so the box takes its width
            // first and the panel fills the rest.
            Controls.Add(pn_Dates);
            Controls.Add(ce_Enable);
            Size = new Size(PanelWidth, 24);

            var today = DateTime.Today;
            // The default range runs from the first of the current month to today.
            de_From.DateTime = new DateTime(today.Year, today.Month, 1);
            de_To.DateTime = today;
            // Captured before the change handlers are attached, so the initial dates never count
            // as edits.
            _defaultForeColor = de_From.ForeColor;

            de_From.EditValueChanged += (s, e) => MarkChanged(de_From);
            de_To.EditValueChanged += (s, e) => MarkChanged(de_To);
            bt_Filter.Click += (s, e) => ApplyFilter?.Invoke();
            ce_Enable.CheckedChanged += (s, e) =>
            {
                if (_syncing) return;
                if (ce_Enable.Checked) ShowPanel(); else HidePanel();
                ApplyFilter?.Invoke();
            };
        }

        [DefaultValue(false)]
        public bool EnableDateFilter
        {
            get => ce_Enable.Checked;
            set
            {
                _syncing = true;
                try { ce_Enable.Checked = value; }
                finally { _syncing = false; }
                // Visibility is set here because the suppressed handler does not do it.
                if (value) ShowPanel(); else HidePanel();
            }
        }

        [Browsable(false)]
        public DateTime FromDate
        {
            // Both getters drop the time of day and return the date at midnight.
            get => de_From.DateTime.Date;
            set => de_From.DateTime = value;
        }

        [Browsable(false)]
        public DateTime ToDate
        {
            get => de_To.DateTime.Date;
            // ToDate strips the time when stored, while FromDate stores the value as given; both
            // read back as dates only.
            set => de_To.DateTime = value.Date;
        }

        /// <summary>Chỉ còn ô bật/tắt; thu hẹp control.</summary>
        public void HidePanel()
        {
            pn_Dates.Visible = false;
            // Shrinks to the check box's 110 width so the host layout gets the space back.
            Width = ce_Enable.Width;
        }

        public void ShowPanel()
        {
            pn_Dates.Visible = true;
            Width = PanelWidth;
        }

        public void ResetDateEditForeColor()
        {
            de_From.ForeColor = _defaultForeColor;
            de_To.ForeColor = _defaultForeColor;
        }

        private void MarkChanged(DateEdit edit)
        {
            // Marks only while filtering is on; edits made with the filter off keep the default
            // colour.
            if (EnableDateFilter) edit.ForeColor = Color.OrangeRed;
        }
    }
}
