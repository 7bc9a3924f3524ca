/*
 * Empty user control with only its designer size and name.
 */
namespace WF_SQLite.Controls
{
    public partial class uc_ProjectNew : DevExpress.XtraEditors.XtraUserControl
    {
        public uc_ProjectNew()
        {
            InitializeComponent();
        }
    }
}
