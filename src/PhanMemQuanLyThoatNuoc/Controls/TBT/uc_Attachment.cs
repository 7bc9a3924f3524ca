/*
 * Shows the attachments of one parent record, given by an attachment type and a parent id, as a
 * tree, and lets the user view, replace, delete, upload, download and share them. On Load the
 * action-button editor is built and LoadFile fetches the records, tags each one with a Code (its
 * id) and a ParentCode, and appends synthetic root nodes, so the tree, keyed on Code and
 * ParentCode, groups files under "BIM", "File đính kèm" and "Đường dẫn File". Assigning the data
 * source fires DataSourceChanged, which fills the hierarchical STT numbers. Only level-1 nodes,
 * the real files, get the action buttons, the share checkbox and the share menu. Every service
 * call shares one cancellation token that Dispose cancels, and each handler silently swallows the
 * resulting cancellation and disposal exceptions.
 */
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;
using QLTN.Application.Common;
using QLTN.Application.Dtos.Attachment;
using QLTN.Application.Models;
using QLTN.Domain.Enums.ChatHub;
using static QLTN.Domain.Enums.SYVILIOEnum;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using SYVILIO.Application.Dtos.Shared;
using Unity;
using WF_SQLite;
using WF_SQLite.API.Helpers;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Common;
using WF_SQLite.Controls.M_SYVILIO;
using WF_SQLite.Interfaces;
using WF_SQLite.Interfaces.Attachment;
using WF_SQLite.Interfaces.FileManage;
using WF_SQLite.Properties;
using Path = System.IO.Path;

