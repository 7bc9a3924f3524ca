/*
 * Handles the project editor's buttons and lookups. Most handlers open a child control in a modal
 * form built by CustomControlHelper, passing the current project's id or a lookup's selected
 * value. Some refresh this editor after the dialog closes. The ProjectDto bound in
 * projectBindingSource is the state most handlers read, while the state lookup is refilled from
 * the list the state dialog sends back through a callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using WF_SQLite.App;
using WF_SQLite.App.UcHelper;
using QLTN.Domain.Enums;
using QLTN.Domain.Entities;
using PhanMemQuanLyThoatNuoc.Controls.TBT;
using QLTN.Infrastructure;
using MoreLinq;
using PhanMemQuanLyThoatNuoc.Controls.Project;
using PhanMemQuanLyThoatNuoc.Controls.Project.Edit;
using WF_SQLite.Controls.Edit;
using WF_SQLite.App.Controls.Edit;
using QLTN.Domain.Entities.Projects;

namespace WF_SQLite.App.Controls
{
    public partial class ucEdit_Project : DevExpress.XtraEditors.XtraUserControl
    {
        #region Event
        private void RaiseReloadParent()
        {
            // Subscribers are kept in the control's EventHandlerList under the EventReloadParent
            // key. The indexer gives null when none is attached, so the null-conditional call
            // skips raising. The argument is null if the binding source holds anything other than
            // a ProjectDto.
            var handler = (EventHandlerActionSucceed)Events[EventReloadParent];
            handler?.Invoke(projectBindingSource.DataSource as ProjectDto);
        }
        #endregion

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            // Disposing the control also detaches it from its parent container, which closes the
            // editor.
            this.Dispose();
        }
        private void slke_Process_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // EditValue is DBNull when nothing is picked, and the check keeps the Guid? cast below
            // from throwing.
            if (e.Button.Caption == "Detail" && slke_Process.EditValue != DBNull.Value)
            {
                ucEdit_ProjectManagementProcess uc = new ucEdit_ProjectManagementProcess((Guid?)slke_Process.EditValue);
                XtraForm frm = CustomControlHelper.CreateFormToShowControl(
                 uc, "Chi tiết quy trình \"" + slke_Process.Text + "\"", true,
                 FormStartPosition.CenterParent, FormWindowState.Maximized, true);
                // Mode is set before ShowDialog so the process is displayed in view mode from the
                // start.
                uc.Mode = SYVILIOEnum.ActionTypeEnum.View;
                frm.ShowDialog();
            }
        }

        private void hpl_Attachment_Click(object sender, EventArgs e)
        {
            uc_Attachment uc = new uc_Attachment(QLTN.Domain.Enums.ChatHub.FileManageTypeEnum.Project,
            _project.Id);
            XtraForm frm = CustomControlHelper.CreateFormToShowControl(
                uc, "File đính kèm_" + _project?.Name, true,
                FormStartPosition.CenterParent, FormWindowState.Maximized, true);
            frm.ShowDialog();
        }

        // tổng mức đầu tư:
        private void TotalInvestmentSyntheticMethodImageComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            var _project = projectBindingSource.DataSource as ProjectDto;
            // 0: tổng hợp tự động, 1: nhập tổng mức
            if (TotalInvestmentSyntheticMethodImageComboBoxEdit.SelectedIndex == 1)
            {
                TotalInvestmentTextEdit.ReadOnly = false;
            }
            else // readonly total và lấy giá trị tự động
            {
                TotalInvestmentTextEdit.ReadOnly = true;
                // Switching back to automatic overwrites any manually typed total with the
                // computed AutoTotalInvestment.
                _project.TotalInvestment = _project.AutoTotalInvestment;
            }
        }

        private void buttonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Contractors are opened by project Id, and the message requires the project to be
            // saved first, so Add mode stops here.
            if (Mode == SYVILIOEnum.ActionTypeEnum.Add)
            {
                MessageShower.ShowError("Bạn cần lưu thông tin trước khi thêm nhà thầu", "Cảnh báo lỗi");
                return;
            }
            var _project = projectBindingSource.DataSource as ProjectDto;
            ucEdit_Contractor uc = new ucEdit_Contractor(_project.Id, _project.Name,
                null, true);
            XtraForm frm = CustomControlHelper.CreateFormToShowControl(
                uc, "Chủ đầu tư", true,
                FormStartPosition.CenterParent, FormWindowState.Maximized, true);
            frm.ShowDialog();
            // Rerunning the load handler after the dialog closes brings in contractor changes made
            // there.
            ucEdit_project_Load(null, null);
        }

        private void slke_StateInProject_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "Detail" && slke_StateInProject.EditValue != DBNull.Value)
            {
                uc_ProjectState uc = new uc_ProjectState();
                // The delegate lets the state dialog hand its edited list back to
                // ResendChangeData.
                uc.resendChangeData = new uc_ProjectState.ResendChangeDataHander(ResendChangeData);
                XtraForm frm = CustomControlHelper.CreateFormToShowControl(
                    uc, "Danh sách trạng thái dự án \"" + slke_StateInProject.Text + "\"", true,
                    FormStartPosition.CenterParent, FormWindowState.Maximized, true);
                frm.ShowDialog();

            }
        }
        private async void ResendChangeData(List<ProjectStateDto> projectStateDtos)
        {
            // Replacing the DataSource rebinds the state lookup to the list received from the
            // dialog: copies, flagged from EditValue as Load flags its list, so QueryPopUp keeps the
            // ticks and the dialog's own rows are not marked.
            projectStateDtoBindingSource.DataSource = projectStateDtos;
            var ticked = Convert.ToString(slke_StateInProject.EditValue);
            // Each row is ticked when its Id text appears inside the EditValue text. For example,
            // if EditValue converts to "id1, id3", rows id1 and id3 get HasCompleted true and the
            // rest false. A null EditValue converts to an empty text, so no row is ticked.
            slke_StateInProject.Properties.DataSource = projectStateDtos.Select(x => new ProjectStateDto { Id = x.Id, Name = x.Name, HasCompleted = ticked.Contains(x.Id.ToString()) }).ToList();

        }

        private void hpl__Click(object sender, EventArgs e)
        {
            // Reading Value throws when _projectId has no value, so this link works only once the
            // project has an id.
            WF_SQLite.Controls.Project.uc_Survey uc = new WF_SQLite.Controls.Project.uc_Survey(_projectId.Value);
            XtraForm frm = CustomControlHelper.CreateFormToShowControl(
                  uc, "Nhiệm vụ khảo sát", true,
                  FormStartPosition.CenterParent, FormWindowState.Normal, true);
            frm.ShowDialog();
        }
    }
}
