/*
 * Reads and saves whether one file is shared. Files with a CDEId go through the CDE file service
 * and all others through the attachment service. Load fetches the current state into ce_Share and
 * enables bt_Save only after that succeeds. Saving sends the checkbox value, raises
 * OnShareFileChanged with it and closes the hosting form unless that form is SharedControls.Form.
 * Every service call gets the token of one CancellationTokenSource, which Dispose cancels, so a
 * reply that arrives after disposal is dropped silently.
 */
using QLTN.Application.Models;
using System;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.Shared;
using Unity;
using WF_SQLite.App.Common;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces.Attachment;
using WF_SQLite.Interfaces.CDE;

namespace WF_SQLite.Common
{
    /// <summary>
    /// Bật/tắt chia sẻ một file: file CDE (FileLocation.CDEId) qua ICDEFileService, file đính kèm
    /// (FileLocation.AttachmentId, Type) qua IAttachmentService. Lưu xong báo trạng thái mới qua
    /// OnShareFileChanged.
    /// </summary>
    public partial class uc_ShareFile : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void ShareFileHandler(bool isShared);
        public event ShareFileHandler OnShareFileChanged;

        /// <summary>
        /// Both services are resolved from the container when fields initialize, before the
        /// constructor body runs, so each instance gets them even if only one is used.
        /// </summary>
        private readonly ICDEFileService _cdeFileService = ConfigUnity.Container.Resolve<ICDEFileService>();
        private readonly IAttachmentService _attachmentService = ConfigUnity.Container.Resolve<IAttachmentService>();
        /// <summary>
        /// One source serves every load and save call of this control; it lives exactly as long as
        /// the control.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        private readonly FileLocation _file;

        /// <summary>
        /// A null file is tolerated here: the label is cleared and Load returns at once, so no
        /// state is fetched.
        /// </summary>
        public uc_ShareFile(FileLocation file)
        {
            InitializeComponent();
            _file = file;
            lb_FileName.Text = file?.FileName;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancel runs before Dispose; a handler resuming later then reads _cts.Token,
                // which throws ObjectDisposedException, and both handlers catch and ignore that.
                _cts.Cancel();
                _cts.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private Task<ResultMessage<bool>> GetSharingState()
        {
            // CDEId takes precedence, so when both CDEId and AttachmentId are set the attachment
            // is ignored; UpdateSharingState branches the same way.
            if (_file.CDEId.HasValue)
                return _cdeFileService.GetSharingState(_file.CDEId.Value, _cts.Token);
            // A missing AttachmentId is sent as Guid.Empty instead of failing here, leaving the
            // service to report it through ResultMessage.
            return _attachmentService.GetSharingState(_file.Type, _file.AttachmentId ?? Guid.Empty, _cts.Token);
        }

        private Task<ResultMessage<bool>> UpdateSharingState(bool isShare)
        {
            if (_file.CDEId.HasValue)
                return _cdeFileService.UpdateSharingState(_file.CDEId.Value, isShare, _cts.Token);
            return _attachmentService.UpdateSharingState(_file.Type, _file.AttachmentId ?? Guid.Empty, isShare, _cts.Token);
        }

        private async void uc_ShareFile_Load(object sender, EventArgs e)
        {
            // The designer also raises Load, so DesignMode keeps service calls out of it.
            if (DesignMode || _file == null) return;
            try
            {
                var ret = await GetSharingState();
                // The await may resume after the control was disposed; this check stops it from
                // touching disposed editors.
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowWarning("Không thể lấy trạng thái chia sẻ\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Lưu ý");
                    return;
                }
                ce_Share.Checked = ret.Dto;
                // Save stays off until the real state is known, so the user cannot overwrite it
                // with an unread checkbox value.
                bt_Save.Enabled = true;
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi", null, null, "uc_ShareFile_Load");
            }
        }

        private async void bt_Save_Click(object sender, EventArgs e)
        {
            try
            {
                // The value is read before the await, so the saved state is the one shown at the
                // moment of the click.
                bool isShare = ce_Share.Checked;
                var ret = await UpdateSharingState(isShare);
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowWarning("Không thể cập nhật trạng thái chia sẻ\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Lưu ý");
                    return;
                }
                // Subscribers hear of the new state only after the service reported success.
                OnShareFileChanged?.Invoke(isShare);
                AlertShower.ShowInfo(isShare ? "Đã chia sẻ file" : "Đã hủy chia sẻ file");
                var f = ParentForm;
                // Only a separate host form is closed; the shared main form stays open.
                if (f != null && f != SharedControls.Form)
                    f.Close();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi", null, null, "bt_Save_Click");
            }
        }
    }
}
