/*
 * Handles the events of a three-level tree list (level 0 categories, level 1 subcategories, level
 * 2 records) and of the controls around it. The category button handler branches on the action
 * type. Add offers folder import or manual entry, View and Edit open a category editor, and Delete
 * confirms, calls the category service and reloads. When the tree's data source changes, the tree
 * is expanded, its nodes are passed to BindingValue and every node gets a hierarchical STT number.
 * Cell editors are chosen by node level, but only for the focused or last-clicked node.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using QLTN.Application;
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using QLTN.Domain.Enums;
using QLTN.Infrastructure.CustomHandler;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using PriviNix.ViewModels.SyncSqlite;
using WF_SQLite.App.Controls.Edit;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Controls.M_SYVILIO;
using WF_SQLite.Controls.Shared;
using WF_SQLite.Interfaces;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.App.Controls
{
    public partial class uc_BienBan_StepByStep : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// This is an async void handler, so every exception is caught here instead of reaching a
        /// caller. If the focused row is not a BienBanDto, job is null and any branch reading job
        /// members ends in the general catch below.
        /// </summary>
        private async void Category_CusButtonClick(ButtonActionTypeEnum e)
        {
            try
            {
                var job = tl_data.GetFocusedRow() as BienBanDto;
                switch (e)
                {
                    case ButtonActionTypeEnum.Add:
                        // Yes leads to the folder import and No to manual entry. Cancel matches
                        // neither branch and only reaches the break.
                        var dr = MessageShower.ShowYesNoCancelQuestionWithCustomText("CHỌN PHƯƠNG THỨC NHẬP LIỆU", "Lựa chọn",
                            "ĐỌC THƯ MỤC",
                            "NHẬP THỦ CÔNG", false, "Category_CusButtonClick");

                        if (dr == DialogResult.Yes)
                        {
                            // At most one of prjId and prcId is set, chosen by slke_parent.Mode.
                            // Both stay null for any other mode.
                            Guid? prjId = null;
                            if (slke_parent.Mode == JobTypeEnum.Project)
                                prjId = slke_parent.EditValue;

                            Guid? prcId = null;
                            if (slke_parent.Mode == JobTypeEnum.Process)
                                prcId = (Guid?)slke_parent.EditValue;

                            // Takes a snapshot of the current tree by level: categories, then
                            // subcategories carrying their parent's Id, then records carrying
                            // their parent subcategory's Id. Names are trimmed, so a node whose
                            // Name is null throws here.
                            var cates = tl_data.GetNodeList().Where(x => x.Level == 0).Select(x => new JobCategoryDto { Id = (Guid)x.GetValue("Id"), Name = ((string)x.GetValue("Name")).Trim() }).ToList();
                            var subCates = tl_data.GetNodeList().Where(x => x.Level == 1).Select(x => new JobSubCategoryDto { Id = (Guid)x.GetValue("Id"), Name = ((string)x.GetValue("Name")).Trim(), CategoryId = (Guid)x.ParentNode.GetValue("Id") }).ToList();
                            var sourceFile = tl_data.GetNodeList().Where(x => x.Level == 2).Select(x => new BienBanDto
                            {
                                Id = (Guid)x.GetValue("Id"),
                                Name = ((string)x.GetValue("Name")).Trim(),
                                SubCategoryId = (Guid)x.ParentNode.GetValue("Id")
                            }).ToList();


                            // The import control gets the focused row's Id, the project or process
                            // scope, and the three snapshots.
                            var uc = new WF_SQLite.Controls.BienBan.uc_ImportFile(WF_SQLite.Controls.BienBan.ImportFileLevel.Category, job.Id, prjId, prcId, cates, subCates, sourceFile);
                            var form = uc.CreateFormToShowControl("Nhập biên bản từ thư mục", true, FormStartPosition.CenterParent, FormWindowState.Maximized, true, false, true);
                            var dr2 = form.ShowDialog();
                            // The tree is reloaded only when the import dialog closes with OK.
                            if (dr2 == DialogResult.OK)
                            {
                                LoadData();
                            }
                        }
                        else if (dr == DialogResult.No)
                        {
                            // Manual entry opens a subcategory editor under the focused category.
                            // The refresh comes through ActionSucceed rather than the dialog
                            // result, which is why the handler is attached before ShowDialog
                            // blocks.
                            var uc = new ucEdit_JobSubCategory(job.Id, null, slke_parent.DisplayText, job.CategoryName);
                            uc.ActionSucceed += Handler_ComponentChanged;
                            uc.Mode = ActionTypeEnum.Add;
                            var form = uc.CreateFormToShowControl("Thêm phân loại", true, FormStartPosition.CenterParent);
                            form.ShowDialog();
                        }
                        break;
                    case ButtonActionTypeEnum.View:
                        // Reading .Value on _type or slke_parent.EditValue throws
                        // InvalidOperationException when either is null, and the general catch
                        // reports it.
                        var pc = new ucEdit_JobCategory(_type.Value, slke_parent.EditValue.Value, job.Id, slke_parent.DisplayText);
                        pc.ActionSucceed += Handler_ComponentChanged;
                        pc.Mode = ActionTypeEnum.View;
                        var pf = pc.CreateFormToShowControl("Xem/Chỉnh sửa thông tin");
                        pf.ShowDialog();
                        break;

                    case ButtonActionTypeEnum.Edit:
                        var pc2 = new ucEdit_JobCategory(_type.Value, slke_parent.EditValue.Value, job.Id, slke_parent.DisplayText);
                        pc2.ActionSucceed += Handler_ComponentChanged;
                        pc2.Mode = ActionTypeEnum.Edit;
                        var pf2 = pc2.CreateFormToShowControl("Xem/Chỉnh sửa thông tin");
                        pf2.ShowDialog();
                        break;

                    case ButtonActionTypeEnum.Delete:
                        // Answering anything other than Yes returns without deleting.
                        var dr3 = MessageShower.ShowYesNoQuestion($"Bạn có chắc chắn muốn xóa {job.Name} khỏi hệ thống không?", "Lựa chọn", null, "Category_CusButtonClick");
                        if (dr3 != DialogResult.Yes) return;
                        // After the awaited delete, a cancellation on the shared token skips the
                        // messages and the reload. The resulting OperationCanceledException is
                        // swallowed below.
                        var ret2 = await _cateService.Delete(job.Id, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        // A true MESSAGE_TYPECODE takes the success path, which shows a
                        // confirmation and reloads.
                        if (ret2.MESSAGE_TYPECODE)
                        {
                            MessageShower.ShowInformation("Đã xóa Danh mục!", "Thông báo", null, "Category_CusButtonClick");
                            LoadData();
                        }
                        else
                            MessageShower.ShowInformation("Lỗi xóa Danh mục!", "Thông báo", null, "Category_CusButtonClick");
                        break;

                    default:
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
                // Errors other than disposal and cancellation are shown to the user.
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi", null, null, "Category_CusButtonClick");
            }
        }

        private void tl_data_DataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // BeginUpdate batches the expand and the STT writes into one refresh at EndUpdate.
                tl_data.BeginUpdate();
                tl_data.ExpandAll();

                // Thiết lập thông tin đơn vị, đợt thu thập dữ liệu
                // (Có thể bỏ qua đoạn mã này nếu không muốn lấy dữ liệu từ cây thư mục vào trường thông tin liên quan biên bản )
                BindingValue(tl_data.GetNodeList());

                // Each node's STT is its parent's STT plus "." plus its 1-based position among its
                // siblings. For example, the third child of node "2" gets "2.3", and a root node
                // gets only its position. The prefix is read from the parent node, so a parent
                // must be numbered before its children for the prefix to be current. The scan
                // walks the full node list for every node, so the cost grows with the square of
                // the node count.
                foreach (var node in tl_data.GetNodeList())
                {
                    var sameLevelNodes = tl_data.GetNodeList().Where(n => n.ParentNode == node.ParentNode);
                    var parentStt = node.ParentNode?.GetValue("STT")?.ToString() ?? string.Empty;
                    // The position counts the siblings that come before this node in GetNodeList
                    // order.
                    var stt = sameLevelNodes.TakeWhile(n => n != node).Count() + 1;
                    var sttV = $"{(!string.IsNullOrEmpty(parentStt) ? parentStt + "." : "")}{stt}";
                    node.SetValue("STT", sttV);
                }

                tl_data.EndUpdate();
            }
            catch (ObjectDisposedException)
            {
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi", null, null, "tl_data_DataSourceChanged");
            }
        }

        private void repobuttonXoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void searchLookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // With ce_Process checked, the pane is expanded on the process page and categories are
            // loaded. Otherwise the full data is reloaded.
            if (ce_Process.Checked)
            {
                np_System.State = NavigationPaneState.Expanded;
                np_System.SelectedPage = npp_process;

                LoadCategories();
            }
            else LoadData();
        }

        private void tl_data_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            // Only the focused or last-clicked node gets custom editors. Every other row gets null
            // and falls back to the column's own editor.
            if (e.Node == tl_data.FocusedNode || e.Node == tl_data.LastClickedNode)
            {
                if (e.Column == tlcol_Action)
                {
                    // In the action column, the level picks the button editor. A level deeper than
                    // 2 is left unchanged.
                    switch (e.Node.Level)
                    {
                        case 0:
                            e.RepositoryItem = repoBe_Category;
                            break;

                        case 1:
                            e.RepositoryItem = repoBe_SubCategory;
                            break;

                        case 2:
                            e.RepositoryItem = repoBe_Species;
                            break;
                    }
                }
                else if (e.Column == tlCol_File && e.Node.Level == 2) // Chỉ hiển thị HyperLinkEdit cho cấp 2
                {
                    // The file hyperlink is shown only on record-level (level 2) nodes.
                    e.RepositoryItem = hpl_File;
                }
            }
            else e.RepositoryItem = null;
        }

        private void tl_data_CreateCustomNode(object sender, CreateCustomNodeEventArgs e)
        {
        }

        private void tl_data_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
        }

        private void bt_Export_Click(object sender, EventArgs e)
        {
            // The accessible name of the selected format decides whether the default item is
            // exported. The export always replaces bookmarks.
            var IsNTL = CustomControlHelper.GetAccessibleName(rg_Format);
            var isDefaultItem = IsNTL == "Default" ? true : false;

            Export(replaceBookmark: true, isDefaultItem);
        }
    }
}
