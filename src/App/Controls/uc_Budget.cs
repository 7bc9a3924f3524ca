/*
 * Shows the budgets of the selected project as a tree with hierarchical numbering, and lets the
 * user add, view, edit, delete and reorder them. Load wires the row action buttons and starts a
 * background check that creates a default form record for the current owner when its category is
 * missing. LoadData is the single refresh path, reached from project selection, the refresh
 * button, a successful edit dialog, a delete and a saved sort. Loading the tree raises
 * DataSourceChanged, which recomputes the STT column. Every async call shares one cancellation
 * source that Dispose cancels, so pending work ends quietly.
 */
using QLTN.Domain.Entities.Budgets;
using static QLTN.Domain.Enums.SYVILIOEnum;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SYVILIO.Application.Dtos.ThanhToan;
using Unity;
using WF_SQLite.App.Common;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Controls.M_SYVILIO;
using WF_SQLite.Interfaces;
using WF_SQLite.Interfaces.Budgets;
using WF_SQLite.Properties;

namespace WF_SQLite.App.Controls
{
    public partial class uc_Budget : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// These services are resolved from the container by field initializers, which run before
        /// InitializeComponent in the constructor.
        /// </summary>
        IBudgetService _BudgetService = ConfigUnity.Container.Resolve<IBudgetService>();
        IProjectService _projectService = ConfigUnity.Container.Resolve<IProjectService>();
        WF_SQLite.Interfaces.ThanhToan.IFFormCTService _formCTService = ConfigUnity.Container.Resolve<WF_SQLite.Interfaces.ThanhToan.IFFormCTService>();
        WF_SQLite.Interfaces.ThanhToan.IFGiaiDoanService _giaiDoanService = ConfigUnity.Container.Resolve<WF_SQLite.Interfaces.ThanhToan.IFGiaiDoanService>();

        /// <summary>
        /// One action-button editor is shared by all rows; tl_data_CustomNodeCellEdit attaches it
        /// only to the action cell of the focused or last clicked node.
        /// </summary>
        RepositoryItemurp_ActionButtonEditRepository repo = new RepositoryItemurp_ActionButtonEditRepository();
        // Thêm cancellation token
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        public uc_Budget()
        {
            InitializeComponent();
        }

        /// <summary>
        /// CheckCreate1A2A is async void and is not awaited, so Load returns before the server
        /// check finishes.
        /// </summary>
        private void uc_Budget_Load(object sender, EventArgs e)
        {
            slke_parent.Mode = QLTN.Domain.Enums.JobTypeEnum.None;
            slke_parent.LoadSetting(null, null);
            repo.CusButtonClick += repositoryItemurp_ActionButtonEditRepository1_CusButtonClick;
            CheckCreate1A2A();
        }

