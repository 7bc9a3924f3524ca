/*
 * Fills a step bar with the sub-categories of a category and fills a tree list with the records of
 * the selected project or process, grouped into category, sub-category and record rows.
 * LoadSubCategories builds the steps and picks one. LoadData then reads the parent picker and,
 * when ce_Process is checked, the selected step. It flattens the result into one list whose
 * ParentIdTreeList values form the tree. The add, edit, view and delete actions open edit dialogs
 * or call the service, then call LoadData again. Every load shares the _cts token and the wait
 * form, and a cancelled or disposed control ends a load silently.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using QLTN.Domain.Enums;
using QLTN.Infrastructure.CustomHandler;
using QLTN.Infrastructure.Helpers;
using PriviNix.IRepositories.SyncSqlite;
using PriviNix.ViewModels.SyncSqlite;
using WF_SQLite.App.Controls.Edit;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Controls.BienBan;
using WF_SQLite.Controls.Shared;
using WF_SQLite.Interfaces;
using WF_SQLite.Properties;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.App.Controls
{
    public partial class uc_BienBan_StepByStep : XtraUserControl
    {
        /// <summary>
        /// Rebuilds spb_subcate from the service result for cateId, showing a done icon or a
        /// done/total caption per step, then selects one step.
        /// </summary>
        private async Task LoadSubCategories(Guid cateId)
        {
            try
            {
                // Steps are cleared before the request, so the bar stays empty if the load fails
                // or is cancelled.
                spb_subcate.Items.Clear();
                WaitFormHelper.ShowWaitForm("Đang tải dữ liệu", "Vui lòng chờ");
                var subCates = await _subCateService.GetAllByCategoryId(cateId, _cts.Token);
                // Stops here if the token was cancelled during the await, before any UI is
                // touched; the OperationCanceledException is swallowed below.
                _cts.Token.ThrowIfCancellationRequested();
                if (!subCates.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi tải danh mục! Vui lòng kiểm tra kết nối");
                    return;
                }
                StepProgressBarItem itemSelected = null;
                StepProgressBarItem itemNotDone = null;
                foreach (var cate in subCates.Dto)
                {
                    // The step's Name carries the sub-category Guid as text; LoadData parses it
                    // back to choose what to load.
                    var item = new StepProgressBarItem() { Name = cate.Id.ToString() };
                    item.ContentBlock2.Caption = cate.Name;
                    // A step counts as finished only if it has documents and all are done; a
                    // sub-category with 0 documents shows the caption "0/0" rather than the icon.
                    if (cate.TotalDocument > 0 && cate.TotalDocument == cate.TotalDoneDocument)
                    {
                        item.ContentBlock1.ActiveStateImageOptions.SvgImage = item.ContentBlock1.InactiveStateImageOptions.SvgImage = Properties.Resources.actions_checkcircled;
                    }
                    else
                    {
                        // Unfinished steps drop the icon and show progress as text, e.g. 3 done of
                        // 5 gives "3/5".
                        item.ContentBlock1.ActiveStateImageOptions.SvgImage = item.ContentBlock1.InactiveStateImageOptions.SvgImage = null;
                        item.ContentBlock1.Caption = $"{cate.TotalDoneDocument}/{cate.TotalDocument}";
                    }

                    if (cate.Id == _subCateId)
                    {
                        itemSelected = item;
                    }
                    // Keeps only the first step, in server order, that still has undone documents.
                    if (itemNotDone == null && cate.TotalDoneDocument < cate.TotalDocument)
                        itemNotDone = item;
                    spb_subcate.Items.Add(item);
                }
                // Selection order is the step matching _subCateId, then the first unfinished step,
                // then the first step; an empty result passes null.
                spb_subcate.SelectItem(itemSelected ?? itemNotDone ?? spb_subcate.Items.FirstOrDefault());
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
                var err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError($"Lỗi tải thông tin!\r\n{err}");
                Logging.Error(err, "LoadSubCategories");
            }
            finally
            {
                // Runs on every exit, including the early return after a failed result, so the
                // wait form opened above is always closed.
                WaitFormHelper.CloseWaitForm();
            }
        }
        /// <summary>
        /// Loads records for the current parent, rebuilds the flat tree source and restores the
        /// focus and scroll position that were in place before.
        /// </summary>
        private async Task LoadData()
        {
            try
            {
                WaitFormHelper.ShowWaitForm("Đang tải dữ liệu", "Vui lòng chờ");
                var Id = slke_parent.EditValue;
                // With no parent selected, nothing is loaded and the grid keeps its old rows; the
                // finally block still closes the wait form.
                if (Id == null)
                {
                    return;
                }
                var retJobs = new ResultMessage<List<BienBanDto>>();
                // When checked, records come from the selected step's sub-category instead of the
                // whole project or process.
                if (ce_Process.Checked)
                {
                    var lastSelectedItem = spb_subcate.SelectedItem;
                    if (lastSelectedItem == null)
                    {
                        tl_data.DataSource = new List<BienBanDto>();
                        MessageShower.ShowWarning("Vui lòng chọn phân loại con");
                        return;
                    }
                    // A Name that does not parse leaves subCateId as Guid.Empty, which the next
                    // check treats like no selection.
                    Guid.TryParse(lastSelectedItem.Name, out var subCateId);
                    if (subCateId == Guid.Empty)
                    {
                        tl_data.DataSource = new List<BienBanDto>();
                        MessageShower.ShowWarning("Vui lòng chọn phân loại con");
                        return;
                    }
                    retJobs = await _bbService.GetExtensionBySubCategoryId(subCateId, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                }
                else
                {
                    {
                        // The chosen id is saved to user settings as the current project or
                        // process before loading by that id.
                        if (_type == JobTypeEnum.Project)
                        {
                            Settings.Default.CurrentProject = Id ?? Guid.Empty;
                            Settings.Default.Save();
                            retJobs = await _bbService.GetAllByProjectId(Id.Value, _cts.Token);
                            _cts.Token.ThrowIfCancellationRequested();
                        }

                        else
                        {
                            Settings.Default.CurrentProcess = Id ?? Guid.Empty;
                            Settings.Default.Save();
                            retJobs = await _bbService.GetAllByProcessId(Id.Value, _cts.Token);
                            _cts.Token.ThrowIfCancellationRequested();
                        }
                    }
                }

                if (!retJobs.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi tải đầu việc! Vui lòng kiểm tra kết nối");
                    return;
                }
                List<BienBanDto> ret = retJobs.Dto;
                var source = new List<BienBanDto>();

                // The grouping is deferred, so it is enumerated after the Recalc loop below and
                // groups the same recalculated objects.
                var grsCate = ret.GroupBy(x => x.CategoryId);

                foreach (BienBanDto bb in ret)
                {
                    bb.Recalc();
                }

                foreach (var grCate in grsCate)
                {
                    var fstCate = grCate.First();
                    // Category header row: its Id is the CategoryId, with a null key becoming
                    // Guid.Empty, and it has no ParentIdTreeList, so it is a root node.
                    var newCate = new BienBanDto()
                    {
                        Id = grCate.Key ?? Guid.Empty,
                        Name = fstCate.CategoryName.ToUpper(),
                        CategoryName = fstCate.CategoryName,
                        SortId = fstCate.SortIdCategory
                    };
                    // The header spans its rows' dates: e.g. starts on the 3rd and the 1st with
                    // ends on the 10th and the 20th give the 1st to the 20th; rows without dates
                    // are ignored, and if none have one the date stays unset.
                    var HasStart1 = grCate.Where(x => x.StartDate != null);
                    var HasEnd1 = grCate.Where(x => x.EndDate != null);
                    if (HasStart1.Any())
                    {
                        newCate.StartDate = HasStart1.Min(x => x.StartDate);
                    }
                    if (HasEnd1.Any())
                    {
                        newCate.EndDate = HasEnd1.Max(x => x.EndDate);
                    }
                    newCate.Recalc();
                    source.Add(newCate);

                    // Rows without a SubCategoryId produce neither a sub-category node nor a
                    // record row.
                    var grsSubCate = grCate.Where(x => x.SubCategoryId != null).GroupBy(x => x.SubCategoryId.Value);
                    foreach (var grSubCate in grsSubCate)
                    {
                        var fstSubCate = grSubCate.First();
                        // Sub-category node, parented to the category header by the category key,
                        // with its date range computed the same way.
                        var newSubCate = new BienBanDto() { Id = grSubCate.Key, ParentIdTreeList = grCate.Key, Name = fstSubCate.SubCategoryName, CategoryName = fstSubCate.CategoryName, SubCategoryName = fstSubCate.SubCategoryName, SortId = fstSubCate.SortIdSubCategory };
                        var HasStart = grSubCate.Where(x => x.StartDate != null);
                        var HasEnd = grSubCate.Where(x => x.EndDate != null);
                        if (HasStart.Any())
                        {
                            newSubCate.StartDate = HasStart.Min(x => x.StartDate);
                        }
                        if (HasEnd.Any())
                        {
                            newSubCate.EndDate = HasEnd.Max(x => x.EndDate);
                        }
                        newSubCate.Recalc();
                        source.Add(newSubCate);

                        // Rows whose Id is Guid.Empty only help build the group nodes and are not
                        // added as record rows.
                        var jobs = grSubCate.Where(x => x.Id != Guid.Empty);
                        foreach (var item in jobs)
                        {
                            // Records hang under their sub-category node and are flagged as jobs.
                            item.ParentIdTreeList = item.SubCategoryId;
                            item.IsJob = true;
                        }
                        // The source ends up ordered as category, then each sub-category followed
                        // by its records.
                        source.AddRange(jobs);
                    }
                }
                // Focus and scroll are captured by Id before DataSource is replaced, because the
                // node objects are rebuilt.
                var fn = tl_data.FocusedNode?.GetValue("Id");
                var ind = tl_data.TopVisibleNodeIndex;
                tl_data.DataSource = source;
                FilterByDate();
                tl_data.TopVisibleNodeIndex = ind;
                // Refocuses the node with the same Id after filtering; if it is gone,
                // FirstOrDefault yields null.
                tl_data.FocusedNode = tl_data.GetNodeList().FirstOrDefault(x => Equals(x.GetValue("Id"), fn));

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
                var err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError($"Lỗi tải thông tin!\r\n{err}");
                Logging.Error(err, "LoadData");
            }
            finally
            {
                WaitFormHelper.CloseWaitForm();
            }
        }

        /// <summary>
        /// Reload callback for edit dialogs; it starts LoadData without awaiting it, and LoadData
        /// handles its own errors.
        /// </summary>
        private void Handler_ComponentChanged()
        {
            LoadData();
        }

        /// <summary>
        /// Opens the create-category dialog for the selected project or process, warning if none is
        /// chosen; a successful save reloads the tree.
        /// </summary>
        private void bt_Add_Click(object sender, EventArgs e)
        {
            var id = slke_parent.EditValue;
            if (id == null)
            {
                MessageShower.ShowWarning("Vui lòng chọn dự án");
                return;
            }
            var uc = new ucEdit_JobCategory(_type.Value, id.Value, null, slke_parent.DisplayText) { Mode = ActionTypeEnum.Create };
            uc.ActionSucceed += Handler_ComponentChanged;
            uc.Mode = ActionTypeEnum.Create;
            var frm = CustomControlHelper.CreateFormToShowControl(uc, "Thêm danh mục");
            frm.ShowDialog();
        }

        private void tl_data_NodeCellStyle_1(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {

        }

        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles the action buttons of a sub-category row; the focused row's Id is used as the
        /// sub-category id.
        /// </summary>
        private async void SubCategory_CusButtonClick(ButtonActionTypeEnum e)
        {
            try
            {
                var Job = tl_data.GetFocusedRow() as BienBanDto;
                bool isProcess = _type == JobTypeEnum.Process;
                switch (e)
                {
                    case ButtonActionTypeEnum.Add:
                        // Yes imports from a folder, No opens manual entry, and Cancel does
                        // nothing.
                        var dr1 = MessageShower.ShowYesNoCancelQuestionWithCustomText("CHỌN PHƯƠNG THỨC NHẬP LIỆU", "Lựa chọn", "ĐỌC THƯ MỤC", "NHẬP THỦ CÔNG", false);
                        if (dr1 == DialogResult.Yes)
                        {

                            // Only one of the two ids is passed, chosen by the picker's mode; the
                            // other is null.
                            var prjId = slke_parent.Mode != JobTypeEnum.Project ? null : slke_parent.EditValue;
                            var prcId = slke_parent.Mode != JobTypeEnum.Process ? null : slke_parent.EditValue;
                            // Snapshots the current tree by level (0 categories, 1 sub-categories,
                            // 2 records), with trimmed names and parent ids read from ParentNode,
                            // matching the hierarchy LoadData builds.
                            var cates = tl_data.GetNodeList().Where(x => x.Level == 0).Select(x => new JobCategoryDto() { Id = (Guid)x.GetValue("Id"), Name = ((string)x.GetValue("Name")).Trim() }).ToList();
                            var subCates = tl_data.GetNodeList().Where(x => x.Level == 1).Select(x => new JobSubCategoryDto() { Id = (Guid)x.GetValue("Id"), Name = ((string)x.GetValue("Name")).Trim(), CategoryId = (Guid)x.ParentNode.GetValue("Id") }).ToList();
                            var sourceFile = tl_data.GetNodeList().Where(x => x.Level == 2).Select(x => new BienBanDto() { Id = (Guid)x.GetValue("Id"), Name = ((string)x.GetValue("Name")).Trim(), SubCategoryId = (Guid)x.ParentNode.GetValue("Id") }).ToList();
                            var uc = new uc_ImportFile(ImportFileLevel.Subcategory, Job.Id, prjId, prcId, cates, subCates, sourceFile);
                            var frm = CustomControlHelper.CreateFormToShowControl(uc, "Nhập biên bản từ thư mục", true, FormStartPosition.CenterParent, FormWindowState.Maximized);
                            var dr = frm.ShowDialog();
                            // The tree reloads only when the import dialog closes with OK.
                            if (dr == DialogResult.OK)
                            {
                                LoadData();
                            }


                        }
                        else if (dr1 == DialogResult.No)
                        {
                            {
                                // Manual entry creates a record under this sub-category; a
                                // successful save reloads the tree through ActionSucceed.
                                var uc = new ucEdit_BienBan(Job.Id, null, slke_parent.DisplayText, null, isProcess);
                                uc.ActionSucceed += Handler_ComponentChanged;
                                uc.Mode = ActionTypeEnum.Create;
                                var frm = CustomControlHelper.CreateFormToShowControl(uc, "Thêm công tác", true, FormStartPosition.CenterParent, FormWindowState.Normal, true);
                                frm.ShowDialog();
                            }
                        }
                        break;

                    case ButtonActionTypeEnum.Edit:
                        {
                            // Edit and View open the same sub-category editor in Modify or View
                            // mode, keyed by the row's CategoryId and Id.
                            var ucCate = new ucEdit_JobSubCategory(Job.CategoryId, Job.Id) { Mode = ActionTypeEnum.Modify };
                            ucCate.ActionSucceed += Handler_ComponentChanged;
                            var form = CustomControlHelper.CreateFormToShowControl(ucCate, "Chỉnh sửa phân loại");
                            form.ShowDialog();
                        }
                        break;

                    case ButtonActionTypeEnum.View:
                        {
                            var ucCate = new ucEdit_JobSubCategory(Job.CategoryId, Job.Id);
                            ucCate.ActionSucceed += Handler_ComponentChanged;
                            ucCate.Mode = ActionTypeEnum.View;
                            var form = CustomControlHelper.CreateFormToShowControl(ucCate, "Xem thông tin phân loại", true, FormStartPosition.CenterParent, FormWindowState.Normal, true);
                            form.ShowDialog();
                        }
                        break;


                    case ButtonActionTypeEnum.Delete:
                        {
                            // Deletion asks for confirmation first; anything but Yes leaves the
                            // row untouched.
                            var dr = MessageShower.ShowYesNoQuestion($"Bạn có chắc chắn muốn xóa {Job.Name} khỏi hệ thống không?");
                            if (dr != DialogResult.Yes) break;
                            // The tree reloads only after the service reports success; on failure
                            // the rows stay as they are.
                            var ret = await _subCateService.Delete(Job.Id, _cts.Token);
                            _cts.Token.ThrowIfCancellationRequested();
                            if (ret.MESSAGE_TYPECODE)
                            {
                                MessageShower.ShowInformation($"Đã xóa phân loại!");
                                LoadData();
                            }
                            else
                            {
                                MessageShower.ShowInformation($"Lỗi xóa phân loại!");
                            }
                        }
                        break;
                }
            }
            catch (ObjectDisposedException)
            {

            }
            catch (OperationCanceledException)
            {

            }
            catch (Exception ex)
            {
                // Other errors are shown by message only; unlike the load methods, they are not
                // logged here.
                MessageShower.ShowError($"Lỗi: {ex.Message}");
            }
        }
    }
}
