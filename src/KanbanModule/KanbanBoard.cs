/*
 * Empty user control with only its designer size and name.
 */
namespace WF_SQLite.KanbanModule
{
    public partial class KanbanBoard : DevExpress.XtraEditors.XtraUserControl
    {
        public KanbanBoard()
        {
            InitializeComponent();
        }
    }
}
