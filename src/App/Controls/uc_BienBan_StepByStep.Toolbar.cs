/*
 * Toolbar, filter and side-pane handlers for the document tree (tl_data), whose rows are
 * BienBanDto records under a project or process chosen in slke_parent. Buttons call async services
 * (_bbService, _projectService, _cateService, _subCateService) with the shared _cts token, check
 * MESSAGE_TYPECODE on each result, report through MessageShower and then call LoadData to rebuild
 * the tree. The tree has three levels: 0 for categories, 1 for subcategories and 2 for documents,
 * and delete and re-import rely on that. FilterByDate only toggles node visibility and stores the
 * applied range in _FromDate/_ToDate, which the Excel export later prints as a subtitle. The
 * navigation pane handlers keep the chat box bound to the focused document.
 */
namespace WF_SQLite.App.Controls
{
    using DevExpress.Spreadsheet;
    using DevExpress.Utils;
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using PhanMemQuanLyThoatNuoc.Controls.TBT;
    using static QLTN.Application.Common.BaseFrom;
    using QLTN.Application.Dtos.ChatHubs;
    using QLTN.Domain.Entities;
    using QLTN.Domain.Enums;
    using QLTN.Infrastructure.CustomHandler;
    using QLTN.Infrastructure.Helpers;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using PriviNix.IRepositories.SyncSqlite;
    using PriviNix.ViewModels.SyncSqlite;
    using static WF_SQLite.App.Common.SharedControls;
    using WF_SQLite.App.UcHelper;
    using WF_SQLite.ChatBox;
    using WF_SQLite.Controls;
    using WF_SQLite.Interfaces;
    using WF_SQLite.IRepositories;
    using System.IO;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;


