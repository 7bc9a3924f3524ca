/*
 * Edits one payment contract through a form of editors, working on a private `_item` that the
 * editors are filled from and written back to. The caller must set `Mode` after construction and
 * before the control loads, because `Load` reads `_Mode` to choose its path. In Add mode a fresh
 * item is built; otherwise the item comes from the passed copy or, when none was passed, from the
 * service by id. Saving checks the editors, writes them into `_item`, creates or updates it, then
 * raises `eventSendClick` and disposes. One `CancellationTokenSource` covers every service call,
 * and the catch blocks quietly drop work cut short by disposal.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using QLTN.Application.Models;
using QLTN.Infrastructure.Helpers;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using SYVILIO.Application.Dtos.ThanhToan;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces.ThanhToan;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.Controls.ThanhToan
{
    /// <summary>
    /// Adds, edits or shows one payment contract (FHopDongDto). A new contract is coded "HD" plus
    /// the number its caller computed. The control disposes itself after a save, which closes the
    /// form hosting it.
    /// </summary>
    public partial class uc_EditHopDongTT : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void uc_EditHopDongTTEventHandler(bool isChange);
        public delegate void SanLuongUpdateHandler(bool isChange);

        /// <summary>
        /// Called with true after the contract was saved.
        /// </summary>
        public uc_EditHopDongTTEventHandler eventSendClick;
        public SanLuongUpdateHandler sanLuongUpdateHandler;

        /// <summary>
        /// Resolved from the container when the field initialises, so every instance gets its
        /// service before `InitializeComponent` runs.
        /// </summary>
        private readonly IHopDongService _hopDongService = ConfigUnity.Container.Resolve<IHopDongService>();
        /// <summary>
        /// Cancelled in `Dispose`, so an await that finishes after the control is gone throws
        /// `OperationCanceledException`, which the handlers swallow.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        private readonly Guid _projectId;
        /// <summary>
        /// Used only in Add mode to build the code, e.g. 5 gives "HD5".
        /// </summary>
        private readonly int _index;
        private readonly Guid? _hopDongId;
        private FHopDongDto _item;
        private ActionTypeEnum _Mode;

        public uc_EditHopDongTT(Guid projectId, int index, Guid? hopDongId = null, FHopDongDto hopDongDto = null)
        {
            InitializeComponent();
            _projectId = projectId;
            _index = index;
            _hopDongId = hopDongId;
            // The editors work on a copy, so the caller's row changes only after a save and the
            // reload that follows it.
            _item = hopDongDto == null ? null : JsonConvert.DeserializeObject<FHopDongDto>(JsonConvert.SerializeObject(hopDongDto));
            this.Load += uc_EditHopDongTT_Load;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Cancelling before disposing lets pending service calls see the token fire rather
                // than touch a disposed source.
                _cts.Cancel();
                _cts.Dispose();
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [Category("SYVILIO")]
        [Description("SYVILIOMode")]
        public ActionTypeEnum Mode
        {
            get { return _Mode; }
            set
            {
                _Mode = value;
                lb_info.Text = EnumHelper.GetEnumDisplayName(_Mode).ToUpper() + " HỢP ĐỒNG";
                bool readOnly = _Mode == ActionTypeEnum.View;
                // Only `BaseEdit` children are toggled; the buttons are not editors, so the update
                // button is hidden separately below.
                foreach (Control ctl in layoutControl1.Controls)
                {
                    if (ctl is BaseEdit edit) edit.Properties.ReadOnly = readOnly;
                }
                bt_update.Visible = !readOnly;
                bt_update.Text = _Mode == ActionTypeEnum.Add ? "Thêm mới" : "Cập nhật";
            }
        }

        private async void uc_EditHopDongTT_Load(object sender, EventArgs e)
        {
            try
            {
                // Add mode always builds a new item and discards any copy passed in; the start
                // date is today with the time removed.
                if (_Mode == ActionTypeEnum.Add)
                {
                    _item = new FHopDongDto
                    {
                        ProjectId = _projectId,
                        Code = "HD" + _index,
                        NgayBatDau = DateTime.Now.Date,
                    };
                }
                else if (_item == null && _hopDongId.HasValue)
                {
                    // Reached only when no copy was passed, so a passed copy takes precedence over
                    // the id.
                    ResultMessage<FHopDongDto> ret = await _hopDongService.GetById(_hopDongId.Value, _cts.Token);
                    // Stops here if the control was disposed during the call, before any editor is
                    // touched.
                    _cts.Token.ThrowIfCancellationRequested();
                    // A failed call and an empty result are treated alike: the control warns and
                    // closes itself.
                    if (!ret.MESSAGE_TYPECODE || ret.Dto == null)
                    {
                        MessageShower.ShowError("Không tìm thấy hợp đồng", "Cảnh báo lỗi");
                        Dispose();
                        return;
                    }
                    _item = ret.Dto;
                }
                BindItem();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // A control already closed shows no error.
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        /// <summary>
        /// Needs `_item` to be set; it is the reverse of the write-back in `bt_update_Click`.
        /// </summary>
        private void BindItem()
        {
            txt_Code.EditValue = _item.Code;
            txt_Name.EditValue = _item.Name;
            txt_NguoiDaiDien.EditValue = _item.NguoiDaiDien;
            txt_ChucVu.EditValue = _item.ChucVu;
            txt_GroupName.EditValue = _item.GroupName;
            cbb_Type.EditValue = _item.Type;
            cbb_Status.EditValue = _item.Status;
            de_NgayBatDau.EditValue = _item.NgayBatDau;
            de_NgayKetThuc.EditValue = _item.NgayKetThuc;
            spin_TotalValue.EditValue = _item.TotalValue;
        }

        private async void bt_update_Click(object sender, EventArgs e)
        {
            try
            {
                // `Convert.ToString` on a null object gives an empty string, so a blank or
                // whitespace-only code fails the check below.
                string code = Convert.ToString(txt_Code.EditValue)?.Trim();
                string name = Convert.ToString(txt_Name.EditValue)?.Trim();
                if (string.IsNullOrEmpty(code))
                {
                    MessageShower.ShowWarning("Vui lòng nhập số hợp đồng", "Lưu ý");
                    return;
                }
                if (string.IsNullOrEmpty(name))
                {
                    MessageShower.ShowWarning("Vui lòng nhập tên hợp đồng", "Lưu ý");
                    return;
                }
                // `as DateTime?` yields null when the editor is empty or holds no `DateTime`.
                DateTime? start = de_NgayBatDau.EditValue as DateTime?;
                DateTime? end = de_NgayKetThuc.EditValue as DateTime?;
                // Only the dates are compared, so a start and end on the same day pass whatever
                // the times; a missing date on either side skips the check.
                if (start.HasValue && end.HasValue && start.Value.Date > end.Value.Date)
                {
                    MessageShower.ShowWarning("Ngày kết thúc phải sau ngày bắt đầu", "Lưu ý");
                    return;
                }

                _item.Code = code;
                _item.Name = name;
                // An empty editor is stored as an empty string, not null.
                _item.NguoiDaiDien = Convert.ToString(txt_NguoiDaiDien.EditValue);
                _item.ChucVu = Convert.ToString(txt_ChucVu.EditValue);
                _item.GroupName = Convert.ToString(txt_GroupName.EditValue);
                _item.Type = Convert.ToString(cbb_Type.EditValue);
                _item.Status = Convert.ToString(cbb_Status.EditValue);
                _item.NgayBatDau = start;
                _item.NgayKetThuc = end;
                // Null and `DBNull` both give null; any other value is converted, e.g. a boxed
                // 1500000.0 becomes 1500000m.
                _item.TotalValue = spin_TotalValue.EditValue == null || spin_TotalValue.EditValue is DBNull ? (decimal?)null : Convert.ToDecimal(spin_TotalValue.EditValue);

                ResultMessage<bool> ret;
                if (_Mode == ActionTypeEnum.Add)
                {
                    // A fresh id is drawn on every Add click, so a retry after a failed create
                    // sends a new id.
                    _item.Id = Guid.NewGuid();
                    ret = await _hopDongService.Create(_item, _cts.Token);
                }
                else
                {
                    ret = await _hopDongService.Update(_item, _cts.Token);
                }
                // Skips the message and callback if the control was closed while saving.
                _cts.Token.ThrowIfCancellationRequested();
                if (ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowInformation(_Mode == ActionTypeEnum.Add ? "Thêm mới thành công" : "Đã cập nhật", "Thông báo");
                    // The callback runs before `Dispose`, so the handler still sees a live
                    // control.
                    eventSendClick?.Invoke(true);
                    Dispose();
                }
                else
                {
                    // The control stays open with the edited values so the user can retry.
                    MessageShower.ShowWarning((_Mode == ActionTypeEnum.Add ? "Thêm mới không thành công.\r\n" : "Cập nhật không thành công.\r\n") + ret.MESSAGE_SHOWINGCONTENT, "Lưu ý");
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            // Closes without raising `eventSendClick`, so the caller does not reload.
            Dispose();
        }
    }
}
