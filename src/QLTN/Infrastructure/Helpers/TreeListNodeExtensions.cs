using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes;

namespace QLTN.Infrastructure.Helpers
{
    public static class TreeListNodeExtensions
    {
        /// <summary>
        /// Mọi nút con của nút ở mọi cấp (không gồm chính nút), cha đứng trước con.
        /// </summary>
        public static List<TreeListNode> GetAllChildNodeAllLevel(this TreeListNode node)
        {
            var result = new List<TreeListNode>();
            foreach (TreeListNode child in node.Nodes)
            {
                result.Add(child);
                result.AddRange(child.GetAllChildNodeAllLevel());
            }
            return result;
        }
    }
}
