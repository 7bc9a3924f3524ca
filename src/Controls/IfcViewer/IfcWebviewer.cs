// Stand-in for the 3D model (IFC) viewer opened from the menu "BIM": the viewer itself is not part of
// this program's sources; this control only takes its place in pn_Content and says so.
namespace WF_SQLite.Controls.IfcViewer
{
    public partial class IfcWebviewer : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly bool _showGeneral;

        public IfcWebviewer(bool showGeneral)
        {
            _showGeneral = showGeneral;
            InitializeComponent();
        }
    }
}
