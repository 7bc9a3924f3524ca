using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.ComponentModel;
using System.Windows.Forms;

namespace QLTN.Infrastructure.CustomHandler
{
    /// <summary>
    /// TreeList dùng chung: nạp dữ liệu giữ dòng đang chọn, nhớ dòng bấm sau cùng và đánh dấu đã kéo thả (Dropped).
    /// </summary>
    public class CustomTreeList : TreeList
    {
        /// <summary>Đã kéo thả dòng từ lần nạp/lưu trước (nơi gọi tự đặt lại false sau khi lưu).</summary>
        [DefaultValue(false)]
        public bool Dropped { get; set; }

        /// <summary>Dòng được bấm chuột sau cùng.</summary>
        [Browsable(false)]
        public TreeListNode LastClickedNode { get; private set; }

        public CustomTreeList()
        {
            AfterDragNode += (s, e) => Dropped = true;
        }

        /// <summary>Gán nguồn dữ liệu mới; dòng đang chọn (theo KeyFieldName) được chọn lại nếu còn.</summary>
        public void LoadDataSource(object dataSource)
        {
            object focusedKey = null;
            if (FocusedNode != null && !string.IsNullOrEmpty(KeyFieldName))
                focusedKey = FocusedNode.GetValue(KeyFieldName);
            LastClickedNode = null;
            Dropped = false;
            if (ReferenceEquals(DataSource, dataSource))
                RefreshDataSource();
            else
                DataSource = dataSource;
            if (focusedKey != null)
            {
                var node = FindNodeByKeyID(focusedKey);
                if (node != null) FocusedNode = node;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var hit = CalcHitInfo(e.Location);
            if (hit.Node != null) LastClickedNode = hit.Node;
            base.OnMouseDown(e);
        }
    }
}
