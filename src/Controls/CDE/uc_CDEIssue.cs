/*
 * Shows the CDE issues of the project chosen in slke_parent in a tree list and lets the user add,
 * view, edit or delete them. Every path that changes the list ends in LoadData: a project change,
 * the refresh button, the edit dialog's ActionSucceed event and a finished delete. Per-row action
 * buttons come from one shared repository item that is attached only to the active row, and its
 * clicks act on the focused row. One cancellation source lives as long as the control, and Dispose
 * cancels it so that awaits still running stop before they touch the grid.
 */
using QLTN.Application.Dtos.CDE;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Unity;
using WF_SQLite.App.Controls.Edit;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Controls.M_SYVILIO;
using WF_SQLite.Interfaces.CDE;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.Controls.CDE
{
    /// <summary>
    /// Danh sách vấn đề CDE của một dự án: thêm, sửa, xem và xóa.
    /// </summary>
    public partial class uc_CDEIssue : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Resolved from the Unity container when the control is constructed, so the container must
        /// already hold an ICDEIssueService registration by then.
        /// </summary>
        private readonly ICDEIssueService _cDEIssueService = ConfigUnity.Container.Resolve<ICDEIssueService>();
        /// <summary>
        /// One button editor is shared by every row: tl_data_CustomNodeCellEdit hands it only to
        /// the active row, and repo_CusButtonClick handles its clicks.
        /// </summary>
        private readonly RepositoryItemurp_ActionButtonEditRepository repo = new RepositoryItemurp_ActionButtonEditRepository();
        /// <summary>
        /// Shared by every load and delete and never replaced, so once Dispose has cancelled it,
        /// every later call ends at the cancellation checks.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        public uc_CDEIssue()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancel must come before Dispose because CancellationTokenSource.Cancel throws
                // ObjectDisposedException once the source is disposed. Cancelling first wakes any
                // pending service call, which then exits through the cancellation catch.
                _cts.Cancel();
                _cts.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void uc_CDEIssue_Load(object sender, EventArgs e)
        {
            repo.CusButtonClick += repo_CusButtonClick;
            // Choosing the project raises EditValueChanged, which loads its issues.
            slke_parent.LoadSetting();
        }

        private async Task LoadData()
        {
            try
            {
                // With no project chosen, the grid is bound to an empty list, which clears the
                // previous project's rows, and no service call or wait form is made.
                Guid? projectId = slke_parent.EditValue;
                if (projectId == null)
                {
                    tl_data.DataSource = new List<CDEIssueDto>();
                    return;
                }
                WaitFormHelper.ShowWaitForm("Đang tải vấn đề CDE");
                var ret = await _cDEIssueService.GetByProjectId(projectId.Value, _cts.Token);
                // If the control was disposed while the request ran, this throws before the wait
                // form or the grid is touched, and the catch swallows it.
                _cts.Token.ThrowIfCancellationRequested();
                WaitFormHelper.CloseWaitForm();
                // A false MESSAGE_TYPECODE means the service reported a failure. Its text is shown
                // and the grid keeps whatever it held before.
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi tải danh sách vấn đề!\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                    return;
                }
                // A null Dto is bound as an empty list, so the grid shows no rows instead of stale
                // ones.
                tl_data.DataSource = ret.Dto ?? new List<CDEIssueDto>();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // Errors that arrive after disposal are dropped without a message box. Other
                // errors are shown and logged.
                if (IsDisposed) return;
                var err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi tải danh sách vấn đề!\r\n" + err);
                Logging.Error(err);
            }
            finally
            {
                // Runs on every exit, including the early returns and the exceptions, so the wait
                // form is closed whichever way the load ends.
                WaitFormHelper.CloseWaitForm();
            }
        }

        /// <summary>
        /// Event handlers have to be async void, and LoadData catches the exceptions of its own
        /// body.
        /// </summary>
        private async void slke_parent_EditValueChanged(object sender, EventArgs e)
        {
            await LoadData();
        }

        private async void btn_refresh_Click(object sender, EventArgs e)
        {
            await LoadData();
        }

        /// <summary>
        /// The issue passed by ActionSucceed is not used; the whole list is reloaded from the
        /// service.
        /// </summary>
        private async void Handler_ComponentChanged(CDEIssueDto issue)
        {
            await LoadData();
        }

        private void bt_Add_Click(object sender, EventArgs e)
        {
            Guid? projectId = slke_parent.EditValue;
            if (projectId == null)
            {
                MessageShower.ShowWarning("Vui lòng chọn dự án");
                return;
            }
            // The dialog is modal, so any reload after a save comes through ActionSucceed rather
            // than after ShowDialog returns.
            ucEdit_CDEIssue uc = new ucEdit_CDEIssue(projectId: projectId);
            uc.Mode = ActionTypeEnum.Add;
            uc.ActionSucceed += Handler_ComponentChanged;
            var form = CustomControlHelper.CreateFormToShowControl(uc, "Thêm vấn đề", formStartPosition: FormStartPosition.CenterParent);
            form.ShowDialog();
        }

        private void tl_data_CustomNodeCellEdit(object sender, DevExpress.XtraTreeList.GetCustomNodeCellEditEventArgs e)
        {
            // Only the focused or last clicked row shows the buttons in col_Action, and every
            // other row gets no custom editor. The active row's other columns keep their editor
            // unchanged.
            if (e.Node == tl_data.FocusedNode || e.Node == tl_data.LastClickedNode)
            {
                if (e.Column == col_Action)
                {
                    e.RepositoryItem = repo;
                }
            }
            else e.RepositoryItem = null;
        }

        private async void repo_CusButtonClick(ButtonActionTypeEnum e)
        {
            try
            {
                // Buttons act on the focused row, and a click with no issue focused does nothing.
                var issue = tl_data.GetFocusedRow() as CDEIssueDto;
                if (issue == null) return;
                switch (e)
                {
                    case ButtonActionTypeEnum.Edit:
                    case ButtonActionTypeEnum.View:
                        ucEdit_CDEIssue uc = new ucEdit_CDEIssue(projectId: issue.ProjectId, issueId: issue.Id);
                        // Edit and View open the same dialog and differ only in Mode.
                        uc.Mode = e == ButtonActionTypeEnum.Edit ? ActionTypeEnum.Edit : ActionTypeEnum.View;
                        uc.ActionSucceed += Handler_ComponentChanged;
                        var form = CustomControlHelper.CreateFormToShowControl(uc, "Xem/Chỉnh sửa vấn đề", formStartPosition: FormStartPosition.CenterParent);
                        form.ShowDialog();
                        break;
                    case ButtonActionTypeEnum.Delete:
                        var dr = MessageShower.ShowYesNoQuestion("Bạn có chắc chắn muốn xóa vấn đề này khỏi hệ thống không?");
                        // Any answer but Yes stops here without calling the service.
                        if (dr != DialogResult.Yes) return;
                        var ret = await _cDEIssueService.Delete(issue.Id, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        if (!ret.MESSAGE_TYPECODE)
                        {
                            MessageShower.ShowError("Lỗi xóa vấn đề!\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                            return;
                        }
                        MessageShower.ShowInformation("Đã xóa vấn đề!");
                        // After a successful delete, the list is reloaded so that the removed
                        // issue disappears.
                        await LoadData();
                        break;
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // Unlike LoadData, this path shows only the exception message and writes no log.
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }
    }
}
