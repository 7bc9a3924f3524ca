/*
 * Edits a catalogue of code/name rows of any DTO type. A subclass passes in a repository, a list
 * name for error messages, and two delegates that convert between TDto and an (Id, Code, Name)
 * triple, so the control never touches TDto members directly. The list loads into the tree on Load
 * and again after every successful add, update or delete. Focusing a row copies its code and name
 * into the two text boxes, and the buttons then read those boxes. All repository calls share one
 * cancellation source, which Dispose cancels.
 */
using QLTN.Application.Models;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using WF_SQLite.App.UcHelper;
using WF_SQLite.IRepositories;

namespace WF_SQLite.App.Controls
{
    /// <summary>
    /// Danh sách mã/tên (phân loại nhà thầu, hình thức lựa chọn nhà thầu): chọn một dòng để sửa
    /// mã/tên, thêm mới hoặc xóa.
    /// </summary>
    public partial class uc_CodeNameList<TDto> : DevExpress.XtraEditors.XtraUserControl where TDto : class
    {
        private readonly IRepositoryBase<TDto> _service;
        private readonly string _listName;
        /// <summary>
        /// Projects a row to its Id, code and name; it fills the boxes and supplies the Id for
        /// update and delete.
        /// </summary>
        private readonly Func<TDto, (Guid Id, string Code, string Name)> _read;
        /// <summary>
        /// Builds a TDto from an Id, a code and a name for create and update requests.
        /// </summary>
        private readonly Func<Guid, string, string, TDto> _make;
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        /// <summary>
        /// Protected, so only subclasses that supply the repository and both mappings can create
        /// the control; the fields are set before InitializeComponent runs.
        /// </summary>
        protected uc_CodeNameList(IRepositoryBase<TDto> service, string listName, Func<TDto, (Guid Id, string Code, string Name)> read, Func<Guid, string, string, TDto> make)
        {
            _service = service;
            _listName = listName;
            _read = read;
            _make = make;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancel first so that calls honouring the token stop; later reads of Token throw
                // ObjectDisposedException, which every handler swallows.
                _cts.Cancel();
                _cts.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void uc_CodeNameList_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// async void: no caller can await it, so the reload finishes after the calling handler has
        /// already returned.
        /// </summary>
        private async void LoadData()
        {
            try
            {
                ResultMessage<List<TDto>> res = await _service.GetAll(_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                // A failed result becomes an exception so that it shares the logging and message
                // path below; the server's message text is not shown.
                if (!res.MESSAGE_TYPECODE)
                    throw new Exception("Lỗi lấy dữ liệu từ server");
                tl_data.LoadDataSource(res.Dto ?? new List<TDto>());
                // Called directly to sync the boxes with whichever row is focused after binding;
                // the handler ignores its arguments, so nulls are passed.
                tl_data_FocusedNodeChanged(null, null);
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                string err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi tải " + _listName + "!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err);
            }
        }

        private void tl_data_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            var crType = tl_data.GetFocusedRow() as TDto;
            // With no focused row, both boxes are cleared.
            txt_Code.Text = crType == null ? null : _read(crType).Code;
            txt_Name.Text = crType == null ? null : _read(crType).Name;
        }

        private async void bt_Add_Click(object sender, EventArgs e)
        {
            try
            {
                string name = txt_Name.Text?.Trim();
                if (string.IsNullOrEmpty(name))
                {
                    MessageShower.ShowWarning("Vui lòng nhập tên phân loại");
                    return;
                }
                string code = txt_Code.Text?.Trim();
                // An empty code is replaced by mStringHelper.GetInitials(name), and the Id is
                // generated here. Because the boxes mirror the focused row, pressing Add without
                // editing them submits that row's code and name under a new Id.
                var dto = _make(Guid.NewGuid(), string.IsNullOrEmpty(code) ? mStringHelper.GetInitials(name) : code, name);
                var ret = await _service.Create(dto, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi thêm phân loại!\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                    return;
                }
                // The reload happens only on success; on failure the boxes keep their text.
                LoadData();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        private async void bt_Update_Click(object sender, EventArgs e)
        {
            try
            {
                var crType = tl_data.GetFocusedRow() as TDto;
                if (crType == null)
                {
                    MessageShower.ShowWarning("Vui lòng chọn phân loại cần sửa");
                    return;
                }
                string name = txt_Name.Text?.Trim();
                if (string.IsNullOrEmpty(name))
                {
                    MessageShower.ShowWarning("Vui lòng nhập tên phân loại");
                    return;
                }
                // Keeps the focused row's Id; unlike Add, an empty code is sent as typed, with no
                // fallback.
                var dto = _make(_read(crType).Id, txt_Code.Text?.Trim(), name);
                var ret = await _service.Update(dto, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi cập nhật phân loại!\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                    return;
                }
                LoadData();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        private async void bt_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                var crType = tl_data.GetFocusedRow() as TDto;
                if (crType == null)
                {
                    MessageShower.ShowWarning("Vui lòng chọn phân loại cần xóa");
                    return;
                }
                // The confirmation shows the row's name, and any answer other than Yes cancels the
                // delete.
                if (MessageShower.ShowYesNoQuestion($"Bạn có chắc chắn muốn xóa \"{_read(crType).Name}\" không?") != DialogResult.Yes)
                    return;
                var ret = await _service.Delete(_read(crType).Id, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi xóa phân loại!\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                    return;
                }
                LoadData();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        private void bt_refresh_Click(object sender, EventArgs e)
        {
            // Reloads the list; the boxes are refreshed from the focused row once binding
            // completes.
            LoadData();
        }
    }
}
