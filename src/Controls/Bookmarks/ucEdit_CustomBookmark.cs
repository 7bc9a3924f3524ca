/*
 * Edits one bookmark through a copy bound to bookmarkBindingSource, so Cancel never changes the
 * caller's object. Mode is set after construction: View makes the editors read-only and hides the
 * save button, and Copy gives the copy a new Id and clears IsSystem. Saving commits pending edits
 * and requires TenBookmark and TenHienThi. It calls Update for Edit and Create for New or Copy,
 * then raises ActionSucceed and disposes the control; Cancel only disposes it.
 */
using PriviNix.IRepositories.SyncSqlite;
using PriviNix.ViewModels.SyncSqlite;
using QLTN.Application.Models;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using Unity;
using WF_SQLite.App.UcHelper;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.Controls.Bookmarks
{
    /// <summary>
    /// Thêm (New), sửa (Edit), sao chép (Copy) hoặc xem (View) một đường dẫn (bookmark) của người
    /// dùng.
    /// </summary>
    public partial class ucEdit_CustomBookmark : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly IBookmarkService _bookmarkService = ConfigUnity.Container.Resolve<IBookmarkService>();
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        private readonly BookmarkDto _bookmark;
        /// <summary>
        /// Defaults to New, so if the caller never sets Mode a save creates a record.
        /// </summary>
        private ActionTypeEnum _Mode = ActionTypeEnum.New;

        /// <summary>
        /// A null bookmark, or a Clone that does not return a BookmarkDto, yields a fresh
        /// BookmarkDto with a new Id.
        /// </summary>
        public ucEdit_CustomBookmark(BookmarkDto bookmark)
        {
            // Làm việc trên bản sao để hủy bỏ không làm đổi dòng của danh sách.
            _bookmark = bookmark?.Clone() as BookmarkDto ?? new BookmarkDto { Id = Guid.NewGuid() };
            InitializeComponent();
            // The designer binds to the BookmarkDto type only, so the instance must be assigned
            // after InitializeComponent.
            bookmarkBindingSource.DataSource = _bookmark;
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

        [Category("SYVILIO")]
        [Description("SYVILIOMode")]
        public ActionTypeEnum Mode
        {
            get => _Mode;
            set
            {
                _Mode = value;
                // Only View is read-only; New, Edit and Copy all allow editing.
                bool editable = _Mode != ActionTypeEnum.View;
                // MemoEdit derives from TextEdit, so the content editor is locked as well.
                foreach (var c in dataLayoutControl1.Controls.OfType<DevExpress.XtraEditors.TextEdit>())
                    c.ReadOnly = !editable;
                lci_Update.Visibility = editable ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // Each assignment of Copy draws another Guid, so setting it twice changes the Id
                // again.
                if (_Mode == ActionTypeEnum.Copy)
                {
                    // Bản sao là một đường dẫn riêng của người dùng.
                    _bookmark.Id = Guid.NewGuid();
                    _bookmark.IsSystem = false;
                    // Refreshes the bound editors from the object changed in code.
                    bookmarkBindingSource.ResetBindings(false);
                }
                bt_update.Text = _Mode == ActionTypeEnum.Edit ? "Cập nhật" : "Đăng ký";
                lb_info.Text = _Mode == ActionTypeEnum.Edit ? "Cập nhật" : _Mode == ActionTypeEnum.View ? "Xem" : _Mode == ActionTypeEnum.Copy ? "Sao chép" : "Thêm";
            }
        }

        private async void bt_update_Click(object sender, EventArgs e)
        {
            try
            {
                // Pushes the value still held by the focused editor into _bookmark before the name
                // check reads it.
                bookmarkBindingSource.EndEdit();
                if (string.IsNullOrWhiteSpace(_bookmark.TenBookmark) || string.IsNullOrWhiteSpace(_bookmark.TenHienThi))
                {
                    MessageShower.ShowWarning("Vui lòng nhập tên bookmark và tên hiển thị");
                    return;
                }
                ResultMessage<bool> ret;
                // In View mode nothing is saved and the click just returns.
                if (_Mode == ActionTypeEnum.Edit)
                    ret = await _bookmarkService.Update(_bookmark, _cts.Token);
                else if (_Mode == ActionTypeEnum.New || _Mode == ActionTypeEnum.Copy)
                    ret = await _bookmarkService.Create(_bookmark, _cts.Token);
                else return;
                // The await may finish after Cancel or disposal; the result is then discarded.
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi lưu đường dẫn!\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                    return;
                }
                // Listeners are notified before the control disposes itself, while its Events list
                // is still usable.
                RaiseReloadParent();
                Dispose();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // An error that arrives after the control closed is not shown.
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        public delegate void EventHandlerActionSucceed();
        /// <summary>
        /// Static key under which handlers are stored in the control's Events list.
        /// </summary>
        private static readonly object EventReloadParent = new object();

        /// <summary>
        /// Handlers live in Component.Events instead of a field; RaiseReloadParent looks them up by
        /// the same key.
        /// </summary>
        public event EventHandlerActionSucceed ActionSucceed
        {
            add { Events.AddHandler(EventReloadParent, value); }
            remove { Events.RemoveHandler(EventReloadParent, value); }
        }

        private void RaiseReloadParent()
        {
            (Events[EventReloadParent] as EventHandlerActionSucceed)?.Invoke();
        }
    }
}
