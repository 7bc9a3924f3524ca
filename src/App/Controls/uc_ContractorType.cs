using QLTN.Application.Models;
using QLTN.Domain.Entities;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces;

namespace WF_SQLite.App.Controls
{
    /// <summary>
    /// Danh sách phân loại nhà thầu: chọn một dòng để sửa mã/tên, thêm mới hoặc xóa.
    /// </summary>
    public partial class uc_ContractorType : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly IContractorTypeService _contractorTypeService = ConfigUnity.Container.Resolve<IContractorTypeService>();
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        public uc_ContractorType()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _cts.Cancel();
                _cts.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void uc_ContractorType_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private async void LoadData()
        {
            try
            {
                ResultMessage<List<ContractorTypeDto>> res = await _contractorTypeService.GetAll(_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!res.MESSAGE_TYPECODE)
                    throw new Exception("Lỗi lấy dữ liệu từ server");
                tl_data.LoadDataSource(res.Dto ?? new List<ContractorTypeDto>());
                tl_data_FocusedNodeChanged(null, null);
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                string err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi tải phân loại nhà thầu!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err);
            }
        }

        private void tl_data_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            var crType = tl_data.GetFocusedRow() as ContractorTypeDto;
            txt_Code.Text = crType?.Code;
            txt_Name.Text = crType?.Name;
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
                var dto = new ContractorTypeDto
                {
                    Id = Guid.NewGuid(),
                    Code = string.IsNullOrEmpty(code) ? mStringHelper.GetInitials(name) : code,
                    Name = name
                };
                var ret = await _contractorTypeService.Create(dto, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi thêm phân loại!\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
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

        private async void bt_Update_Click(object sender, EventArgs e)
        {
            try
            {
                var crType = tl_data.GetFocusedRow() as ContractorTypeDto;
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
                var dto = new ContractorTypeDto { Id = crType.Id, Code = txt_Code.Text?.Trim(), Name = name };
                var ret = await _contractorTypeService.Update(dto, _cts.Token);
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
                var crType = tl_data.GetFocusedRow() as ContractorTypeDto;
                if (crType == null)
                {
                    MessageShower.ShowWarning("Vui lòng chọn phân loại cần xóa");
                    return;
                }
                if (MessageShower.ShowYesNoQuestion($"Bạn có chắc chắn muốn xóa \"{crType.Name}\" không?") != DialogResult.Yes)
                    return;
                var ret = await _contractorTypeService.Delete(crType.Id, _cts.Token);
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
            LoadData();
        }
    }
}
