/*
 * Dialog for choosing the scope a report template change applies to, with the template's groups
 * and name. The parameterised constructor stores the caller's values in public fields and then
 * runs SaveType, which loads the group list for _loaiBienBan, preselects _nhomMauIds and hides
 * items by _enumAction. Changing the radio selection runs ShowHideGroup to show, enable or refill
 * the group picker. Both save buttons carry DialogResult OK.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using QLTN.Application.Dtos;
using QLTN.Domain.Enums;
using QLTN.Infrastructure.Helpers;
using System;
using System.Linq;
using System.Windows.Forms;

namespace WF_SQLite
{
    public partial class Frm_SaveBienBan : Form
    {
        public Frm_SaveBienBan()
        {
            InitializeComponent();
            // Scope index 2 (current project) is the default; the designer's EditValue 3 matches
            // none of the items 0 to 2.
            this.radioGroup.SelectedIndex = 2;
        }
        public Frm_SaveBienBan(BienBanAction bienBanAction,EnumAction enumAction, string loaiBienBan, object nhomMauIds, BienBanWithCaiDatDto bienBan = null, Guid? nhomBienBanId = null, string NameNew = null)
        {
            InitializeComponent();
            _bienBanAction = bienBanAction;
            _enumAction = enumAction;
            _bienBan = bienBan;
            _loaiBienBan = loaiBienBan;
            _nhomMauIds = nhomMauIds;
            _nhomBienBanId = nhomBienBanId;
            this.radioGroup.SelectedIndex = 2;
            _NameNew = NameNew;
            // Runs last because it reads every field assigned above.
            SaveType();
        }
        private void btn_Save_Click(object sender, EventArgs e)
        {
            ValidateControl();

        }
        private void Frm_SaveBienBan_Load(object sender, EventArgs e)
        {

        }

        private void SaveType()
        {
            // The designer binds ValueMember Key to each group's Id and DisplayMember Value to its
            // NhomMau, so _nhomMauIds is matched against Ids.
            cbNhomMau.Properties.DataSource = BienBanHelper.GetAllNhomMau(_loaiBienBan).ToDictionary(x => x.Id, x => x.NhomMau);

            cbNhomMau.SetEditValue(_nhomMauIds);
            switch (_enumAction)
            {
                case EnumAction.Lưu_đáy_Mẫu_mới:
                    layoutControlItemName.Visibility = LayoutVisibility.Never;
                    layoutControlItemSaveAs.Visibility = LayoutVisibility.Never;
                    break;
                case EnumAction.Lưu_âm_Mừng:
                    layoutControlItemSave.Visibility = LayoutVisibility.Never;
                    break;
                default:
                    break;
            }
            // Nếu name có đuôi .doc thì bỏ định dạng mở rộng đi vì ko cần.
            string NameOld = _bienBan != null ? _bienBan.Name : _NameNew;
            // The test uses the existing template's name, or _NameNew when _bienBan is null; if it
            // ends in ".doc", _NameNew is stripped, e.g. "a.doc" becomes "a".
            if (NameOld != null && NameOld.EndsWith(".doc"))
                _NameNew = System.IO.Path.GetFileNameWithoutExtension(_NameNew);
            txtName.Text = _NameNew;
        }

        private void ShowHideGroup()
        {
            layoutControlItemNhomMau.Visibility = LayoutVisibility.Always;
            // Index 0 hides the group picker. Index 1 disables it only for Sửa_Lưu_Mẫu and leaves
            // it disabled until index 2 re-enables it. Both 1 and 2 reset the checks to
            // _nhomMauIds.
            switch (radioGroup.SelectedIndex)
            {
                case 1: //Áp dụng cho nhóm mẫu biên bản của công tác
                    if (_bienBanAction == BienBanAction.Sửa_Lưu_Mẫu)
                        cbNhomMau.Enabled = false;
                    cbNhomMau.SetEditValue(_nhomMauIds);
                    break;
                case 2: //Áp dụng cho công trình hiện hành
                    cbNhomMau.Enabled = true;
                    cbNhomMau.SetEditValue(_nhomMauIds);
                    break;
                default:
                    layoutControlItemNhomMau.Visibility = LayoutVisibility.Never;
                    break;
            }
        }
        private void ValidateControl()
        {

        }

        private void btn_SaveNew_Click(object sender, EventArgs e)
        {
            ValidateControl();
        }

        private void radioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowHideGroup();
        }

        private void cbNhomMau_EditValueChanged(object sender, EventArgs e)
        {
           
        }

        private void Frm_SaveBienBan_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Abort keeps the dialog open; any other result lets it close.
            if (this.DialogResult == DialogResult.Abort)
                e.Cancel = true;
        }

        private void btn_Huy_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
