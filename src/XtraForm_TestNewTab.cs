/*
 * An empty form that has only the designer's title and size.
 */
namespace WF_SQLite
{
    public partial class XtraForm_TestNewTab : DevExpress.XtraEditors.XtraForm
    {
        public XtraForm_TestNewTab()
        {
            InitializeComponent();
        }
    }
}