namespace PhanMemQuanLyThoatNuoc.Controls.TBT
{
    public partial class uc_Attachment : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Attachment category sent as Type in every request and copied into each FileLocation; it
        /// is set once in the constructor and never changes afterwards.
        /// </summary>
        FileManageTypeEnum _type;
        /// <summary>
        /// Id of the owning record, used to scope every load, upload and delete request.
        /// </summary>
        Guid _parentId;
        /// <summary>
        /// One token source shared by all service calls; cancelling it in Dispose makes pending
        /// awaits end in OperationCanceledException, which the handlers catch without showing
        /// anything.
        /// </summary>
        readonly CancellationTokenSource _cts = new CancellationTokenSource();
        /// <summary>
        /// Fields are assigned before InitializeComponent so they are ready before any Load event;
        /// the optional name becomes the caption label text.
        /// </summary>
        public uc_Attachment(FileManageTypeEnum type, Guid ParentId, string name = null)
        {
            _parentId = ParentId;
            this._type = type;
            InitializeComponent();
            lb_Ten.Text = name;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancel must run before Dispose, because calling Cancel on an already disposed
                // source throws ObjectDisposedException.
                _cts.Cancel();
                _cts.Dispose();
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// When true, LoadFile keeps only records flagged IsBim and adds no attachment or link
        /// roots, and the file dialogs offer only .ifc. It is read only at load time and when
        /// dialogs open, so it has to be set before the control loads.
        /// </summary>
        [Category("TBT")]
        [Description("IsViewBIM")]
        [DefaultValue(false)]
        public bool IsViewBIM { get; set; } = false;
        /// <summary>
        /// Hides the whole layout item holding the name label, so the tree moves up into its space.
        /// </summary>
        public void hideCaption()
        {
            lci_Caption.Visibility = LayoutVisibility.Never;
        }
        Guid _guidPhysicalFile = Guid.NewGuid();
        Guid _guidLink = Guid.NewGuid();
        /// <summary>
        /// These services are resolved from the Unity container by field initializers, which run
        /// before the constructor body, so every instance gets them before Load.
        /// </summary>
        readonly IAttachmentService _attachService = ConfigUnity.Container.Resolve<IAttachmentService>();
        readonly IIfcService _ifcService = ConfigUnity.Container.Resolve<IIfcService>();
        readonly IFileManageService _fileManageService = ConfigUnity.Container.Resolve<IFileManageService>();
        /// <summary>
        /// Builds a fresh action-button editor and subscribes the click handler before loading,
        /// because CustomNodeCellEdit hands this editor to level-1 cells. Upload and link handlers
        /// call this method again to reload, and each call replaces _repoBt with a new editor.
        /// </summary>
        private void uc_Attachment_Load(object sender, EventArgs e)
        {
            _repoBt = new RepositoryItemurp_ActionButtonEditRepository();
            _repoBt.CusButtonClick += repositoryItemurp_ActionButtonEditRepository1_CusButtonClick;
            LoadFile();
        }
        /// <summary>
        /// Fetches the attachments for _type and _parentId, normalises them into tree rows and
        /// binds them; on a server failure it shows the message and disposes this control.
        /// </summary>
        void LoadFile()
        {
            try
            {
                WaitFormHelper.ShowWaitForm("Đang tải file!", "Vui lòng chờ");
                AttachmentRequestViewModel rq = new AttachmentRequestViewModel()
                {
                    Type = _type,
                    ParentId = _parentId
                };
                // Runs the async service on the thread pool and blocks the calling thread on
                // Result until it returns.
                var rt = Task.Run(async () => await _attachService.GetFilesByRequest(rq, _cts.Token)).Result;

                // A false MESSAGE_TYPECODE is the service's failure flag: the wait form is closed
                // first so the error box is not hidden behind it, then the control disposes itself
                // and stops loading.
                if (rt.MESSAGE_TYPECODE == false)
                {
                    WaitFormHelper.CloseWaitForm();
                    MessageShower.ShowError("Không thể tải file\r\n" + rt.MESSAGE_SHOWINGCONTENT);
                    Dispose();
                    return;
                }
                tl_data.Enabled = true;
                var listChild = rt.Dto;
                // In BIM view only IFC-model records survive, so none of the other roots are
                // created below.
                if (IsViewBIM)
                {
                    listChild = listChild.Where(x => x.IsBim).ToList();
                }
                foreach (var fi in listChild)
                {
                    // Each record gets a FileLocation used later by preview and by the share
                    // dialog (uc_ShareFile receives fvm.FileInfo).
                    fi.FileInfo = new FileLocation()
                    {
                        AttachmentId = fi.Id,
                        Type = _type,
                        FileName = fi.FileName,
                    };
                    // Plain attachments whose name ends in ".ifc" in any case are reclassified as
                    // Bim, so "Model.IFC" stored as an attachment is listed under the BIM root.
                    if (fi.AttachmentType == FileTypeEnum.Attachment && fi.FileName.ToUpper().EndsWith(".IFC"))
                    {
                        fi.AttachmentType = FileTypeEnum.Bim;
                    }
                    // A record's ParentCode is its type's enum name and its Code its id, so the
                    // tree nests it under the synthetic root whose Code equals that name; roots
                    // have no ParentCode and sit at level 0.
                    fi.ParentCode = EnumHelper.GetEnumName(fi.AttachmentType);
                    fi.Code = fi.Id.ToString();
                }
                //Tạo node gốc file vật lý
                int j = 1;
                // The BIM root is added only when at least one Bim record exists, so an empty
                // group is never shown.
                if (listChild.Any(x => x.AttachmentType == FileTypeEnum.Bim))
                {
                    listChild.Add(new FileViewModel()
                    {
                        Code = "BIM",
                        FileNameCustom = string.Format("{0}. BIM",
                            j++),
                    });
                }

                if (!IsViewBIM)
                {
                    listChild.Add(new FileViewModel()
                    {
                        Code = "FileVatLy",
                        FileNameCustom = string.Format("{0}. File đính kèm",
                            j++),
                    });
                    listChild.Add(new FileViewModel()
                    {
                        Code = "FileLink",
                        FileNameCustom = string.Format("{0}. Đường dẫn File",
                            j++),
                    });
                }
                // Any record carrying a link is moved under the link root, overriding the
                // ParentCode set from its AttachmentType above.
                foreach (FileViewModel n in listChild.Where(x => x.Link.HasValue()))
                {
                    n.ParentCode = "FileLink";
                }

                // Binding raises DataSourceChanged, which expands all nodes and assigns the STT
                // numbers; the wait form is closed only after that.
                tl_data.DataSource = listChild;
                WaitFormHelper.CloseWaitForm();
            }
            catch (ObjectDisposedException)
            {
                // bên ngoài đã hủy đối tượng
                // không hiển thị lỗi
            }
            catch (OperationCanceledException)
            {
                // bị hủy do Cancel() hoặc timeout
            }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }
        /// <summary>
        /// Action-button editor for the "Thao tác" column; created in Load and raising
        /// CusButtonClick with the chosen action.
        /// </summary>
        RepositoryItemurp_ActionButtonEditRepository _repoBt;

        /// <summary>
        /// Dispatches the View, Edit and Delete buttons of a level-1 row; it always acts on the
        /// focused row, which the button click or a right-click has just focused.
        /// </summary>
        private async void repositoryItemurp_ActionButtonEditRepository1_CusButtonClick(ButtonActionTypeEnum e)
        {
            try
            {
                // Rows that are not FileViewModel records are ignored.
                if (tl_data.GetFocusedRow() is not FileViewModel crFile) return;
                switch (e)
                {
                    // Physical files are previewed inside the program; link records are opened in
                    // the system's default handler after being turned into an absolute web
                    // address.
                    case ButtonActionTypeEnum.View:
                        {
                            WaitFormHelper.ShowWaitForm("Đang tải nội dung file");
                            if (crFile.Link is null)
                            {
                                // Only extensions listed in FileHelper.ValidExtension can be
                                // previewed; other files are refused with a hint to download them
                                // instead.
                                if (!FileHelper.ValidExtension.Contains(Path.GetExtension(crFile.Extension)))
                                {
                                    WaitFormHelper.CloseWaitForm();
                                    MessageShower.ShowWarning("Định dạng file không hỗ trợ xem trước!\r\n Vui lòng tải về và mở trên máy tính!", "Lưu ý");
                                    return;
                                }
                                WaitFormHelper.CloseWaitForm();
                                // FileInfo is rebuilt from the current values because a replace
                                // may have changed FileName since LoadFile built it.
                                crFile.FileInfo = new FileLocation()
                                {
                                    AttachmentId = crFile.Id,
                                    Type = _type,
                                    FileName = crFile.FileName,
                                };
                                // The preview helper gets the current project id and the user's
                                // email; a false result means the content could not be fetched.
                                var retView = MyFunction.xemTruocFileCoBan(crFile,
                                    _cts.Token,
                                    Settings.Default.CurrentProject.ToString(),
                                    BaseFrom.User.Email,
                                    null);
                                // If the control was disposed while the preview ran, this throws
                                // into the silent cancellation catch instead of showing a message
                                // on a dead control.
                                _cts.Token.ThrowIfCancellationRequested();

                                if (!retView)
                                {
                                    MessageShower.ShowError("Lỗi tải nội dung File!");
                                    break;
                                }
                            }
                            else
                            {
                                try
                                {
                                    // Kiểm tra xem có phải là URL đầy đủ hay không
                                    string crLink = crFile.Link;
                                    // Links that are not absolute URIs are treated as files on the
                                    // server and placed under a "Data" folder beside the API root,
                                    // taken from BaseAddress with "/api" removed.
                                    if (!Uri.IsWellFormedUriString(crLink, UriKind.Absolute))
                                    {
                                        // Nếu là đường dẫn tương đối hoặc chỉ là tên file
                                        var rooturl = CusHttpClient.InstanceCustomer.BaseAddress.Replace("/api", "");

                                        // Kiểm tra xem có phải đường dẫn tuyệt đối từ C: hay không
                                        string upperLink = crLink.ToUpper();
                                        // A link starting with "C:\DATA" is upper-cased whole and
                                        // its "C:" replaced by "Data", so "c:\data\x\a.pdf"
                                        // becomes "Data\X\A.PDF" under the root; any other value
                                        // is used as a name under root/Data.
                                        if (!upperLink.StartsWith("C:\\DATA"))
                                        {
                                            // Chỉ là tên file hoặc đường dẫn tương đối
                                            crLink = Path.Combine(rooturl, "Data", crLink);
                                        }
                                        else
                                            crLink = Path.Combine(rooturl, upperLink.Replace("C:", "Data"));
                                    }

                                    // Only absolute http or https addresses are opened; anything
                                    // else throws into the inner catch, which reports one generic
                                    // message.
                                    if (!Uri.TryCreate(crLink, UriKind.Absolute, out Uri openUri)
                                        || (openUri.Scheme != Uri.UriSchemeHttp && openUri.Scheme != Uri.UriSchemeHttps))
                                    {
                                        throw new InvalidOperationException("Không thể mở đường dẫn");
                                    }

                                    Process.Start(openUri.AbsoluteUri);
                                    WaitFormHelper.CloseWaitForm();
                                }
                                catch
                                {
                                    WaitFormHelper.CloseWaitForm();
                                    MessageShower.ShowError("Không thể mở đường dẫn");
                                }
                            }
                        }
                        break;
                    // A physical file is replaced by one picked from disk; a link record gets a
                    // new address typed by the user.
                    case ButtonActionTypeEnum.Edit:
                        {
                            MessageShower.ShowInformation("Vui lòng chọn file thay thế", "Thông báo");
                            if (crFile.Link is null)
                            {
                                // select case vật lý
                                if (IsViewBIM)
                                {
                                    m_openDialog.Filter = "IFC Files (*.ifc)|*.ifc";
                                }
                                else m_openDialog.Filter = "All files (*.*)|*.*|" +
                                           "WORD (*.doc, *.docx)|*.doc;*.docx|" +
                                           "PDF (*.pdf)|*.pdf|" +
                                           "EXCEL (*.xls, *.xlsx)|*.xls;*.xlsx|" +
                                           "Hình ảnh (*.pnj, *.jpg)|*.pnj;*.jpg|" +
                                           "IFC Files (*.ifc)|*.ifc";
                                m_openDialog.Multiselect = false;

                                // Cancelling the dialog leaves the record unchanged and returns
                                // without a message.
                                if (m_openDialog.ShowDialog() != DialogResult.OK)
                                    return;
                                string filePath = m_openDialog.FileName;
                                byte[] bytes = FileHelper.GetBytes(filePath);
                                // A clone carries the new name and local path so the live row is
                                // not touched unless the server accepts the replacement.
                                FileViewModel newFile = crFile.Clone() as FileViewModel;
                                newFile.FileName = Path.GetFileName(filePath);
                                newFile.FilePath = filePath;
                                WaitFormHelper.ShowWaitForm("Đang cập nhật file");

                                var resRep = await _attachService.ReplaceFile(newFile, _cts.Token);
                                _cts.Token.ThrowIfCancellationRequested();
                                if (resRep.MESSAGE_TYPECODE == false)
                                {
                                    WaitFormHelper.CloseWaitForm();
                                    MessageShower.ShowError("Lỗi cập nhật File!r\n" + resRep.MESSAGE_SHOWINGCONTENT);
                                    break;
                                }
                                WaitFormHelper.CloseWaitForm();
                                MessageShower.ShowInformation("Đã cập nhật file", "Thông báo");
                                // Only after success does the visible row take the new name;
                                // RefreshDataSource redraws it without reloading from the server.
                                crFile.FileName = newFile.FileNameFromPath;
                                tl_data.RefreshDataSource();
                            }
                            else
                            {
                                // select LINK
                                string uri = DevExpress.XtraEditors.XtraInputBox.Show("Đường dẫn file", "Nhập đường dẫn thay thế", "");
                                // An empty or cancelled input only warns; nothing is sent.
                                if (string.IsNullOrEmpty(uri))
                                {
                                    MessageShower.ShowWarning("Vui lòng nhập đường dẫn", "Lưu ý");
                                }
                                else
                                {
                                    // The new link is written onto the live record before the
                                    // call, so the row already holds it when the update is sent.
                                    crFile.Type = _type;
                                    crFile.Link = uri;
                                    var retUpload = await _attachService.UpdateLink(crFile, _cts.Token);
                                    _cts.Token.ThrowIfCancellationRequested();
                                    if (retUpload.MESSAGE_TYPECODE == false)
                                    {
                                        WaitFormHelper.CloseWaitForm();
                                        MessageShower.ShowError("Lỗi tải link!\r\n" + retUpload.MESSAGE_SHOWINGCONTENT);
                                        break;
                                    }
                                    WaitFormHelper.CloseWaitForm();
                                    // Reloads the whole tree so the record shows the server's
                                    // state after the link change.
                                    uc_Attachment_Load(null, null);
                                }

                            }
                        }
                        break;
                    // IFC attachments offer three choices about the model data built from them;
                    // other files need a plain yes/no confirmation.
                    case ButtonActionTypeEnum.Delete:
                        {
                            // A file counts as IFC if flagged IsBim or if it is a plain attachment
                            // whose name ends in ".ifc".
                            bool isIfcFile = crFile.IsBim || (crFile.AttachmentType == FileTypeEnum.Attachment && crFile.FileName.ToUpper().EndsWith(".IFC"));

                            if (isIfcFile)
                            {
                                var deleteMessage = "Bạn có muốn xóa file ifc " + crFile.FileName + " không?";
                                var deleteTitle = "Xác nhận xóa";
                                // Yes deletes the model data built from the file, No keeps that
                                // data but clears its link to this attachment, Cancel stops before
                                // anything is deleted.
                                var deleteResult = MessageShower.ShowYesNoCancelQuestionWithCustomText(deleteMessage, deleteTitle, "Xóa file và dữ liệu", "Xóa file, giữ dữ liệu");   
                                if (deleteResult == DialogResult.Cancel)
                                    return;
                                else if (deleteResult == DialogResult.Yes)
                                {
                                    // When deleting the model data fails the error is shown, but
                                    // the attachment itself is still deleted below.
                                    var resDelBimModels = await _ifcService.DeleteByAttachmentId(crFile.Id, _cts.Token);
                                    _cts.Token.ThrowIfCancellationRequested();
                                    if (resDelBimModels.MESSAGE_TYPECODE == false)
                                    {
                                        MessageShower.ShowError("Lỗi xóa File!r\n" + resDelBimModels.MESSAGE_SHOWINGCONTENT);
                                    }
                                }
                                else if (deleteResult == DialogResult.No)
                                {
                                    // Update danh sách mà không xóa
                                    var resUpdateBimModels = await _ifcService.SetNullAttachmentIds(new List<Guid> { crFile.Id }, _cts.Token);
                                    _cts.Token.ThrowIfCancellationRequested();
                                    if (resUpdateBimModels.MESSAGE_TYPECODE == false)
                                    {
                                        MessageShower.ShowError("Lỗi cập nhật dữ liệu đầu việc!r\n" + resUpdateBimModels.MESSAGE_SHOWINGCONTENT);
                                        // When clearing the links fails, break leaves the switch,
                                        // so the attachment is not deleted.
                                        break;
                                    }
                                }

                            }
                            else
                            {
                                if (MessageShower.ShowYesNoQuestion("Bạn có chắc muốn xóa không?", "Đang xóa...") != DialogResult.Yes)
                                    return;
                            }
                            // Deletes only the focused file, identified by id and scoped to this
                            // parent.
                            AttachmentRequestViewModel rq = new AttachmentRequestViewModel()
                            {
                                Type = _type,
                                ids = new List<Guid>() { crFile.Id },
                                ParentId = _parentId,
                            };
                            var resDel = await _attachService.DeleteFile(rq, _cts.Token);
                            _cts.Token.ThrowIfCancellationRequested();
                            if (resDel.MESSAGE_TYPECODE == false)
                            {
                                MessageShower.ShowError("Lỗi xóa File!r\n" + resDel.MESSAGE_SHOWINGCONTENT);
                            }
                            else
                            {
                                MessageShower.ShowInformation("Đã xóa file", "Thông báo");
                                // The node is removed locally without a reload, so
                                // DataSourceChanged does not fire and the remaining STT numbers
                                // stay as they were.
                                tl_data.FocusedNode.Remove();
                            }
                        }
                        break;
                }

            }
            catch (ObjectDisposedException)
            {
                // bên ngoài đã hủy đối tượng
                // không hiển thị lỗi
            }
            catch (OperationCanceledException)
            {
                // bị hủy do Cancel() hoặc timeout
            }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }


        }
        /// <summary>
        /// Uploads the picked files one at a time, each with its own progress wait form, collecting
        /// failed and oversized names and reporting both groups only after the loop.
        /// </summary>
        private async void bt_ThemFile_Click(object sender, EventArgs e)
        {
            try
            {
                m_openDialog.Title = "THƯ MỤC FILE ĐÍNH KÈM ";
                m_openDialog.Multiselect = true;
                // Lọc file
                if (IsViewBIM)
                {
                    m_openDialog.Filter = "IFC Files (*.ifc)|*.ifc";
                }
                else m_openDialog.Filter = "All files (*.*)|*.*|" +
                                           "WORD (*.doc, *.docx)|*.doc;*.docx|" +
                                           "PDF (*.pdf)|*.pdf|" +
                                           "EXCEL (*.xls, *.xlsx)|*.xls;*.xlsx|" +
                                           "Hình ảnh (*.pnj, *.jpg)|*.pnj;*.jpg|" +
                                           "IFC Files (*.ifc)|*.ifc";
                // Nothing happens when the dialog is cancelled; no reload is done.
                if (m_openDialog.ShowDialog() == DialogResult.OK)
                {
                    List<string> InvalidFile = new();
                    List<FileViewModel> listFileViewModel = new List<FileViewModel>();
                    var filesFail = new List<string>();
                    var filesCount = m_openDialog.FileNames.Count();
                    int count = 1;
                    foreach (string file in m_openDialog.FileNames)
                    {
                        try
                        {
                            var fileName = file;
                            // The counter shows progress such as "Đang tải file lên! 2/5" for the
                            // second of five files.
                            WaitFormHelper.ShowWaitForm(
                                string.Format("Đang tải file lên! {0}/{1}", count++, filesCount),
                                "Vui lòng chờ");
                            var hienthitenfile = Path.GetFileName(fileName);
                            var checksum = FileHelper.CalculateFileMD5(fileName);
                            FileInfo fi = new FileInfo(fileName);
                            // Files larger than 500,000,000 bytes are skipped and listed in their
                            // own warning; they are not counted among the failures.
                            if (fi.Length > 500_000_000)
                            {
                                InvalidFile.Add(Path.GetFileName(fileName));
                                continue;
                            }
                            // The id is generated here and also passed as a string to the upload
                            // call, so the stored record and the uploaded content share it.
                            FileViewModel newFile = new FileViewModel()
                            {
                                Id = Guid.NewGuid(),
                                FileName = Path.GetFileName(fileName),
                            };
                            AttachmentRequestViewModel rq = new AttachmentRequestViewModel()
                            {
                                Type = _type,
                                ParentId = _parentId,
                                files = new List<FileViewModel>() { newFile }
                            };

                            var retUpload = await _attachService.UploadFileFromRequest(rq, fileName, newFile.Id.ToString(), 5, _cts.Token);
                            _cts.Token.ThrowIfCancellationRequested();
                            // A failed upload is turned into an exception so the per-file catch
                            // records the name and the loop moves on to the next file.
                            if (retUpload.MESSAGE_TYPECODE == false)
                            {
                                throw new Exception("Lỗi tải file: " + fileName);
                            }

                            WaitFormHelper.CloseWaitForm();
                            bool isIfcFile = Path.GetExtension(fileName).ToLower() == ".ifc";
                        }
                        catch
                        {
                            // This catch keeps one bad file from stopping the rest; the failure
                            // summary reads e.g. "Lỗi 1/3" followed by the names.
                            filesFail.Add(Path.GetFileName(file));
                        }
                    }
                    WaitFormHelper.CloseWaitForm();
                    if (filesFail.Any())
                    {
                        var noti = string.Format("Tải không thành công: Lỗi {0}/{1}\r\n", filesFail.Count(), filesCount)
                        + string.Join("\r\n", filesFail);
                        MessageShower.ShowWarning(noti,
                            "Lưu ý");
                    }

                    if (InvalidFile.Any())
                    {
                        var noti = "Các file sau không được thêm vì vượt quá dung lượng cho phép (500MB):\r\n"
                        + string.Join("\r\n", InvalidFile);
                        MessageShower.ShowWarning(noti,
                            "Lưu ý");
                    }
                    // Reloads so the new files appear with their server data and fresh STT
                    // numbers.
                    uc_Attachment_Load(null, null);
                }
            }
            catch (ObjectDisposedException)
            {
                // bên ngoài đã hủy đối tượng
                // không hiển thị lỗi
            }
            catch (OperationCanceledException)
            {
                // bị hủy do Cancel() hoặc timeout
            }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }
        /// <summary>
        /// Adds a link attachment whose FileName and Link are both the entered text; on success the
        /// tree is reloaded.
        /// </summary>
        private async void bt_ThemLink_Click(object sender, EventArgs e)
        {
            try
            {
                string uri = DevExpress.XtraEditors.XtraInputBox.Show("Đường dẫn file",
                                    "Nhập đường dẫn file đính kèm",
                                    "");
                // Empty or cancelled input only warns and sends nothing.
                if (string.IsNullOrEmpty(uri))
                {
                    MessageShower.ShowWarning("Vui lòng nhập đường dẫn", "Lưu ý");
                }
                else
                {
                    FileViewModel newFile = new FileViewModel()
                    {
                        Id = Guid.NewGuid(),
                        FileName = uri,
                        Link = uri,
                        ParentId = _parentId,
                    };
                    AttachmentRequestViewModel rq = new AttachmentRequestViewModel()
                    {
                        Type = _type,
                        ParentId = _parentId,
                        files = new List<FileViewModel>() { newFile }
                    };
                    var retUpload = await _attachService.UploadLinkByRequest(rq, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (retUpload.MESSAGE_TYPECODE == false)
                    {
                        WaitFormHelper.CloseWaitForm();
                        MessageShower.ShowError("Lỗi tải link!\r\n" + retUpload.MESSAGE_SHOWINGCONTENT);
                        return;
                    }
                    WaitFormHelper.CloseWaitForm();
                    uc_Attachment_Load(null, null);
                }
            }
            catch (ObjectDisposedException)
            {
                // bên ngoài đã hủy đối tượng
                // không hiển thị lỗi
            }
            catch (OperationCanceledException)
            {
                // bị hủy do Cancel() hoặc timeout
            }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }

        /// <summary>
        /// Numbers rows hierarchically: each node gets its parent's STT plus its position among
        /// siblings, ordered by node Id. The CellValueChanged handler is detached while STT is
        /// written so these programmatic edits do not reach it, then reattached.
        /// </summary>
        private void tl_data_DataSourceChanged(object sender, EventArgs e)
        {
            tl_data.CellValueChanged -= tl_data_CellValueChanged;
            // All nodes are expanded before numbering, so every file row is visible alongside its
            // root.
            tl_data.ExpandAll();
            foreach (var node in tl_data.GetNodeList())
            {
                // Siblings with a smaller node Id are counted, so the third file under root "2"
                // gets 2 earlier siblings and becomes "2.3". Scanning the full node list for every
                // node makes the cost grow with the square of the row count.
                var list = tl_data.GetNodeList().Where(x => (x.ParentNode == node.ParentNode) && (x.Id < node.Id));
                // Root nodes have no parent, so the prefix is empty and they get plain "1", "2",
                // "3".
                string ele = node.ParentNode?.GetValue("STT")?.ToString();
                if (!string.IsNullOrEmpty(ele))
                    ele = ele + ".";
                ele = ele + (list.Count() + 1);
                node.SetValue("STT", ele);

            }
            tl_data.CellValueChanged += tl_data_CellValueChanged;
        }

        /// <summary>
        /// Level-1 nodes are the actual files, so only they get the action buttons and the share
        /// checkbox; root rows keep the plain default editors.
        /// </summary>
        private void tl_data_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            if (e.Column == col_Action)
            {

                switch (e.Node.Level)
                {
                    case 1:
                        e.RepositoryItem = _repoBt;
                        break;
                    default:
                        break;
                }
            }
            else if (e.Column.FieldName == "IsShare")
            {
                switch (e.Node.Level)
                {
                    case 1:
                        e.RepositoryItem = rice_Share;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Downloads checked level-1 files, leaving out those whose ParentCode equals the display
        /// name of the Link type, into a chosen folder, renaming on name clashes, then offers to
        /// open the folder.
        /// </summary>
        private void bt_download_Click(object sender, EventArgs e)
        {
            try
            {
                // listCheck is a deferred query, so Any, Count and the loop each re-read the
                // currently checked nodes.
                var listCheck = tl_data.GetAllCheckedNodes().Where(x => x.Level == 1 && x.GetValue("ParentCode").ToString() != EnumHelper.GetEnumDisplayName(FileTypeEnum.Link));
                if (!listCheck.Any())
                {
                    MessageShower.ShowInformation("Chưa chọn file đính kèm nào!", "Thông báo");
                    return;
                }
                var countTotal = listCheck.Count();
                int i = 1;
                int successF = 0;
                if (m_folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    m_folderBrowserDialog.SelectedPath = m_folderBrowserDialog.SelectedPath;
                    var folderSave = m_folderBrowserDialog.SelectedPath;

                    foreach (var node in listCheck)
                    {
                        WaitFormHelper.ShowWaitForm(string.Format("Đang tải nội dung file: {0}/{1}",
                            i++, countTotal));
                        FileViewModel crFile = tl_data.GetDataRecordByNode(node) as FileViewModel;
                        FileViewModel rq = crFile.Clone() as FileViewModel;
                        WaitFormHelper.CloseWaitForm();
                        string fileName = crFile.FileName;
                        var crPath = Path.Combine(folderSave, fileName);
                        // When the name is taken, numbered names "a_1.<ext>", "a_2.<ext>" and so
                        // on are tried until a free one is found.
                        while (File.Exists(crPath))
                        {
                            string nameTemp = crFile.FileNameWithoutExtension;
                            string extention = crFile.Extension;
                            int count = 0;
                            do
                            {
                                crPath = Path.Combine(folderSave, string.Format("{0}_{1}.{2}", nameTemp, ++count, extention));
                            } while (File.Exists(crPath));
                        }

                        // Blocks until the service has copied the server file at FilePath to
                        // crPath; a null result counts as a failure, is shown as an alert, and the
                        // loop continues.
                        var rt =
                        Task.Run(
                            async () =>
                        await _fileManageService.DownloadFile(crFile.FilePath, crPath, true,
                            _cts.Token)).Result;
                        if (rt == null)
                        {
                            AlertShower.ShowInfo("Lỗi tải nội dung File!\r\n");
                            continue;
                        }
                        else successF++;
                    }
                }
                // No successful download, which also happens when the folder dialog is cancelled,
                // throws into the catch below and shows the failure as an information message.
                if (successF == 0)
                {
                    throw new Exception("Không thành công");
                }

                var resShow = MessageShower.ShowYesNoQuestion(
                    string.Format("Đã tải ({0}/{1}) về thư mục: {2}\r\n", successF, countTotal, m_folderBrowserDialog.SelectedPath)
                    + "Bạn có muốn MỞ THƯ MỤC này không?", "Lựa chọn");
                if (resShow == DialogResult.Yes)
                {
                    // Passing a folder path to Process.Start opens that folder in the shell.
                    Process.Start(m_folderBrowserDialog.SelectedPath);
                }
            }
            catch (ObjectDisposedException)
            {
                // bên ngoài đã hủy đối tượng
                // không hiển thị lỗi
            }
            catch (OperationCanceledException)
            {
                // bị hủy do Cancel() hoặc timeout
            }
            catch (Exception ex)
            {
                MessageShower.ShowInformation("Lỗi tải file: " + ex.Message, "Thông báo");
            }
            finally
            {
                // The finally closes any wait form left open by an exception thrown in the middle
                // of the loop.
                WaitFormHelper.CloseWaitForm();
            }
        }

        /// <summary>
        /// Deletes all checked level-1 files in one server call after confirmation; when IFC files
        /// are among them, the user also chooses whether their model data is deleted or only
        /// detached.
        /// </summary>
        private void bt_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                var listCheck = tl_data.GetAllCheckedNodes().Where(x => x.Level == 1);
                if (!listCheck.Any())
                {
                    MessageShower.ShowInformation("Chưa chọn file đính kèm nào!", "Thông báo");
                    return;
                }
                var countF = listCheck.Count();
                if (MessageShower.ShowYesNoQuestion(
                    string.Format("Bạn có chắc muốn xóa {0} File đã chọn không?", countF),
                    "Đang xóa...") != DialogResult.Yes)
                    return;
                List<Guid> bimNodeIds = new List<Guid>();
                foreach (var node in listCheck)
                {
                    // IFC files are found here by their Extension value containing "ifc", unlike
                    // the name-suffix test used for a single delete.
                    if (node.GetValue("Extension").ToString().ToLower().Contains("ifc"))
                    {
                        bimNodeIds.Add((Guid)node.GetValue("Id"));
                    }
                }
                if (bimNodeIds.Any())
                {
                    var message =string.Format("Bạn có muốn xóa {0} file IFC không?", bimNodeIds.Count);
                    var title = "Xác nhận xóa";

                    var result = MessageShower.ShowYesNoCancelQuestionWithCustomText(message, title, "Xóa file và dữ liệu", "Xóa file, giữ dữ liệu");   
                    if (result == DialogResult.Cancel)
                        return;
                    else if (result == DialogResult.Yes)
                    {
                        // A failure deleting the model data is reported, but the attachment delete
                        // below still runs.
                        var resDelBimModels = Task.Run(
                                async () => await _ifcService.DeleteByAttachmentIds(bimNodeIds, _cts.Token)).Result;
                        if (resDelBimModels.MESSAGE_TYPECODE == false)
                        {
                            MessageShower.ShowError("Lỗi xóa dữ liệu đầu việc!r\n" + resDelBimModels.MESSAGE_SHOWINGCONTENT);
                        }    
                    }
                    else if(result == DialogResult.No)
                    {
                        // Update danh sách mà không xóa
                        var resUpdateBimModels = Task.Run(
                                async () => await _ifcService.SetNullAttachmentIds(bimNodeIds, _cts.Token)).Result;
                        if (resUpdateBimModels.MESSAGE_TYPECODE == false)
                        {
                            MessageShower.ShowError("Lỗi cập nhật dữ liệu đầu việc!r\n" + resUpdateBimModels.MESSAGE_SHOWINGCONTENT);
                            // A failure clearing the links aborts before any attachment is
                            // deleted.
                            return;
                        }
                    }
                    
                }
                else
                {
                    if (MessageShower.ShowYesNoQuestion(
                    string.Format("Bạn có chắc muốn xóa {0} File đã chọn không?", listCheck.Count()),
                    "Đang xóa...") != DialogResult.Yes)
                        return;
                }
                 // All checked level-1 ids go into one request, so the server deletes them
                 // together.
                 AttachmentRequestViewModel rq = new AttachmentRequestViewModel()
                {
                    Type = _type,
                    ids = listCheck.Select(x => (Guid)x.GetValue("Id")).ToList(),
                    ParentId = _parentId,
                };
                var rt =
                        Task.Run(
                            async () =>
                        await _attachService.DeleteFile(rq, _cts.Token)).Result;
                if (rt.MESSAGE_TYPECODE == false)
                {
                    MessageShower.ShowError("Lỗi xóa File!r\n" + rt.MESSAGE_SHOWINGCONTENT);
                    return;
                }
                else
                {

                    MessageShower.ShowInformation("Đã xóa file", "Thông báo");
                    // ToArray takes a snapshot first because listCheck is a live query over the
                    // checked nodes, which removing nodes would change during the loop; STT
                    // numbers are not recalculated afterwards.
                    foreach (var node in listCheck.ToArray())
                    {
                        node.Remove();
                    }
                }
            }
            catch (ObjectDisposedException)
            {
                // bên ngoài đã hủy đối tượng
                // không hiển thị lỗi
            }
            catch (OperationCanceledException)
            {
                // bị hủy do Cancel() hoặc timeout
            }
            catch (Exception ex)
            {
                MessageShower.ShowInformation("Lỗi xóa file: " + ex.Message, "Thông báo");
            }
            finally
            {
                WaitFormHelper.CloseWaitForm();
            }
        }

        /// <summary>
        /// Row styling by depth: level 0 roots bold blue, level 1 files bold green, level 2 purple;
        /// the font is derived from the current one so only its style changes.
        /// </summary>
        private void tl_data_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            if (e.Node.Level == 0) // khi là nhánh gốc thì sẽ in đậm
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                e.Appearance.ForeColor = Color.Blue;
            }
            else if (e.Node.Level == 1)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                e.Appearance.ForeColor = Color.Green;
            }
            else if (e.Node.Level == 2)
            {
                e.Appearance.ForeColor = Color.Purple;
            }
        }

        private void bt_filter_Click(object sender, EventArgs e)
        {

        }
        private async void tl_data_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }
        /// <summary>
        /// The focused cell is left to the default painter. A root row's false IsShare value is
        /// covered by a background fill, so roots show no share checkbox.
        /// </summary>
        private void tl_data_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            var tre = sender as TreeList;
            if (tre.FocusedColumn == e.Column && tre.FocusedNode == e.Node)
                return;
            if (object.Equals(e.CellValue, false) && e.Node.Level < 1 && e.Column.FieldName == "IsShare")
            {
                e.Appearance.FillRectangle(e.Cache, e.Bounds);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Replaces the default menu with a single "Chia sẻ" item, offered only for a non-link file
        /// row at level 1 when the right-click landed on a cell. MouseDown has already focused the
        /// clicked node, so FocusedNode is that row.
        /// </summary>
        private void tl_data_PopupMenuShowing(object sender, DevExpress.XtraTreeList.PopupMenuShowingEventArgs e)
        {
            e.Menu.Items.Clear();
            var tre = sender as TreeList;
            var crHit = tre.CalcHitInfo(e.Point);
            var fn = tre.FocusedNode;
            FileViewModel fvm = tre.GetDataRecordByNode(fn) as FileViewModel;
            if (fn.Level == 1 && fvm != null && fvm.AttachmentType != FileTypeEnum.Link && crHit.HitInfoType == HitInfoType.Cell)
            {
                // The share dialog reports the new state through this callback, which writes it
                // into the row's IsShare cell so the tree updates without a reload.
                uc_ShareFile.ShareFileHandler fcn_UpdateAfterShareFile = (isShared) =>
                {
                    fn.SetValue("IsShare", isShared);
                };

                DevExpress.Utils.Menu.DXMenuItem mnuShareFile = new DevExpress.Utils.Menu.DXMenuItem("Chia sẻ");
                mnuShareFile.Click += (s, arg) => 
                {
                    uc_ShareFile c = new uc_ShareFile(fvm.FileInfo);
                    c.OnShareFileChanged += fcn_UpdateAfterShareFile;
                    // The share control is shown in a modal form, so the menu click returns only
                    // after the dialog closes.
                    var frm = CustomControlHelper.CreateFormToShowControl(c, "Chia sẻ file", false, FormStartPosition.CenterParent, FormWindowState.Normal,true, false, true);
                    frm.ShowDialog();
                };

                e.Menu.Items.Add(mnuShareFile);
            }
        }

        /// <summary>
        /// Looks up the focused file by id on the server and copies its stored FilePath to the
        /// clipboard.
        /// </summary>
        private void Fcn_CopyLinkFile(object sender, EventArgs e)
        {
            if (tl_data.FocusedNode.Level == 1)
            {
                FileViewModel crFile = tl_data.GetFocusedRow() as FileViewModel;
                AttachmentRequestViewModel rq = new AttachmentRequestViewModel()
                {
                    Type = _type,
                    ParentId = _parentId,
                    Id = Guid.Parse(crFile.Id.ToString())
                };
                var rt = Task.Run(async () => await _attachService.GetFileById(rq, _cts.Token)).Result.Dto;
                if (rt == null)
                {
                    WaitFormHelper.CloseWaitForm();
                    MessageShower.ShowError("Lỗi lấy link File!");
                }
                else
                    try
                    {
                        Clipboard.SetText(rt.FilePath);
                        MessageBox.Show("Copy thành công");
                    }
                    catch (ExternalException)
                    {
                        System.Windows.Forms.MessageBox.Show("Clipboard đang được ứng dụng khác sử dụng");
                    }
            }
            else
            {
                MessageShower.ShowWarning("Vui lòng chọn File để sao chép đường dẫn!", "Lưu ý");
            }
        }

        private async void rice_Share_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Right-clicking a cell or row indicator focuses that node, so the popup menu and the
        /// focused-row logic act on the row under the mouse.
        /// </summary>
        private void tl_data_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeListHitInfo hit = tl_data.CalcHitInfo(e.Location);
                if (hit.HitInfoType == HitInfoType.Cell || hit.HitInfoType == HitInfoType.RowIndicator)
                {
                    tl_data.FocusedNode = hit.Node;
                }
            }
        }

        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
