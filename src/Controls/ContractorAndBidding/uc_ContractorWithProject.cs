/*
 * Loads the current user's contractors and a brief project list when the control loads. It copies
 * each matching project's code and name onto its contractor and shows the rows in tl_data, sorted
 * by project name and then by contractor name. Both service calls share one cancellation token,
 * which is cancelled when the control is disposed, so a load that is still running after closing
 * ends quietly. Picking a row raises Selected with that contractor and then disposes the control.
 * Cancelling only disposes it, so a host has to treat disposal as closing.
 */
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces;

namespace WF_SQLite.Controls.ContractorAndBidding
{
    /// <summary>
    /// Danh sách nhà thầu của người dùng ở mọi dự án, kèm dự án của từng nhà thầu. Chọn một dòng
    /// (bấm "Chọn" hoặc nhấp đúp) thì nhà thầu đó được gửi qua Selected rồi control tự đóng.
    /// </summary>
    public partial class uc_ContractorWithProject : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly IContractorService _contractorService = ConfigUnity.Container.Resolve<IContractorService>();
        private readonly IProjectService _projectService = ConfigUnity.Container.Resolve<IProjectService>();
        /// <summary>
        /// Cancelled and disposed in Dispose; every await on the load path passes its token and
        /// checks it again right after.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        public delegate void SelectedHandler(ContractorDto ctt);
        /// <summary>
        /// Raised before the control disposes itself, so handlers still see a live control and a
        /// valid row object.
        /// </summary>
        public event SelectedHandler Selected;

        public uc_ContractorWithProject()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancel comes before Dispose so a pending load sees cancellation; a later read of
                // Token on the disposed source throws ObjectDisposedException, which the load
                // handler swallows.
                _cts.Cancel();
                _cts.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private async void uc_ContractorWithProject_Load(object sender, EventArgs e)
        {
            try
            {
                WaitFormHelper.ShowWaitForm("Đang tải danh sách nhà thầu", "Vui lòng chờ");
                ResultMessage<List<ContractorDto>> resCtts = await _contractorService.GetAllByCurrentUser(_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                // A failed contractor fetch aborts the whole load with an error message.
                if (!resCtts.MESSAGE_TYPECODE)
                    throw new Exception("Lỗi lấy dữ liệu từ server");
                ResultMessage<List<ProjectDto>> resPrjs = await _projectService.GetAllBrief(_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                // A failed project fetch or a null result becomes an empty list, so contractors
                // still show, only without project code and name.
                var projects = resPrjs.MESSAGE_TYPECODE ? resPrjs.Dto ?? new List<ProjectDto>() : new List<ProjectDto>();
                var ctts = resCtts.Dto ?? new List<ContractorDto>();
                // Tên và mã dự án của mỗi nhà thầu lấy từ danh sách dự án.
                foreach (var ctt in ctts)
                {
                    // Linear search per contractor. A contractor whose ProjectId matches no
                    // project keeps the ProjectCode and ProjectName it already had.
                    var prj = projects.FirstOrDefault(x => x.Id == ctt.ProjectId);
                    if (prj == null) continue;
                    ctt.ProjectCode = prj.Code;
                    ctt.ProjectName = prj.Name;
                }
                // With the default string comparer, rows whose ProjectName is null sort before all
                // named projects.
                tl_data.DataSource = ctts.OrderBy(x => x.ProjectName).ThenBy(x => x.Name).ToList();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // When the control was closed during the load, no message is shown.
                if (IsDisposed) return;
                string err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi tải danh sách nhà thầu!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err);
            }
            finally
            {
                // Runs on every path, cancellation included, so the wait form is always closed.
                WaitFormHelper.CloseWaitForm();
            }
        }

        private void bt_Ok_Click(object sender, EventArgs e)
        {
            var ctt = tl_data.GetFocusedRow() as ContractorDto;
            if (ctt == null)
            {
                MessageShower.ShowWarning("Vui lòng chọn nhà thầu");
                return;
            }
            Selected?.Invoke(ctt);
            // Disposal is the close signal; CustumFlyoutDialog, for one, closes its form when the
            // hosted control is disposed.
            Dispose();
        }

        private void tl_data_DoubleClick(object sender, EventArgs e)
        {
            // Forwards only when a contractor row has focus, so double-clicking empty space shows
            // no warning.
            if (tl_data.GetFocusedRow() is ContractorDto)
                bt_Ok_Click(sender, e);
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            Dispose();
        }
    }
}
