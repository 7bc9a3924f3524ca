using DevExpress.XtraEditors;
using QLTN.Domain.Entities;

namespace WF_SQLite.App.Controls
{
    public partial class ucEdit_Project : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Unique key object for storing the reload handler in the control's event handler list.
        /// </summary>
        private static readonly object EventReloadParent = new object();

        /// <summary>
        /// Callback shape that receives the saved project.
        /// </summary>
        public delegate void EventHandlerActionSucceed(ProjectDto model);
    }
}
