using DevExpress.XtraEditors;

namespace WF_SQLite.Controls.CustomButton
{
    /// <summary>Nút "Thêm mới" dùng chung của các danh sách.</summary>
    public class CusBt_Add : SimpleButton
    {
        public CusBt_Add()
        {
            Text = "Thêm mới";
            ToolTip = "Thêm mới";
        }
    }
}
