using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes;
using PriviNix.ViewModels.SyncSqlite;

namespace WF_SQLite.App.Controls
{
    public partial class uc_BienBan_StepByStep : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Copies what the tree knows into each row's record: a subcategory row takes its category
        /// node's Id and name, a record row its subcategory's and category's.
        /// </summary>
        private void BindingValue(List<TreeListNode> nodes)
        {
            foreach (var node in nodes)
            {
                if (node.ParentNode == null) continue;
                var row = tl_data.GetDataRecordByNode(node) as BienBanDto;
                var parent = tl_data.GetDataRecordByNode(node.ParentNode) as BienBanDto;
                if (row == null || parent == null) continue;
                if (node.Level == 1)
                {
                    row.CategoryId = parent.Id;
                    row.CategoryName = parent.CategoryName;
                }
                else if (node.Level == 2)
                {
                    row.SubCategoryId = parent.Id;
                    row.SubCategoryName = parent.SubCategoryName;
                    row.CategoryId = parent.CategoryId;
                    row.CategoryName = parent.CategoryName;
                }
            }
        }
    }
}
