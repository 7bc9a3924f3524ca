using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.Controls.M_SYVILIO
{
    public delegate void CusButtonClickHandler(ButtonActionTypeEnum e);

    /// <summary>
    /// Ô thao tác của dòng (lưới/cây): các nút delete, Edit, View, duplicate, Add (Add ẩn sẵn,
    /// màn hình cần thì bật). Bấm nút nào thì phát CusButtonClick với thao tác của nút đó.
    /// </summary>
    public class RepositoryItemurp_ActionButtonEditRepository : RepositoryItemButtonEdit
    {
        public event CusButtonClickHandler CusButtonClick;

        public RepositoryItemurp_ActionButtonEditRepository()
        {
            TextEditStyle = TextEditStyles.HideTextEditor;
            Buttons.Clear();
            // Thứ tự nút: các màn hình ẩn Buttons[1..3] để chỉ còn nút xóa.
            Buttons.Add(CreateButton("delete", ButtonActionTypeEnum.Delete, "Xóa", true));
            Buttons.Add(CreateButton("Edit", ButtonActionTypeEnum.Edit, "Chỉnh sửa", true));
            Buttons.Add(CreateButton("View", ButtonActionTypeEnum.View, "Xem chi tiết", true));
            Buttons.Add(CreateButton("duplicate", ButtonActionTypeEnum.Duplicate, "Nhân bản", true));
            Buttons.Add(CreateButton("Add", ButtonActionTypeEnum.Add, "Thêm mới", false));
            ButtonClick += (s, e) =>
            {
                if (e.Button?.Tag is ButtonActionTypeEnum action)
                    CusButtonClick?.Invoke(action);
            };
        }

        private static EditorButton CreateButton(string caption, ButtonActionTypeEnum action, string toolTip, bool visible)
        {
            return new EditorButton(ButtonPredefines.Glyph)
            {
                Caption = caption,
                Tag = action,
                ToolTip = toolTip,
                Visible = visible,
            };
        }
    }
}
