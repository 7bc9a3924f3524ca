/*
 * Dialog that asks for a template report name and a scope of use, then hands them to whoever
 * subscribes to eventBienBanHander. On load it selects the first scope, fills the group list from
 * BienBanHelper with every group checked, and keeps that list hidden until the third scope is
 * chosen. Saving builds a BienBanDto holding only the name, raises the event with the names of the
 * checked groups, and closes the form; cancelling closes without raising it.
 */
using DevExpress.XtraEditors;
using QLTN.Domain.Enums;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriviNix.ViewModels.SyncSqlite;

namespace WF_SQLite
{
    public partial class FormSettingSaveBienBan : XtraForm
    {
        /// <summary>
        /// Subscribers receive the new BienBanDto and the group names picked on save; the list is
        /// empty unless the third scope is selected.
        /// </summary>
        public delegate void EventBienBanHander(BienBanDto bienBan, List<string> lstNhomMaus);
        private TypeActionBienBan TypeAction;
        public EventBienBanHander eventBienBanHander;

        private BienBanDto BienBanDto;
        private List<BienBan_NhomMauDto> nhomMaus = new List<BienBan_NhomMauDto>();

        public FormSettingSaveBienBan(TypeActionBienBan typeAction)
        {
            InitializeComponent();
            TypeAction = typeAction;
            // The group list row starts hidden and only appears once the scope switches to index
            // 2.
            layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.Load += Base_Load;
        }

        private void Base_Load(object sender, EventArgs e)
        {
            method_handerSetting();
        }

        private void method_handerSetting()
        {
            rg_PhamVi.SelectedIndex = 0;
            nhomMaus = BienBanHelper.GetAllNhomMau(-1).Select(x => new BienBan_NhomMauDto() { Id = x.Id, NhomMau = x.NhomMau }).ToList();
            // Ids become the dictionary keys behind ValueMember "Key", so two groups sharing an Id
            // would make ToDictionary throw.
            cbNhomMau.Properties.DataSource = nhomMaus
                .ToDictionary(x => x.Id, x => x.NhomMau);
            // Every loaded group starts checked.
            cbNhomMau.SetEditValue(nhomMaus.Select(x => x.Id)?.ToList());

            switch (TypeAction)
            {
                case TypeActionBienBan.Created:
                    break;
                case TypeActionBienBan.Modified:
                    break;
                case TypeActionBienBan.Replace:
                    break;
                case TypeActionBienBan.None:
                    break;
                default:
                    break;
            }
        }


        private void btn_Huy_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // The close follows in every case, so with TypeAction None the form shuts without
            // raising the event.
            method_SaveHander();
            this.Close();
        }

        private void method_SaveHander()
        {
            switch (TypeAction)
            {
                case TypeActionBienBan.Created:
                    method_EditCreateReplaceBienBan();
                    break;
                case TypeActionBienBan.Modified:
                    method_EditCreateReplaceBienBan();
                    break;
                case TypeActionBienBan.Replace:
                    method_EditCreateReplaceBienBan();
                    break;
                case TypeActionBienBan.None:
                    break;
            }

        }

        private void method_EditCreateReplaceBienBan()
        {
            BienBanDto = new BienBanDto() { Name = txt_Name.Text };
            // The chosen groups count only under the scope that shows their list (index 2).
            List<object> checkedIds = rg_PhamVi.SelectedIndex == 2 ? cbNhomMau.Properties.Items.GetCheckedValues() : new List<object>();
            // Maps checked Ids back to names, e.g. groups {1: A, 2: B} with only 2 checked yields
            // [B]; with no handler attached nothing is sent.
            eventBienBanHander?.Invoke(BienBanDto, nhomMaus.Where(x => checkedIds.Contains(x.Id)).Select(x => x.NhomMau).ToList());
        }

        private void rg_PhamVi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rg_PhamVi.SelectedIndex == 2)
                layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else
                layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
    }
}
