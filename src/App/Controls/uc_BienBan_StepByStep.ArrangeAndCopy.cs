/*
 * Handles the toolbar and tree actions for tl_data, a three-level tree: level 0 categories, level
 * 1 subcategories and level 2 records, all read from one BienBanDto list. It saves the
 * drag-and-drop order, switches arrange mode, copies checked records into a subcategory picked in
 * a second instance of this control, recalculates file sizes, imports from a folder and marks
 * records done from a right-click menu. The async handlers call services with the shared _cts
 * token and check the token again after each await. They end quietly on ObjectDisposedException or
 * OperationCanceledException and reload the tree through LoadData on success. Arrange mode and the
 * save handler share tl_data.Dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraExport.Helpers;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList.Nodes;
using QLTN.Application.Dtos;
using QLTN.Application.Dtos.Job;
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using QLTN.Domain.Enums;
using QLTN.Infrastructure.CustomHandler;
using SYVILIO.Application.Dtos.BienBan;
using PriviNix.ViewModels.SyncSqlite;
using WF_SQLite.App;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Controls;
using WF_SQLite.Controls.BienBan;
using WF_SQLite.Controls.Shared;
using WF_SQLite.Interfaces;

namespace WF_SQLite.App.Controls
{
    public partial class uc_BienBan_StepByStep : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Walks every node in list order and gives each one a 1-based position within its parent.
        /// Only nodes whose stored SortId differs from that position are collected, each as a DTO
        /// holding just Id and the new SortId. For example, categories A(SortId 1) and B(SortId 1)
        /// give A position 1, which is skipped, and B position 2, which is sent.
        /// </summary>
        private async void bbi_saveArrangement_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                WaitFormHelper.ShowWaitForm("Đang tổng hợp", "Vui lòng chờ");
                int sortIndCate = 0;
                int sortIndSubCate = 0;
                int sortIndBb = 0;
                List<JobCategoryDto> lsCate = new();
                List<JobSubCategoryDto> lsSubCate = new();
                List<BienBanDto> lsBb = new();
                // The counters assume each parent comes before its children in this list.
                // Otherwise a child would be numbered under the wrong parent.
                var nodes = tl_data.GetNodeList();
                foreach (var node in nodes)
                {
                    //cate
                    if (node.Level == 0)
                    {
                        // Subcategory numbering restarts at every category, so subcategory
                        // positions are per category and not global.
                        sortIndSubCate = 0;
                        sortIndCate++;

                        // Category rows are read through the same BienBanDto type as the other
                        // levels because the tree's data source is one BienBanDto list.
                        var bb = tl_data.GetDataRecordByNode(node) as BienBanDto;
                        if (bb.SortId != sortIndCate)
                        {
                            lsCate.Add(new JobCategoryDto()
                            {
                                Id = bb.Id,
                                SortId = sortIndCate,
                            });
                        }
                    }
                    else if (node.Level == 1)
                    {
                        // Record numbering restarts at every subcategory node.
                        sortIndBb = 0;
                        sortIndSubCate++;
                        var bb = tl_data.GetDataRecordByNode(node) as BienBanDto;
                        if (bb.SortId != sortIndSubCate)
                        {
                            lsSubCate.Add(new JobSubCategoryDto()
                            {
                                Id = bb.Id,
                                SortId = sortIndSubCate,
                            });
                        }
                    }
                    else
                    {
                        sortIndBb++;
                        var bb = tl_data.GetDataRecordByNode(node) as BienBanDto;
                        if (bb.SortId != sortIndBb)
                        {
                            lsBb.Add(new BienBanDto()
                            {
                                Id = bb.Id,
                                SortId = sortIndBb,
                            });
                        }
                    }
                }
                // When no position changed, the exception is raised only to reach the catch below,
                // which shows its text as an information message.
                if (!lsCate.Any() && !lsSubCate.Any() && !lsBb.Any())
                {
                    throw new Exception("Không có sự thay đổi trình tự");
                }

                // The three updates run one after another. If one fails or is cancelled, the later
                // ones are skipped, and any earlier ones that already succeeded are not rolled
                // back.
                if (lsCate.Any())
                {
                    WaitFormHelper.ShowWaitForm("Đang cập nhật danh mục", "Vui lòng chờ");
                    ResultMessage<bool> ret = await _cateService.ReArrange(lsCate, _cts.Token);
                    // Stops here when the control's token was cancelled while the service call was
                    // running, so the UI is not touched afterwards.
                    _cts.Token.ThrowIfCancellationRequested();
                    if (!ret.MESSAGE_TYPECODE) throw new Exception($"Không thể cập nhật trình tự danh mục.\r\n{ret.MESSAGE_SHOWINGCONTENT}");
                }
                if (lsSubCate.Any())
                {
                    WaitFormHelper.ShowWaitForm("Đang cập nhật phân loại", "Vui lòng chờ");
                    ResultMessage<bool> ret = await _subCateService.ReArrange(lsSubCate, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (!ret.MESSAGE_TYPECODE) throw new Exception($"Không thể cập nhật trình tự phân loại.\r\n{ret.MESSAGE_SHOWINGCONTENT}");
                }
                if (lsBb.Any())
                {
                    WaitFormHelper.ShowWaitForm("Đang cập nhật biên bản", "Vui lòng chờ");
                    ResultMessage<bool> ret = await _bbService.ReArrange(lsBb, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (!ret.MESSAGE_TYPECODE) throw new Exception($"Không thể cập nhật trình tự biên bản.\r\n{ret.MESSAGE_SHOWINGCONTENT}");
                }
                // Dropped is cleared before the arrange toggle is unchecked, so the
                // unsaved-changes question in btsi_arrangement_CheckedChanged is not raised for an
                // order that was just saved.
                tl_data.Dropped = false;
                btsi_arrangement.Checked = false;
                // LoadData is not awaited here, so the finally block can close the wait form
                // before the reload completes.
                LoadData();
            }
            catch (ObjectDisposedException)
            {
            }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // Service failures and the no-change case both reach the user as an information
                // message carrying the exception text.
                MessageShower.ShowInformation(ex.Message);
            }
            finally
            {
                // Closes the wait form on every exit path, including exceptions.
                WaitFormHelper.CloseWaitForm();
            }
        }
        private void bci_CheckAll_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Applies the bar check item's state to every node in the tree.
            if (bci_CheckAll.Checked) tl_data.CheckAll();
            else tl_data.UncheckAll();
        }
        private void btsi_dateFilter_CheckedChanged(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Asks the record service to recompute stored file sizes for the selected project or
        /// process, then reloads the tree.
        /// </summary>
        private async void bbi_recal_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                WaitFormHelper.ShowWaitForm("Đang tính lại dung lượng biên bản", "Vui lòng chờ");
                // The wait form is already shown at this point. The early return still passes
                // through finally, so the form is closed before the warning stays on screen.
                if (ParentEditValue == null)
                {
                    MessageShower.ShowWarning("Vui lòng chọn dự án/Quy trình");
                    return;
                }
                // Any _type other than Project takes the process branch, and ParentEditValue is
                // passed as a process id.
                if (_type == JobTypeEnum.Project)
                {
                    ResultMessage<bool> ret = await _bbService.ForceSyncFileSizeByProjectId(ParentEditValue.Value, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (!ret.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Không thể đồng bộ dung lượng file");
                        return;
                    }
                }
                else
                {
                    ResultMessage<bool> ret = await _bbService.ForceSyncFileSizeByProcessId(ParentEditValue.Value, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (!ret.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Không thể đồng bộ dung lượng file");
                        return;
                    }
                }
                MessageShower.ShowInformation("Đã tính lại dung lượng biên bản");
                await LoadData();
            }
            catch (ObjectDisposedException)
            {
            }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError($"Lỗi: {ex.Message}");
            }
            finally
            {
                WaitFormHelper.CloseWaitForm();
            }
        }

        private void dateFilter_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the second layout column exactly 6 pixels wider than the date filter whenever
            // the filter resizes.
            tableLayoutPanel1.ColumnStyles[1].Width = dateFilter.Width + 6;
        }

        private void btsi_arrangement_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Arrange mode turns off cell editing and the action column, enables single-node drag
            // and drop and shows the save button.
            if (btsi_arrangement.Checked)
            {
                tl_data.OptionsBehavior.Editable = false;
                tl_data.AllowDrop = true;
                tl_data.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
                bbi_saveArrangement.Visibility = BarItemVisibility.Always;
                tlcol_Action.Visible = false;
            }
            else
            {
                tl_data.OptionsBehavior.Editable = true;
                // Dropped marks that nodes were moved since arrange mode was last saved. Leaving
                // without saving needs a Yes.
                if (tl_data.Dropped)
                {
                    var ret = MessageShower.ShowYesNoQuestion("Tắt chế độ sắp xếp mà không lưu?");
                    if (ret != DialogResult.Yes)
                    {
                        // Answering anything other than Yes re-checks the toggle and returns
                        // early. The drag settings, the hidden action column and the visible save
                        // button are left as they were.
                        btsi_arrangement.Checked = true;
                        return;
                    }
                }
                tlcol_Action.Visible = true;

                tl_data.AllowDrop = false;
                tl_data.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.None;
                bbi_saveArrangement.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Copies the checked records into a subcategory the user picks in a popup that hosts
        /// another instance of this control. That instance gets only the records whose IsJob is
        /// false.
        /// </summary>
        private async void bbi_copy_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var nodes = tl_data.GetAllCheckedNodes();
                // Only level-2 nodes are records. Checked categories or subcategories alone do not
                // enable copying.
                if (!nodes.Any(x => x.Level == 2))
                {
                    MessageShower.ShowWarning("Vui lòng chọn ít nhất 1 biên bản");
                    return;
                }
                var dtos = tl_data.DataSource as List<BienBanDto>;
                uc_BienBan_StepByStep uc = new uc_BienBan_StepByStep(true, dtos.Where(x => !x.IsJob).ToList(), false);
                // Runs when the picker instance raises SelectedSubCategoryChanged with the chosen
                // subcategory id. The checked nodes captured above are used at that time, not a
                // fresh selection.
                uc.SelectedSubCategoryChanged += async (subCateId) =>
                {
                    // Reads each checked record's Id cell as a Guid. A node whose Id is not a Guid
                    // throws InvalidCastException.
                    var lsBb = nodes.Where(x => x.Level == 2).Select(x => (Guid)x.GetValue(nameof(JobDto.Id))).ToList();
                    if (!lsBb.Any())
                    {
                        MessageShower.ShowWarning("Không có biên bản để sao chép");
                        return;
                    }

                    var dto = new CloneBienBanSameProjectDto()
                    {
                        BienBanSourceIds = lsBb,
                        SubCategoryDestinationId = subCateId
                    };
                    // The wait form is owned by this control. The finally block closes it on every
                    // path, including the early returns in the catch blocks.
                    WaitFormHelper.ShowWaitForm(this, "Đang sao chép biên bản", "Vui lòng chờ");
                    ResultMessage<bool> ret;
                    try
                    {
                        ret = await _bbService.CloneBienBanSameProject(dto, _cts.Token);
                    }
                    catch (ObjectDisposedException) { return; }
                    catch (OperationCanceledException) { return; }
                    catch (Exception ex)
                    {
                        WaitFormHelper.CloseWaitForm(this);
                        MessageShower.ShowError($"Lỗi: {ex.Message}");
                        return;
                    }
                    finally
                    {
                        WaitFormHelper.CloseWaitForm(this);
                    }
                    // The result is checked only after the try block, so the wait form is already
                    // closed before any message box appears.
                    if (!ret.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError($"Không thể sao chép biên bản.\r\n{ret.MESSAGE_SHOWINGCONTENT}");
                        return;
                    }
                    MessageShower.ShowInformation("Đã sao chép biên bản");
                    // LoadData is started without awaiting, so the handler returns before the
                    // reload has finished.
                    LoadData();
                };
                MessageShower.ShowInformation("Vui lòng chọn danh mục con để sao chép biên bản");
                // Shows the picker popup. The copy itself happens only if the picker's confirm
                // button raises its event.
                CustumFlyoutDialog.ShowFormPopup(ParentForm, null, uc);

            }
            catch (ObjectDisposedException)
            {
            }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError($"Lỗi: {ex.Message}");
            }
        }

        /// <summary>
        /// Picker mode confirm: needs exactly one checked subcategory. A warning is shown if
        /// more than one level-1 node is checked.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Only checked level-1 nodes count here. Checked categories and records are ignored.
            var checkedSubs = tl_data.GetAllCheckedNodes().Where(x => x.Level == 1).ToList();
            if (checkedSubs.Count > 1)
            {
                MessageShower.ShowWarning("Vui lòng chọn danh mục con để sao chép");
                return;
            }
            // When no subcategory is checked, SingleOrDefault yields null and the click does
            // nothing. The auto-filter row is also rejected.
            var node = checkedSubs.SingleOrDefault();
            if (node is null || tl_data.IsAutoFilterNode(node)) return;
            var id = (Guid)node.GetValue(nameof(JobDto.Id));
            if (node.Level != 1)
            {
                MessageShower.ShowWarning("Vui lòng chọn danh mục con để sao chép");
                return;
            }

            ((DE_OnSelectedSubCategory)Events[EventSelectedSubCategoryChanged])?.Invoke(id);
            // The picker disposes itself after raising the event, so its popup content is gone
            // once the copy handler has started.
            this.Dispose();
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            // Cancel closes the whole hosting form, not just this control.
            this.ParentForm.Close();
        }

        private void bbi_folderImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exactly one of projectId and processId carries the lookup's value, depending on its
            // Mode. The other stays null.
            Guid? projectId = slke_parent.Mode == JobTypeEnum.Project ? slke_parent.EditValue : null;
            Guid? processId = slke_parent.Mode == JobTypeEnum.Process ? slke_parent.EditValue : null;


            // Flattens the current tree into category, subcategory and record lists with trimmed
            // names and parent ids for uc_ImportFile. A null Name cell would throw here.
            var lsJobs = tl_data.GetNodeList()
                .Where(x => x.Level == 0)
                .Select(x => new JobCategoryDto() { Id = (Guid)x.GetValue("Id"), Name = ((string)x.GetValue("Name")).Trim().Trim() })
                .ToList();

            // Each subcategory's CategoryId is taken from its parent node's Id, and each record's
            // SubCategoryId the same way below.
            var lsSub = tl_data.GetNodeList()
                .Where(x => x.Level == 1)
                .Select(x => new JobSubCategoryDto() { Id = (Guid)x.GetValue("Id"), Name = ((string)x.GetValue("Name")).Trim(), CategoryId = (Guid)x.ParentNode.GetValue("Id") })
                .ToList();

            var lsBbs = tl_data.GetNodeList()
                .Where(x => x.Level == 2)
                .Select(x => new BienBanDto() { Id = (Guid)x.GetValue("Id"), Name = ((string)x.GetValue("Name")).Trim(), SubCategoryId = (Guid)x.ParentNode.GetValue("Id") })
                .ToList();

            uc_ImportFile uc = new(ImportFileLevel.Root, null, projectId, processId, lsJobs, lsSub, lsBbs);
            var dlg = CustomControlHelper.CreateFormToShowControl(uc, "Nhập biên bản từ thư mục");
            var ret = dlg.ShowDialog();
            // The tree is reloaded only when the import dialog closes with OK.
            if (ret == DialogResult.OK)
                LoadData();
        }

        private void ce_Process_CheckedChanged(object sender, EventArgs e)
        {
            // Reruns the parent lookup's change handler with null arguments so the tree reloads
            // for the current process selection.
            searchLookUpEdit1_EditValueChanged(null, null);
        }

        private void hyperlinkLabelControl1_Click(object sender, EventArgs e)
        {
            // Same reload path as the process checkbox, triggered by clicking the link label.
            searchLookUpEdit1_EditValueChanged(null, null);
        }

        private void slke_parent_Load(object sender, EventArgs e)
        {

        }

        private void tl_data_PopupMenuShowing(object sender, DevExpress.XtraTreeList.PopupMenuShowingEventArgs e)
        {
            // The menu is extended only when the click hits a cell of a level-2 record. Rows,
            // headers and empty space get the default menu.
            DevExpress.XtraTreeList.TreeListHitInfo hitInfo = tl_data.CalcHitInfo(e.Point);

            if (hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell)
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode focusedNode = hitInfo.Node;
                if (focusedNode.Level == 2)
                {
                    // A bold blue "done" submenu with two choices: mark only this record, or mark
                    // it together with every record above it.
                    DXSubMenuItem itemDone = new DXSubMenuItem("Hoàn thành");
                    itemDone.Appearance.Font = new System.Drawing.Font(itemDone.Appearance.Font, System.Drawing.FontStyle.Bold);
                    itemDone.Appearance.ForeColor = System.Drawing.Color.Blue;
                    e.Menu.Items.Add(itemDone);
                    DXMenuItem itemDoneOnlyMe = new DXMenuItem("Chỉ biên bản đã chọn", fcn_Handle_Popup_DoneOnlySelected);
                    itemDone.Items.Add(itemDoneOnlyMe);
                    DXMenuItem itemDoneWithAllPrevious = new DXMenuItem("Biên bản đã chọn và tất cả biên bản phía trên", fcn_Handle_Popup_DoneWithAllPrevious);
                    itemDone.Items.Add(itemDoneWithAllPrevious);
                }
            }
        }

        /// <summary>
        /// Marks the focused record and all records above it as done through the service, then
        /// reloads the tree. The focused node is the right-clicked one because tl_data_MouseDown
        /// moves the focus before the menu opens.
        /// </summary>
        private async void fcn_Handle_Popup_DoneWithAllPrevious(object sender, EventArgs e)
        {
            try
            {
                // The as-cast yields null when the Id cell is missing or is not a Guid, and that
                // case ends with a warning.
                Guid? Id = tl_data.FocusedNode.GetValue("Id") as Guid?;
                if (Id == null)
                {
                    MessageShower.ShowWarning("Không tìm thấy biên bản");
                    return;
                }
                ResultMessage<bool> ret = await _bbService.SetDoneWithAllPrevious(Id.Value, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowInformation("Đã đánh dấu hoàn thành biên bản và các biên bản phía trên");
                    await LoadData();
                }
                else
                {
                    MessageShower.ShowError("Không thể đánh dấu hoàn thành biên bản");
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError($"Lỗi: {ex.Message}");
            }
        }

        /// <summary>
        /// Marks only the focused record as done through SetDone, then reloads the tree. It follows
        /// the same focus, null-Id and cancellation rules as the handler above.
        /// </summary>
        private async void fcn_Handle_Popup_DoneOnlySelected(object sender, EventArgs e)
        {
            try
            {
                Guid? Id = tl_data.FocusedNode.GetValue("Id") as Guid?;
                if (Id == null)
                {
                    MessageShower.ShowWarning("Không tìm thấy biên bản");
                    return;
                }
                ResultMessage<bool> ret = await _bbService.SetDone(Id.Value, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowInformation("Đã đánh dấu hoàn thành biên bản và các biên bản phía trên");
                    await LoadData();
                }
                else
                {
                    MessageShower.ShowError("Không thể đánh dấu hoàn thành biên bản");
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError($"Lỗi: {ex.Message}");
            }
        }

        private void tl_data_MouseDown(object sender, MouseEventArgs e)
        {
            // On right-click over a cell or row, moves the focus to that node first so the popup
            // menu handlers act on the clicked record and not on the previously focused one.
            if (e.Button == MouseButtons.Right)
            {
                DevExpress.XtraTreeList.TreeListHitInfo hitInfo = tl_data.CalcHitInfo(e.Location);
                if (hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell || hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Row)
                {
                    tl_data.FocusedNode = hitInfo.Node;
                }
            }
        }
    }
}