    public partial class uc_BienBan_StepByStep : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Makes the current project's documents the default set for the process the project
        /// belongs to. It loads the project first, because the process name in the confirmation and
        /// the check that a process exists both come from the loaded DTO.
        /// </summary>
        private async void bt_SetDefault_Click(object sender, EventArgs e)
        {
            try
            {
                var prjId = slke_parent.EditValue;
                if (prjId == null)
                {
                    MessageShower.ShowError("Vui lòng chọn dự án", "Cảnh báo lỗi");
                    return;
                }
                // Rethrowing on cancellation right after each await means a closed control stops
                // here, and the handler returns silently in the OperationCanceledException catch.
                var retPrj = await _projectService.GetById(prjId.Value, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();

                if (!retPrj.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi tải dự án", "Cảnh báo lỗi");
                    return;
                }
                var crPrj = retPrj.Dto;
                // A project with no process id has no process to copy into, so the handler stops
                // before asking the user anything.
                if (crPrj.ProjectManagementProcessId == null)
                {
                    MessageShower.ShowError("Dự án chưa thuộc quy trình nào", "Cảnh báo lỗi");
                    return;
                }
                var mess = "Các đầu việc/Biên bản của dự án hiện tại sẽ được lấy làm Mặc định cho quy trình \"" + crPrj.ProcessName + "\"";
                var dr = MessageShower.ShowYesNoQuestion(mess, "Lựa chọn");
                if (dr != DialogResult.Yes) return;

                WaitFormHelper.ShowWaitForm("Đang lấy biên bản mặc định", "Vui lòng chờ");
                var ret = await _bbService.SetDefaultToProcess(prjId.Value, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                // The wait form is closed before the result check, so it is closed on both the
                // success and the failure message path.
                WaitFormHelper.CloseWaitForm();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể cài biên bản mặc định", "Cảnh báo lỗi");
                    return;
                }
                MessageShower.ShowInformation("Đã cài biên bản mặc định", "Thông báo");
                LoadData();
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (OperationCanceledException)
            {
                return;
            }
            catch (Exception ex)
            {
                // A failure can happen while the wait form is open, so it is closed here before
                // the error is shown.
                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }


        /// <summary>
        /// Fires before the pane changes state. Only when the pane opens from collapsed with the
        /// chat page selected is the chat control moved onto that page and a flag set, so
        /// StateChanged can refresh the chat group after the pane has finished expanding.
        /// </summary>
        private void np_System_StateChanging(object sender, StateChangingEventArgs e)
        {
            if (
                  e.OldState == NavigationPaneState.Collapsed
                )
            {
                if (np_System.SelectedPage == npp_chat)
                {
                    uc_ChatBox.Parent = npp_chat;
                    _IsStateChange = true;
                }
            }
        }
        /// <summary>
        /// Runs once per flagged transition: it replays the focus handler, which FocusedNodeChanged
        /// skipped while the pane was collapsed, then clears the flag so later state changes do
        /// nothing here.
        /// </summary>
        private void np_System_StateChanged(object sender, StateChangedEventArgs e)
        {
            if (_IsStateChange)
            {
                tl_data_FocusedNodeChanged(null, null);
                _IsStateChange = false;
            }
        }
        /// <summary>
        /// Passing null sender and args is allowed because neither is read. The focused row drives
        /// everything.
        /// </summary>
        private void tl_data_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // While collapsed the chat is hidden, so the group and the contact list are left as
            // they are.
            if (np_System.State == NavigationPaneState.Collapsed)
            {
                return;
            }
            // The cast gives null when no row is focused or the row is not a BienBanDto, and the
            // null-conditional reads below then produce a group with null DocumentId and Name.
            BienBanDto c = tl_data.GetFocusedRow() as BienBanDto;

            if (np_System.SelectedPage == npp_chat)
            {



                //group chat
                ConnextService.groupIndex = new GroupChatViewModel
                {
                    DocumentId = c?.Id,
                    Name = c?.Name
                };
                // ManageGroups is replaced with a one-item list, so the chat tracks only the
                // focused document's group at a time.
                ConnextService.ManageGroups = new List<GroupChatViewModel> { ConnextService.groupIndex };

            }
            // Runs even when the chat page is not selected, so the contacts view resets on every
            // handled focus change.
            uc_ChatBox.contactsView1.btn_Reset.PerformClick();
        }

        /// <summary>
        /// Opens the attachment manager for the focused document in a modal dialog. It reads bb.Id
        /// directly, so a focused row is needed.
        /// </summary>
        private void hpl_File_Click(object sender, EventArgs e)
        {
            BienBanDto bb = tl_data.GetFocusedRow() as BienBanDto;

            uc_Attachment uc = new uc_Attachment(QLTN.Domain.Enums.ChatHub.FileManageTypeEnum.Document, bb.Id);
            var f = uc.CreateFormToShowControl("File đính kèm_" + bb?.Name, true, FormStartPosition.CenterParent);
            f.ShowDialog();
        }
        /// <summary>
        /// Same export routine with both flags off. Its meaning is decided by Export, which is not
        /// among these handlers.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Export(false, false);
        }


        /// <summary>
        /// Đồng bộ dung lượng tài liệu qc
        /// </summary>
        private async void bt_Recalc_Click(object sender, EventArgs e)
        {
            // Recomputes stored file sizes for every document under the selected parent, then
            // reloads the tree so the new sizes appear.
            try
            {
                var id = ParentEditValue;
                if (id == null)
                {
                    MessageShower.ShowWarning("Vui lòng chọn dự án/Quy trình", "Lưu ý");
                    return;
                }
                // _type picks the scope: Project syncs by project id, and every other type,
                // including null, goes through the process-id call.
                if (_type == JobTypeEnum.Project)
                {
                    var ret = await _bbService.ForceSyncFileSizeByProjectId(ParentEditValue.Value, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (ret.MESSAGE_TYPECODE == false)
                    {
                        MessageShower.ShowError("Không thể đồng bộ dung lượng file", "Cảnh báo lỗi");
                        return;
                    }
                }
                else
                {
                    var ret = await _bbService.ForceSyncFileSizeByProcessId(ParentEditValue.Value, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (ret.MESSAGE_TYPECODE == false)
                    {
                        MessageShower.ShowError("Không thể đồng bộ dung lượng file", "Cảnh báo lỗi");
                        return;
                    }
                }
                MessageShower.ShowInformation("Đã tính lại dung lượng biên bản", "Thông báo");
                // Unlike some other handlers here, the reload is awaited, so its exceptions reach
                // the catch blocks below.
                await LoadData();
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (OperationCanceledException)
            {
                return;
            }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }
        /// <summary>
        /// Shows or hides each tree node by its dates against the filter window. It hides rather
        /// than rebuilds, so LoadData is not needed and clearing the filter just makes every node
        /// visible again.
        /// </summary>
        private void FilterByDate()
        {          
            var nodeList = tl_data.NodesIterator.All;
            if (!dateFilter.EnableDateFilter)
            {
                // BeginUpdate/EndUpdate wrap the loop so the tree repaints once, not once per
                // node.
                tl_data.BeginUpdate();
                foreach (var node in nodeList)
                {
                    node.Visible = true;
                }
                tl_data.EndUpdate();
                return;
            }
            // An end before the start is corrected in the filter control itself, collapsing the
            // window to a single start day rather than an empty range.
            if (dateFilter.ToDate < dateFilter.FromDate)
            {
                dateFilter.ToDate = dateFilter.FromDate;
            }
            DateTime fromDate = dateFilter.FromDate;
            DateTime toDate = dateFilter.ToDate;

            tl_data.BeginUpdate();
            foreach (var node in nodeList)
            {
                // Each node is tested on its own bound record. Nodes with no BienBanDto, or with
                // neither date set, are always hidden while the filter is on, and that includes
                // category and subcategory rows that carry no dates.
                BienBanDto bb = tl_data.GetDataRecordByNode(node) as BienBanDto;
                // A record with both dates is kept when its span overlaps the window. With a
                // single date, that date has to fall inside the window. For example, with a window
                // of days 1 to 10, a span from day 8 to day 15 overlaps and stays visible, while a
                // record with only a start on day 12 is hidden. Only the start-and-end case
                // truncates StartDate to .Date, and every other comparison uses the full value.
                if (bb == null || (!bb.StartDate.HasValue && !bb.EndDate.HasValue) ||
                    (bb.StartDate.HasValue && bb.EndDate.HasValue && (bb.StartDate.Value.Date > toDate || bb.EndDate.Value < fromDate))
                    || (bb.StartDate.HasValue && !bb.EndDate.HasValue && (bb.StartDate.Value < fromDate || bb.StartDate.Value > toDate)) ||
                    (!bb.StartDate.HasValue && bb.EndDate.HasValue && (bb.EndDate.Value < fromDate || bb.EndDate.Value > toDate)))
                {
                    node.Visible = false;
                }
                else
                {
                    node.Visible = true;
                }
            }
            tl_data.EndUpdate();
            // The applied range is saved so the export subtitle shows the range that was really
            // filtered, not whatever the pickers hold later.
            dateFilter.ResetDateEditForeColor();
            _FromDate = dateFilter.FromDate;
            _ToDate = dateFilter.ToDate;
        }
        private void sb_Filter_Click(object sender, EventArgs e)
        {
            FilterByDate();
        }

        private void standaloneBarDockControl1_Click(object sender, EventArgs e)
        {

        }

        private void barCheckItem1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Opens the import form for a fresh import, so no existing documents are passed (null
        /// list). The tree is reloaded only when the form returns OK.
        /// </summary>
        private void bbi_Import_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
            if(_type == null || ParentEditValue ==null)
            {
                MessageShower.ShowWarning("Thông tin khởi tạo không hợp lệ", "Lưu ý");
                return;
            }
            // Maps each tree column's field name to its caption so the import form can match sheet
            // headers to fields. ToDictionary throws if two columns share a field name.
            var mappingField = tl_data.Columns.ToDictionary(x => x.FieldName, y => y.Caption);

            // _type was just checked for null, so the fallback type is not reached in practice.
            var f = new XtraForm_ImportMauDuAn(_type ?? JobTypeEnum.SubCategory, ParentEditValue.Value, null, mappingField);
            f.WindowState = FormWindowState.Maximized;
            var ret = f.ShowDialog();
            if (ret == DialogResult.OK) LoadData();
        }

        /// <summary>
        /// Exports the tree to an .xlsx file in a folder the user picks, then reopens the file with
        /// the spreadsheet API to restyle it and add title rows. Trial subscriptions are refused
        /// before any dialog opens.
        /// </summary>
        private void bbi_Export_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Subscription.ExportEnable)
            {
                MessageShower.ShowWarning("Tính năng này không khả dụng với gói dùng thử! Vui lòng mua bản quyền để tiếp tục sử dụng", "Lưu ý");
                return;
            }
            if (folderBrowser.ShowDialog() != DialogResult.OK) return;
            // The timestamp makes each export file name unique. The hh specifier is a 12-hour
            // clock, so it has no AM/PM part.
            var currentDate =
            // Lấy ngày hiện tại
            DateTime.Now.ToString("dd-MM-yyyy_hh-mm-ss");
            WaitFormHelper.ShowWaitForm(this, "Đang xuất dữ liệu?Vui lòng chờ !!!!");
            var typeName = EnumHelper.GetEnumDisplayName(_type);        
            var name = "Biên Bản_" + typeName + "_" + slke_parent.DisplayText.RemoveInvalidChars().Trim();
            // The base name is cut to 100 characters before the timestamp and extension are added,
            // which keeps the full path length bounded for long parent names.
            if (name.Length > 100)
            {
                name = name.Substring(0, 100);
            }
            var path = Path.Combine(folderBrowser.SelectedPath, name + "_" + currentDate + ".xlsx");
            try
            {
            var options = new XlsxExportOptionsEx()
            {
                TextExportMode = TextExportMode.Value,
                RawDataMode = false,
                ShowGridLines = true // Hiển thị gridlines nếu có
            };
            // colId is shown only for the export call and hidden again right after, and also in
            // the catch, so the on-screen tree keeps its normal columns.
            colId.Visible = true;
            var optionsEx = new XlsxExportOptionsEx
            {
                AllowGrouping = DefaultBoolean.False,
                ShowGroupSummaries = DefaultBoolean.False
            };
            tl_data.ExportToXlsx(path);
            colId.Visible = false;
            IWorkbook workbook = new Workbook();
            workbook.LoadDocument(path);
            Worksheet worksheet = workbook.Worksheets[0];
            worksheet.ConditionalFormattings.Clear();
            // The used range is taken once, before rows are inserted at the top. Its column bounds
            // stay valid for the merged title rows, and its row bounds cover the data rows for the
            // styling loop.
            CellRange usedRange = worksheet.GetUsedRange();
            worksheet.Range.FromLTRB(0, usedRange.TopRowIndex, 3, usedRange.BottomRowIndex)
      .Alignment.WrapText = true;
            usedRange.Font.Color = Color.Black;
            // The rightmost exported column is hidden in the sheet, so it stays in the file
            // without being shown.
            worksheet.Columns[usedRange.RightColumnIndex].Visible = false;
            worksheet.Range.FromLTRB(0, usedRange.TopRowIndex, 3, usedRange.BottomRowIndex)
               .Alignment.WrapText = true;
            usedRange.Font.Name = "Times New Roman";
            worksheet.Rows[0].Font.Bold = true;

            // Bolds group rows by the first cell's outline number: a whole integer such as "3" or
            // a two-part code such as "2.1" is bold, while "2.1.4" or text without a dot stays
            // normal. Row 0, the header, is already bold.
            for (var i = 0; i <= usedRange.BottomRowIndex; i++)
            {
                var row = worksheet.Rows[i];

                var cell = row[0].Value.ToString();
                var parseSuccess = Int32.TryParse(cell, out var check);
                if (parseSuccess)
                {
                    row.Font.Bold = true;
                }

                var splitHierarchy = cell.Split('.');
                if (splitHierarchy.Length == 2)
                {
                    row.Font.Bold = true;
                }
            }

            //Chèn thêm dòng
            worksheet.Rows.Insert(0, 2);
            var range = worksheet.Range.FromLTRB(0, 0, usedRange.RightColumnIndex, 0);
            range.Merge();
            range.Font.Size = 16;
            range.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
            range.SetValue("DỰ KIẾN KẾ HOẠCH THỰC HIỆN");
            range.Font.Bold = true;

            var range1 = worksheet.Range.FromLTRB(0, 1, usedRange.RightColumnIndex, 1);
            range1.Merge();
            range1.Font.Size = 16;
            range1.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
            range1.SetValue(typeName +": "+slke_parent.DisplayText.ToUpper());
            range1.Font.Bold = true;

            if (dateFilter.EnableDateFilter)
            {
                // The date-range row is added only while the filter is on, and it uses the values
                // stored by the last FilterByDate run.
                worksheet.Rows.Insert(2, 1);
                var range2 = worksheet.Range.FromLTRB(0, 2, usedRange.RightColumnIndex, 2);
                range2.Merge();
                range2.Font.Size = 16;
                range2.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                range2.SetValue("Tổng hợp từ " + _FromDate.ToShortDateString() + " đến " + _ToDate.ToShortDateString());

            }
            workbook.SaveDocument(path);
            }
            catch (Exception ex)
            {
                // On failure the column and wait form are restored and the handler returns before
                // the open-file prompt, so a partly written file is never opened.
                colId.Visible = false;
                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
                return;
            }
            WaitFormHelper.CloseWaitForm();
            var traloi = DevExpress.XtraEditors.XtraMessageBox.Show("Xuất file thành công. Bạn có muốn mở file không???", "QUẢN LÝ THI CÔNG - THÔNG BÁO", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (traloi == DialogResult.Yes)
            {

                // Opens the saved workbook with the system's associated program for .xlsx.
                Process.Start(path);

            }
            
        }

        /// <summary>
        /// Re-imports into the existing structure: only level-2 nodes, the documents, are sent to
        /// the import form as the current list. The tree is reloaded whatever the dialog returns.
        /// </summary>
        private void bbi_reImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if(_type == null || ParentEditValue == null)
            {
                MessageShower.ShowWarning("Thông tin khởi tạo không hợp lệ", "Lưu ý");
                return;
            }
            var list = tl_data.GetNodeList();
            List<BienBanDto> lstBb = new List<BienBanDto>();
            // GetNodeList walks the whole tree, so documents hidden by the date filter are
            // included too.
            foreach (var item in list)
            {
                if(item.Level == 2)
                {
                    var bb = tl_data.GetDataRecordByNode(item) as BienBanDto;
                    lstBb.Add(bb);
                }
            }
            
            var mappingField = tl_data.Columns.ToDictionary(x => x.FieldName, y => y.Caption);

            var f = new XtraForm_ImportMauDuAn(_type.Value, ParentEditValue.Value, lstBb,mappingField);
            f.WindowState = FormWindowState.Maximized;
            f.ShowDialog();
            
            LoadData();
            
        }

        /// <summary>
        /// Replaces the project's documents with the process defaults through the selection dialog.
        /// The confirmation comes first, and a missing project then ends the handler without a
        /// message.
        /// </summary>
        private void bbi_getFromProcess_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var dr = MessageShower.ShowYesNoQuestion("Thao tác này sẽ Xóa các biên bản hiện tại và đồng bộ theo biên bản mặc định của quy trình", "Lựa chọn");
            if (dr != DialogResult.Yes)
                return;

            var prjId = slke_parent.EditValue;
            if (prjId == null)
                return;
  
            var uc = new uc_GetDefaultDocument(prjId.Value);
            var f = uc.CreateFormToShowControl("Lựa chọn");
            f.ShowDialog();
            LoadData();
        }

        /// <summary>
        /// Follows the same steps as bt_SetDefault_Click: load the project, require a process,
        /// confirm with its name, copy the documents as defaults, reload.
        /// </summary>
        private async void bbi_setToProcess_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var prjId = slke_parent.EditValue;
                if (prjId == null)
                {
                    MessageShower.ShowError("Vui lòng chọn dự án", "Cảnh báo lỗi");
                    return;
                }
                var retPrj = await _projectService.GetById(prjId.Value, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();

                if (!retPrj.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi tải dự án", "Cảnh báo lỗi");
                    return;
                }
                var crPrj = retPrj.Dto;
                if (crPrj.ProjectManagementProcessId == null)
                {
                    MessageShower.ShowError("Dự án chưa thuộc quy trình nào", "Cảnh báo lỗi");
                    return;
                }
                var mess = "Các đầu việc/Biên bản của dự án hiện tại sẽ được lấy làm Mặc định cho quy trình \"" + crPrj.ProcessName + "\"";
                var dr = MessageShower.ShowYesNoQuestion(mess, "Lựa chọn");
                if (dr != DialogResult.Yes) return;

                WaitFormHelper.ShowWaitForm("Đang lấy biên bản mặc định", "Vui lòng chờ");
                var ret = await _bbService.SetDefaultToProcess(prjId.Value, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                WaitFormHelper.CloseWaitForm();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể cài biên bản mặc định", "Cảnh báo lỗi");
                    return;
                }
                MessageShower.ShowInformation("Đã cài biên bản mặc định", "Thông báo");
                LoadData();
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (OperationCanceledException)
            {
                return;
            }
            catch (Exception ex)
            {
                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        /// <summary>
        /// Refresh reuses the parent lookup's change handler, which reloads data for the current
        /// selection; null sender and args are passed in.
        /// </summary>
        private void bbi_refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            searchLookUpEdit1_EditValueChanged(null,null);
        }

        /// <summary>
        /// Deletes the checked nodes by level: documents first, then subcategories, then
        /// categories. If a later step fails, the rows deleted so far stay deleted, and the tree is
        /// reloaded to show what remains.
        /// </summary>
        private async void bbi_delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var dr = MessageShower.ShowYesNoQuestion("Bạn có chắc chắn muốn xóa các biên bản đã chọn không?", "Lựa chọn");
                if (dr != DialogResult.Yes) return;
                // The confirmation is asked before the check for checked nodes, so a user can
                // confirm and then be told nothing is selected.
                List<TreeListNode> nodes = tl_data.GetAllCheckedNodes();
                if (!nodes.Any())
                {
                    MessageShower.ShowWarning("Vui lòng chọn ít nhất 1 biên bản", "Lưu ý");
                    return;
                }
                List<Guid> lsCate = new List<Guid>();
                List<Guid> lsSubCate = new List<Guid>();
                List<Guid> lsBb = new List<Guid>();
                WaitFormHelper.ShowWaitForm(this, "Đang xóa dữ liệu");
                foreach (var node in nodes)
                {
                    BienBanDto bb = tl_data.GetDataRecordByNode(node) as BienBanDto;

                    // The node level decides which service receives the id. Levels deeper than 2
                    // are ignored.
                    switch (node.Level)
                    {
                        case 0:
                            lsCate.Add(bb.Id);
                            break;
                        case 1:
                            lsSubCate.Add(bb.Id);
                            break;
                        case 2:
                            lsBb.Add(bb.Id);
                            break;
                        default:
                            break;
                    }
                }

                // Each list is sent even when empty, so every service call runs on each delete.
                // The wait form is closed after the first call, and the later two run without it.
                var retJob = await _bbService.DeleteMulti(lsBb, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                WaitFormHelper.CloseWaitForm(this);
                if (!retJob.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể xóa biên bản", "Cảnh báo lỗi");
                    return;
                }

                var retSubCate = await _subCateService.DeleteMulti(lsSubCate,_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!retSubCate.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể xóa phân loại", "Cảnh báo lỗi");
                    await LoadData();
                    return;
                }

                var retCate = await _cateService.DeleteMulti(lsCate, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!retCate.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể xóa danh mục", "Cảnh báo lỗi");
                    await LoadData();
                    return;
                }
                await LoadData();
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (OperationCanceledException)
            {
                return;
            }
            catch (Exception ex)
            {
                // The wait form opened for this control is closed here because an exception can
                // occur before the first close call is reached.
                WaitFormHelper.CloseWaitForm(this);
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi"); ;
            }
        }
    }
}
