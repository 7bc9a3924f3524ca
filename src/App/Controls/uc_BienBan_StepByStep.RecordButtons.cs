/*
 * Handles the toolbar button actions for the record tree list. Add opens an editor offering
 * earlier level-2 records as choices and reloads afterwards. Edit opens the full record form in a
 * maximized dialog. Delete asks for confirmation, deletes through the service with the control's
 * cancellation token, and reloads on success. Because the handler is async void, every exception
 * is caught inside it: disposal and cancellation are ignored silently and the rest are shown as an
 * error message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QLTN.Application.Models;
using QLTN.Domain.Enums;
using PriviNix.ViewModels.SyncSqlite;
using WF_SQLite.App.Controls.Edit;
using WF_SQLite.App.UcHelper;
using ButtonActionTypeEnum = QLTN.Domain.Enums.SYVILIOEnum.ButtonActionTypeEnum;
using ActionTypeEnum = QLTN.Domain.Enums.SYVILIOEnum.ActionTypeEnum;

namespace WF_SQLite.App.Controls
{
    public partial class uc_BienBan_StepByStep : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Delegate for a handler that receives a Guid.
        /// </summary>
        public delegate void DE_OnSelectedSubCategory(Guid FolderIdFolderId);
        /// <summary>
        /// Only the reference identity of this object matters; it holds no data.
        /// </summary>
        private static readonly object EventSelectedSubCategoryChanged = new object();

        async void Job_CusButtonClick(ButtonActionTypeEnum e)
        {
            try
            {
                // If the focused row is not a BienBanDto, node is null and Edit or Delete throw
                // here, which reaches the general catch below.
                var node = (tl_data.GetFocusedRow()) as BienBanDto;
                var isFolder = _type == JobTypeEnum.BaoCaoSuaChua;
                // The editor is built before the switch only for Add, which then requires a
                // focused row whose SubCategoryId has a value.
                var formUI = e == ButtonActionTypeEnum.Add ? new ucEdit_BienBan(node.SubCategoryId.Value, null, node.Name, node.Id, isFolder) : null;
                var crNode = tl_data.FocusedNode;
                var listPrevEvalJob = new List<BienBanDto>();
                switch (e)
                {
                    case ButtonActionTypeEnum.Add:
                        // Keeps level-2 nodes whose Id is below the focused node's. For example,
                        // with a focused Id of 7 and level-2 Ids 2, 5 and 9, only 2 and 5 are
                        // kept.
                        var pNodes = tl_data.GetNodeList()
                          .Where(x => x.Level == 2 && x.Id < crNode.Id)
                          .ToList();

                        foreach (var pNode in pNodes)
                        {
                            var pnodeData = tl_data.GetDataRecordByNode(pNode) as BienBanDto;
                            // Each choice is a copy holding only Id and a name prefixed with the
                            // bracketed LoaiBienBanName, with no space between them.
                            listPrevEvalJob.Add(new BienBanDto()
                            {
                                Id =pnodeData.Id,
                                Name = $"[{pnodeData.LoaiBienBanName}]" + pnodeData.Name
                            });
                            pnodeData = null;
                        }
                        formUI.PrevBienBanSource = listPrevEvalJob;
                        formUI.Mode = ActionTypeEnum.Add;

                        var formMain = CustomControlHelper.CreateFormToShowControl(formUI, "Xem/Chỉnh sửa thông tin", true, FormStartPosition.CenterParent, FormWindowState.Normal, true, false, true);
                        formMain.ShowDialog();
                        // Reloads whenever the dialog closes, whatever result it returned.
                        LoadData();
                        break;
                    case ButtonActionTypeEnum.Edit:
                        // Unlike Add and Delete, Edit does not reload after its dialog closes.
                        var _formBienBan = new FormBienBanOfCongTac(false, null, null, null, node.Id);
                        var frm = CustomControlHelper.CreateFormToShowControl(_formBienBan, "Xem/Sửa biên bản", true, FormStartPosition.CenterParent, FormWindowState.Maximized, true, false, true);
                        frm.ShowDialog();
                        break;
                    case ButtonActionTypeEnum.Delete:
                        var relust = MessageShower.ShowYesNoQuestion($"Bạn có chắc chắn muốn xóa {node.Name} khỏi hệ thống không?", "Lựa chọn");

                        if (relust == DialogResult.Yes)
                        {
                            ResultMessage<bool> respone = await _bbService.Delete(node.Id, _cts.Token);

                            // If cancellation happened while the delete was awaited, this throws
                            // before any message or reload, and the catch below swallows it.
                            _cts.Token.ThrowIfCancellationRequested();

                            // A true MESSAGE_TYPECODE is treated as a successful delete.
                            if (respone.MESSAGE_TYPECODE)
                            {
                                MessageShower.ShowInformation("Đã xóa công tác!");
                                LoadData();
                            }
                            else
                            {
                                MessageShower.ShowInformation("Lỗi xóa công tác!");
                            }
                        }
                        break;
                    default:
                        formUI?.Dispose();
                        break;
                }
            }
            catch (ObjectDisposedException) {  }
            catch (OperationCanceledException) {  }
            catch (Exception ex)
            {
                // Any other failure is shown to the user and not rethrown.
                MessageShower.ShowError($"Lỗi: {ex.Message}", "Cảnh báo lỗi");
            }
        }
    }
}
