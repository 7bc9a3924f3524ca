/*
 * Builds a one-row sort and search bar whose chosen sort type and direction are kept in fields
 * mirrored by two combo boxes. Picking a combo item, clicking the search button or pressing Enter
 * raises SortingChanged. The property setters change the combos inside Sync, so the combo handlers
 * skip their work and no event fires. DataSource and SelectedSortType can be set in either order,
 * because the DataSource setter reapplies the stored type. GetConfig packs the current state into
 * a QueryParameter.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WF_SQLite.App.Models;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.App.Controls.M_SYVILIOControls
{
    /// <summary>
    /// Sắp xếp và tìm kiếm danh sách: kiểu sắp xếp (DataSource), chiều sắp xếp, từ khóa.
    /// Người dùng đổi lựa chọn hoặc tìm kiếm thì phát SortingChanged; gán từ mã thì không.
    /// </summary>
    public class uc_sorting : XtraUserControl
    {
        /// <summary>
        /// The combo items are added in this order, so a cbb_Direction index maps straight into
        /// this list. NONE has no entry and so no combo item.
        /// </summary>
        private static readonly List<KeyValuePair<SortDirectionEnum, string>> Directions = new List<KeyValuePair<SortDirectionEnum, string>>
        {
            new KeyValuePair<SortDirectionEnum, string>(SortDirectionEnum.ASC, "Tăng dần"),
            new KeyValuePair<SortDirectionEnum, string>(SortDirectionEnum.DESC, "Giảm dần"),
        };

        private readonly LabelControl lb_Sort;
        private readonly ComboBoxEdit cbb_SortType;
        private readonly ComboBoxEdit cbb_Direction;
        private readonly ButtonEdit txt_Search;

        private List<KeyValuePair<SortTypeEnum, string>> _dataSource;
        private SortTypeEnum? _selectedSortType;
        private SortDirectionEnum _selectedSortDirection = SortDirectionEnum.NONE;
        /// <summary>
        /// True while code changes a combo, so the SelectedIndexChanged handlers ignore that
        /// change.
        /// </summary>
        private bool _syncing;

        public event EventHandler SortingChanged;

        public uc_sorting()
        {
            lb_Sort = new LabelControl { Text = "Sắp xếp:", Dock = DockStyle.Left, Width = 60, AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
            cbb_SortType = new ComboBoxEdit { Dock = DockStyle.Left, Width = 140 };
            cbb_Direction = new ComboBoxEdit { Dock = DockStyle.Left, Width = 100 };
            foreach (var d in Directions) cbb_Direction.Properties.Items.Add(d.Value);
            txt_Search = new ButtonEdit { Dock = DockStyle.Fill };
            txt_Search.Properties.NullValuePrompt = "Tìm kiếm...";
            txt_Search.Properties.Buttons.Clear();
            txt_Search.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Search));

            // Added in reverse so that lb_Sort, added last, is docked leftmost and the Fill search
            // box takes the remaining width.
            Controls.Add(txt_Search);
            Controls.Add(cbb_Direction);
            Controls.Add(cbb_SortType);
            Controls.Add(lb_Sort);
            Size = new Size(540, 26);

            cbb_SortType.SelectedIndexChanged += (s, e) =>
            {
                if (_syncing) return;
                int i = cbb_SortType.SelectedIndex;
                // With no data source or an index out of range, the type becomes null, which
                // GetConfig turns into ALL.
                _selectedSortType = _dataSource != null && i >= 0 && i < _dataSource.Count ? _dataSource[i].Key : (SortTypeEnum?)null;
                SortingChanged?.Invoke(this, EventArgs.Empty);
            };
            cbb_Direction.SelectedIndexChanged += (s, e) =>
            {
                if (_syncing) return;
                int i = cbb_Direction.SelectedIndex;
                // A cleared combo (index -1) maps back to NONE.
                _selectedSortDirection = i >= 0 ? Directions[i].Key : SortDirectionEnum.NONE;
                SortingChanged?.Invoke(this, EventArgs.Empty);
            };
            txt_Search.ButtonClick += (s, e) => SortingChanged?.Invoke(this, EventArgs.Empty);
            txt_Search.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Enter) return;
                e.Handled = true;
                SortingChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        /// <summary>Các kiểu sắp xếp và tên hiển thị.</summary>
        [DefaultValue(null)]
        public List<KeyValuePair<SortTypeEnum, string>> DataSource
        {
            get => _dataSource;
            set
            {
                _dataSource = value;
                // Clearing the items inside Sync keeps the handler from overwriting
                // _selectedSortType. The line after this call then selects that stored type in the
                // new list.
                Sync(() =>
                {
                    cbb_SortType.Properties.Items.Clear();
                    if (_dataSource != null)
                        foreach (var item in _dataSource) cbb_SortType.Properties.Items.Add(item.Value);
                });
                SelectedSortType = _selectedSortType;
            }
        }

        [DefaultValue(null)]
        public SortTypeEnum? SelectedSortType
        {
            get => _selectedSortType;
            set
            {
                _selectedSortType = value;
                // A value missing from the list gives index -1 and clears the combo, but the field
                // keeps the value. A later DataSource that contains it will then select it.
                int i = _dataSource == null || value == null ? -1 : _dataSource.FindIndex(x => x.Key == value.Value);
                Sync(() => cbb_SortType.SelectedIndex = i);
            }
        }

        [DefaultValue(SortDirectionEnum.NONE)]
        public SortDirectionEnum SelectedSortDirection
        {
            get => _selectedSortDirection;
            set
            {
                _selectedSortDirection = value;
                // NONE is not in Directions, so FindIndex returns -1 and the combo is cleared.
                int i = Directions.FindIndex(x => x.Key == value);
                Sync(() => cbb_Direction.SelectedIndex = i);
            }
        }

        /// <summary>
        /// Returns the raw text, untrimmed, unlike GetConfig.
        /// </summary>
        [Browsable(false)]
        public string SearchText => txt_Search.Text;

        public QueryParameter GetConfig()
        {
            // Blank or whitespace-only text becomes null and other text is trimmed, e.g. "  abc "
            // gives "abc".
            return new QueryParameter
            {
                SortType = _selectedSortType ?? SortTypeEnum.ALL,
                SortDirection = _selectedSortDirection,
                SearchText = string.IsNullOrWhiteSpace(txt_Search.Text) ? null : txt_Search.Text.Trim(),
            };
        }

        private void Sync(Action action)
        {
            _syncing = true;
            // The finally block resets the flag even if the action throws, so the handlers are not
            // left muted.
            try { action(); }
            finally { _syncing = false; }
        }
    }
}
