/*
 * Adds a nested delegate type to this partial user control; handlers take one ProjectDto and
 * return nothing.
 */
using DevExpress.XtraEditors;
using QLTN.Domain.Entities;

namespace WF_SQLite.App.Controls
{
    public partial class ucEdit_Project : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void EventHandlerActionSucceed(ProjectDto model);
    }
}
