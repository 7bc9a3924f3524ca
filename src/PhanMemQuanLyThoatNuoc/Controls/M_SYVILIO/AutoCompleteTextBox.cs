/*
 * A text editor with a suggestion dropdown that lists stored values of one field containing the
 * typed text. On first entry, if Values is unset and Tbl and QueryFieldName are set, the field's
 * values are fetched once from the server and kept in Values. Each change to the text while the
 * box is focused filters Values, then shows, resizes or closes the dropdown. Down moves into the
 * list, Enter or a click picks an item, and Escape closes it. The dropdown closes once focus has
 * left both the box and the list.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WF_SQLite.API.Helpers;

namespace PhanMemQuanLyThoatNuoc.Controls.M_SYVILIO
{
    /// <summary>
    /// Ô nhập có gợi ý: gợi ý là các giá trị đã có của trường QueryFieldName trong bảng Tbl
    /// (đọc một lần từ máy chủ khi Values chưa có), tối đa QueryCount gợi ý khớp chữ đang gõ.
    /// </summary>
    public class AutoCompleteTextBox : TextEdit
    {
        private readonly ListBox lst_Suggest;
        private readonly ToolStripDropDown dropDown;
        /// <summary>
        /// Stops a second Enter from starting another fetch while the first is still awaited.
        /// </summary>
        private bool _loading;

        /// <summary>
        /// Zero or negative values fall back to 10 in ShowSuggestions.
        /// </summary>
        [DefaultValue(10)]
        public int QueryCount { get; set; } = 10;

        /// <summary>Trường lấy gợi ý.</summary>
        public string QueryFieldName { get; set; }

        /// <summary>Bảng lấy gợi ý (tên số nhiều của đối tượng, vd "BidPackages").</summary>
        public string Tbl { get; set; }

        /// <summary>Các giá trị gợi ý; null thì đọc từ máy chủ.</summary>
        [DefaultValue(null)]
        public List<string> Values { get; set; }

        public AutoCompleteTextBox()
        {
            lst_Suggest = new ListBox { BorderStyle = System.Windows.Forms.BorderStyle.None, IntegralHeight = true };
            var host = new ToolStripControlHost(lst_Suggest) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false };
            // AutoClose is off, so the dropdown closes only through this class's handlers: focus
            // loss, picking, Escape or no matches.
            dropDown = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = false };
            dropDown.Items.Add(host);

            lst_Suggest.MouseClick += (s, e) => PickSuggestion();
            lst_Suggest.KeyDown += (s, e) =>
            {
                // Escape closes the list and returns focus to the box so typing can go on.
                if (e.KeyCode == Keys.Enter) { PickSuggestion(); e.Handled = true; }
                else if (e.KeyCode == Keys.Escape) { dropDown.Close(); textBox.Focus(); }
            };
            textBox.KeyDown += (s, e) =>
            {
                // Down enters the list only while suggestions are showing; selecting the first
                // item lets Enter pick it at once.
                if (e.KeyCode == Keys.Down && dropDown.Visible && lst_Suggest.Items.Count > 0)
                {
                    lst_Suggest.SelectedIndex = 0;
                    lst_Suggest.Focus();
                    e.Handled = true;
                }
            };
            // Only typing in a focused box opens suggestions, so PickSuggestion setting EditValue
            // while the list has focus does not reopen it.
            textBox.TextChanged += (s, e) => { if (textBox.Focused) ShowSuggestions(); };
            // Gợi ý mở không giữ tiêu điểm: đóng khi tiêu điểm rời cả ô nhập lẫn danh sách.
            textBox.LostFocus += (s, e) => CloseWhenFocusLeft();
            lst_Suggest.LostFocus += (s, e) => CloseWhenFocusLeft();
            textBox.Enter += async (s, e) =>
            {
                // Skips the fetch when values are already present, a load is running, or the table
                // or field is not set.
                if (Values != null || _loading || string.IsNullOrEmpty(Tbl) || string.IsNullOrEmpty(QueryFieldName)) return;
                _loading = true;
                // A failed result or an exception leaves Values null, so the next Enter tries
                // again.
                try { Values = await LoadValues(); }
                catch (Exception) { /* không có gợi ý khi máy chủ lỗi */ }
                finally { _loading = false; }
            };
        }

        /// <summary>Giá trị khác rỗng, không trùng của trường, dùng nhiều xếp trước.</summary>
        private async System.Threading.Tasks.Task<List<string>> LoadValues()
        {
            // Drops one trailing "s" to name the controller, so "BidPackages" requests
            // "BidPackage/getall".
            string controller = Tbl.EndsWith("s") ? Tbl.Substring(0, Tbl.Length - 1) : Tbl;
            var res = await CusHttpClient.InstanceCustomer.MGetAsync<List<JObject>>($"{controller}/getall");
            if (!res.MESSAGE_TYPECODE || res.Dto == null) return null;
            // The field name matches regardless of case, and blank values are dropped. Values
            // equal after Trim are grouped, so "A", " A" and "A" become one "A" with count 3,
            // ranked before a value seen twice.
            return res.Dto
                .Select(x => x.GetValue(QueryFieldName, StringComparison.OrdinalIgnoreCase)?.ToString())
                .Where(x => !string.IsNullOrWhiteSpace(x))
                .GroupBy(x => x.Trim())
                .OrderByDescending(g => g.Count())
                .Select(g => g.Key)
                .ToList();
        }

        private void ShowSuggestions()
        {
            string text = textBox.Text?.Trim() ?? "";
            // Matches contain the typed text anywhere, ignoring case, and keep the frequency order
            // of Values. An exact match is excluded: typing "pipe" offers "main pipe" but not
            // "pipe".
            var matches = Values == null || text.Length == 0 ? new List<string>()
                : Values.Where(x => x.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0
                                    && !string.Equals(x, text, StringComparison.CurrentCultureIgnoreCase))
                        .Take(QueryCount > 0 ? QueryCount : 10).ToList();
            // Empty text or no matches closes an open dropdown.
            if (matches.Count == 0)
            {
                if (dropDown.Visible) dropDown.Close();
                return;
            }
            lst_Suggest.BeginUpdate();
            lst_Suggest.Items.Clear();
            foreach (var m in matches) lst_Suggest.Items.Add(m);
            lst_Suggest.EndUpdate();
            var host = (ToolStripControlHost)dropDown.Items[0];
            // The width matches the editor and the height fits up to 10 rows plus 4 pixels: 3
            // matches at 13-pixel rows give 43. When QueryCount exceeds 10, the extra items
            // scroll.
            host.Size = lst_Suggest.Size = new System.Drawing.Size(Width, Math.Min(matches.Count, 10) * lst_Suggest.ItemHeight + 4);
            // Shown just below the editor, in the editor's own coordinates.
            if (!dropDown.Visible) dropDown.Show(this, new System.Drawing.Point(0, Height));
            // Focus goes back to the box so typing continues while the list is visible.
            textBox.Focus();
        }

        private void CloseWhenFocusLeft()
        {
            // BeginInvoke needs a window handle; without one, nothing is scheduled.
            if (!IsHandleCreated) return;
            // Deferred so focus has settled first: during LostFocus the list may not yet be
            // focused when moving there from the box.
            BeginInvoke(new Action(() =>
            {
                if (dropDown.Visible && !textBox.Focused && !lst_Suggest.Focused) dropDown.Close();
            }));
        }

        private void PickSuggestion()
        {
            // With nothing selected, the dropdown still closes and the value is unchanged.
            if (lst_Suggest.SelectedItem is string value)
            {
                EditValue = value;
                // Puts the caret after the picked text.
                textBox.SelectionStart = textBox.Text.Length;
            }
            dropDown.Close();
            textBox.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            // The dropdown is not a child control, so it is disposed here.
            if (disposing) dropDown.Dispose();
            base.Dispose(disposing);
        }
    }
}
