/*
 * Loads one CDE file record by the id given at construction, shows its name, version and read-only
 * path, and writes the edited name and version back through the CDE file service. The Load event
 * fills the editors and keeps the record in _file, and the update button only acts once that has
 * succeeded. Both async paths share one cancellation source that Dispose cancels, so work still
 * pending when the control closes ends quietly.
 */
using QLTN.Application.Dtos.CDE;
using System;
using System.Threading;
using System.Threading.Tasks;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces.CDE;

namespace WF_SQLite.App.Controls.Edit
{
    /// <summary>
    /// Sửa thông tin một file CDE: tên và phiên bản.
    /// </summary>
    public partial class ucEdit_CDEFile : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly ICDEFileService _cDEFileService = ConfigUnity.Container.Resolve<ICDEFileService>();
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        private readonly Guid _fileId;
        /// <summary>
        /// Stays null until LoadData succeeds, and while it is null the update button does nothing.
        /// </summary>
        private CDEFileDto _file = null;

        public ucEdit_CDEFile(Guid fileId)
        {
            _fileId = fileId;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancelling first makes pending awaits end in OperationCanceledException. After
                // disposal, reading _cts.Token throws ObjectDisposedException. Both handlers
                // swallow both exceptions.
                _cts.Cancel();
                _cts.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private async void ucEdit_CDEFile_Load(object sender, EventArgs e)
        {
            await LoadData();
        }

        private async Task LoadData()
        {
            try
            {
                var ret = await _cDEFileService.GetById(_fileId, _cts.Token);
                // If the control was disposed while the call ran, this stops before any editor is
                // written.
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE || ret.Dto == null)
                {
                    MessageShower.ShowError("Lỗi tải thông tin file");
                    return;
                }
                _file = ret.Dto;
                txt_Name.EditValue = _file.Name;
                txt_Version.EditValue = _file.VersionNumber;
                txt_Path.EditValue = _file.FilePath;
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }

        private async void bt_update_Click(object sender, EventArgs e)
        {
            try
            {
                if (_file == null) return;
                string name = txt_Name.Text?.Trim();
                if (string.IsNullOrEmpty(name))
                {
                    MessageShower.ShowWarning("Tên file không được để trống", "Lưu ý");
                    return;
                }
                // The record is changed in place before saving, so if Update fails the edited
                // values stay on _file and are sent again with the next click.
                _file.Name = name;
                // The version is taken as typed, even when empty; only the name is checked.
                _file.VersionNumber = txt_Version.Text;
                var ret = await _cDEFileService.Update(_file, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi cập nhật file\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                    return;
                }
                MessageShower.ShowInformation("Đã cập nhật file: " + name, "Thông báo");
                // Disposing the control takes it off its host, so it closes after a save; on
                // failure it stays open.
                this.Dispose();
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
            this.Dispose();
        }
    }
}
