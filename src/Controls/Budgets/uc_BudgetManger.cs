/*
 * Empty user control that shows only its designer layout.
 */
namespace WF_SQLite.Controls.Budgets
{
    public partial class uc_BudgetManger : DevExpress.XtraEditors.XtraUserControl
    {
        public uc_BudgetManger()
        {
            InitializeComponent();
        }
    }
}
