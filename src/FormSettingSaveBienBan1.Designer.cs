using System.Windows.Forms;

namespace WF_SQLite
{
    partial class FormSettingSaveBienBan
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.RadioGroup rg_PhamVi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbNhomMau;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private Panel panel2;
        private Button btn_Save;
        private Button btn_Huy;
        private DevExpress.XtraEditors.TextEdit txt_Name;
    }
}
