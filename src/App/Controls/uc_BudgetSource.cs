/*
 * Shows all budget sources in a tree list sorted by name and edits one name at a time in a single
 * text box, whose state (add, edit or view) is driven by the Mode property. The action buttons on
 * a row either load that row into the form for editing or viewing, or delete it. The save button
 * creates or updates through the service, then resets the form to add mode and reloads the list.
 * One shared cancellation source, cancelled on dispose, covers every service call, and each
 * handler swallows the cancellation and disposal exceptions that follow from it.
 */
using QLTN.Domain.Entities.Budgets;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Controls.M_SYVILIO;
using WF_SQLite.Interfaces.Budgets;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.App.Controls
{
    /// <summary>
    /// Danh mục nguồn vốn: xem, thêm, sửa và xóa nguồn vốn (mở từ nút danh sách của ô nguồn vốn).
    /// </summary>
    public partial class uc_BudgetSource : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Resolved from the Unity container when the control is constructed, so the container must
        /// be configured before any instance is created.
        /// </summary>
        private readonly IBudgetSourceService _budgetSourceService = ConfigUnity.Container.Resolve<IBudgetSourceService>();
        /// <summary>
        /// One editor instance shared by every row: tl_data_CustomNodeCellEdit attaches it only to
        /// the active row's action cell, and its CusButtonClick is wired once in the Load handler.
        /// </summary>
        private readonly RepositoryItemurp_ActionButtonEditRepository repo = new RepositoryItemurp_ActionButtonEditRepository();
        /// <summary>
        /// Every service call takes this token, and handlers re-check it after each await so that
        /// work ends once the control is disposed.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        /// <summary>The source being edited; null while adding a new one.</summary>
        private BudgetSourceDto _editing = null;
        /// <summary>
        /// Backing field: bt_Save_Click reads it directly, while writes go through Mode so that the
        /// editor state stays in step.
        /// </summary>
        private ActionTypeEnum _Mode = ActionTypeEnum.Add;

        public uc_BudgetSource()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancel first so that calls honouring the token stop; any later read of Token on
                // the disposed source throws ObjectDisposedException, which every handler
                // swallows.
                _cts.Cancel();
                _cts.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setting Mode also reconfigures the form. Add and Edit make the name box writable and
        /// show the save item; any other value makes the box read-only and hides save. The header
        /// label names the current mode.
        /// </summary>
        public ActionTypeEnum Mode
        {
            get { return _Mode; }
            set
            {
                _Mode = value;
                bool editable = _Mode == ActionTypeEnum.Add || _Mode == ActionTypeEnum.Edit;
                txt_Name.Properties.ReadOnly = !editable;
                lci_Save.Visibility = editable ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lb_info.Text = _Mode == ActionTypeEnum.Add ? "Thêm nguồn vốn" : _Mode == ActionTypeEnum.Edit ? "Sửa nguồn vốn" : "Xem nguồn vốn";
            }
        }

        /// <summary>
        /// The button handler is wired and the form put into add mode before the first load starts.
        /// </summary>
        private async void uc_BudgetSource_Load(object sender, EventArgs e)
        {
            repo.CusButtonClick += repo_CusButtonClick;
            Mode = ActionTypeEnum.Add;
            await LoadData();
        }

        private async Task LoadData()
        {
            try
            {
                var ret = await _budgetSourceService.GetAll(_cts.Token);
                // Checked after the await so that a result arriving after disposal never reaches
                // the grid.
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi tải danh sách nguồn vốn!\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                    return;
                }
                // A null list is treated as empty, and rows are bound sorted by Name; for example,
                // names B, A, C bind as A, B, C.
                tl_data.DataSource = (ret.Dto ?? new List<BudgetSourceDto>()).OrderBy(x => x.Name).ToList();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // The await can finish after the control has closed, so no message box is shown
                // for a disposed control.
                if (IsDisposed) return;
                var err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi tải danh sách nguồn vốn!\r\n" + err);
                Logging.Error(err);
            }
        }

        private void tl_data_CustomNodeCellEdit(object sender, DevExpress.XtraTreeList.GetCustomNodeCellEditEventArgs e)
        {
            // Only the focused or last clicked row gets the action-button editor in col_Action.
            // Every other row gets null and falls back to the column's default editor, while other
            // columns of the active row keep their own editor.
            if (e.Node == tl_data.FocusedNode || e.Node == tl_data.LastClickedNode)
            {
                if (e.Column == col_Action)
                {
                    e.RepositoryItem = repo;
                }
            }
            else e.RepositoryItem = null;
        }

        private async void repo_CusButtonClick(ButtonActionTypeEnum e)
        {
            try
            {
                // Acts on the focused row; a click when no budget source is focused does nothing.
                var source = tl_data.GetFocusedRow() as BudgetSourceDto;
                if (source == null) return;
                switch (e)
                {
                    case ButtonActionTypeEnum.Edit:
                    case ButtonActionTypeEnum.View:
                        // Edit and View load the row the same way and differ only in the resulting
                        // mode; View leaves the name read-only.
                        _editing = source;
                        txt_Name.EditValue = source.Name;
                        Mode = e == ButtonActionTypeEnum.Edit ? ActionTypeEnum.Edit : ActionTypeEnum.View;
                        break;
                    case ButtonActionTypeEnum.Delete:
                        var dr = MessageShower.ShowYesNoQuestion("Bạn có chắc chắn muốn xóa nguồn vốn này khỏi hệ thống không?");
                        if (dr != DialogResult.Yes) return;
                        var ret = await _budgetSourceService.Delete(source.Id, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        if (!ret.MESSAGE_TYPECODE)
                        {
                            MessageShower.ShowError("Lỗi xóa nguồn vốn!\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                            return;
                        }
                        MessageShower.ShowInformation("Đã xóa nguồn vốn!");
                        // If the deleted source is the one loaded in the form, the form goes back
                        // to add mode so that a later save cannot target the removed Id.
                        if (_editing?.Id == source.Id) bt_Add_Click(null, null);
                        await LoadData();
                        break;
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }

        private void bt_Add_Click(object sender, EventArgs e)
        {
            _editing = null;
            txt_Name.EditValue = null;
            Mode = ActionTypeEnum.Add;
            txt_Name.Focus();
        }

        private async void bt_Save_Click(object sender, EventArgs e)
        {
            try
            {
                // The name is trimmed, so input made only of whitespace counts as empty and is
                // rejected.
                string name = txt_Name.Text?.Trim();
                if (string.IsNullOrEmpty(name))
                {
                    MessageShower.ShowWarning("Tên nguồn vốn không được để trống", "Lưu ý");
                    return;
                }

                if (_Mode == ActionTypeEnum.Add)
                {
                    // The Id is generated here on the client, not by the service.
                    var dto = new BudgetSourceDto { Id = Guid.NewGuid(), Name = name };
                    var ret = await _budgetSourceService.Create(dto, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (!ret.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Lỗi thêm nguồn vốn\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                        return;
                    }
                    MessageShower.ShowInformation("Đã thêm nguồn vốn: " + name, "Thông báo");
                }
                else if (_Mode == ActionTypeEnum.Edit && _editing != null)
                {
                    // Update sends only the Id and the new name.
                    var dto = new BudgetSourceDto { Id = _editing.Id, Name = name };
                    var ret = await _budgetSourceService.Update(dto, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (!ret.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Lỗi cập nhật nguồn vốn\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                        return;
                    }
                    MessageShower.ShowInformation("Đã cập nhật nguồn vốn: " + name, "Thông báo");
                }
                // Reached after a successful create or update, or when the mode is View, or when
                // it is Edit with no loaded source. In every such case the form returns to add
                // mode and the list reloads. A failed call returns earlier and keeps the typed
                // name.
                bt_Add_Click(null, null);
                await LoadData();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        /// <summary>
        /// Reloads the list without changing the form's mode or contents.
        /// </summary>
        private async void btn_refresh_Click(object sender, EventArgs e)
        {
            await LoadData();
        }
    }
}
