/*
 * Loads the signed-in user's notifications into the grid, newest first. A cancellation source,
 * cancelled when the control is disposed, ends loads that are still pending. InitNotification
 * reads the user and awaits the service with the shared token. It then binds a fresh BindingList
 * in every outcome except cancellation, disposal or an unexpected error.
 */
using QLTN.Application.Common;
using QLTN.Application.Dtos.Notifications;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces;

namespace WF_SQLite.Controls
{
    /// <summary>
    /// Danh sách thông báo của người đang đăng nhập (khung thả xuống của nút thông báo trên FormMain).
    /// DataSource là BindingList&lt;NotificationDto&gt;: FormMain chèn thông báo mới vào đầu danh sách.
    /// </summary>
    public partial class uc_Notification : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Resolved when the control is constructed, so the container must be configured before any
        /// instance is created.
        /// </summary>
        private readonly INotificationService _notificationService = ConfigUnity.Container.Resolve<INotificationService>();
        /// <summary>
        /// One token shared by every InitNotification call; it is cancelled only in Dispose.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        public uc_Notification()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes straight through to the grid; a BindingList assigned here raises change
        /// notifications the grid follows.
        /// </summary>
        public object DataSource
        {
            get => gc_Notification.DataSource;
            set => gc_Notification.DataSource = value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancel comes before Dispose so a pending load sees cancellation; reading Token
                // after Dispose throws ObjectDisposedException, which InitNotification swallows.
                _cts.Cancel();
                _cts.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lấy thông báo của người dùng hiện tại, mới nhất lên đầu.
        /// </summary>
        public async void InitNotification()
        {
            try
            {
                // With no signed-in user an empty list is bound, so no earlier user's items stay
                // visible.
                var user = BaseFrom.User;
                if (user == null)
                {
                    DataSource = new BindingList<NotificationDto>();
                    return;
                }
                var ret = await _notificationService.GetAllByUserId(user.Id, _cts.Token);
                // The service may finish despite cancellation, so this check keeps a disposed
                // control from being written to.
                _cts.Token.ThrowIfCancellationRequested();
                // A failed result still empties the grid before the server message is shown.
                if (!ret.MESSAGE_TYPECODE)
                {
                    DataSource = new BindingList<NotificationDto>();
                    AlertShower.ShowInfo("Không thể tải thông báo\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                    return;
                }
                // A null Dto counts as no notifications; descending CreatedOn puts 10:05 above
                // 09:30.
                DataSource = new BindingList<NotificationDto>((ret.Dto ?? new System.Collections.Generic.List<NotificationDto>())
                    .OrderByDescending(x => x.CreatedOn).ToList());
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // Other errors are reported, and the grid keeps its previous list.
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi", null, null, "InitNotification");
            }
        }
    }
}