        /// <summary>
        /// Fills the shared default form list once while it is empty, then asks for the forms
        /// created by the current owner. It drops from lstAdds every entry whose category already
        /// exists. For example, if any returned form has category 19, lstAdds becomes empty and
        /// nothing is created. Any exception, including cancellation, is caught and ignored, so
        /// this check never shows a message.
        /// </summary>
        private async void CheckCreate1A2A() {
            try
            {
                if (SharedControls.FFormCTDefaults.Count < 1)
                {
                    var resDefault = await _giaiDoanService.GetGiaiDoanDefault(_cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    // The shared defaults are replaced only when the service reports success;
                    // otherwise the list stays empty and the fetch is tried again on the next
                    // load.
                    if (resDefault.MESSAGE_TYPECODE)
                    {
                        SharedControls.FFormCTDefaults = resDefault.Dto.FFormCTs;
                    }
                }

                FFormCTDto dto = new FFormCTDto
                {
                    CreatedById = Settings.Default.OwnerId,
                    FormCategoryId = 19,
                };

                List<FFormCTDto> lstAdds =  new List<FFormCTDto>();
                lstAdds.Add(new FFormCTDto {FormCategoryId = 19, CreatedById= Settings.Default.OwnerId,Name = "Mẫu 01a_1", ActiveRowIndex = 0, ActiveColumnIndex = 0});

                var res = await _formCTService.GetByCreatedId(dto, _cts.Token);
                if (res.MESSAGE_TYPECODE)
                {
                    // A hash set of the existing categories keeps each membership test constant
                    // time while lstAdds is filtered.
                    var hashCategory = new HashSet<int>(res.Dto.Select(x => x.FormCategoryId));
                    lstAdds = lstAdds
                                    .FindAll(x => !hashCategory.Contains(x.FormCategoryId));
                }

                if (lstAdds.Any())
                {
                    await _formCTService.CreateMulti(lstAdds, _cts.Token);
                }

            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Cancelling before disposing makes awaits that are still pending throw
        /// OperationCanceledException, which the handlers swallow instead of touching disposed
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _cts?.Cancel();
                _cts?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fetches the budgets for the selected project, which may be null when nothing is picked,
        /// and binds them to the tree. A false success flag is turned into an exception so it
        /// reaches the error message and the log. The finally block closes the wait form on every
        /// path, including the one opened by btn_SaveSort_Click. LoadData is async void, so its
        /// callers continue before the data arrives.
        /// </summary>
        private async void LoadData()
        {
            try
            {
                Guid? projectId = slke_parent.EditValue;

                var res = await TaskHelper.WaitAsyncWithOnlyCancellationToken(_BudgetService.GetAllByProjectId(projectId, _cts.Token), _cts.Token);
                // The token is checked again after the await because the control may have been
                // disposed while the request ran.
                _cts.Token.ThrowIfCancellationRequested();
                if (!res.MESSAGE_TYPECODE)
                {
                    throw new Exception("Lỗi lấy dữ liệu từ server");
                }
                tl_data.LoadDataSource(res.Dto);

            }
            catch (ObjectDisposedException)
            { return; }
            catch (OperationCanceledException)
            { return; }
            catch (Exception ex)
            {
                // The control can be disposed during the await; in that case no dialog is shown
                // for a form that is already gone.
                if (IsDisposed) return;
                var err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError($"Lỗi tải thông tin Dự án!\r\n{err}");
                Logging.Error(err);
            }
            finally
            {
                WaitFormHelper.CloseWaitForm();
            }
        }

        /// <summary>
        /// Raised by the edit control after a successful save, so the tree reloads to show the
        /// change.
        /// </summary>
        private void Handler_ComponentChanged(BudgetDto component)
        {
            LoadData();
        }


        private void bt_refresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Passes the current bound list, a null budget id and the selected project to the editor.
        /// The cast yields null if the data source is not a List&lt;BudgetDto&gt;. ShowDialog
        /// blocks until the dialog closes.
        /// </summary>
        private void bt_Add_Click(object sender, EventArgs e)
        {
            List<BudgetDto> source = tl_data.DataSource as List<BudgetDto>;
            ucEdit_Budget ucEdit_Budget = new ucEdit_Budget(source,null, slke_parent.EditValue);
            
            ucEdit_Budget.Mode = ActionTypeEnum.Add;
            ucEdit_Budget.ActionSucceed += Handler_ComponentChanged;
            ucEdit_Budget.Mode = ActionTypeEnum.Add;
            var form = CustomControlHelper.CreateFormToShowControl(ucEdit_Budget, "Thêm ngân sách",
                                                                    isSizeable: true,
                                                                formStartPosition: FormStartPosition.CenterParent,
                                                                formWindowStateDefault: FormWindowState.Normal,
                                                                isFormBorderStyleShow: true,
                                                                isFormMaximizeBox: false,
                                                                isFormMinimizeBox: true);
            form.ShowDialog();
        }

        /// <summary>
        /// Works on the focused row, and gives the editor every other budget in the list except
        /// that row. Edit and View open the dialog in the matching mode. Delete asks for
        /// confirmation, reloads only on a successful delete, and returns without opening the
        /// dialog. Any other button value disposes the editor and returns.
        /// </summary>
        private async void repositoryItemurp_ActionButtonEditRepository1_CusButtonClick(ButtonActionTypeEnum e)
        {
            try
            {
                BudgetDto Budget = tl_data.GetFocusedRow() as BudgetDto;
                List<BudgetDto> soures = tl_data.DataSource as List<BudgetDto>;
                ucEdit_Budget uc = new ucEdit_Budget(soures.FindAll(x => x.Id != Budget.Id), Budget.Id);
                uc.ActionSucceed += Handler_ComponentChanged;
                switch (e)
                {
                    case ButtonActionTypeEnum.Edit:
                        uc.Mode = ActionTypeEnum.Edit;
                        break;
                    case ButtonActionTypeEnum.View:
                        uc.Mode = ActionTypeEnum.View;
                        break;
                    case ButtonActionTypeEnum.Delete:
                        var dr = MessageShower.ShowYesNoQuestion("Bạn có chắc chắn muốn xóa ngân sách này khỏi hệ thống không?");
                        if (dr == DialogResult.Yes)
                        {
                            var ret = await _BudgetService.Delete(Budget.Id, _cts.Token);
                            _cts.Token.ThrowIfCancellationRequested();
                            if (ret.MESSAGE_TYPECODE)
                            {
                                MessageShower.ShowInformation("Đã xóa ngân sách!"); LoadData();
                            }
                            else
                            {
                                MessageShower.ShowInformation("Lỗi xóa ngân sách!");
                            }
                        }

                        return;
                    default:
                        uc.Dispose(); return;
                }
                var form = CustomControlHelper.CreateFormToShowControl(uc, "Xem/Chỉnh sửa thông tin",
                                                                        isSizeable: true,
                                                                    formStartPosition: FormStartPosition.CenterParent,
                                                                    formWindowStateDefault: FormWindowState.Normal,
                                                                    isFormBorderStyleShow: true,
                                                                    isFormMaximizeBox: false,
                                                                    isFormMinimizeBox: true);
                form.ShowDialog();

            }
            catch (ObjectDisposedException) { return; }
            catch (OperationCanceledException) { return; }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }


        }

        /// <summary>
        /// Builds STT as the parent's STT, a dot, and one plus the count of siblings with a smaller
        /// node Id. For example, parent "2" with two earlier siblings gives "2.3", and a root node
        /// with none gives "1". Because each node reads its parent's STT, the parent must be
        /// numbered first in GetNodeList order.
        /// </summary>
        private void tl_data_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var node in tl_data.GetNodeList())
            {
                var nodesInSibling = tl_data.GetNodeList().Where(x => x.ParentNode == node.ParentNode && x.Id < node.Id);
                string ind = node.ParentNode?.GetValue("STT")?.ToString();
                if (!string.IsNullOrEmpty(ind))
                {
                    ind += ".";
                }
                ind = ind + (nodesInSibling.Count() + 1);
                node.SetValue("STT", ind);
            }
        }

