/*
 * Lists the CDE packages of the project picked in slke_parent and lets the user insert, view, edit
 * or delete them through a modal ucEdit_CDEPackage dialog. LoadData is the single path that
 * rebinds the grid: it runs on a project change, on refresh, when the dialog raises ActionSucceed
 * and after a confirmed delete. A single action-button repository item is shown only on the active
 * row, and its clicks act on whichever package is focused. All service calls share one
 * cancellation source for the control's lifetime, and Dispose cancels it so that late results are
 * dropped.
 */
using SYVILIO.Application.Dtos.CDE;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Unity;
using WF_SQLite.App.Controls;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Controls.M_SYVILIO;
using WF_SQLite.Interfaces.CDE;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.Controls.CDE
{
    /// <summary>
    /// Danh sách gói hồ sơ CDE của một dự án: thêm, sửa, xem và xóa.
    /// </summary>
    public partial class uc_CDEPackage : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Resolved during construction, so ICDEPackageService must already be registered in the
        /// Unity container when the control is created.
        /// </summary>
        private readonly ICDEPackageService _cDEPackageService = ConfigUnity.Container.Resolve<ICDEPackageService>();
        /// <summary>
        /// A single editor instance is handed to the active row only, and repo_CusButtonClick is
        /// wired to its clicks in the Load handler.
        /// </summary>
        private readonly RepositoryItemurp_ActionButtonEditRepository repo = new RepositoryItemurp_ActionButtonEditRepository();
        /// <summary>
        /// Created once and cancelled only in Dispose, after which every load or delete stops at
        /// its cancellation check.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        public uc_CDEPackage()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The order matters: Cancel on a disposed CancellationTokenSource throws
                // ObjectDisposedException, and cancelling first lets pending service calls end
                // quietly.
                _cts.Cancel();
                _cts.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void uc_CDEPackage_Load(object sender, EventArgs e)
        {
            repo.CusButtonClick += repo_CusButtonClick;
            // Choosing the project raises EditValueChanged, which loads its packages.
            slke_parent.LoadSetting();
        }

        private async Task LoadData()
        {
            try
            {
                // A null project binds an empty list and returns before the service or the wait
                // form is used.
                Guid? projectId = slke_parent.EditValue;
                if (projectId == null)
                {
                    tl_data.DataSource = new List<CDEPackageDto>();
                    return;
                }
                WaitFormHelper.ShowWaitForm("Đang tải gói hồ sơ CDE");
                var ret = await _cDEPackageService.GetByProjectId(projectId.Value, _cts.Token);
                // A disposal during the await surfaces here as OperationCanceledException, which
                // is swallowed before any UI is touched.
                _cts.Token.ThrowIfCancellationRequested();
                // Closed here, before any message box is shown, and closed again by the finally
                // block on every path.
                WaitFormHelper.CloseWaitForm();
                // When MESSAGE_TYPECODE is false, the service's message is shown and the current
                // rows stay bound.
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi tải danh sách gói!\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                    return;
                }
                // Binding an empty list for a null Dto clears the grid rather than leaving the
                // previous rows.
                tl_data.DataSource = ret.Dto ?? new List<CDEPackageDto>();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // Once the control is disposed, the error is ignored. Otherwise it is shown to the
                // user and written to the log.
                if (IsDisposed) return;
                var err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi tải danh sách gói!\r\n" + err);
                Logging.Error(err);
            }
            finally
            {
                // Guarantees the close on early returns and on exceptions as well.
                WaitFormHelper.CloseWaitForm();
            }
        }

        private async void slke_parent_EditValueChanged(object sender, EventArgs e)
        {
            await LoadData();
        }

        private async void btn_refresh_Click(object sender, EventArgs e)
        {
            await LoadData();
        }

        /// <summary>
        /// The package argument is ignored, and a full reload follows.
        /// </summary>
        private async void Handler_ComponentChanged(CDEPackageDto package)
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
            // The dialog gets the chosen project id and a null package id, with Mode set to
            // Insert.
            ucEdit_CDEPackage uc = new ucEdit_CDEPackage(projectId.Value, null);
            uc.Mode = ActionTypeEnum.Insert;
            uc.ActionSucceed += Handler_ComponentChanged;
            // ShowDialog is modal, so refreshing happens only through ActionSucceed, not after
            // this call returns.
            var form = CustomControlHelper.CreateFormToShowControl(uc, "Thêm gói", isSizeable: true, formStartPosition: FormStartPosition.CenterParent);
            form.ShowDialog();
        }

        private void tl_data_CustomNodeCellEdit(object sender, DevExpress.XtraTreeList.GetCustomNodeCellEditEventArgs e)
        {
            // The buttons appear only on the focused or last clicked row, and other rows get a
            // null repository item. The other columns of the active row are left as they are.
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
                // Acts on the focused row, and a click with no package focused is ignored.
                var package = tl_data.GetFocusedRow() as CDEPackageDto;
                if (package == null) return;
                switch (e)
                {
                    case ButtonActionTypeEnum.Edit:
                    case ButtonActionTypeEnum.View:
                        ucEdit_CDEPackage uc = new ucEdit_CDEPackage(package.ProjectId, package.Id);
                        // One branch serves both buttons, and Mode is the only difference.
                        uc.Mode = e == ButtonActionTypeEnum.Edit ? ActionTypeEnum.Edit : ActionTypeEnum.View;
                        uc.ActionSucceed += Handler_ComponentChanged;
                        var form = CustomControlHelper.CreateFormToShowControl(uc, "Xem/Chỉnh sửa gói", isSizeable: true, formStartPosition: FormStartPosition.CenterParent);
                        form.ShowDialog();
                        break;
                    case ButtonActionTypeEnum.Delete:
                        var dr = MessageShower.ShowYesNoQuestion("Bạn có chắc chắn muốn xóa gói này khỏi hệ thống không?");
                        // Declining the confirmation leaves the package untouched.
                        if (dr != DialogResult.Yes) return;
                        var ret = await _cDEPackageService.Delete(package.Id, _cts.Token);
                        // A disposal during the delete ends here, before any message box is shown.
                        _cts.Token.ThrowIfCancellationRequested();
                        if (!ret.MESSAGE_TYPECODE)
                        {
                            MessageShower.ShowError("Lỗi xóa gói!\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                            return;
                        }
                        MessageShower.ShowInformation("Đã xóa gói!");
                        // Reloads so that the deleted package leaves the grid.
                        await LoadData();
                        break;
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // Shows only ex.Message, with no log entry, unlike LoadData.
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }
    }
}
