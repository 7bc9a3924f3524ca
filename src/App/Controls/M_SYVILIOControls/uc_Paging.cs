/*
 * Provides a paging bar for lists whose records come from a server. It holds the total record
 * count, the page size and a 1-based page index, derives the page count from them, and raises
 * PagingChanged when the user moves to another page or picks another page size. Setting
 * RecordCount or RecordsPerPage from code moves the index back to the new last page when it falls
 * past it. Of the two setters, only RecordCount raises the event, and only when the index moved
 * and records remain. GetConfig packs the current state into a QueryParameter.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WF_SQLite.App.Models;

namespace WF_SQLite.App.Controls.M_SYVILIOControls
{
    /// <summary>
    /// Carries the page index and page size that are current when the event is raised.
    /// </summary>
    public class PagingChangedEventArgs : EventArgs
    {
        public int PageIndex { get; set; }
        public int RecordsPerPage { get; set; }
    }

    /// <summary>
    /// Phân trang: số trang tính từ RecordCount và RecordsPerPage; đổi trang hoặc số dòng/trang thì phát PagingChanged.
    /// PageIndex bắt đầu từ 1.
    /// </summary>
    public class uc_Paging : XtraUserControl
    {
        /// <summary>
        /// These are the sizes offered in the combo box, but RecordsPerPage can still be set from
        /// code to a value outside this list.
        /// </summary>
        private static readonly int[] PageSizes = { 10, 20, 50, 100, 200 };

        private readonly SimpleButton bt_First;
        private readonly SimpleButton bt_Prev;
        private readonly SimpleButton bt_Next;
        private readonly SimpleButton bt_Last;
        private readonly LabelControl lb_Page;
        private readonly ComboBoxEdit cbb_PageSize;
        private readonly LabelControl lb_Total;

        private int _recordCount;
        private int _recordsPerPage = 20;
        private int _pageIndex = 1;
        /// <summary>
        /// True while UpdateDisplay writes the combo box, so the EditValueChanged handler ignores
        /// that write.
        /// </summary>
        private bool _syncing;

        public event EventHandler<PagingChangedEventArgs> PagingChanged;

        public uc_Paging()
        {
            bt_First = NewButton("<<", "Trang đầu");
            bt_Prev = NewButton("<", "Trang trước");
            lb_Page = new LabelControl { Dock = DockStyle.Left, Width = 70, AutoSize = false, TextAlign = ContentAlignment.MiddleCenter };
            bt_Next = NewButton(">", "Trang sau");
            bt_Last = NewButton(">>", "Trang cuối");
            cbb_PageSize = new ComboBoxEdit { Dock = DockStyle.Left, Width = 60 };
            foreach (var s in PageSizes) cbb_PageSize.Properties.Items.Add(s);
            lb_Total = new LabelControl { Dock = DockStyle.Fill, AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(4, 0, 0, 0) };

            // Dock Left xếp từ phải sang trái theo thứ tự thêm, nên thêm ngược.
            Controls.Add(lb_Total);
            Controls.Add(cbb_PageSize);
            Controls.Add(bt_Last);
            Controls.Add(bt_Next);
            Controls.Add(lb_Page);
            Controls.Add(bt_Prev);
            Controls.Add(bt_First);
            Size = new Size(363, 26);

            bt_First.Click += (s, e) => GoToPage(1);
            bt_Prev.Click += (s, e) => GoToPage(_pageIndex - 1);
            bt_Next.Click += (s, e) => GoToPage(_pageIndex + 1);
            bt_Last.Click += (s, e) => GoToPage(PageCount);
            cbb_PageSize.EditValueChanged += (s, e) =>
            {
                // The handler skips UpdateDisplay's own write and any value that is not a positive
                // integer. A new size always returns to page 1 and raises PagingChanged, even when
                // page 1 was already shown.
                if (_syncing || !int.TryParse(Convert.ToString(cbb_PageSize.EditValue), out int size) || size <= 0) return;
                _recordsPerPage = size;
                _pageIndex = 1;
                UpdateDisplay();
                RaisePagingChanged();
            };
            // Until RecordCount is set, the bar shows "1/1" and "Tổng: 0" with all four buttons
            // disabled.
            UpdateDisplay();
        }

        private SimpleButton NewButton(string text, string toolTip)
        {
            var bt = new SimpleButton { Text = text, Dock = DockStyle.Left, Width = 32 };
            bt.ToolTip = toolTip;
            return bt;
        }

        /// <summary>Tổng số bản ghi (máy chủ trả về); đặt lại thì tính lại số trang.</summary>
        [DefaultValue(0)]
        public int RecordCount
        {
            get => _recordCount;
            set
            {
                // Negative counts become 0. Example: on page 5 with 20 rows per page, setting 45
                // records gives a PageCount of 3, so the index moves to 3 and the event fires.
                _recordCount = Math.Max(0, value);
                bool moved = _pageIndex > PageCount;
                if (moved) _pageIndex = PageCount;
                UpdateDisplay();
                // Trang đang xem không còn (đã xóa bớt): chuyển về trang cuối.
                if (moved && _recordCount > 0) RaisePagingChanged();
            }
        }

        [DefaultValue(20)]
        public int RecordsPerPage
        {
            get => _recordsPerPage;
            set
            {
                // Zero or negative sizes are ignored. Unlike the combo box, this setter keeps the
                // current page while it is still valid and raises no event.
                if (value <= 0) return;
                _recordsPerPage = value;
                if (_pageIndex > PageCount) _pageIndex = PageCount;
                UpdateDisplay();
            }
        }

        [Browsable(false)]
        public int PageIndex => _pageIndex;

        /// <summary>
        /// Ceiling division with a minimum of one page: 45 records at 20 per page gives (45 + 19) /
        /// 20 = 3, and 0 records gives 1.
        /// </summary>
        [Browsable(false)]
        public int PageCount => Math.Max(1, (_recordCount + _recordsPerPage - 1) / _recordsPerPage);

        public QueryParameter GetConfig()
        {
            return new QueryParameter
            {
                PageIndex = _pageIndex,
                PageSize = _recordsPerPage,
                RecordCount = _recordCount,
            };
        }

        private void GoToPage(int page)
        {
            // The page is clamped into 1..PageCount, so Prev on page 1 or Next on the last page
            // lands on the current page and returns without raising the event.
            page = Math.Max(1, Math.Min(page, PageCount));
            if (page == _pageIndex) return;
            _pageIndex = page;
            UpdateDisplay();
            RaisePagingChanged();
        }

        private void RaisePagingChanged()
        {
            PagingChanged?.Invoke(this, new PagingChangedEventArgs { PageIndex = _pageIndex, RecordsPerPage = _recordsPerPage });
        }

        private void UpdateDisplay()
        {
            _syncing = true;
            try
            {
                // Example: page 2 of 3 with 45 records shows "2/3" and "Tổng: 45", and all four
                // buttons are enabled.
                lb_Page.Text = $"{_pageIndex}/{PageCount}";
                cbb_PageSize.EditValue = _recordsPerPage;
                lb_Total.Text = $"Tổng: {_recordCount}";
                bt_First.Enabled = bt_Prev.Enabled = _pageIndex > 1;
                bt_Next.Enabled = bt_Last.Enabled = _pageIndex < PageCount;
            }
            finally { _syncing = false; }
        }
    }
}
