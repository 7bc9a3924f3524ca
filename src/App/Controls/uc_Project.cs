/*
 * Shows one page of projects at a time in a tree list. Each reload takes the page settings from
 * the paging control and the sort and search settings from the sorting control, then calls
 * IProjectService.GetPaging. Each row can be viewed, edited or deleted through an action button,
 * duplicated from a context menu, checked for bulk deletion, exported to xlsx or updated from
 * Excel. Every service call uses one cancellation token that Dispose cancels, so calls still
 * running after the control closes end quietly in the cancellation catches. A collapsible side
 * pane holds a shared chat box that follows the focused project.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraTreeList.Nodes;
using PhanMemQuanLyThoatNuoc.Controls.TBT;
using QLTN.Domain.Entities;
using QLTN.Domain.Enums;
using QLTN.Domain.Enums.ChatHub;
using static QLTN.Domain.Enums.SYVILIOEnum;
using QLTN.Infrastructure.CustomHandler;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Unity;
using WF_SQLite.App.Common;
using WF_SQLite.App.Controls.M_SYVILIOControls;
using WF_SQLite.App.UcHelper;
using WF_SQLite.ChatBox;
using WF_SQLite.Controls.M_SYVILIO;
using WF_SQLite.Interfaces;
using WF_SQLite.Properties;

namespace WF_SQLite.App.Controls
{
    public partial class uc_Project : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Resolved when the field is initialised, so the Unity container in ConfigUnity must be
        /// configured before any uc_Project is constructed.
        /// </summary>
        private readonly IProjectService _ProjectService = ConfigUnity.Container.Resolve<IProjectService>();
        /// <summary>
        /// One token source for the control's whole lifetime; every awaited service call here
        /// receives its token and checks it again after the await.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        /// <summary>
        /// Action-button editor for col_Action. It is attached only to the focused or last-clicked
        /// node by tl_data_CustomNodeCellEdit, and its CusButtonClick is subscribed in the Load
        /// handler.
        /// </summary>
        RepositoryItemurp_ActionButtonEditRepository repo = new RepositoryItemurp_ActionButtonEditRepository();
        public uc_Project()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancel runs before Dispose so that awaits still pending see cancellation and
                // return through their OperationCanceledException catches instead of updating
                // disposed controls.
                _cts.Cancel();
                _cts.Dispose();
            }
            base.Dispose(disposing);
        }
        private void uc_Project_Load(object sender, EventArgs e)
        {
            // Cấu hình sorting
            uc_sorting1.DataSource = new Dictionary<SortTypeEnum, string>()
            {
                { SortTypeEnum.Name, "Tên" },
                { SortTypeEnum.CreatedDate, "Ngày khởi tạo" },
                { SortTypeEnum.UpdatedDate, "Ngày cập nhật" }
            }.ToList();

            // Overrides the designer's Decrease default, so the first load is ordered by creation
            // date, ascending.
            uc_sorting1.SelectedSortType = SortTypeEnum.CreatedDate;
            uc_sorting1.SelectedSortDirection = SortDirectionEnum.Increase;

            // Both paging and sorting changes reload everything, and LoadData reads both controls
            // each time, so changing one keeps the other's current setting.
            uc_sorting1.SortingChanged += (s, ev) => LoadData();
            uc_Paging1.PagingChanged += (s, ev) => LoadData();
            repo.CusButtonClick += repositoryItemurp_ActionButtonEditRepository1_CusButtonClick;
            // Runs only after the handlers are wired, so the first page loads with the defaults
            // set above.
            LoadData();
        }

        /// <summary>
        /// async void, so every failure must be caught inside. A false MESSAGE_TYPECODE is turned
        /// into an exception so that it reaches the same error message and log as a thrown fault.
        /// </summary>
        private async void LoadData()
        {
            try
            {
                WaitFormHelper.ShowWaitForm(this, "Đang lấy thông tin dự án");
                // The paging config is the request object; the sort direction, sort type and
                // search text from the sorting control are copied onto it.
                var param = uc_Paging1.GetConfig();
                var paramSorting = uc_sorting1.GetConfig();
                param.SortDirection = paramSorting.SortDirection;
                param.SortType = paramSorting.SortType;
                param.SearchText = paramSorting.SearchText;
                // Thêm search text từ sorting control (nếu có)
                param.SearchText = paramSorting.SearchText;
                var res = await _ProjectService.GetPaging(param, _cts.Token);
                // Checked after the await because the control may have been disposed while the
                // request ran; the throw sends control to the silent catch.
                _cts.Token.ThrowIfCancellationRequested();
                // Closed before any error message can appear; the finally block closes it again
                // through the parameterless overload on every exit path.
                WaitFormHelper.CloseWaitForm(this);
                if (!res.MESSAGE_TYPECODE) throw new Exception("Lỗi getData");
                tl_data.LoadDataSource(res.Dto);
                // Feeds the total back to the paging control; a null QueryParams gives 0.
                uc_Paging1.RecordCount = res.QueryParams?.RecordCount ?? 0;
                // The handler is detached around the reset so that clearing the select-all box
                // does not write Checked = false into every freshly loaded node; it is reattached
                // right after.
                ce_check.CheckedChanged -= ce_check_CheckedChanged;
                ce_check.Checked = false;
                ce_check.CheckedChanged += ce_check_CheckedChanged;
            }
            catch (ObjectDisposedException) { return; }
            catch (OperationCanceledException) { return; }
            catch (Exception ex)
            {
                // The log text is built once and used for both the message box and the log.
                string err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi tải thông tin Dự án!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err);
            }
            finally
            {
                WaitFormHelper.CloseWaitForm();
            }
        }

        /// <summary>
        /// Callback for ucEdit_Project.ActionSucceed. It ignores the project passed in and reloads
        /// the current page.
        /// </summary>
        private void Handler_ComponentChanged(ProjectDto component)
        {
            this.LoadData();
        }

        private void bt_refresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void bt_Add_Click(object sender, EventArgs e)
        {
            ucEdit_Project c = new ucEdit_Project();
            c.Mode = ActionTypeEnum.Add;
            c.ActionSucceed += Handler_ComponentChanged;
            c.Mode = ActionTypeEnum.Add;
            XtraForm frm = CustomControlHelper.CreateFormToShowControl(c, "Thêm khách hàng");
            frm.ShowDialog();

        }

        private void tl_data_NodeCellStyle_1(object sender, GetCustomNodeCellStyleEventArgs e)
        {

        }

        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Edit and View only set the editor's mode and then fall through to the shared dialog
        /// below the switch. Del returns before that dialog. Any other value disposes the unused
        /// editor, since no form will own it.
        /// </summary>
        private async void repositoryItemurp_ActionButtonEditRepository1_CusButtonClick(ButtonActionTypeEnum e)
        {
            try
            {
                ProjectDto Project = this.tl_data.GetFocusedRow() as ProjectDto;
                ucEdit_Project uc = new ucEdit_Project(Project.Id);
                switch (e)
                {
                    case ButtonActionTypeEnum.Edit:
                        uc.Mode = ActionTypeEnum.Change;
                        break;
                    case ButtonActionTypeEnum.View:
                        uc.Mode = ActionTypeEnum.View;
                        break;
                    case ButtonActionTypeEnum.Del:
                        // Nothing is deleted unless the user answers Yes.
                        DialogResult dr = MessageShower.ShowYesNoQuestion($"Bạn có chắc chắn muốn xóa {Project.Name} khỏi hệ thống không?", "Lựa chọn");
                        if (dr != DialogResult.Yes) return;
                        WaitFormHelper.ShowWaitForm("Đang xóa dự án");
                        var ret = await _ProjectService.Delete(Project.Id, _cts.Token);
                        // Checked after the await so that a delete finishing after Dispose leaves
                        // quietly instead of showing a message.
                        _cts.Token.ThrowIfCancellationRequested();
                        WaitFormHelper.CloseWaitForm();
                        if (ret.MESSAGE_TYPECODE)
                        {
                            MessageShower.ShowInformation("Đã xóa Dự án!", "Thông báo");
                            // Reloads only on success; a failed delete leaves the list as it was.
                            LoadData();
                            return;
                        }
                        MessageShower.ShowInformation("Lỗi xóa Dự án!", "Thông báo");
                        return;
                    default:
                        uc.Dispose();
                        return;
                }
                // The focused project Id is saved to user settings before the editor opens.
                Settings.Default.CurrentProject = Project.Id;
                Settings.Default.Save();
                XtraForm form = CustomControlHelper.CreateFormToShowControl(uc, "Xem/Chỉnh sửa thông tin");
                form.ShowDialog();
            }
            catch (ObjectDisposedException) { return; }
            catch (OperationCanceledException) { return; }
            catch (Exception ex)
            {
                // The wait form may still be open if the delete call threw, so it is closed before
                // the error is shown.
                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }

        private void tl_data_DataSourceChanged(object sender, EventArgs e)
        {

        }

        private void ProjectDtoExtensionBindingSource_DataSourceChanged(object sender, EventArgs e)
        {

        }

        private void repobuttonXoa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

        }


        /// <summary>
        /// The action editor appears only in col_Action, and only on the focused node or the
        /// last-clicked node. Every other node gets a null repository item for each of its columns.
        /// On the focused node, columns other than col_Action keep whatever editor the event
        /// supplied.
        /// </summary>
        private void tl_data_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            if (e.Node == tl_data.FocusedNode || e.Node == tl_data.LastClickedNode)
            {
                if (e.Column == col_Action)
                { e.RepositoryItem = repo; }
            }
            else e.RepositoryItem = null;
        }

        private void tl_data_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The duplicate item is offered only when the right-click lands on a cell, not on
            // headers or empty space.
            TreeListHitInfo hit = tl_data.CalcHitInfo(e.Point);
            if (hit.HitInfoType == HitInfoType.Cell)
            {
                DXMenuItem item2 = new DXMenuItem("Sao chép dự án", fcn_Handle_Popup_Duplicate);
                e.Menu.Items.Add(item2);
            }
        }
        /// <summary>
        /// Acts on the focused row, not on the node under the mouse. It reloads only when the
        /// service reports success and shows no wait form.
        /// </summary>
        private async void fcn_Handle_Popup_Duplicate(object sender, EventArgs e)
        {
            try
            {
                ProjectDto node = this.tl_data.GetFocusedRow() as ProjectDto;
                if (node == null)
                {
                    MessageShower.ShowError("dự án không hợp lệ");
                    return;
                }
                var ret = await _ProjectService.Duplicate(node.Id, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi sao chép dự án");
                    return;
                }
                LoadData();
            }
            catch (ObjectDisposedException) { return; }
            catch (OperationCanceledException) { return; }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }
        /// <summary>
        /// Set by StateChanging when the pane opens with the chat page selected, and consumed once
        /// by StateChanged.
        /// </summary>
        private bool _IsStateChange = false;
        private void np_System_StateChanging(object sender, StateChangingEventArgs e)
        {
            // Only the transition out of Collapsed matters. The shared chat box is moved into this
            // pane's chat page before the pane expands.
            if (e.OldState == NavigationPaneState.Collapsed)
            {
                if (this.np_System.SelectedPage == npp_chat)
                {
                    SharedControls.uc_ChatBox.Parent = npp_chat;
                    _IsStateChange = true;
                }
            }

        }

        private void np_System_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (_IsStateChange)
            {
                // Deferred to StateChanged because tl_data_FocusedNodeChanged returns early while
                // the pane is still Collapsed. Passing nulls is fine because that handler never
                // reads its arguments.
                tl_data_FocusedNodeChanged(null, null);
                _IsStateChange = false;
            }
        }

        private void tl_data_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // While the pane is collapsed, focus changes leave the chat box untouched.
            if (np_System.State == NavigationPaneState.Collapsed) return;
            ProjectDto Project = this.tl_data.GetFocusedRow() as ProjectDto;
            if (this.np_System.SelectedPage == npp_chat)
            {
                // With no focused row, the group is still created, with null ProjectId and Name.
                // ManageGroups then holds just this one group.
                ConnextService.groupIndex = new QLTN.Application.Dtos.ChatHubs.GroupChatViewModel()
                {
                    ProjectId = Project?.Id,
                    Name = Project?.Name
                };
                ConnextService.ManageGroups = new List<QLTN.Application.Dtos.ChatHubs.GroupChatViewModel>() { ConnextService.groupIndex };
            }
            // The reset click runs whenever the pane is open, even when a page other than chat is
            // selected.
            SharedControls.uc_ChatBox.contactsView1.btn_Reset.PerformClick();
        }

        private void hpl_File_Click(object sender, EventArgs e)
        {
            ProjectDto Project = this.tl_data.GetFocusedRow() as ProjectDto;
            // Persists the focused project as the current one before opening its attachment list.
            Settings.Default.CurrentProject = Project.Id;
            Settings.Default.Save();
            uc_Attachment uc = new uc_Attachment(FileManageTypeEnum.Project, Project.Id);
            XtraForm form = CustomControlHelper.CreateFormToShowControl(uc, "File đính kèm_" + Project?.Name);
            form.ShowDialog();
        }

        private void ce_check_CheckedChanged(object sender, EventArgs e)
        {
            // BeginUpdate and EndUpdate wrap the loop so the tree redraws once rather than once
            // per node.
            this.tl_data.BeginUpdate();
            foreach (TreeListNode node in this.tl_data.GetNodeList())
            {
                // "Checked" matches the tree's CheckBoxFieldName, so the row check boxes follow
                // the select-all box.
                node.SetValue("Checked", ce_check.Checked);
            }
            this.tl_data.EndUpdate();
        }

        private async void bt_delete_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to the "Đọc Excel" toolbar button. Field names become keys and captions become
        /// values; the 22 columns all have distinct FieldNames, which ToDictionary needs, otherwise
        /// it throws. The list reloads after the modal form closes, whatever happened inside it.
        /// </summary>
        private void bt_import_Click(object sender, EventArgs e)
        {
            List<ProjectDto> Projects = this.tl_data.DataSource as List<ProjectDto>;
            Dictionary<string, string> tmp = this.tl_data.Columns.ToDictionary(x => x.FieldName, y => y.Caption);
            XtraForm_ImportProject frm = new XtraForm_ImportProject(tmp, false);
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog();
            LoadData();
        }

        private void bt_Ex_Click(object sender, EventArgs e)
        {
        }

        private void bt_Reimport_Click(object sender, EventArgs e)
        {
            List<ProjectDto> Projects = this.tl_data.DataSource as List<ProjectDto>;
            Dictionary<string, string> tmp = this.tl_data.Columns.ToDictionary(x => x.FieldName, y => y.Caption);
            XtraForm_ImportProject frm = new XtraForm_ImportProject(tmp, true);
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog();
            LoadData();
        }

        private void uc_sorting1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the focused project as current, then opens the step-by-step document control for
        /// it in Document mode.
        /// </summary>
        private void repobt_do_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ProjectDto Project = this.tl_data.GetFocusedRow() as ProjectDto;
            Settings.Default.CurrentProject = Project.Id;
            Settings.Default.Save();
            uc_BienBan_StepByStep uc = new uc_BienBan_StepByStep(false, null, true, Project?.Id);
            uc.CustomType = JobTypeEnum.Document;
            XtraForm form = CustomControlHelper.CreateFormToShowControl(uc, Project.Name);
            form.ShowDialog();
        }

        private void bt_Add_Click(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Opens a new-project editor; a successful save reloads the list through
        /// Handler_ComponentChanged.
        /// </summary>
        private void bbi_Add_ItemClick(object sender, ItemClickEventArgs e)
        {
            ucEdit_Project c = new ucEdit_Project();
            c.Mode = ActionTypeEnum.Add;
            c.ActionSucceed += Handler_ComponentChanged;
            c.Mode = ActionTypeEnum.Add;
            XtraForm frm = CustomControlHelper.CreateFormToShowControl(c, "Thêm khách hàng");
            frm.ShowDialog();
        }

        private void bbi_export_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (folderBrowser.ShowDialog() == DialogResult.OK)
            {
                // hh is the 12-hour clock with no AM/PM marker, so 14:05:09 is written as 02-05-09
                // in the file name.
                string curDateTime = DateTime.Now.ToString("dd-MM-yyyy_hh-mm-ss");
                WaitFormHelper.ShowWaitForm(this, "Đang xuất dữ liệu?Vui lòng chờ !!!!");
                string path = Path.Combine(folderBrowser.SelectedPath, "Danh sách dự án_" + curDateTime + ".xlsx");
                XlsxExportOptionsEx options = new XlsxExportOptionsEx() { TextExportMode = TextExportMode.Value, RawDataMode = false, ShowGridLines = true };
                try
                {
                // Id is made visible only for the export and hidden again straight after; the
                // catch block hides it too, in case the export throws first.
                colId.Visible = true;
                XlsxExportOptionsEx exportOptions = new XlsxExportOptionsEx()
                {
                    AllowGrouping = DevExpress.Utils.DefaultBoolean.False,
                    ShowGroupSummaries = DevExpress.Utils.DefaultBoolean.False
                };
                tl_data.ExportToXlsx(path);
                colId.Visible = false;
                // The exported file is reopened as a workbook to adjust its look: conditional
                // formats cleared, the first four columns (0 to 3) wrapped, all text black in
                // Times New Roman, and the header row bold.
                var wb = new Workbook();
                wb.LoadDocument(path);
                var worksheet = wb.Worksheets[0];
                worksheet.ConditionalFormattings.Clear();
                var usedRange = worksheet.GetUsedRange();
                worksheet.Range.FromLTRB(0, usedRange.TopRowIndex, 3, usedRange.BottomRowIndex).Alignment.WrapText = true;
                usedRange.Font.Color = Color.Black;
                // Hides the rightmost column of the used range in the saved sheet.
                worksheet.Columns[usedRange.RightColumnIndex].Visible = false;
                worksheet.Range.FromLTRB(0, usedRange.TopRowIndex, 3, usedRange.BottomRowIndex).Alignment.WrapText = true;
                usedRange.Font.Name = "Times New Roman";
                worksheet.Rows[0].Font.Bold = true;
                for (var stt = 0; stt <= usedRange.BottomRowIndex; stt++)
                {
                    Row tmpRow = worksheet.Rows[stt];
                    string sttItem = tmpRow[0].Value.ToString();
                    bool isNumber = int.TryParse(sttItem, out int number);
                    string[] tmp = sttItem.Split('.');
                }
                // Two rows are inserted above the data. usedRange was taken before the insert, so
                // its RightColumnIndex still sets how wide the merged title rows are.
                worksheet.Rows.Insert(0, 2);
                CellRange cellRange = worksheet.Range.FromLTRB(0, 0, usedRange.RightColumnIndex, 0);
                cellRange.Merge();
                cellRange.Font.Size = 16;
                cellRange.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                cellRange.Font.Bold = true;
                CellRange cellRange1 = worksheet.Range.FromLTRB(0, 1, usedRange.RightColumnIndex, 1);
                cellRange1.Merge();
                cellRange1.Font.Size = 16;
                cellRange1.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                // The second title row shows page size over total count; with 20 per page and 135
                // projects it reads (20/135).
                cellRange1.SetValue($"DANH SÁCH DỰ ÁN ({uc_Paging1.RecordsPerPage}/{uc_Paging1.RecordCount})");
                cellRange1.Font.Bold = true;
                // Overwrites the file just exported at the same path.
                wb.SaveDocument(path);
                }
                catch (Exception ex)
                {
                    // On failure the Id column is hidden, the wait form closed and the open-file
                    // prompt skipped.
                    colId.Visible = false;
                    WaitFormHelper.CloseWaitForm();
                    MessageShower.ShowError("Lỗi: " + ex.Message);
                    return;
                }
                WaitFormHelper.CloseWaitForm();
                var dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Xuất file thành công. Bạn có muốn mở file không???", "QUẢN LÝ THI CÔNG - THÔNG BÁO", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start(path);
                }
            }
        }

        /// <summary>
        /// Same flow as the import button but passes true to XtraForm_ImportProject; the list
        /// reloads after the form closes.
        /// </summary>
        private void bbi_multiupdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<ProjectDto> Projects = this.tl_data.DataSource as List<ProjectDto>;
            Dictionary<string, string> tmp = this.tl_data.Columns.ToDictionary(x => x.FieldName, y => y.Caption);
            XtraForm_ImportProject frm = new XtraForm_ImportProject(tmp, true);
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog();
            LoadData();
        }

        private void bbi_refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            LoadData();
        }

        private void bbi_Import_ItemClick(object sender, ItemClickEventArgs e)
        {
            ucEdit_Project c = new ucEdit_Project();
            c.Mode = ActionTypeEnum.Add;
            c.ActionSucceed += Handler_ComponentChanged;
            c.Mode = ActionTypeEnum.Add;
            XtraForm frm = CustomControlHelper.CreateFormToShowControl(c, "Thêm khách hàng");
            frm.ShowDialog();
        }

        /// <summary>
        /// Gathers the checked projects, asks once for confirmation, then deletes them one at a
        /// time in list order, reusing the wait form as a counter.
        /// </summary>
        private async void bbi_delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                List<ProjectDto> dts = new List<ProjectDto>();
                foreach (TreeListNode node in this.tl_data.GetNodeList())
                {
                    // Hidden nodes are skipped even when checked, so only projects the user can
                    // see are deleted.
                    if (!node.Visible) continue;
                    ProjectDto crPrc = this.tl_data.GetDataRecordByNode(node) as ProjectDto;
                    if (crPrc.Checked == false) continue;
                    dts.Add(crPrc);
                }
                int CountAll = dts.Count();
                if (CountAll == 0)
                {
                    MessageShower.ShowWarning("Chưa chọn dự án nào");
                    return;
                }
                DialogResult dr = MessageShower.ShowYesNoQuestion($"Bạn có chắc chắn muốn xóa {CountAll} dự án đã chọn không?", "Lựa chọn");
                if (dr != DialogResult.Yes) return;
                int count = 0;
                int countSuccess = 0;
                foreach (ProjectDto item in dts)
                {
                    WaitFormHelper.ShowWaitForm(this, $"Đang xóa {++count}/{CountAll} dự án: {item.Name}");
                    var res = await _ProjectService.Delete(item.Id, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    // Stops at the first failure: with 5 selected and the 4th failing, the message
                    // reads 3/5 and the 5th is never attempted.
                    if (res.MESSAGE_TYPECODE) countSuccess++; else break;
                }
                WaitFormHelper.CloseWaitForm(this);
                MessageShower.ShowInformation($"Đã xóa {countSuccess}/{CountAll} dự án");
                // Reloads even after a partial failure, so the list shows what was actually
                // removed.
                LoadData();
            }
            catch (ObjectDisposedException) { return; }
            catch (OperationCanceledException) { return; }
            catch (Exception ex)
            {
                // The progress wait form may still be open when a delete throws, so it is closed
                // before the error is shown.
                WaitFormHelper.CloseWaitForm(this);
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }
    }
}
