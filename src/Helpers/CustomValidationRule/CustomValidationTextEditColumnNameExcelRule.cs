using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms;

namespace WF_SQLite.Helpers.CustomValidationRule
{
    /// <summary>
    /// Hợp lệ khi ô nhập là tên cột Excel (A ... XFD, không phân biệt hoa thường); ô trống là không hợp lệ.
    /// </summary>
    public class CustomValidationTextEditColumnNameExcelRule : ValidationRule
    {
        private const int MaxColumnIndex = 16384; // XFD

        public override bool Validate(Control control, object value)
        {
            string name = value?.ToString()?.Trim();
            if (string.IsNullOrEmpty(name) || name.Length > 3) return false;
            int index = 0;
            foreach (char c in name.ToUpperInvariant())
            {
                if (c < 'A' || c > 'Z') return false;
                index = index * 26 + (c - 'A' + 1);
            }
            return index <= MaxColumnIndex;
        }
    }
}
