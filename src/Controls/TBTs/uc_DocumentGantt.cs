/*
 * Empty Gantt control; construction only runs designer initialization.
 */
namespace WF_SQLite.Controls.TBTs
{
    public partial class uc_DocumentGantt : DevExpress.XtraEditors.XtraUserControl
    {
        public uc_DocumentGantt()
        {
            InitializeComponent();
        }
    }
}
