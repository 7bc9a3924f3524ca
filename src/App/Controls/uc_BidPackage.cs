/*
 * Shows the bid packages of the project chosen in slke_parent in a tree list, sorted by the
 * settings in uc_sorting1. Every change to the project, the sorting or the data goes through
 * LoadData, which fetches the page from the service and rebinds the list. Add, edit and view open
 * ucEdit_BidPackage in a modal form, and its ActionSucceed event triggers a reload. Delete calls
 * the service directly, and import and update both open XtraForm_ImportBidPackage before
 * reloading. Export writes the list to xlsx and then reformats that file. All awaited service
 * calls share one cancellation source, which Dispose cancels.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using QLTN.Application.Dtos.ContractorAndBidding;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Unity;
using WF_SQLite.App.Controls.Edit;
using WF_SQLite.App.Models;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Controls.M_SYVILIO;
using WF_SQLite.Interfaces;
using ActionTypeEnum = QLTN.Domain.Enums.SYVILIOEnum.ActionTypeEnum;
using ButtonActionTypeEnum = QLTN.Domain.Enums.SYVILIOEnum.ButtonActionTypeEnum;
using SortTypeEnum = QLTN.Domain.Enums.SYVILIOEnum.SortTypeEnum;
using SortDirectionEnum = QLTN.Domain.Enums.SYVILIOEnum.SortDirectionEnum;
using JobTypeEnum = QLTN.Domain.Enums.JobTypeEnum;

namespace WF_SQLite.App.Controls
{
    /// <summary>
    /// Danh sách gói thầu của một dự án: thêm, sửa, xem qua ucEdit_BidPackage, xóa, đọc và cập
    /// nhật từ Excel qua XtraForm_ImportBidPackage, xuất Excel.
    /// </summary>
    public partial class uc_BidPackage : XtraUserControl
    {
        /// <summary>
        /// Resolved once from the Unity container when the control is constructed, and used by
        /// every load and delete.
        /// </summary>
        readonly IBidPackageService _bidPackageService = ConfigUnity.Container.Resolve<IBidPackageService>();
        /// <summary>
        /// Used only as the initial selection handed to slke_parent on Load; afterwards the current
        /// project is always read from slke_parent.EditValue.
        /// </summary>
        Guid? _projectId = null;
        /// <summary>
        /// Shared by every service call; cancelled in Dispose so that pending awaits end quietly
        /// instead of touching a closed control.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        /// <summary>
        /// One shared button editor, placed only in the action cell of the focused or last clicked
        /// row by tl_data_CustomNodeCellEdit.
        /// </summary>
        RepositoryItemurp_ActionButtonEditRepository repo = new RepositoryItemurp_ActionButtonEditRepository();

        public uc_BidPackage(Guid? ProjectId = null)
        {
            this._projectId = ProjectId;
            InitializeComponent();
        }

        /// <summary>
        /// Cancels before disposing, so pending calls observe cancellation; later reads of
        /// _cts.Token throw ObjectDisposedException, which the async handlers catch and ignore.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _cts.Cancel();
                _cts.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void uc_BidPackage_Load(object sender, EventArgs e)
        {
            // Gói thầu thuộc dự án: bộ chọn nạp danh sách dự án.
            slke_parent.Mode = JobTypeEnum.Project;
            // Runs before the sorting is wired up and before the first LoadData, so that the first
            // load already sees the chosen project.
            slke_parent.LoadSetting(_projectId, null);
            // Nút nhân bản không dùng ở danh sách này.
            repo.Buttons.Single(x => x.Caption == "duplicate").Visible = false;
            repo.CusButtonClick += repositoryItemurp_ActionButtonEditRepository1_CusButtonClick;
            uc_sorting1.DataSource = new Dictionary<SortTypeEnum, string>
            {
                { SortTypeEnum.ByIndex, "STT" },
                { SortTypeEnum.NAME, "Tên" },
                { SortTypeEnum.DATE_CREATE, "Ngày khởi tạo" },
                { SortTypeEnum.DATE_UPDATE, "Ngày cập nhật" }
            }.ToList();
            uc_sorting1.SelectedSortType = SortTypeEnum.ByIndex;
            uc_sorting1.SelectedSortDirection = SortDirectionEnum.ASC;
            // Any change of sort column or direction refetches from the service, so sorting is
            // done by the server and not by the tree list.
            uc_sorting1.SortingChanged += (s, ev) => LoadData();
            // Explicit first load; the sorting and project handlers only fire on later changes.
            LoadData();
        }

        /// <summary>
        /// async void handler: callers do not await it, and all errors are handled inside. With no
        /// project selected it shows an empty list without calling the service or saving settings.
        /// </summary>
        private async void LoadData()
        {
            try
            {
                Guid? projectId = slke_parent.EditValue;
                if (!projectId.HasValue)
                {
                    tl_data.LoadDataSource(new List<BidPackageDto>());
                    return;
                }
                // Remembers the chosen project in user settings before fetching, even if the fetch
                // then fails.
                Properties.Settings.Default.CurrentProject = projectId.Value;
                Properties.Settings.Default.Save();
                QueryParameter queryParams = uc_sorting1.GetConfig();
                var res = await _bidPackageService.GetPagingByProjectId(projectId.Value, queryParams, _cts.Token);
                // Stops here if the control was disposed while waiting, so nothing below touches
                // disposed controls.
                _cts.Token.ThrowIfCancellationRequested();
                // A false MESSAGE_TYPECODE is turned into an exception so it reaches the error
                // dialog and the log.
                if (!res.MESSAGE_TYPECODE)
                    throw new Exception("Lỗi lấy dữ liệu từ server");
                // A null Dto binds an empty list instead of clearing with null.
                tl_data.LoadDataSource(res.Dto ?? new List<BidPackageDto>());
                // Resets the "check all" box without firing its handler, so UncheckAll is not run
                // against the freshly bound data.
                ce_check.CheckedChanged -= ce_check_CheckedChanged;
                ce_check.Checked = false;
                ce_check.CheckedChanged += ce_check_CheckedChanged;
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // No dialog for a control that has already been closed.
                if (IsDisposed) return;
                string err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError($"Lỗi tải danh sách gói thầu!\r\n{err}", "Cảnh báo lỗi");
                Logging.Error(err);
            }
        }

        /// <summary>
        /// Raised by ucEdit_BidPackage after a successful add or edit; the whole list is reloaded
        /// rather than patching the one row.
        /// </summary>
        private void Handler_ComponentChanged(BidPackageDto component)
        {
            LoadData();
        }

        private void bt_refresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void slke_parent_EditValueChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void bt_Add_Click(object sender, EventArgs e)
        {
            Guid? projectId = slke_parent.EditValue;
            if (!projectId.HasValue)
            {
                MessageShower.ShowWarning("Vui lòng chọn dự án");
                return;
            }
            // A null id marks a new package; the project's display text is passed as its name.
            ucEdit_BidPackage uc = new ucEdit_BidPackage(projectId.Value, slke_parent.DisplayText, null);
            uc.Mode = ActionTypeEnum.Add;
            uc.ActionSucceed += Handler_ComponentChanged;
            XtraForm form = CustomControlHelper.CreateFormToShowControl(uc, "Thêm gói thầu", true, FormStartPosition.CenterParent, FormWindowState.Normal, true, false, true);
            form.ShowDialog();
        }

        /// <summary>
        /// Always acts on the focused row, which is where tl_data_CustomNodeCellEdit puts the
        /// buttons; a click with no focused BidPackageDto does nothing.
        /// </summary>
        private async void repositoryItemurp_ActionButtonEditRepository1_CusButtonClick(ButtonActionTypeEnum e)
        {
            try
            {
                var bidPackage = tl_data.GetFocusedRow() as BidPackageDto;
                if (bidPackage == null) return;
                switch (e)
                {
                    case ButtonActionTypeEnum.Edit:
                    case ButtonActionTypeEnum.View:
                        // Edit and View share one editor and differ only in Mode; the project is
                        // taken from the package itself.
                        ucEdit_BidPackage uc = new ucEdit_BidPackage(bidPackage.ProjectId, slke_parent.DisplayText, bidPackage.Id);
                        uc.Mode = e == ButtonActionTypeEnum.Edit ? ActionTypeEnum.Edit : ActionTypeEnum.View;
                        uc.ActionSucceed += Handler_ComponentChanged;
                        XtraForm form = CustomControlHelper.CreateFormToShowControl(uc, "Xem/Chỉnh sửa thông tin gói thầu", true, FormStartPosition.CenterParent, FormWindowState.Normal, true, false, true);
                        form.ShowDialog();
                        return;
                    case ButtonActionTypeEnum.Delete:
                        if (MessageShower.ShowYesNoQuestion($"Bạn có chắc chắn muốn xóa gói thầu {bidPackage.Name} không?") != DialogResult.Yes)
                            return;
                        // Only reached after the user confirms; success reloads the list.
                        var ret = await _bidPackageService.Delete(bidPackage.Id, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        if (ret.MESSAGE_TYPECODE)
                        {
                            MessageShower.ShowInformation("Đã xóa gói thầu!");
                            LoadData();
                            return;
                        }
                        MessageShower.ShowInformation("Lỗi xóa gói thầu!");
                        return;
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                MessageShower.ShowError($"Lỗi: {ex.Message}", "Cảnh báo lỗi");
            }
        }

        /// <summary>
        /// Numbers the STT column 1, 2, 3… in the order of GetNodeList after each rebind, so a
        /// three-row page gets 1, 2, 3 whatever the server sort order.
        /// </summary>
        private void tl_data_DataSourceChanged(object sender, EventArgs e)
        {
            // Đánh số thứ tự theo thứ tự hiển thị.
            int stt = 0;
            foreach (TreeListNode node in tl_data.GetNodeList())
                node.SetValue("STT", ++stt);
        }

        private void tl_data_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            // Only the focused or last clicked row gets the action buttons; every other row's
            // action cell gets no repository item.
            if (e.Node == tl_data.FocusedNode || e.Node == tl_data.LastClickedNode)
            {
                if (e.Column == col_Action)
                    e.RepositoryItem = repo;
            }
            else if (e.Column == col_Action) e.RepositoryItem = null;
        }

        private void ce_check_CheckedChanged(object sender, EventArgs e)
        {
            // Checks or unchecks every node; LoadData resets this box after each reload.
            if (ce_check.Checked) tl_data.CheckAll();
            else tl_data.UncheckAll();
        }

        private async void bt_delete_Click(object sender, EventArgs e)
        {
            try
            {
                // Takes checked nodes that are visible and bound to a BidPackageDto; for example,
                // five checked with one hidden gives four ids.
                List<Guid> ids = tl_data.GetAllCheckedNodes()
                    .Where(node => node.Visible)
                    .Select(node => (tl_data.GetDataRecordByNode(node) as BidPackageDto)?.Id)
                    .Where(x => x.HasValue).Select(x => x.Value).ToList();
                // Nothing is sent and no confirmation is asked when no ids are found.
                if (ids.Count == 0)
                {
                    MessageShower.ShowWarning("Chưa chọn gói thầu nào");
                    return;
                }
                if (MessageShower.ShowYesNoQuestion($"Bạn có chắc chắn muốn xóa {ids.Count} gói thầu đã chọn không?") != DialogResult.Yes)
                    return;
                WaitFormHelper.ShowWaitForm($"Đang xóa {ids.Count} gói thầu đã chọn. Vui lòng chờ !!!!", "Vui lòng chờ");
                var res = await _bidPackageService.DeleteMulti(ids, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                WaitFormHelper.CloseWaitForm();
                // Failure throws with the server's message, so the catch shows it after the wait
                // form is closed.
                if (!res.MESSAGE_TYPECODE)
                    throw new Exception("Lỗi xóa gói thầu " + res.MESSAGE_SHOWINGCONTENT);
                MessageShower.ShowInformation($"Đã xóa {ids.Count} gói thầu");
                LoadData();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // Closes the wait form on any error, including errors raised before it was shown.
                WaitFormHelper.CloseWaitForm();
                if (IsDisposed) return;
                MessageShower.ShowError($"Lỗi: {ex.Message}", "Cảnh báo lỗi");
            }
        }

        private void bt_import_Click(object sender, EventArgs e)
        {
            if (!slke_parent.EditValue.HasValue)
            {
                MessageShower.ShowWarning("Vui lòng chọn dự án trước");
                return;
            }
            // Maps each column's FieldName to its caption for the import form; ToDictionary throws
            // if two columns share a FieldName.
            var columnKeyValue = tl_data.Columns.ToDictionary(x => x.FieldName, y => y.Caption);
            // A null list makes the form add new packages; the list reloads after the dialog
            // closes, whatever its outcome.
            var frm = new XtraForm_ImportBidPackage(slke_parent.EditValue.Value, null, columnKeyValue);
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog();
            LoadData();
        }

        private void bt_Reimport_Click(object sender, EventArgs e)
        {
            if (!slke_parent.EditValue.HasValue)
            {
                MessageShower.ShowWarning("Vui lòng chọn dự án trước");
                return;
            }
            // Cập nhật theo Id: các gói thầu đang hiển thị được so với cột Id của file.
            var bidPackages = tl_data.DataSource as List<BidPackageDto> ?? new List<BidPackageDto>();
            var columnKeyValue = tl_data.Columns.ToDictionary(x => x.FieldName, y => y.Caption);
            var frm = new XtraForm_ImportBidPackage(slke_parent.EditValue.Value, bidPackages, columnKeyValue);
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog();
            LoadData();
        }

        private void bt_Ex_Click(object sender, EventArgs e)
        {
            // Nothing is exported if the folder dialog is cancelled.
            if (folderBrowser.ShowDialog() != DialogResult.OK) return;
            string time = DateTime.Now.ToString("dd-MM-yyyy_hh-mm-ss");
            WaitFormHelper.ShowWaitForm(this, "Đang xuất dữ liệu?Vui lòng chờ !!!!", "Vui lòng chờ");
            string fileName = "Gói thầu_Dự án_" + FileHelper.RemoveInvalidChars(slke_parent.DisplayText ?? "").Trim();
            // Only the project part is cut to 100 characters; the timestamp and extension are
            // added afterwards.
            if (fileName.Length > 100) fileName = fileName.Substring(0, 100);
            string pathF = Path.Combine(folderBrowser.SelectedPath, fileName + "_" + time + ".xlsx");
            try
            {
            // Cột Id chỉ hiện khi xuất để file mang Id, dùng cho cập nhật từ Excel.
            colId.Visible = true;
            // Writes the grid as it is displayed, so only visible columns, including colId, are
            // exported.
            tl_data.ExportToXlsx(pathF);
            // colId is hidden again straight after the export; the catch also hides it if the
            // export throws.
            colId.Visible = false;

            // Reopens the file just written so it can be restyled and given a title before it is
            // saved over the same path.
            IWorkbook workbook = new Workbook();
            workbook.LoadDocument(pathF);
            Worksheet sheet = workbook.Worksheets[0];
            CellRange usedRange = sheet.GetUsedRange();
            usedRange.Font.Color = Color.Black;
            usedRange.Font.Name = "Times New Roman";
            // Bolds the header while it is still the first row; the two inserted rows then push it
            // down to the third row.
            sheet.Rows[0].Font.Bold = true;
            sheet.Rows.Insert(0, 2);
            // The title goes in the second row, merged from the first column to the last used
            // column; the first row stays empty.
            CellRange titleRange = sheet.Range.FromLTRB(0, 1, usedRange.RightColumnIndex, 1);
            titleRange.Merge();
            titleRange.Font.Size = 16;
            titleRange.Font.Bold = true;
            titleRange.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
            titleRange.SetValue("DANH SÁCH GÓI THẦU THUỘC DỰ ÁN: " + slke_parent.DisplayText);
            workbook.SaveDocument(pathF);
            }
            catch (Exception ex)
            {
                colId.Visible = false;
                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowError("Lỗi: " + ex.Message);
                return;
            }
            // Reached only when export and formatting both succeed; the user then chooses whether
            // to open the file.
            WaitFormHelper.CloseWaitForm();
            var r = XtraMessageBox.Show("Xuất file thành công. Bạn có muốn mở file không???", "QUẢN LÝ THI CÔNG - THÔNG BÁO", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (r == DialogResult.Yes)
                Process.Start(pathF);
        }
    }
}
