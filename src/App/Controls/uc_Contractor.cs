/*
 * Shows the contractors of the project picked in slke_parent in a tree list, and lets the user
 * add, view, edit, delete, bulk-delete, import, re-import and export them. Most actions end by
 * calling LoadData, which reads the project from slke_parent and the sort from uc_sorting1, asks
 * the contractor service for the list and rebinds tl_data. The tree's DataSourceChanged handler
 * then writes the STT numbers. Each row's action buttons come from the one shared repo item, which
 * tl_data_CustomNodeCellEdit hands only to the focused or last-clicked row. The async handlers all
 * pass the same _cts token and quietly drop cancellation and disposal exceptions, so a closed
 * control shows no error.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using PhanMemQuanLyThoatNuoc.Controls.TBT;
using QLTN.Domain.Entities;
using QLTN.Domain.Enums;
using QLTN.Domain.Enums.ChatHub;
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
using WF_SQLite.Queue;
using ActionTypeEnum = QLTN.Domain.Enums.SYVILIOEnum.ActionTypeEnum;
using ButtonActionTypeEnum = QLTN.Domain.Enums.SYVILIOEnum.ButtonActionTypeEnum;
using SortTypeEnum = QLTN.Domain.Enums.SYVILIOEnum.SortTypeEnum;

namespace WF_SQLite.App.Controls
{
    public partial class uc_Contractor : XtraUserControl
    {
        /// <summary>
        /// Both services are resolved from the Unity container in field initializers, so they exist
        /// before the constructor body and InitializeComponent run.
        /// </summary>
        readonly IContractorService _contractorService = ConfigUnity.Container.Resolve<IContractorService>();
        readonly IProjectService _projectService = ConfigUnity.Container.Resolve<IProjectService>();
        /// <summary>
        /// Used only to preselect the project when the control loads; every later step reads
        /// slke_parent.EditValue instead.
        /// </summary>
        Guid? _projectId = null;
        /// <summary>
        /// One token source lasts as long as the control. Dispose cancels it so that awaited
        /// service calls and the ThrowIfCancellationRequested checks after them stop pending
        /// handlers. After disposal, reading Token throws ObjectDisposedException, which the
        /// handlers also catch.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        /// <summary>
        /// A single editor instance is shared by all rows; its CusButtonClick is wired in
        /// uc_Contractor_Load, not here.
        /// </summary>
        RepositoryItemurp_ActionButtonEditRepository repo = new RepositoryItemurp_ActionButtonEditRepository();
        public uc_Contractor(Guid? ProjectId = null)
        {
            this._projectId = ProjectId;
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancel comes before Dispose so that awaits still pending see a cancelled token
                // rather than a disposed source.
                _cts.Cancel();
                _cts.Dispose();
            }
            base.Dispose(disposing);
        }
        private async void uc_Contractor_Load(object sender, EventArgs e)
        {
            // Wired here, not in the designer, because repo is created in code and handed out per
            // cell by tl_data_CustomNodeCellEdit.
            repo.CusButtonClick += repositoryItemurp_ActionButtonEditRepository1_CusButtonClick;
            // The sort choices are pairs of sort type and the caption the sorting control shows
            // for it.
            uc_sorting1.DataSource = new Dictionary<SortTypeEnum, string>
            {
                { SortTypeEnum.NAME, "Tên" },
                { SortTypeEnum.DATE_CREATE, "Ngày khởi tạo" },
                { SortTypeEnum.DATE_UPDATE, "Ngày cập nhật" }
            }.ToList();
            // The default sort is by creation date, newest first.
            uc_sorting1.SelectedSortType = QLTN.Domain.Enums.SYVILIOEnum.SortTypeEnum.DATE_CREATE;
            uc_sorting1.SelectedSortDirection = QLTN.Domain.Enums.SYVILIOEnum.SortDirectionEnum.DESC;
            // The project is set last: it starts the first load, with the sort shown above.
            slke_parent.Mode = JobTypeEnum.PROJECT;
            slke_parent.LoadSetting(_projectId, null);
        }
        /// <summary>
        /// The single refresh path. It is async void, so callers fire it and do not wait for it.
        /// Every failure ends in the catch blocks, and the wait form is closed on every exit.
        /// </summary>
        private async void LoadData()
        {
            try
            {
                Guid? projectId = slke_parent.EditValue;
                // The selection is saved before it is checked, so clearing the project stores
                // Guid.Empty as CurrentProject.
                Properties.Settings.Default.CurrentProject = projectId ?? Guid.Empty;
                Properties.Settings.Default.Save();
                if (!projectId.HasValue)
                {
                    // A missing project is thrown rather than returned, so it reaches the error
                    // message below.
                    throw new Exception("Không có Id dự án");
                }
                // The sort is read at call time, so uc_sorting1_SortingChanged reloads with the
                // new order.
                QueryParameter queryParams = uc_sorting1.GetConfig();
                var res = await _contractorService.GetPagingByProjectId(projectId.Value, queryParams, _cts.Token);
                // This check runs again after the await in case the control was disposed while the
                // request was in flight.
                _cts.Token.ThrowIfCancellationRequested();
                // A false MESSAGE_TYPECODE marks a failed service call; it is turned into an
                // exception so that one catch block reports it.
                if (!res.MESSAGE_TYPECODE)
                {
                    throw new Exception("Lỗi lấy dữ liệu từ server");
                }
                // Rebinding raises tl_data_DataSourceChanged, which fills in the STT column for
                // the new nodes.
                tl_data.LoadDataSource(res.Dto);
            }
            catch (ObjectDisposedException)
            {

            }
            catch (OperationCanceledException)
            {

            }
            catch (Exception ex)
            {
                // An error that arrives after the control is gone is dropped instead of shown.
                if (this.IsDisposed)
                    return;
                string err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError($"Lỗi tải thông tin Dự án!\r\n{err}", "Cảnh báo lỗi");
                Logging.Error(err);
            }
            finally
            {
                WaitFormHelper.CloseWaitForm();
            }
        }

        /// <summary>
        /// Raised by the edit control after a successful add, so the list reloads while the dialog
        /// may still be open.
        /// </summary>
        private void Handler_ComponentChanged(ContractorDto component)
        {
            LoadData();
        }
        private void bt_refresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void bt_Add_Click(object sender, EventArgs e)
        {
            // This local shadows the field of the same name; the project always comes from the
            // current selection.
            Guid? _projectId = slke_parent.EditValue;
            if (!_projectId.HasValue)
            {
                MessageShower.ShowWarning("Vui lòng chọn dự án");
                return;
            }
            // A null contractor and Mode ADD open the editor for a new record.
            ucEdit_Contractor uc = new ucEdit_Contractor(_projectId.Value, slke_parent.DisplayText, null, false);
            uc.Mode = ActionTypeEnum.ADD;
            uc.ActionSucceed += Handler_ComponentChanged;
            uc.Mode = ActionTypeEnum.ADD;
            XtraForm form = CustomControlHelper.CreateFormToShowControl(uc, $"Thêm nhà thầu", true, FormStartPosition.CenterParent, FormWindowState.Normal, true, false, true);
            form.ShowDialog();
            // The list reloads after the dialog closes whether or not anything was saved.
            LoadData();
        }

        private void tl_data_NodeCellStyle_1(object sender, GetCustomNodeCellStyleEventArgs e)
        {

        }

        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Acts on the focused row. FIX and VIEW only set the editor mode and fall through to the
        /// dialog at the end. DELETE asks for confirmation, deletes, and returns before the dialog.
        /// Any other value disposes the unused editor.
        /// </summary>
        private async void repositoryItemurp_ActionButtonEditRepository1_CusButtonClick(ButtonActionTypeEnum e)
        {
            try
            {
                var Contractor = tl_data.GetFocusedRow() as ContractorDto;
                ucEdit_Contractor uc = new ucEdit_Contractor(Contractor.ProjectId, slke_parent.DisplayText, Contractor, false);
                switch (e)
                {
                    case ButtonActionTypeEnum.FIX:
                        uc.Mode = ActionTypeEnum.EDIT;
                        break;
                    case ButtonActionTypeEnum.VIEW:
                        uc.Mode = ActionTypeEnum.VIEWDETAILS;
                        break;
                    case ButtonActionTypeEnum.DELETE:
                        DialogResult dr = MessageShower.ShowYesNoQuestion($"Bạn có chắc chắn muốn xóa {Contractor.Name} khỏi hệ thống không?");
                        if (dr != DialogResult.Yes)
                        {
                            return;
                        }
                        // The delete runs on the server first; the queue job below is sent only
                        // after it reports success.
                        var ret = await _contractorService.Delete(Contractor.Id, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        if (ret.MESSAGE_TYPECODE)
                        {
                            // With no dispatcher instance the delete still succeeds and the list
                            // reloads; only the queue job is skipped.
                            if (QueueDispatcher.Instance != null)
                            {
                                List<ContractorDto> contractorDtos = new List<ContractorDto>();
                                // A contractor counts as this special type if its type id equals
                                // the fixed id or its type name, in lower case, equals "chủ đầu
                                // tư". In that case the project's remaining contractors of the
                                // same type are fetched and sent with the job; otherwise
                                // ListContractors is an empty list.
                                if (Contractor.ContractorTypeId == new Guid("498ECDB9-87FB-427E-81C5-D199E6CAEC10") ||
                                    Contractor.ContractorTypeName.ToLower() == "chủ đầu tư")
                                {
                                    var queryParams = uc_sorting1.GetConfig();
                                    // This list is fetched after the successful delete, using the
                                    // current sort settings.
                                    var res = await _contractorService.GetPagingByProjectId(Contractor.ProjectId, queryParams, _cts.Token);
                                    _cts.Token.ThrowIfCancellationRequested();
                                    if (res.MESSAGE_TYPECODE)
                                    {
                                        contractorDtos.AddRange(res.Dto.FindAll(x => x.ContractorTypeId == new Guid("498ECDB9-87FB-427E-81C5-D199E6CAEC10") ||
                                   x.ContractorTypeName.ToLower() == "chủ đầu tư"));
                                    }

                                }

                                QueueDispatcher.Instance.Enqueue(new QueueJob
                                {
                                    Type = JobType.DELETE_CONTRACTOR,
                                    Contractor = Contractor,
                                    ListContractors = contractorDtos
                                });
                            }
                            MessageShower.ShowInformation("Đã xóa Nhà thầu!");
                            LoadData();
                            return;
                        }
                        MessageShower.ShowInformation("Lỗi xóa nhà thầu!");
                        return;
                    default: uc.Dispose(); return;
                }
                // Reached only for EDIT and VIEWDETAILS; there is no reload after this dialog.
                XtraForm form = CustomControlHelper.CreateFormToShowControl(uc, $"Xem/Chỉnh sửa thông tin", true, FormStartPosition.CenterParent, FormWindowState.Normal, true, false, true);
                form.ShowDialog();
            }
            catch (ObjectDisposedException)
            {

            }
            catch (OperationCanceledException)
            {

            }
            catch (Exception ex)
            {
                if (this.IsDisposed)
                    return;
                MessageShower.ShowError($"Lỗi: {ex.Message}", "Cảnh báo lỗi");
            }

        }
        /// <summary>
        /// Numbers rows by their place among siblings. Siblings are nodes with the same ParentNode
        /// and a lower node Id; the count is plus one, with the parent's STT and a dot in front.
        /// For example, a child of a node numbered "2" that has two lower-Id siblings gets "2.3". A
        /// root node with no lower siblings gets "1". The parent's STT is read from the value
        /// already written, so a parent must be numbered before its children.
        /// </summary>
        private void tl_data_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (TreeListNode node in tl_data.GetNodeList())
            {
                var brotherNodes = tl_data.GetNodeList()
                    .Where(x => x.ParentNode == node.ParentNode && x.Id < node.Id);
                // Root nodes have no ParentNode, so the text stays null and no prefix or dot is
                // added.
                string parentIndex = node.ParentNode?.GetValue("STT")?.ToString();
                if (!string.IsNullOrEmpty(parentIndex))
                {
                    parentIndex += ".";
                }
                parentIndex += (brotherNodes.Count() + 1).ToString();

                node.SetValue("STT", parentIndex);
            }
        }

        private void ContractorDtoExtensionBindingSource_DataSourceChanged(object sender, EventArgs e)
        {

        }

        private void repobuttonXoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        /// <summary>
        /// Changing the project reloads the list; the first load at startup also comes through
        /// here.
        /// </summary>
        private void searchLookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Only the focused or last-clicked row shows repo in its action cell; every other row gets
        /// a null editor. On the focused row, other columns keep the editor their column sets.
        /// </summary>
        private void tl_data_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            if (e.Node == tl_data.FocusedNode || e.Node == tl_data.LastClickedNode)
            {
                if (e.Column == col_Action)
                {
                    e.RepositoryItem = repo;
                }
            }

            else e.RepositoryItem = null;
        }

        private void hpl_File_Click(object sender, EventArgs e)
        {
            // The focused row's FileCount cell is the link that opens this attachment dialog.
            ContractorDto selected = tl_data.GetFocusedRow() as ContractorDto;
            uc_Attachment uc_Attachment = new uc_Attachment(FileManageTypeEnum.CONTRACTOR, selected.Id, null);
            XtraForm xtraForm = CustomControlHelper.CreateFormToShowControl(uc_Attachment, $"File đính kèm_{selected?.Name}", true, FormStartPosition.CenterParent, FormWindowState.Maximized, true, false, true);
            xtraForm.ShowDialog();
        }

        private void bt_import_Click(object sender, EventArgs e)
        {
            if (!slke_parent.EditValue.HasValue)
            {
                MessageShower.ShowWarning("Vui lòng chọn dự án trước");
                return;
            }
            var ContractorDtos = tl_data.DataSource as List<ContractorDto>;
            // Maps each column's field name to its caption, so the import form can match
            // spreadsheet headers to fields.
            var ColumnKeyValue = tl_data.Columns.ToDictionary(x => x.FieldName, y => y.Caption);
            // The last argument is false here and true in bt_Reimport_Click; that flag is the only
            // difference between the two import paths.
            XtraForm_ImportContractor xtraForm_ImportContractor = new XtraForm_ImportContractor(slke_parent.EditValue.Value, ColumnKeyValue, false);
            xtraForm_ImportContractor.WindowState = FormWindowState.Maximized;
            xtraForm_ImportContractor.ShowDialog();
            LoadData();
        }

        private void bt_Ex_Click(object sender, EventArgs e)
        {
            if (folderBrowser.ShowDialog() == DialogResult.OK)
            {
                // The timestamp goes into the file name so repeated exports to the same folder get
                // different names.
                string time = DateTime.Now.ToString("dd-MM-yyyy_hh-mm-ss");
                WaitFormHelper.ShowWaitForm(this, "Đang xuất dữ liệu?Vui lòng chờ !!!!", "Vui lòng chờ");
                string pathF;
                try
                {
                string fileName = "Nhà thầu_Dự án_" + FileHelper.RemoveInvalidChars(slke_parent.DisplayText).Trim();
                // The project part of the name is cut to 100 characters before the timestamp and
                // extension are added.
                if (fileName.Length > 100)
                {
                    fileName = fileName.Substring(0, 100);
                }
                pathF = Path.Combine(folderBrowser.SelectedPath, fileName + "_" + time + ".xlsx");
                // The Id column is shown only for the export call and hidden again right after, so
                // the on-screen tree never shows it.
                colId.Visible = true;
                tl_data.ExportToXlsx(pathF);
                colId.Visible = false;

                IWorkbook workbook = new Workbook();
                workbook.LoadDocument(pathF);
                Worksheet sheet = workbook.Worksheets[0];
                sheet.ConditionalFormattings.Clear();
                // The used range is taken before the two title rows are inserted, so
                // RightColumnIndex still gives the width of the exported table.
                CellRange usedRange = sheet.GetUsedRange();
                sheet.Range.FromLTRB(0, usedRange.TopRowIndex, 3, usedRange.BottomRowIndex).Alignment.WrapText = true;
                usedRange.Font.Color = Color.Black;
                sheet.Columns[usedRange.RightColumnIndex].Visible = false;
                sheet.Range.FromLTRB(0, usedRange.TopRowIndex, 3, usedRange.BottomRowIndex).Alignment.WrapText = true;
                usedRange.Font.Name = "Times New Roman";
                // Row 0 is still the column header row here; after the insert below it moves to
                // row 2.
                sheet.Rows[0].Font.Bold = true;

                // Two rows are inserted at the top. Row 0 becomes a merged, bold 16-point line
                // with no text, and row 1 becomes the merged title with the project name.
                sheet.Rows.Insert(0, 2);
                CellRange headerRange = sheet.Range.FromLTRB(0, 0, usedRange.RightColumnIndex, 0);
                headerRange.Merge();
                headerRange.Font.Size = 16;
                headerRange.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                headerRange.Font.Bold = true;

                CellRange titleRange = sheet.Range.FromLTRB(0, 1, usedRange.RightColumnIndex, 1);
                titleRange.Merge();
                titleRange.Font.Size = 16;
                titleRange.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                titleRange.SetValue("DANH SÁCH NHÀ THẦU THUỘC DỰ ÁN: " + slke_parent.DisplayText);
                titleRange.Font.Bold = true;

                workbook.SaveDocument(pathF);
                }
                catch (Exception ex)
                {
                    colId.Visible = false;
                    WaitFormHelper.CloseWaitForm();
                    MessageShower.ShowError($"Lỗi: {ex.Message}", "Cảnh báo lỗi");
                    return;
                }
                WaitFormHelper.CloseWaitForm();
                var r = DevExpress.XtraEditors.XtraMessageBox.Show("Xuất file thành công. Bạn có muốn mở file không???", "QUẢN LÝ THI CÔNG - THÔNG BÁO", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (r == DialogResult.Yes)
                {
                    // Opens the saved file with the program Windows associates with .xlsx.
                    Process.Start(pathF);
                }
            }
        }

        private void bt_Reimport_Click(object sender, EventArgs e)
        {
            if (!slke_parent.EditValue.HasValue)
            {
                MessageShower.ShowWarning("Vui lòng chọn dự án trước");
                return;
            }
            var ContractorDtos = tl_data.DataSource as List<ContractorDto>;
            var ColumnKeyValue = tl_data.Columns.ToDictionary(x => x.FieldName, y => y.Caption);
            XtraForm_ImportContractor xtraForm_ImportContractor = new XtraForm_ImportContractor(slke_parent.EditValue.Value, ColumnKeyValue, true);
            xtraForm_ImportContractor.WindowState = FormWindowState.Maximized;
            xtraForm_ImportContractor.ShowDialog();
            LoadData();
        }

        private void uc_sorting1_SortingChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void ce_check_CheckedChanged(object sender, EventArgs e)
        {
            // BeginUpdate and EndUpdate group all the Checked writes, so the tree repaints once
            // and not once per node.
            tl_data.BeginUpdate();
            foreach (TreeListNode node in tl_data.GetNodeList())
            {
                // Writes into the field named by CheckBoxFieldName, so the node check boxes follow
                // the "select all" box.
                node.SetValue("Checked", ce_check.Checked);
            }
            tl_data.EndUpdate();
        }

        /// <summary>
        /// Collects the Ids of checked nodes, skipping any node whose Visible is false. It confirms
        /// with the count, deletes them in one service call and reloads. An empty selection only
        /// shows a warning.
        /// </summary>
        private async void bt_delete_Click(object sender, EventArgs e)
        {
            try
            {
                List<Guid> dts = new List<Guid>();
                foreach (TreeListNode node in tl_data.GetAllCheckedNodes())
                {
                    if (!node.Visible)
                        continue;
                    // The cast assumes every row's Id value is a Guid.
                    Guid crPrc = (Guid)node.GetValue("Id");
                    dts.Add(crPrc);
                }
                int CountAll = dts.Count();
                if (CountAll == 0)
                {
                    MessageShower.ShowWarning("Chưa chọn dự án nào");
                    return;
                }
                DialogResult dr = MessageShower.ShowYesNoQuestion($"Bạn có chắc chắn muốn xóa {CountAll} dự án đã chọn không?");
                if (dr != DialogResult.Yes)
                {
                    return;
                }
                // The wait form is closed on success before the message, in the catch on failure,
                // and again by LoadData's finally.
                WaitFormHelper.ShowWaitForm($"Đang xóa {CountAll} nhà thầu đã chọn. Vui lòng chờ !!!!", "Vui lòng chờ");
                var res = await _contractorService.DeleteMulti(dts, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!res.MESSAGE_TYPECODE)
                {
                    // A failed result becomes an exception that carries the server's message text
                    // into the catch block's error dialog.
                    throw new Exception("Lỗi xóa nhà thầu " + res.MESSAGE_SHOWINGCONTENT);
                }
                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowInformation($"Đã xóa {CountAll} nhà thầu");
                LoadData();
            }
            catch (ObjectDisposedException)
            {

            }
            catch (OperationCanceledException)
            {

            }
            catch (Exception ex)
            {
                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowError($"Lỗi: {ex.Message}", "Cảnh báo lỗi");
            }
        }
    }
}