        private void repobuttonXoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void searchLookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            LoadData();
        }
        /// <summary>
        /// Only the focused or last clicked node shows the action buttons in col_Action. Every
        /// other node has its custom editor cleared for every column.
        /// </summary>
        private void tl_data_CustomNodeCellEdit(object sender, DevExpress.XtraTreeList.GetCustomNodeCellEditEventArgs e)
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

        /// <summary>
        /// Numbers the nodes from 1 in GetNodeList order as SortId; for example, three nodes get 1,
        /// 2 and 3. It sends them all to ReArrange. On success it clears the Dropped flag and
        /// reloads. A failure flag becomes an exception whose message is shown.
        /// </summary>
        private async void btn_SaveSort_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormHelper.ShowWaitForm("Đang tổng hợp");
                int sortIndCate = 0;
                List<BudgetDto> lsCate = new List<BudgetDto>();
                var nodes = tl_data.GetNodeList();
                foreach (var node in nodes)
                {
                    // GetDataRecordByNode returns the bound record, so SortId is written onto the
                    // item in the data source list.
                    var newCate = tl_data.GetDataRecordByNode(node) as BudgetDto;
                    newCate.SortId = ++sortIndCate;
                    lsCate.Add(newCate);
                }


                if (lsCate.Any())
                {
                    WaitFormHelper.ShowWaitForm("Đang cập nhật danh mục");
                    var ret = await _BudgetService.ReArrange(lsCate, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (!ret.MESSAGE_TYPECODE)
                        throw new Exception("Không thể cập nhật trình tự danh mục.\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                }


                // Dropped is cleared only after the new order has been saved, since an exception
                // skips this line.
                tl_data.Dropped = false;

                LoadData();
            }
            catch (ObjectDisposedException)
            { return; }
            catch (OperationCanceledException)
            { return; }
            catch (Exception ex)
            {
                MessageShower.ShowInformation(ex.Message);
            }
            finally
            {
                WaitFormHelper.CloseWaitForm();
            }
        }
    }
}
