/*
 * Empty chat form with only its designer setup and title.
 */
namespace WF_SQLite.ChatBox
{
    public partial class XtraForm_AIChat : DevExpress.XtraEditors.XtraForm
    {
        public XtraForm_AIChat()
        {
            InitializeComponent();
        }
    }
}
