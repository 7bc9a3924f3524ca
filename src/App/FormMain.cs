/*
 * Main window of the desktop client: it hosts a left accordion menu, a header strip and a content
 * panel (pn_Content) that shows one module view at a time. On load it builds the permission-code
 * map and runs uc_BriefInfo1_UserChanged, which logs the user in, checks the subscription, syncs
 * roles and shows only the menu elements those roles allow. It then selects a view and opens a
 * SignalR notification hub, whose messages go into the shared uc_noti list and the header badge.
 * State is shared through the static SharedControls, BaseFrom, ConnextService and Settings.Default
 * objects, so uc_noti and InitSharedControls must be set up before any hub connection starts.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using log4net.Config;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Win32;
using MoreLinq;
using PhanMemQuanLyThoatNuoc;
using PhanMemQuanLyThoatNuoc.Controls.TBTs;
using QLTN.Application.Common;
using QLTN.Application.Dtos;
using QLTN.Application.Dtos.Notifications;
using QLTN.Application.Dtos.Order;
using QLTN.Application.Dtos.User;
using QLTN.Application.Models;
using QLTN.Domain.Enums;
using QLTN.Domain.Enums.Notifications;
using static QLTN.Domain.Enums.SYVILIOEnum;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using System.Xml.Serialization;
using SYVILIO.Application.Dtos;
using Unity;
using WF_SQLite.API.Helpers;
using WF_SQLite.App;
using WF_SQLite.App.Common;
using WF_SQLite.App.Controls;
using WF_SQLite.App.UcHelper;
using WF_SQLite.ChatBox;
using WF_SQLite.Controls;
using WF_SQLite.Controls.Budgets;
using WF_SQLite.Controls.CDE;
using WF_SQLite.Controls.Finances;
using WF_SQLite.Controls.IfcViewer;
using WF_SQLite.Controls.TBTs;
using WF_SQLite.Controls.ThanhToan;
using WF_SQLite.Helpers;
using WF_SQLite.Interfaces.Order;
using WF_SQLite.KanbanModule;
using WF_SQLite.Properties;
using WF_SQLite.View.Syvilio.User;
using WF_SQLite.View.SYVILIO.Admin;
using Control = System.Windows.Forms.Control;
using Timer = System.Windows.Forms.Timer;
using XtraForm = DevExpress.XtraEditors.XtraForm;

namespace WF_SQLite.App
{
    /// <summary>
    /// Single top-level form; every module view is created on demand inside pn_Content instead of
    /// opening a separate window.
    /// </summary>
    public class FormMain : XtraForm
    {
        /// <summary>
        /// Fires every 600000 ms, which is 10 minutes, and forces a full garbage collection on each
        /// tick.
        /// </summary>
        private Timer timerAll;
        private bool hasVerify = false;
        /// <summary>
        /// Its token is passed to the subscription and role-sync calls. Dispose cancels it, so
        /// calls still pending after the form closes end in OperationCanceledException, which
        /// uc_BriefInfo1_UserChanged swallows.
        /// </summary>
        readonly CancellationTokenSource _cts = new();
        /// <summary>
        /// Set only by the plugin constructor. When it is non-null and SharedControls.hasVerify is
        /// true, login posts it to Auth/LoginByTC instead of using the user panel.
        /// </summary>
        private VerifyRequestDto verifyRequest;

        /// <summary>
        /// InitializeComponent always assigns this container, so the check in Dispose passes
        /// whenever disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tệpTinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hướngDẫnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bảnQuyềnToolStripMenuItem;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Navigation menu; it starts hidden and is shown only after login, the subscription checks
        /// and the role sync succeed.
        /// </summary>
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_Project;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_ContractorAndBidding;
        private System.Windows.Forms.BindingSource constructionBindingSource;
        private DevExpress.XtraBars.Alerter.AlertControl mAlertControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_Process;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_bbht;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement2;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_SystemCost;
        /// <summary>
        /// Both separators are forced visible after the role sync, whatever the permissions say.
        /// </summary>
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_Cost;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator2;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_ParentTask;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_TienDoPhapLy;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_QuanLyNhanVien;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_DanhSachNhanVien;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_QuanLyQuyen;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_TienDoThiCong;
        /// <summary>
        /// Login/user panel; its UserChanged event is wired to uc_BriefInfo1_UserChanged, so every
        /// login or logout reruns the whole startup flow.
        /// </summary>
        private PhanMemQuanLyThoatNuoc.Controls.TBTs.uc_BriefInfo uc_BriefInfoUser;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_Task;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_Finance;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl pc_noti_right;
        /// <summary>
        /// Header button whose popup is popupContainerControl_noti; a red background and tooltip
        /// mark a failed hub start.
        /// </summary>
        private CustomDevExEditor.CustomPopupContainerEdit customPopupContainerEdit_noti;
        private DevExpress.Utils.VisualEffects.AdornerUIManager adornerUIManager1;
        /// <summary>
        /// Badge drawn on pc_noti_right; its text carries BaseFrom.count_noti.
        /// </summary>
        private DevExpress.Utils.VisualEffects.Badge badge_Noti;
        private DevExpress.XtraEditors.SimpleButton bt_AIChat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private System.Windows.Forms.ToolStripMenuItem đọcLạiĐịaChỉServerToolStripMenuItem;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_ProjectPermission;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_ProcessPermission;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_FinancePlan;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_KeHoachVonTongHop;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_QuyetToanVon;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_Bookmark;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement4;
        private System.Windows.Forms.ToolStripMenuItem pDFHướngDẫnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vIDEOToolStripMenuItem;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_Disbursement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_Bim;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_CDE;
        private System.Windows.Forms.ToolStripMenuItem hướngDẫnLậpTiếnĐộBIM4DVàChiTiếtLưuTrữTrênCDEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem thaoTácCơBảnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hướngDẫnMôiTrườngDữLiệuChungCDEToolStripMenuItem;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_Contractor;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_Bidding;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_GiaoNhiemVu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_CDEAll;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_CDEIssue;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_CDEPackage;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_QLHopDongTT;
        private System.Windows.Forms.ToolStripMenuItem giaoDiệnThửNghiệmToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement3;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ace_QuanLyNguonVon;
        private System.Windows.Forms.PictureBox pb_HocVien;
        /// <summary>
        /// Parent of SharedControls.uc_noti, the notification list shown in the header popup.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl_noti;
        /// <summary>
        /// Only host for module views: each menu selection clears it and docks one new control
        /// inside it.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pn_Content;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton bt_SYVILIO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;


        /// <summary>
        /// Standalone start: titles the window with the product version and starts the 10-minute GC
        /// timer; login happens later in FormMain_Load.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
            Text = "QUẢN LÝ DỰ ÁN 360_V" + System.Windows.Forms.Application.ProductVersion;

            timerAll = new Timer();
            timerAll.Tick += new EventHandler(timer1_Tick);
            timerAll.Interval = 600000;
            timerAll.Start();
        }

        /// <summary>
        /// Plugin start: same setup as the default constructor, plus static flags that change later
        /// behaviour. _runAsPlugin skips the update check on load, hasVerify with dto routes login
        /// through Auth/LoginByTC, and the user panel is hidden and disabled.
        /// </summary>
        public FormMain(VerifyRequestDto dto)
        {
            InitializeComponent();

            Text = "QUẢN LÝ DỰ ÁN 360_V" + System.Windows.Forms.Application.ProductVersion;

            timerAll = new Timer();
            timerAll.Tick += new EventHandler(timer1_Tick);
            timerAll.Interval = 600000;
            timerAll.Start();

            // These are static flags, so they stay set for every later use of SharedControls and
            // BaseFrom in the process, not only for this form.
            SharedControls.hasVerify = true;
            verifyRequest = dto;
            BaseFrom.IsQLTCMode = true;
            uc_BriefInfoUser.Visible = false;
            uc_BriefInfoUser.Enabled = false;

            SharedControls._runAsPlugin = true;
        }

        /// <summary>
        /// Cancels _cts before the base class disposes the controls, so pending awaited calls stop
        /// instead of touching disposed controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                _cts.Cancel();
                _cts.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reports whether Windows Time is configured to sync from NTP by reading the W32Time
        /// Parameters key. Returns false when the key does not exist.
        /// </summary>
        public static bool IsAutoTime()
        {
            RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\W32Time\Parameters");
            if (regKey == null) return false;
            else
            {
                // string.Equals is ordinal and case-sensitive here, so only the exact value "NTP"
                // gives true.
                string type = (regKey.GetValue("Type")).ToString();
                regKey.Close();
                return (type.Equals("NTP"));
            }
        }
        /// <summary>
        /// Startup order matters: the update check may close the form and launch an installer, and
        /// uc_noti and SharedControls must exist before uc_BriefInfo1_UserChanged can start the
        /// hub.
        /// </summary>
        private async void FormMain_Load(object sender, EventArgs e)
        {
            // Skipped when hosted as a plugin; false keeps the check silent unless an update is
            // found or it fails.
            if (!SharedControls._runAsPlugin) UpdateChecker(false);

            // Subscribed in code rather than in InitializeComponent; from here on every selection
            // change rebuilds pn_Content.
            accordionControl1.SelectedElementChanged += accordionControl1_SelectedElementChanged;
            // Created before InitSharedControls and before any hub start, because HubConnection
            // and GeneralNotification both read SharedControls.uc_noti.
            SharedControls.uc_noti = new uc_Notification
            {
                Dock = System.Windows.Forms.DockStyle.Fill,
                Parent = popupContainerControl_noti
            };
            InitSharedControls();

            // Maps each FunctionCodeEnum name with "__EX" removed to the full name: a member
            // "X__EX" gives key "X" and value "X__EX", and a plain "Y" gives "Y" to "Y". Replace
            // strips every occurrence, not only a suffix. The enum must not hold both "X" and
            // "X__EX", or Add throws on the duplicate key.
            Dictionary<string, string> dicFcnCode = new Dictionary<string, string>();
            foreach (FunctionCodeEnum fun in Enum.GetValues(typeof(FunctionCodeEnum)))
            {
                var name = Enum.GetName(typeof(FunctionCodeEnum), fun);
                dicFcnCode.Add(name.Replace("__EX", ""), name);
            }
            BaseFrom.dicFcnCode = dicFcnCode; // Hiện tại truy cập phân quyền dùng mã này

            // Awaited so token validation finishes before the user-changed flow reads the login
            // state; the returned value is not used here.
            var user = await AuthHelper.ValidateToken(ShowMessageBox: false, PushUser: false);
            uc_BriefInfo1_UserChanged(); // Check subs in here
        }

        /// <summary>
        /// Handler for timerAll; it runs on the UI thread and blocks it while finalizers drain.
        /// </summary>
        private async void timer1_Tick(object sender, EventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Rebuilds the hub from scratch: it stops a connected hub, disposes it and sets it to
        /// null. The null matters because HubConnection builds a new connection only when
        /// _Connection is null.
        /// </summary>
        private async Task InitHubChat()
        {
            if (ConnextService._Connection?.State == HubConnectionState.Connected)
                await ConnextService._Connection.StopAsync();

            if (ConnextService._Connection != null)
            {
                await ConnextService._Connection.DisposeAsync();
                ConnextService._Connection = null;
            }

            if (BaseFrom.User != null)
                await HubConnection();
        }

        /// <summary>
        /// Two paths: with no connection and a logged-in user it builds, wires and starts a new
        /// hub. Otherwise it only restarts an existing connection that is neither Connected nor
        /// Connecting.
        /// </summary>
        private async Task HubConnection()
        {
            if (ConnextService._Connection == null && BaseFrom.User != null)
            {
                ConnextService.UserId = BaseFrom.User?.Id ?? Guid.Empty;
                ConnextService.UriChat = CusHttpClient.InstanceCustomer.BaseSeverUrl;
                string TBTQLDA = AuthHelper.GetToken("TBTQLDA");
                // The hub path and token are appended directly to BaseSeverUrl, so that URL must
                // end with a slash. The token travels in the access_token query string parameter.
                string TBTQLDA_URL_APT = ConnextService.UriChat + "notificationHub?access_token=" + TBTQLDA;
                ConnextService._Connection = new HubConnectionBuilder()
                    .WithUrl(new Uri(TBTQLDA_URL_APT))
                    .WithAutomaticReconnect().Build();
                // Registered before StartAsync so the handler is in place when the first
                // "GeneralNotification" message arrives.
                ConnextService._Connection.On<NotificationDto>("GeneralNotification", NotiVM => GeneralNotification(NotiVM));
                try
                {
                    // On success the notification list is loaded and any earlier red error state
                    // on the header button is cleared.
                    await ConnextService._Connection.StartAsync();
                    SharedControls.uc_noti.InitNotification();
                    customPopupContainerEdit_noti.BackColor = System.Drawing.Color.Transparent;
                    customPopupContainerEdit_noti.ShowToolTips = false;
                }
                catch (Exception ex)
                {
                    // On failure the connection is stopped but kept, and the button turns red with
                    // tooltips on, which show the designer error text.
                    await ConnextService._Connection.StopAsync();
                    customPopupContainerEdit_noti.BackColor = System.Drawing.Color.Red;
                    customPopupContainerEdit_noti.ShowToolTips = true;
                }
            }
            else
            {
                // Also reached when no user is logged in; with a null connection nothing happens.
                if (ConnextService._Connection != null && ConnextService._Connection.State != HubConnectionState.Connected && ConnextService._Connection.State != HubConnectionState.Connecting)
                    await ConnextService._Connection.StartAsync();
            }
        }

        /// <summary>
        /// SignalR callback; it runs off the UI thread, so all control updates go through
        /// BeginInvoke.
        /// </summary>
        private async void GeneralNotification(NotificationDto b)
        {
            var type = (NotificationTypeEnum)b.Type;
            string typeDes = EnumHelper.GetEnumDescription((NotificationTypeEnum?)type);
            // The server timestamp is replaced with local receive time before display.
            b.CreatedOn = DateTime.Now;
            this.BeginInvoke(new MethodInvoker(() => {
                // Requires uc_noti.DataSource to be a BindingList<NotificationDto>; Insert at
                // index 0 keeps the newest notification on top.
                BindingList<NotificationDto> data = (SharedControls.uc_noti.DataSource as BindingList<NotificationDto>);
                data.Insert(0, b);
                AlertShower.ShowInfo(b.Content, typeDes);
                // Pre-increments the shared counter and shows it: count_noti 2 becomes 3 and the
                // badge reads "3". Opening the popup only hides the badge, so the next message
                // shows 4.
                badge_Noti.Properties.Text = $"{BaseFrom.count_noti += 1}";
                badge_Noti.Visible = true;
            }));
        }

        /// <summary>
        /// Publishes this form's controls through the static SharedControls so other views can
        /// raise alerts, update the badge or swap content.
        /// </summary>
        private void InitSharedControls()
        {
            SharedControls.Form = this;

            SharedControls.alertControl = mAlertControl;
            SharedControls.uc_BriefInfoUser = uc_BriefInfoUser;
            SharedControls.badge_Noti = badge_Noti;
            SharedControls.accordionControl = accordionControl1;

            SharedControls.pn_Content = pn_Content;
        }

        /// <summary>
        /// Clears the notification list and starts a hub rebuild without awaiting it; errors inside
        /// are handled by HubConnection.
        /// </summary>
        private void InitNotificationAndInitHubChat() {
            SharedControls.uc_noti.DataSource = null;
            _ = InitHubChat(); // ket noi thong bao
        }

        /// <summary>
        /// Entry point for callers on other threads: Invoke runs the flow on the UI thread and
        /// blocks the caller until the handler returns at its first await.
        /// </summary>
        public void UserChanged() {
            this.Invoke(new Action(() =>
            {
                uc_BriefInfo1_UserChanged();
            }));
        }

        /// <summary>
        /// Whole login-to-ready flow, rerun on every user change: log in (token or panel), require
        /// a user, load and check the subscription, refresh the token for its plan, set API base
        /// addresses, sync roles, filter the menu, restore the selection and start the hub. Each
        /// early return leaves the menu hidden and shows a reason in the title.
        /// </summary>
        private async void uc_BriefInfo1_UserChanged()
        {
            try
            {
                try
                {
                    // Errors while clearing the old view are ignored so the flow can continue.
                    pn_Content.Controls.Clear();
                }
                catch { }

                // Resolved from the Unity container each run.
                var subscriptionService = ConfigUnity.Container.Resolve<ISubscriptionService>();

                #region Đăng nhập bằng token
                // Gọi lại webrequest ở đây
                if (SharedControls.hasVerify && verifyRequest != null)
                {
                    // Chưa thể xóa vì phụ tham chiếu khi đăng nhập
                    uc_BriefInfoUser.PushQLTC();
                    // Token login path: the panel is hidden and the stored dto is posted to the
                    // server.
                    uc_BriefInfoUser.Visible = false;

                    // On success the token is stored under "TBTQLDA", the user is set and OwnerId
                    // is saved. On failure nothing is set, and the null-user check below shows the
                    // login.
                    var _res = await CusHttpClient.InstanceBase.MPostAsJsonAsync<AppUserDto>("Auth/LoginByTC", verifyRequest);

                    if (_res.MESSAGE_TYPECODE)
                    {
                        var _userDto = _res.Dto;
                        AuthHelper.SaveToken("TBTQLDA", _userDto.Token);

                        BaseFrom.User = _res.Dto;

                        Settings.Default.OwnerId = _userDto.OwnerId;
                        Settings.Default.Save();
                    }
                }
                else
                {
                    // Không xóa vì phụ thuộc
                    uc_BriefInfoUser.PushUser();
                }
                #endregion




                #region Yêu cầu đăng nhập và đồng bộ
                // No user: reset the title, hide navigation, empty the content panel and ask for
                // login.
                if (BaseFrom.User == null)
                {
                    Text = "QUẢN LÝ DỰ ÁN 360";
                    accordionControl1.Visible = false;
                    pn_Content.Controls.Clear();

                    uc_BriefInfoUser.ShowLogin();
                    return;
                }

                Text = "QUẢN LÝ DỰ ÁN 360 - " + BaseFrom.User.FullName;

                #region Tiến hành Check sub (cái này chỉ có khi khởi động và qua views login mới bận code)

                // First pass loads the subscription for the saved OwnerId, stores it and calls
                // this method again. The second pass finds it set and continues, but it also
                // repeats the login step above.
                if (BaseFrom.Subscription == null)
                {
                    var ownerId = Settings.Default.OwnerId;
                    var retSub = await subscriptionService.GetSubscriptionByOwner(Settings.Default.OwnerId, _cts.Token);
                    // Throws if the form was disposed during the await; the
                    // OperationCanceledException handler below ends the flow quietly.
                    _cts.Token.ThrowIfCancellationRequested();

                    if (!retSub.MESSAGE_TYPECODE)
                    {
                        Text += " (Chưa chọn Bản quyền)";
                        uc_BriefInfoUser.ShowLogin();
                        return;
                    }
                    BaseFrom.Subscription = retSub.Dto;
                    uc_BriefInfo1_UserChanged();
                    return;
                }

                var crSub = BaseFrom.Subscription;

                // Lấy token refresh lại quyền - Chứ không đặt 1 thể loại để dùng gói mặc định ở WF
                var retRefresh = await AuthHelper.RefreshTokenWithSubscription(crSub.Plan);
                // A null refresh result is treated as no usable licence: navigation is hidden and
                // the login panel is shown again.
                if (retRefresh == null)
                {
                    Text += "VUI LÒNG CHỌN BẢN QUYỀN";
                    accordionControl1.Visible = false;
                    uc_BriefInfoUser.ShowLogin();
                    return;
                }


                // Mac dinh network local. Co su thay doi bang cach lay ra tu Sever hien tai
                CusHttpClient.InstanceCustomer.BaseAddress = crSub.ApiBaseAddress;
                // ValidOn - chưa tới ngày kích hoạt và ExpiredOn - Hết hạn gói đăng ký
                if (crSub.ValidOn > DateTime.Now.Date)
                {
                    // Compared with today's midnight: a ValidOn at today 00:00 passes, while any
                    // later instant, even today at 10:00, blocks the app until it is reached.
                    Text += $" [CHƯA TỚI NGÀY KÍCH HOẠT: {crSub.ValidOn.ToShortDateString()}]";
                    accordionControl1.Visible = false;
                    return;
                }
                if (crSub.ExpiredOn < DateTime.Now.Date)
                {
                    // An ExpiredOn anywhere on today's date is not before midnight, so the
                    // subscription still works on its last day.
                    Text += $" [HẾT HẠN: {crSub.ExpiredOn.ToShortDateString()}]";
                    accordionControl1.Visible = false;
                    return;
                }

                // Only the title suffix differs by plan, except Business, where the owner also
                // syncs users from the server. Unknown plans add nothing.
                switch (crSub.Plan)
                {
                    case SubscriptionPlanEnum.Trial:
                        Text += $" [DÙNG THỬ TỚI {crSub.ExpiredOn.ToShortDateString()}]";
                        break;
                    case SubscriptionPlanEnum.Personal:
                        Text += $" [Gói cá nhân tới {crSub.ExpiredOn.ToShortDateString()}]";
                        break;
                    case SubscriptionPlanEnum.Business:
                        Text += $" [Gói doanh nghiệp tới {crSub.ExpiredOn.ToShortDateString()}]";
                        if (crSub.OwnerId == BaseFrom.User.Id)
                        {
                            Text += " (CHỦ SỞ HỮU)";
                            WaitFormHelper.ShowWaitForm(this, "Đang đồng bộ người dùng");
                            // Task.Run moves the async work to a pool thread so it does not need
                            // the UI thread, while .Result blocks the UI until the user sync
                            // finishes.
                            var ret1 = Task.Run(async () => await subscriptionService.SyncUserFromServer(crSub, _cts.Token)).Result;
                        }
                        else
                        {
                            Text += $" (ĐƯỢC CHIA SẺ BỞI {crSub.OwnerEmail})";
                        }
                        break;
                    case SubscriptionPlanEnum.License:
                        // Được chia sẻ
                        Text += $" [ĐƯỢC CHIA SẺ BỞI {crSub.OwnerName}]";
                        break;
                    default:
                        break;
                }

                // Ghi nhận OwnerId
                Settings.Default.OwnerId = crSub.OwnerId;
                // Saved so the next start asks for this owner's subscription.
                Settings.Default.Save();

                accordionControl1.Visible = true;
                #endregion

                #endregion
                // Login thì sẽ bận code 1 chút chứ ko thể chờ ở ngoài
                var retInfo = Task.Run(async () => await subscriptionService.GetSystemInfo(_cts.Token)).Result;
                // retInfo.Dto must be non-null; its SystemBaseUrl becomes the base of
                // InstanceDataSystem.
                CusHttpClient.InstanceDataSystem.BaseAddress = retInfo.Dto.SystemBaseUrl;
                #region Đồng bộ quyền vào localroles
                WaitFormHelper.ShowWaitForm(this, "Đang đồng bộ quyền người dùng");
                // Blocks the UI while roles are copied to local storage; the result decides
                // whether the menu can be shown.
                var ret = Task.Run<bool>(async () => await UserHelper.SyncRoleFromServer(_cts.Token)).Result;
                WaitFormHelper.CloseWaitForm(this);

                if (ret)
                {
                    // An element is visible if its Name (for example "ace_Project") is in
                    // TabsUnHide, or the user has full access or is admin. Top-level elements
                    // whose Elements list directly contains a visible element are turned on too.
                    var listTabHide = BaseFrom.allPermission.TabsUnHide;
                    foreach (var ae in accordionControl1.GetElements())
                    {
                        ae.Visible = listTabHide.Contains(ae.Name) || BaseFrom.allPermission.IsFullAccess || BaseFrom.allPermission.IsAdmin;
                        if (ae.Visible) {
                            foreach (var item in accordionControl1.Elements.Where(x => x.Elements.Contains(ae)))
                                item.Visible = true;
                        }
                    }
                } else
                {
                    // Role sync failed: no navigation and no view.
                    accordionControl1.Visible = false;
                    pn_Content.Controls.Clear();
                    return;
                }

                accordionControlSeparator1.Visible = accordionControlSeparator2.Visible = true; // Ngăn cách giữa mệnh đề trên và dưới

                // Restores a view after pn_Content was cleared. With no selection, selecting
                // ace_Project raises SelectedElementChanged. A still-visible selection is rebuilt
                // by calling the handler directly. A selection now hidden by permissions is
                // cleared.
                var selectedVisible = accordionControl1.SelectedElement?.Visible ?? false;
                if (selectedVisible || accordionControl1.SelectedElement == null)
                {
                    if (accordionControl1.SelectedElement == null)
                    {
                        accordionControl1.SelectedElement = ace_Project;
                    }
                    else
                    {
                        accordionControl1_SelectedElementChanged(null, null);
                    }
                }
                else
                {
                    accordionControl1.SelectedElement = null;
                }

                // Started without awaiting, so the form stays responsive while the hub connects.
                _ = InitHubChat();
                #endregion
            }
            catch (ObjectDisposedException) { /* bỏ qua */}
            catch (OperationCanceledException) { /* bỏ qua */ }
            catch (Exception ex)
            {
                // Any other failure closes a wait form that may still be open and shows the
                // message; disposal and cancellation end the flow silently.
                WaitFormHelper.CloseWaitForm(this);
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
            finally
            {
                // Runs on every exit path and appends the version once. After the subscription
                // step calls this method again, the inner call already adds "_V" plus
                // ProductVersion, and the outer finally sees the suffix and skips it.
                string stext = "_V" + System.Windows.Forms.Application.ProductVersion;
                if (!Text.EndsWith(stext))
                    Text += stext;
            }
        }

        /// <summary>
        /// Maps the selected element to a new view. Setting Parent adds the control to pn_Content,
        /// which is why the local variables are not used again. Group headers and any element not
        /// listed leave the panel empty. Also called with null arguments from
        /// uc_BriefInfo1_UserChanged; the arguments are not read.
        /// </summary>
        private void accordionControl1_SelectedElementChanged(object sender, SelectedElementChangedEventArgs e)
        {
            #region Xoay vòng nút dẫn tới giao diện
            try
            {
                // A failure while clearing the old view is ignored so the new one is still
                // created.
                CustomControlHelper.CleanAllChildren(pn_Content.Controls); // Dọn dẹp view hiện tại
            }
            catch (Exception exClean) { /* Bỏ qua */ }

            var seleEle = accordionControl1.SelectedElement;
            if (seleEle == ace_DanhSachNhanVien)
            {
                var uc = new uc_CaiDatKhoaCung
                {
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Parent = pn_Content
                };
            }
            else if (seleEle == ace_Task)
            {
                // The same record control serves other contexts; PROJECT selects the project
                // variant.
                uc_BienBan_StepByStep uc = new uc_BienBan_StepByStep
                {
                    CustomType = JobTypeEnum.PROJECT,
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Parent = pn_Content
                };
            }
            else if (seleEle == ace_GiaoNhiemVu)
            {
                KanbanBoard uc = new KanbanBoard()
                {
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Parent = pn_Content
                };
            }
            else if (seleEle == ace_QuanLyQuyen)
            {
                var uc = new uc_NhomQuyen
                {
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Parent = pn_Content
                };
            }
            else if (seleEle == ace_Project)
            {
                var uc = new uc_Project
                {
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Parent = pn_Content
                };
            }
            else if (seleEle == ace_Contractor)
            {
                var uc = new uc_Contractor(null)
                {
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Parent = pn_Content
                };
            }
            else if (seleEle == ace_Bidding)
            {
                var uc = new uc_BidPackage(null)
                {
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Parent = pn_Content
                };
            }
            else if (seleEle == ace_TienDoPhapLy)
            {
                var uc = new uc_DocumentGantt
                {
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Parent = pn_Content
                };
            }
            else if (seleEle == ace_TienDoThiCong)
            {
                // CONSTRUCTION selects the construction schedule for this Gantt.
                var uc = new uc_ConstructionGantt(JobTypeEnum.CONSTRUCTION)
                {
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Parent = pn_Content
                };
            }
            else if (seleEle == ace_Finance)
            {
                var uc = new uc_Finance()
                {
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Parent = pn_Content
                };
            }
            else if (seleEle == ace_Process)
            {
                var uc = new uc_ProjectManagementProcess
                {
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Parent = pn_Content
                };
            }
            else if (seleEle == ace_bbht)
            {
                var uc = new FormBienBanOfCongTac(isUpdate: false, projectId: null, null, "Biên bản hệ thống")
                {
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Parent = pn_Content
                };
            }
            else if (seleEle == ace_SystemCost)
            {
                // Same control as ace_Cost; only CustomType differs, SYSTEMCOST here versus
                // PROJECT below.
                var uc = new uc_Cost()
                {
                    CustomType = JobTypeEnum.SYSTEMCOST,
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Parent = pn_Content
                };
            }
            else if (seleEle == ace_Cost)
            {
                var uc = new uc_Cost()
                {
                    CustomType = JobTypeEnum.PROJECT,
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Parent = pn_Content
                };
            }
            else if (seleEle == ace_CDEAll)
            {
                // Both flags are false, so the control opens as the full folder manager rather
                // than a folder or file picker.
                var uc = new uc_CDE(ForSeletedFolder: false, ForSelectedFile: false, null)
                {
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Parent = pn_Content
                };
            }
            else if (seleEle == ace_CDEIssue)
            {
                var uc = new uc_CDEIssue
                {
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Parent = pn_Content
                };
            }
            else if (seleEle == ace_CDEPackage)
            {
                var uc = new uc_CDEPackage()
                {
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Parent = pn_Content
                };
            }
            else if (seleEle == ace_Bim)
            {
                var uc = new IfcWebviewer(showGeneral: false)
                {
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Parent = pn_Content
                };
            }
            else if (seleEle == ace_ProjectPermission) {
                var uc = new uc_UserInProject
                {
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Parent = pn_Content
                };
            }
            else if (seleEle == ace_ProcessPermission)
            {
                var uc = new uc_UserInProcess
                {
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Parent = pn_Content
                };
            }
            else if (seleEle == ace_KeHoachVonTongHop) {
                var uc = new uc_Budget
                {
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Parent = pn_Content
                };
            }
            else if (seleEle == ace_QuanLyNguonVon)
            {
                var uc = new uc_BudgetManger()
                {
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Parent = pn_Content
                };
            }
            else if (seleEle == ace_QLHopDongTT)
            {
                var uc = new uc_HopDongTT()
                {
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Parent = pn_Content
                };
            }
            else if (seleEle == ace_Disbursement)
            {
                var uc = new uc_Disbursement()
                {
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Parent = pn_Content
                };
            }
            else if (seleEle == ace_QuyetToanVon)
            {
                var uc = new uc_BudgetExport()
                {
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Parent = pn_Content
                };
            }
            else if (seleEle == ace_Bookmark) {
                var uc = new uc_Bookmark()
                {
                    Dock = System.Windows.Forms.DockStyle.Fill,
                    Parent = pn_Content
                };
            }
            #endregion
        }

        /// <summary>
        /// Wired to the "Đọc lại địa chỉ server" menu item. It downloads QLTN.xml from
        /// ServerInfoUrl, saves its url and points InstanceCustomer there. It then checks that the
        /// server's GetCPUInfo answer equals the cpuInfo in the XML. On a failed call or a mismatch
        /// it clears the saved url and restores the old base address.
        /// </summary>
        private async void simpleButton1_Click(object sender, EventArgs e)
        {
            string urlChecker = Settings.Default.ServerInfoUrl;
            using (WebClient webClient = new WebClient())
            {
                try
                {
                    WaitFormHelper.ShowWaitForm("Đang lấy thông tin máy chủ");

                    var serializer = new XmlSerializer(typeof(ServerInfoDto));

                    // Synchronous download on the UI thread; the wait form is shown while it runs.
                    string xml = webClient.DownloadString(urlChecker + "/QLTN.xml");

                    var versions = serializer.Deserialize(new StringReader(xml)) as ServerInfoDto;

                    Settings.Default.url = versions.url;
                    Settings.Default.Save();

                    string oldAddress = CusHttpClient.InstanceCustomer.BaseAddress;
                    CusHttpClient.InstanceCustomer.BaseAddress = Settings.Default.url;

                    var cpuInfo = await CusHttpClient.InstanceCustomer.MGetAsync<string>("Extension/GetCPUInfo");

                    if (!cpuInfo.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Không thể lấy thông tin máy chủ");
                        Settings.Default.url = string.Empty;
                        Settings.Default.Save();
                        CusHttpClient.InstanceCustomer.BaseAddress = oldAddress;
                        return;
                    }

                    // Exact, case-sensitive string comparison between the server answer and the
                    // XML value.
                    if (cpuInfo.Dto != versions.cpuInfo)
                    {
                        MessageShower.ShowError("Server không hợp lệ");
                        Settings.Default.url = string.Empty;
                        Settings.Default.Save();
                        CusHttpClient.InstanceCustomer.BaseAddress = oldAddress;
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // An exception leaves Settings.url and BaseAddress as they were when it was
                    // thrown; the success message below is skipped by the return.
                    MessageShower.ShowError("Cập nhật thất bại!\r\n" + ex.Message + "_Inner: " + ex.InnerException?.Message);
                    return;
                }
                finally
                {
                    WaitFormHelper.CloseWaitForm();
                }

                MessageShower.ShowInformation("Đã cập nhật");
            }
        }

        /// <summary>
        /// Opening the popup hides the badge only; BaseFrom.count_noti keeps counting.
        /// </summary>
        private void customPopupContainerEdit_noti_Popup(object sender, EventArgs e)
        {
            badge_Noti.Visible = false;
        }

        /// <summary>
        /// Opens one AI chat window. Without a login it warns and calls KillAiChat. Otherwise it
        /// restores and focuses an open form whose Name is "XtraForm_AIChat", or creates a new one.
        /// </summary>
        private void bt_AIChat_Click(object sender, EventArgs e)
        {
            if (BaseFrom.User == null)
            {
                MessageShower.ShowWarning("Vui lòng đăng nhập để sử dụng tính năng trí tuệ nhân tạo 360");
                AuthHelper.KillAiChat();
                return;
            }

            FormCollection fc = System.Windows.Forms.Application.OpenForms;

            foreach (Form frm in fc)
            {
                // Matching relies on the chat form's Name property being exactly
                // "XtraForm_AIChat".
                if (frm.Name == "XtraForm_AIChat")
                {
                    frm.Show();
                    if (frm.WindowState == System.Windows.Forms.FormWindowState.Minimized)
                        frm.WindowState = System.Windows.Forms.FormWindowState.Normal;
                    frm.BringToFront();
                    return;
                }
            }
            var formAI = new XtraForm_AIChat();
            formAI.Show();
        }

        private void bt_GiaoNhiemVu_Click(object sender, EventArgs e)
        {
        }



        private void pDFHướngDẫnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://help.example/docs/huong-dan.pdf");
        }

        /// <summary>
        /// This parent item also has submenu items; clicking it opens its own link as well.
        /// </summary>
        private void vIDEOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://help.example/videos/gioi-thieu");
        }

        /// <summary>
        /// Compares the server's Update.xml version with ProductVersion using System.Version, which
        /// orders component by component: 1.2.10 is newer than 1.2.9, unlike a string compare. If
        /// it is newer, it downloads the installer, closes this form and starts msiexec. showinfo
        /// only controls the "already latest" message.
        /// </summary>
        private void UpdateChecker(bool showinfo = false)
        {
            // Đường link đến thư mục chứa file cập nhật và file Update.xml
            string updateBaseUrl = Settings.Default.UpdateBaseUrl;
            using (WebClient webClient = new WebClient())
            {
                try
                {
                    // Đọc file Update.xml từ máy chủ
                    var serializer = new XmlSerializer(typeof(VersionViewModel));

                    string xml = webClient.DownloadString(updateBaseUrl + "/Update.xml");

                    var updateVersion = serializer.Deserialize(new StringReader(xml)) as VersionViewModel;

                    // A missing file body or version is treated as up to date.
                    if (updateVersion == null || updateVersion.version == null)
                    {
                        if (showinfo)
                            MessageShower.ShowInformation("Bạn đang dùng phiên bản mới nhất rồi!");
                        return;
                    }

                    // Lấy phiên bản hiện tại
                    Version currentVersion = new Version(System.Windows.Forms.Application.ProductVersion);
                    // A malformed version string throws here and ends in the alert below.
                    Version latestVersion = new Version(updateVersion.version);

                    if (latestVersion > currentVersion)
                    {
                        WaitFormHelper.ShowWaitForm($"Đang tải bản cập nhật {updateVersion.version}");

                        string fileName = "QLDA_V" + updateVersion.version + ".msi";
                        // Version 2.0.1 gives QLDA_V2.0.1.msi in BaseFrom.m_tempFilePath.
                        string tempFilePath = Path.Combine(BaseFrom.m_tempFilePath, fileName);

                        // An existing file is removed first so the download always writes a fresh
                        // copy.
                        if (File.Exists(tempFilePath))
                        {
                            File.Delete(tempFilePath);
                        }

                        // Tải file .msi
                        webClient.DownloadFile(updateVersion.url, tempFilePath);

                        // Cập nhật
                        string path = BaseFrom.m_tempFilePath;

                        Process msi = new Process();
                        msi.StartInfo.FileName = "msiexec.exe";
                        // The path is quoted so folders with spaces stay one argument to /i.
                        msi.StartInfo.Arguments = string.Format($"/i \"" + tempFilePath + "\"");
                        // Close runs before Start; the method keeps running, so the installer
                        // still launches and the finally block closes the wait form.
                        Close();
                        msi.Start();
                    }
                    else
                    {
                        if (showinfo)
                            MessageShower.ShowInformation("Bạn đang dùng phiên bản mới nhất rồi!");
                    }
                }
                catch (Exception ex)
                {
                    // Failures show as a non-blocking alert, so a silent startup check does not
                    // stop the user.
                    AlertShower.ShowInfo("Cập nhật thất bại!\r\n" + ex.Message + "_Inner: " + ex.InnerException?.Message);
                }
                finally
                {
                    WaitFormHelper.CloseWaitForm();
                }
            }
        }

        private void ace_ParentTask_Click(object sender, EventArgs e)
        {
        }

        private void hướngDẫnLậpTiếnĐộBIM4DVàChiTiếtLưuTrữTrênCDEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://help.example/videos/bim-4d-cde");
        }

        private void thaoTácCơBảnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://help.example/videos/thao-tac-co-ban");
        }

        private void hướngDẫnMôiTrườngDữLiệuChungCDEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://help.example/videos/cde");
        }

        /// <summary>
        /// Tooltips for accordion items: only ace_CDEIssue and ace_CDEPackage get a title and text;
        /// for any other item both strings stay empty. Hits outside items leave e.Info unchanged.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            AccordionControlHitInfo hitInfo = accordionControl1.CalcHitInfo(e.ControlMousePosition);
            if (hitInfo.HitTest == AccordionControlHitTest.Item)
            {
                if(hitInfo.ItemInfo?.Element == null) return;

                string toolTipText = "";
                string toolTipTitle = "";
                if (hitInfo.ItemInfo.Element == this.ace_CDEIssue) {
                    toolTipTitle = "Vấn đề";
                    toolTipText = "Issue";
                }
                else if (hitInfo.ItemInfo.Element == this.ace_CDEPackage)
                {
                    toolTipTitle = "Gói";
                    toolTipText = "Package";
                }
                e.Info = new DevExpress.Utils.ToolTipControlInfo(toolTipTitle, toolTipText);
            }
        }

        /// <summary>
        /// Opens the experimental project view in its own maximized modal window.
        /// </summary>
        private void giaoDiệnThửNghiệmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var uc = new uc_ProjectNew();

            var frm = uc.CreateFormToShowControl("Quản lý dự án 360 - Giao diện thử nghiệm", true,
                System.Windows.Forms.FormStartPosition.CenterParent, System.Windows.Forms.FormWindowState.Maximized, true, false);
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens a test form modally.
        /// </summary>
        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XtraForm_TestNewTab f = new XtraForm_TestNewTab();
            f.ShowDialog();
        }

        private void pb_HocVien_Click(object sender, EventArgs e)
        {
            Process.Start("https://academy.example/");
        }

        private void bt_SYVILIO_Click(object sender, EventArgs e)
        {
            Process.Start("https://vendor.example/");
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the layout: the header row (user panel, menu, title, links, AI button,
        /// notification button with badge), the accordion tree and pn_Content. It wires
        /// uc_BriefInfoUser.UserChanged to the login flow, the server menu item to
        /// simpleButton1_Click and the notification popup to popupContainerControl_noti. The
        /// accordion starts hidden until uc_BriefInfo1_UserChanged shows it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, null, true, true);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pc_noti_right = new DevExpress.XtraEditors.PanelControl();
            this.customPopupContainerEdit_noti = new CustomDevExEditor.CustomPopupContainerEdit();
            this.bt_SYVILIO = new DevExpress.XtraEditors.SimpleButton();
            this.pb_HocVien = new System.Windows.Forms.PictureBox();
            this.bt_AIChat = new DevExpress.XtraEditors.SimpleButton();
            this.uc_BriefInfoUser = new PhanMemQuanLyThoatNuoc.Controls.TBTs.uc_BriefInfo();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tệpTinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.đọcLạiĐịaChỉServerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.giaoDiệnThửNghiệmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hướngDẫnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pDFHướngDẫnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vIDEOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.thaoTácCơBảnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hướngDẫnLậpTiếnĐộBIM4DVàChiTiếtLưuTrữTrênCDEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hướngDẫnMôiTrườngDữLiệuChungCDEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bảnQuyềnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.ace_Project = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_ContractorAndBidding = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_Bidding = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_Contractor = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_ParentTask = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_Task = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_TienDoPhapLy = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_TienDoThiCong = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_Finance = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_Cost = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_CDE = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_CDEAll = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_CDEIssue = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_CDEPackage = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_Bim = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_FinancePlan = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_KeHoachVonTongHop = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_QuanLyNguonVon = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_QLHopDongTT = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_Disbursement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_QuyetToanVon = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlSeparator1 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.ace_Process = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_bbht = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_SystemCost = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_Bookmark = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlSeparator2 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.ace_GiaoNhiemVu = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_QuanLyNhanVien = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_DanhSachNhanVien = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_QuanLyQuyen = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_ProcessPermission = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ace_ProjectPermission = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.constructionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mAlertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement2 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.adornerUIManager1 = new DevExpress.Utils.VisualEffects.AdornerUIManager(this.components);
            this.badge_Noti = new DevExpress.Utils.VisualEffects.Badge();
            this.accordionControlElement4 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement3 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.popupContainerControl_noti = new DevExpress.XtraEditors.PopupContainerControl();
            this.pn_Content = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pc_noti_right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customPopupContainerEdit_noti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_HocVien)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.constructionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_noti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pn_Content)).BeginInit();
            this.pn_Content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1125, 60);
            this.panelControl1.TabIndex = 7;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControl2);
            this.layoutControl1.Controls.Add(this.bt_SYVILIO);
            this.layoutControl1.Controls.Add(this.pb_HocVien);
            this.layoutControl1.Controls.Add(this.bt_AIChat);
            this.layoutControl1.Controls.Add(this.uc_BriefInfoUser);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.menuStrip1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1121, 56);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.pc_noti_right);
            this.panelControl2.Controls.Add(this.customPopupContainerEdit_noti);
            this.panelControl2.Location = new System.Drawing.Point(1066, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(53, 52);
            this.panelControl2.TabIndex = 13;
            // 
            // pc_noti_right
            // 
            this.pc_noti_right.Dock = System.Windows.Forms.DockStyle.Right;
            this.pc_noti_right.Location = new System.Drawing.Point(35, 2);
            this.pc_noti_right.Name = "pc_noti_right";
            this.pc_noti_right.Size = new System.Drawing.Size(16, 48);
            this.pc_noti_right.TabIndex = 81;
            // 
            // customPopupContainerEdit_noti
            // 
            this.customPopupContainerEdit_noti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customPopupContainerEdit_noti.Location = new System.Drawing.Point(2, 2);
            this.customPopupContainerEdit_noti.Name = "customPopupContainerEdit_noti";
            this.customPopupContainerEdit_noti.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.customPopupContainerEdit_noti.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.customPopupContainerEdit_noti.Properties.Appearance.Options.UseBackColor = true;
            this.customPopupContainerEdit_noti.Properties.Appearance.Options.UseFont = true;
            this.customPopupContainerEdit_noti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.customPopupContainerEdit_noti.Properties.Glyph = ((System.Drawing.Image)(resources.GetObject("customPopupContainerEdit_noti.Properties.Glyph")));
            this.customPopupContainerEdit_noti.Size = new System.Drawing.Size(49, 28);
            this.customPopupContainerEdit_noti.TabIndex = 80;
            this.customPopupContainerEdit_noti.ToolTip = "Lỗi khởi tạo hub nhận thông báo.\r\nThử lại sau 2 phút.\r\nVui lòng liên hệ nhà cung cấp để biết thêm chi tiết";
            this.customPopupContainerEdit_noti.ToolTipTitle = "Lỗi khởi tạo";
            this.customPopupContainerEdit_noti.Popup += new System.EventHandler(this.customPopupContainerEdit_noti_Popup);
            this.customPopupContainerEdit_noti.Properties.PopupControl = this.popupContainerControl_noti;
            // 
            // bt_SYVILIO
            // 
            this.bt_SYVILIO.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.Logotbt;
            this.bt_SYVILIO.ImageOptions.SvgImageSize = new System.Drawing.Size(48, 48);
            this.bt_SYVILIO.Location = new System.Drawing.Point(894, 2);
            this.bt_SYVILIO.MaximumSize = new System.Drawing.Size(56, 48);
            this.bt_SYVILIO.MinimumSize = new System.Drawing.Size(48, 48);
            this.bt_SYVILIO.Name = "bt_SYVILIO";
            this.bt_SYVILIO.Size = new System.Drawing.Size(56, 48);
            this.bt_SYVILIO.StyleController = this.layoutControl1;
            this.bt_SYVILIO.TabIndex = 16;
            this.bt_SYVILIO.ToolTip = "Example Software Co.";
            this.bt_SYVILIO.Click += new System.EventHandler(this.bt_SYVILIO_Click);
            // 
            // pb_HocVien
            // 
            this.pb_HocVien.Image = global::WF_SQLite.Properties.Resources.Lô_gô_đối_tác_chiến_lược;
            this.pb_HocVien.Location = new System.Drawing.Point(842, 2);
            this.pb_HocVien.MaximumSize = new System.Drawing.Size(48, 48);
            this.pb_HocVien.MinimumSize = new System.Drawing.Size(48, 48);
            this.pb_HocVien.Name = "pb_HocVien";
            this.pb_HocVien.Size = new System.Drawing.Size(48, 48);
            this.pb_HocVien.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_HocVien.TabIndex = 15;
            this.pb_HocVien.TabStop = false;
            this.toolTipController1.SetToolTip(this.pb_HocVien, "EXAMPLE TRAINING ACADEMY");
            this.pb_HocVien.Click += new System.EventHandler(this.pb_HocVien_Click);
            // 
            // bt_AIChat
            // 
            this.bt_AIChat.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.bt_AIChat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_AIChat.Appearance.Options.UseBackColor = true;
            this.bt_AIChat.Appearance.Options.UseFont = true;
            this.bt_AIChat.ImageOptions.Image = global::WF_SQLite.Properties.Resources.AI360_New_24_24;
            this.bt_AIChat.Location = new System.Drawing.Point(954, 8);
            this.bt_AIChat.MinimumSize = new System.Drawing.Size(0, 40);
            this.bt_AIChat.Name = "bt_AIChat";
            this.bt_AIChat.Size = new System.Drawing.Size(108, 40);
            this.bt_AIChat.StyleController = this.layoutControl1;
            this.bt_AIChat.TabIndex = 14;
            this.bt_AIChat.Text = "Trợ lý ảo 360";
            this.bt_AIChat.Click += new System.EventHandler(this.bt_AIChat_Click);
            // 
            // uc_BriefInfoUser
            // 
            this.uc_BriefInfoUser.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uc_BriefInfoUser.Appearance.Options.UseBackColor = true;
            this.uc_BriefInfoUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uc_BriefInfoUser.Location = new System.Drawing.Point(2, 12);
            this.uc_BriefInfoUser.MaximumSize = new System.Drawing.Size(300, 32);
            this.uc_BriefInfoUser.MinimumSize = new System.Drawing.Size(300, 32);
            this.uc_BriefInfoUser.Name = "uc_BriefInfoUser";
            this.uc_BriefInfoUser.Size = new System.Drawing.Size(300, 32);
            this.uc_BriefInfoUser.TabIndex = 12;
            this.uc_BriefInfoUser.UserChanged += new PhanMemQuanLyThoatNuoc.Controls.TBTs.uc_BriefInfo.UserChangedEventHandler(this.uc_BriefInfo1_UserChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(454, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(20, 0, 30, 0);
            this.labelControl1.Size = new System.Drawing.Size(384, 24);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "BIM XÂY DỰNG 360";
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tệpTinToolStripMenuItem,
            this.hướngDẫnToolStripMenuItem,
            this.bảnQuyềnToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(306, 2);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(144, 52);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tệpTinToolStripMenuItem
            // 
            this.tệpTinToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.đọcLạiĐịaChỉServerToolStripMenuItem,
            this.giaoDiệnThửNghiệmToolStripMenuItem,
            this.testToolStripMenuItem});
            this.tệpTinToolStripMenuItem.Name = "tệpTinToolStripMenuItem";
            this.tệpTinToolStripMenuItem.Size = new System.Drawing.Size(56, 48);
            this.tệpTinToolStripMenuItem.Text = "Tệp tin";
            // 
            // đọcLạiĐịaChỉServerToolStripMenuItem
            // 
            this.đọcLạiĐịaChỉServerToolStripMenuItem.Image = global::WF_SQLite.Properties.Resources.AI360_New_24_24;
            this.đọcLạiĐịaChỉServerToolStripMenuItem.Name = "đọcLạiĐịaChỉServerToolStripMenuItem";
            this.đọcLạiĐịaChỉServerToolStripMenuItem.Size = new System.Drawing.Size(193, 26);
            this.đọcLạiĐịaChỉServerToolStripMenuItem.Text = "Đọc lại địa chỉ server";
            this.đọcLạiĐịaChỉServerToolStripMenuItem.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // giaoDiệnThửNghiệmToolStripMenuItem
            // 
            this.giaoDiệnThửNghiệmToolStripMenuItem.Name = "giaoDiệnThửNghiệmToolStripMenuItem";
            this.giaoDiệnThửNghiệmToolStripMenuItem.Size = new System.Drawing.Size(193, 26);
            this.giaoDiệnThửNghiệmToolStripMenuItem.Text = "Giao diện thử nghiệm";
            this.giaoDiệnThửNghiệmToolStripMenuItem.Click += new System.EventHandler(this.giaoDiệnThửNghiệmToolStripMenuItem_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(193, 26);
            this.testToolStripMenuItem.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // hướngDẫnToolStripMenuItem
            // 
            this.hướngDẫnToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pDFHướngDẫnToolStripMenuItem,
            this.vIDEOToolStripMenuItem});
            this.hướngDẫnToolStripMenuItem.Name = "hướngDẫnToolStripMenuItem";
            this.hướngDẫnToolStripMenuItem.Size = new System.Drawing.Size(79, 48);
            this.hướngDẫnToolStripMenuItem.Text = "Hướng dẫn";
            // 
            // pDFHướngDẫnToolStripMenuItem
            // 
            this.pDFHướngDẫnToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pDFHướngDẫnToolStripMenuItem.Image")));
            this.pDFHướngDẫnToolStripMenuItem.Name = "pDFHướngDẫnToolStripMenuItem";
            this.pDFHướngDẫnToolStripMenuItem.Size = new System.Drawing.Size(162, 26);
            this.pDFHướngDẫnToolStripMenuItem.Text = "PDF Hướng dẫn";
            this.pDFHướngDẫnToolStripMenuItem.Click += new System.EventHandler(this.pDFHướngDẫnToolStripMenuItem_Click);
            // 
            // vIDEOToolStripMenuItem
            // 
            this.vIDEOToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.thaoTácCơBảnToolStripMenuItem,
            this.hướngDẫnLậpTiếnĐộBIM4DVàChiTiếtLưuTrữTrênCDEToolStripMenuItem,
            this.hướngDẫnMôiTrườngDữLiệuChungCDEToolStripMenuItem});
            this.vIDEOToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("vIDEOToolStripMenuItem.Image")));
            this.vIDEOToolStripMenuItem.Name = "vIDEOToolStripMenuItem";
            this.vIDEOToolStripMenuItem.Size = new System.Drawing.Size(162, 26);
            this.vIDEOToolStripMenuItem.Text = "VIDEO";
            this.vIDEOToolStripMenuItem.Click += new System.EventHandler(this.vIDEOToolStripMenuItem_Click);
            // 
            // thaoTácCơBảnToolStripMenuItem
            // 
            this.thaoTácCơBảnToolStripMenuItem.Name = "thaoTácCơBảnToolStripMenuItem";
            this.thaoTácCơBảnToolStripMenuItem.Size = new System.Drawing.Size(375, 22);
            this.thaoTácCơBảnToolStripMenuItem.Text = "Thao tác cơ bản";
            this.thaoTácCơBảnToolStripMenuItem.Click += new System.EventHandler(this.thaoTácCơBảnToolStripMenuItem_Click);
            // 
            // hướngDẫnLậpTiếnĐộBIM4DVàChiTiếtLưuTrữTrênCDEToolStripMenuItem
            // 
            this.hướngDẫnLậpTiếnĐộBIM4DVàChiTiếtLưuTrữTrênCDEToolStripMenuItem.Name = "hướngDẫnLậpTiếnĐộBIM4DVàChiTiếtLưuTrữTrênCDEToolStripMenuItem";
            this.hướngDẫnLậpTiếnĐộBIM4DVàChiTiếtLưuTrữTrênCDEToolStripMenuItem.Size = new System.Drawing.Size(375, 22);
            this.hướngDẫnLậpTiếnĐộBIM4DVàChiTiếtLưuTrữTrênCDEToolStripMenuItem.Text = "Hướng dẫn lập tiến độ BIM 4D và chi tiết lưu trữ trên CDE";
            this.hướngDẫnLậpTiếnĐộBIM4DVàChiTiếtLưuTrữTrênCDEToolStripMenuItem.Click += new System.EventHandler(this.hướngDẫnLậpTiếnĐộBIM4DVàChiTiếtLưuTrữTrênCDEToolStripMenuItem_Click);
            // 
            // hướngDẫnMôiTrườngDữLiệuChungCDEToolStripMenuItem
            // 
            this.hướngDẫnMôiTrườngDữLiệuChungCDEToolStripMenuItem.Name = "hướngDẫnMôiTrườngDữLiệuChungCDEToolStripMenuItem";
            this.hướngDẫnMôiTrườngDữLiệuChungCDEToolStripMenuItem.Size = new System.Drawing.Size(375, 22);
            this.hướngDẫnMôiTrườngDữLiệuChungCDEToolStripMenuItem.Text = "Hướng dẫn môi trường dữ liệu chung CDE";
            this.hướngDẫnMôiTrườngDữLiệuChungCDEToolStripMenuItem.Click += new System.EventHandler(this.hướngDẫnMôiTrườngDữLiệuChungCDEToolStripMenuItem_Click);
            // 
            // bảnQuyềnToolStripMenuItem
            // 
            this.bảnQuyềnToolStripMenuItem.Name = "bảnQuyềnToolStripMenuItem";
            this.bảnQuyềnToolStripMenuItem.Size = new System.Drawing.Size(75, 48);
            this.bảnQuyềnToolStripMenuItem.Text = "Bản quyền";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem3,
            this.layoutControlItem6});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1121, 56);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.menuStrip1;
            this.layoutControlItem1.Location = new System.Drawing.Point(304, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(148, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(148, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(148, 56);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem2.Control = this.labelControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(452, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(25, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(388, 56);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem5.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem5.Control = this.uc_BriefInfoUser;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(304, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(304, 36);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(304, 56);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem7.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem7.Control = this.bt_AIChat;
            this.layoutControlItem7.Location = new System.Drawing.Point(952, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(112, 56);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(112, 56);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(112, 56);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.pb_HocVien;
            this.layoutControlItem8.Location = new System.Drawing.Point(840, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(52, 56);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem3.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem3.Control = this.bt_SYVILIO;
            this.layoutControlItem3.Location = new System.Drawing.Point(892, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(60, 56);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.panelControl2;
            this.layoutControlItem6.Location = new System.Drawing.Point(1064, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(57, 0);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(57, 5);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(57, 56);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextVisible = false;
            // 
            // accordionControl1
            // 
            this.accordionControl1.AllowItemSelection = true;
            this.accordionControl1.Appearance.Group.Pressed.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.accordionControl1.Appearance.Group.Pressed.Options.UseBackColor = true;
            this.accordionControl1.Appearance.Item.Pressed.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.accordionControl1.Appearance.Item.Pressed.Options.UseBackColor = true;
            this.accordionControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.ace_Project,
            this.ace_ContractorAndBidding,
            this.ace_ParentTask,
            this.ace_TienDoThiCong,
            this.ace_Finance,
            this.ace_Cost,
            this.ace_CDE,
            this.ace_Bim,
            this.ace_FinancePlan,
            this.accordionControlSeparator1,
            this.ace_Process,
            this.ace_bbht,
            this.ace_SystemCost,
            this.ace_Bookmark,
            this.accordionControlSeparator2,
            this.ace_GiaoNhiemVu,
            this.ace_QuanLyNhanVien});
            this.accordionControl1.Location = new System.Drawing.Point(0, 60);
            this.accordionControl1.LookAndFeel.SkinName = "Office 2013 Light Gray";
            this.accordionControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.accordionControl1.Size = new System.Drawing.Size(304, 574);
            this.accordionControl1.TabIndex = 5;
            this.accordionControl1.ToolTipController = this.toolTipController1;
            this.accordionControl1.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            this.accordionControl1.Visible = false;
            // 
            // ace_Project
            // 
            this.ace_Project.Appearance.Default.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ace_Project.Appearance.Default.ForeColor = System.Drawing.Color.Blue;
            this.ace_Project.Appearance.Default.Options.UseFont = true;
            this.ace_Project.Appearance.Default.Options.UseForeColor = true;
            this.ace_Project.Appearance.Pressed.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.ace_Project.Appearance.Pressed.ForeColor = System.Drawing.Color.White;
            this.ace_Project.Appearance.Pressed.Options.UseBackColor = true;
            this.ace_Project.Appearance.Pressed.Options.UseForeColor = true;
            this.ace_Project.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.bo_project;
            this.ace_Project.Name = "ace_Project";
            this.ace_Project.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ace_Project.Text = "QL Danh sách dự án";
            // 
            // ace_ContractorAndBidding
            // 
            this.ace_ContractorAndBidding.Appearance.Default.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ace_ContractorAndBidding.Appearance.Default.ForeColor = System.Drawing.Color.Blue;
            this.ace_ContractorAndBidding.Appearance.Default.Options.UseFont = true;
            this.ace_ContractorAndBidding.Appearance.Default.Options.UseForeColor = true;
            this.ace_ContractorAndBidding.Appearance.Pressed.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.ace_ContractorAndBidding.Appearance.Pressed.ForeColor = System.Drawing.Color.White;
            this.ace_ContractorAndBidding.Appearance.Pressed.Options.UseBackColor = true;
            this.ace_ContractorAndBidding.Appearance.Pressed.Options.UseForeColor = true;
            this.ace_ContractorAndBidding.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.ace_Bidding,
            this.ace_Contractor});
            this.ace_ContractorAndBidding.ImageOptions.Image = global::WF_SQLite.Properties.Resources.constructor;
            this.ace_ContractorAndBidding.ImageOptions.ImageLayoutMode = DevExpress.XtraBars.Navigation.ImageLayoutMode.Stretch;
            this.ace_ContractorAndBidding.Name = "ace_ContractorAndBidding";
            this.ace_ContractorAndBidding.Text = "QL Nhà thầu/Gói thầu";
            // 
            // ace_Bidding
            // 
            this.ace_Bidding.Appearance.Default.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ace_Bidding.Appearance.Default.ForeColor = System.Drawing.Color.Fuchsia;
            this.ace_Bidding.Appearance.Default.Options.UseFont = true;
            this.ace_Bidding.Appearance.Default.Options.UseForeColor = true;
            this.ace_Bidding.Name = "ace_Bidding";
            this.ace_Bidding.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ace_Bidding.Text = "Quản lý gói thầu";
            // 
            // ace_Contractor
            // 
            this.ace_Contractor.Appearance.Default.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ace_Contractor.Appearance.Default.ForeColor = System.Drawing.Color.Fuchsia;
            this.ace_Contractor.Appearance.Default.Options.UseFont = true;
            this.ace_Contractor.Appearance.Default.Options.UseForeColor = true;
            this.ace_Contractor.Name = "ace_Contractor";
            this.ace_Contractor.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ace_Contractor.Text = "Quản lý nhà thầu";
            // 
            // ace_ParentTask
            // 
            this.ace_ParentTask.Appearance.Default.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ace_ParentTask.Appearance.Default.ForeColor = System.Drawing.Color.Blue;
            this.ace_ParentTask.Appearance.Default.Options.UseFont = true;
            this.ace_ParentTask.Appearance.Default.Options.UseForeColor = true;
            this.ace_ParentTask.Appearance.Pressed.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.ace_ParentTask.Appearance.Pressed.ForeColor = System.Drawing.Color.White;
            this.ace_ParentTask.Appearance.Pressed.Options.UseBackColor = true;
            this.ace_ParentTask.Appearance.Pressed.Options.UseForeColor = true;
            this.ace_ParentTask.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.ace_Task,
            this.ace_TienDoPhapLy});
            this.ace_ParentTask.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.tasks;
            this.ace_ParentTask.Name = "ace_ParentTask";
            this.ace_ParentTask.Text = "QL Đầu việc/Tiến độ";
            this.ace_ParentTask.Click += new System.EventHandler(this.ace_ParentTask_Click);
            // 
            // ace_Task
            // 
            this.ace_Task.Appearance.Default.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ace_Task.Appearance.Default.ForeColor = System.Drawing.Color.Magenta;
            this.ace_Task.Appearance.Default.Options.UseFont = true;
            this.ace_Task.Appearance.Default.Options.UseForeColor = true;
            this.ace_Task.Name = "ace_Task";
            this.ace_Task.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ace_Task.Text = "Quản lý biên bản";
            // 
            // ace_TienDoPhapLy
            // 
            this.ace_TienDoPhapLy.Appearance.Default.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ace_TienDoPhapLy.Appearance.Default.ForeColor = System.Drawing.Color.Magenta;
            this.ace_TienDoPhapLy.Appearance.Default.Options.UseFont = true;
            this.ace_TienDoPhapLy.Appearance.Default.Options.UseForeColor = true;
            this.ace_TienDoPhapLy.Name = "ace_TienDoPhapLy";
            this.ace_TienDoPhapLy.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ace_TienDoPhapLy.Text = "Tiến độ pháp lý";
            // 
            // ace_TienDoThiCong
            // 
            this.ace_TienDoThiCong.Appearance.Default.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ace_TienDoThiCong.Appearance.Default.ForeColor = System.Drawing.Color.Blue;
            this.ace_TienDoThiCong.Appearance.Default.Options.UseFont = true;
            this.ace_TienDoThiCong.Appearance.Default.Options.UseForeColor = true;
            this.ace_TienDoThiCong.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.ganttview;
            this.ace_TienDoThiCong.Name = "ace_TienDoThiCong";
            this.ace_TienDoThiCong.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ace_TienDoThiCong.Text = "QL tiến độ thi công";
            // 
            // ace_Finance
            // 
            this.ace_Finance.Appearance.Default.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ace_Finance.Appearance.Default.ForeColor = System.Drawing.Color.Blue;
            this.ace_Finance.Appearance.Default.Options.UseFont = true;
            this.ace_Finance.Appearance.Default.Options.UseForeColor = true;
            this.ace_Finance.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.currency;
            this.ace_Finance.Name = "ace_Finance";
            this.ace_Finance.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ace_Finance.Text = "QL tiến độ tài chính";
            // 
            // ace_Cost
            // 
            this.ace_Cost.Appearance.Default.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ace_Cost.Appearance.Default.ForeColor = System.Drawing.Color.Blue;
            this.ace_Cost.Appearance.Default.Options.UseFont = true;
            this.ace_Cost.Appearance.Default.Options.UseForeColor = true;
            this.ace_Cost.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.financial;
            this.ace_Cost.Name = "ace_Cost";
            this.ace_Cost.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ace_Cost.Text = "Danh sách chi phí";
            // 
            // ace_CDE
            // 
            this.ace_CDE.Appearance.Default.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.ace_CDE.Appearance.Default.ForeColor = System.Drawing.Color.Blue;
            this.ace_CDE.Appearance.Default.Options.UseFont = true;
            this.ace_CDE.Appearance.Default.Options.UseForeColor = true;
            this.ace_CDE.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.ace_CDEAll,
            this.ace_CDEIssue,
            this.ace_CDEPackage});
            this.ace_CDE.Expanded = true;
            this.ace_CDE.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.autoexpand;
            this.ace_CDE.Name = "ace_CDE";
            this.ace_CDE.Text = "Dữ liệu chung CDE";
            // 
            // ace_CDEAll
            // 
            this.ace_CDEAll.Appearance.Default.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ace_CDEAll.Appearance.Default.ForeColor = System.Drawing.Color.Fuchsia;
            this.ace_CDEAll.Appearance.Default.Options.UseFont = true;
            this.ace_CDEAll.Appearance.Default.Options.UseForeColor = true;
            this.ace_CDEAll.Name = "ace_CDEAll";
            this.ace_CDEAll.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ace_CDEAll.Text = "Quản lý thư mục CDE";
            // 
            // ace_CDEIssue
            // 
            this.ace_CDEIssue.Appearance.Default.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ace_CDEIssue.Appearance.Default.ForeColor = System.Drawing.Color.Fuchsia;
            this.ace_CDEIssue.Appearance.Default.Options.UseFont = true;
            this.ace_CDEIssue.Appearance.Default.Options.UseForeColor = true;
            this.ace_CDEIssue.Name = "ace_CDEIssue";
            this.ace_CDEIssue.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ace_CDEIssue.Text = "Vấn đề";
            // 
            // ace_CDEPackage
            // 
            this.ace_CDEPackage.Appearance.Default.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ace_CDEPackage.Appearance.Default.ForeColor = System.Drawing.Color.Fuchsia;
            this.ace_CDEPackage.Appearance.Default.Options.UseFont = true;
            this.ace_CDEPackage.Appearance.Default.Options.UseForeColor = true;
            this.ace_CDEPackage.Name = "ace_CDEPackage";
            this.ace_CDEPackage.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ace_CDEPackage.Text = "Gói tin";
            // 
            // ace_Bim
            // 
            this.ace_Bim.Appearance.Default.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.ace_Bim.Appearance.Default.ForeColor = System.Drawing.Color.Blue;
            this.ace_Bim.Appearance.Default.Options.UseFont = true;
            this.ace_Bim.Appearance.Default.Options.UseForeColor = true;
            this.ace_Bim.Expanded = true;
            this.ace_Bim.ImageOptions.Image = global::WF_SQLite.Properties.Resources.BIM;
            this.ace_Bim.ImageOptions.ImageLayoutMode = DevExpress.XtraBars.Navigation.ImageLayoutMode.Stretch;
            this.ace_Bim.Name = "ace_Bim";
            this.ace_Bim.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ace_Bim.Text = "Quản lý thư mục BIM";
            // 
            // ace_FinancePlan
            // 
            this.ace_FinancePlan.Appearance.Default.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.ace_FinancePlan.Appearance.Default.ForeColor = System.Drawing.Color.Blue;
            this.ace_FinancePlan.Appearance.Default.Options.UseFont = true;
            this.ace_FinancePlan.Appearance.Default.Options.UseForeColor = true;
            this.ace_FinancePlan.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.ace_KeHoachVonTongHop,
            this.ace_QuanLyNguonVon,
            this.ace_QLHopDongTT,
            this.ace_Disbursement,
            this.ace_QuyetToanVon});
            this.ace_FinancePlan.Expanded = true;
            this.ace_FinancePlan.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.business_cash;
            this.ace_FinancePlan.Name = "ace_FinancePlan";
            this.ace_FinancePlan.Text = "QL Nguồn vốn/Giải ngân";
            // 
            // ace_KeHoachVonTongHop
            // 
            this.ace_KeHoachVonTongHop.Appearance.Default.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ace_KeHoachVonTongHop.Appearance.Default.ForeColor = System.Drawing.Color.Fuchsia;
            this.ace_KeHoachVonTongHop.Appearance.Default.Options.UseFont = true;
            this.ace_KeHoachVonTongHop.Appearance.Default.Options.UseForeColor = true;
            this.ace_KeHoachVonTongHop.Expanded = true;
            this.ace_KeHoachVonTongHop.Name = "ace_KeHoachVonTongHop";
            this.ace_KeHoachVonTongHop.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ace_KeHoachVonTongHop.Text = "Kế hoạch Vốn";
            // 
            // ace_QuanLyNguonVon
            // 
            this.ace_QuanLyNguonVon.Appearance.Default.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ace_QuanLyNguonVon.Appearance.Default.ForeColor = System.Drawing.Color.Fuchsia;
            this.ace_QuanLyNguonVon.Appearance.Default.Options.UseFont = true;
            this.ace_QuanLyNguonVon.Appearance.Default.Options.UseForeColor = true;
            this.ace_QuanLyNguonVon.Name = "ace_QuanLyNguonVon";
            this.ace_QuanLyNguonVon.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ace_QuanLyNguonVon.Text = "Quản lý phân bổ Vốn";
            // 
            // ace_QLHopDongTT
            // 
            this.ace_QLHopDongTT.Appearance.Default.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ace_QLHopDongTT.Appearance.Default.ForeColor = System.Drawing.Color.Fuchsia;
            this.ace_QLHopDongTT.Appearance.Default.Options.UseFont = true;
            this.ace_QLHopDongTT.Appearance.Default.Options.UseForeColor = true;
            this.ace_QLHopDongTT.Name = "ace_QLHopDongTT";
            this.ace_QLHopDongTT.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ace_QLHopDongTT.Text = "Hợp đồng thanh toán";
            // 
            // ace_Disbursement
            // 
            this.ace_Disbursement.Appearance.Default.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ace_Disbursement.Appearance.Default.ForeColor = System.Drawing.Color.Fuchsia;
            this.ace_Disbursement.Appearance.Default.Options.UseFont = true;
            this.ace_Disbursement.Appearance.Default.Options.UseForeColor = true;
            this.ace_Disbursement.Name = "ace_Disbursement";
            this.ace_Disbursement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ace_Disbursement.Text = "Giải ngân";
            // 
            // ace_QuyetToanVon
            // 
            this.ace_QuyetToanVon.Appearance.Default.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ace_QuyetToanVon.Appearance.Default.ForeColor = System.Drawing.Color.Fuchsia;
            this.ace_QuyetToanVon.Appearance.Default.Options.UseFont = true;
            this.ace_QuyetToanVon.Appearance.Default.Options.UseForeColor = true;
            this.ace_QuyetToanVon.Name = "ace_QuyetToanVon";
            this.ace_QuyetToanVon.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ace_QuyetToanVon.Text = "Tổng hợp";
            // 
            // accordionControlSeparator1
            // 
            this.accordionControlSeparator1.Name = "accordionControlSeparator1";
            // 
            // ace_Process
            // 
            this.ace_Process.Appearance.Default.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ace_Process.Appearance.Default.ForeColor = System.Drawing.Color.Blue;
            this.ace_Process.Appearance.Default.Options.UseFont = true;
            this.ace_Process.Appearance.Default.Options.UseForeColor = true;
            this.ace_Process.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.listbullets;
            this.ace_Process.Name = "ace_Process";
            this.ace_Process.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ace_Process.Text = "Cài đặt quy trình";
            // 
            // ace_bbht
            // 
            this.ace_bbht.Appearance.Default.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ace_bbht.Appearance.Default.ForeColor = System.Drawing.Color.Blue;
            this.ace_bbht.Appearance.Default.Options.UseFont = true;
            this.ace_bbht.Appearance.Default.Options.UseForeColor = true;
            this.ace_bbht.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.multipledocuments;
            this.ace_bbht.Name = "ace_bbht";
            this.ace_bbht.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ace_bbht.Text = "Biên bản Hệ thống";
            // 
            // ace_SystemCost
            // 
            this.ace_SystemCost.Appearance.Default.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ace_SystemCost.Appearance.Default.ForeColor = System.Drawing.Color.Blue;
            this.ace_SystemCost.Appearance.Default.Options.UseFont = true;
            this.ace_SystemCost.Appearance.Default.Options.UseForeColor = true;
            this.ace_SystemCost.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.costanalysis;
            this.ace_SystemCost.Name = "ace_SystemCost";
            this.ace_SystemCost.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ace_SystemCost.Text = "Chi phí hệ thống";
            // 
            // ace_Bookmark
            // 
            this.ace_Bookmark.Appearance.Default.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.ace_Bookmark.Appearance.Default.ForeColor = System.Drawing.Color.Blue;
            this.ace_Bookmark.Appearance.Default.Options.UseFont = true;
            this.ace_Bookmark.Appearance.Default.Options.UseForeColor = true;
            this.ace_Bookmark.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_hyperlink;
            this.ace_Bookmark.Name = "ace_Bookmark";
            this.ace_Bookmark.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ace_Bookmark.Text = "Đường dẫn hệ thống";
            // 
            // accordionControlSeparator2
            // 
            this.accordionControlSeparator2.Name = "accordionControlSeparator2";
            // 
            // ace_GiaoNhiemVu
            // 
            this.ace_GiaoNhiemVu.Appearance.Default.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.ace_GiaoNhiemVu.Appearance.Default.ForeColor = System.Drawing.Color.Blue;
            this.ace_GiaoNhiemVu.Appearance.Default.Options.UseFont = true;
            this.ace_GiaoNhiemVu.Appearance.Default.Options.UseForeColor = true;
            this.ace_GiaoNhiemVu.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.assigntask;
            this.ace_GiaoNhiemVu.Name = "ace_GiaoNhiemVu";
            this.ace_GiaoNhiemVu.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ace_GiaoNhiemVu.Text = "Giao nhiệm vụ";
            // 
            // ace_QuanLyNhanVien
            // 
            this.ace_QuanLyNhanVien.Appearance.Default.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ace_QuanLyNhanVien.Appearance.Default.ForeColor = System.Drawing.Color.Blue;
            this.ace_QuanLyNhanVien.Appearance.Default.Options.UseFont = true;
            this.ace_QuanLyNhanVien.Appearance.Default.Options.UseForeColor = true;
            this.ace_QuanLyNhanVien.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.ace_DanhSachNhanVien,
            this.ace_QuanLyQuyen,
            this.ace_ProcessPermission,
            this.ace_ProjectPermission});
            this.ace_QuanLyNhanVien.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.bo_employee;
            this.ace_QuanLyNhanVien.Name = "ace_QuanLyNhanVien";
            this.ace_QuanLyNhanVien.Text = "Quản lý nhân viên";
            // 
            // ace_DanhSachNhanVien
            // 
            this.ace_DanhSachNhanVien.Appearance.Default.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ace_DanhSachNhanVien.Appearance.Default.ForeColor = System.Drawing.Color.Magenta;
            this.ace_DanhSachNhanVien.Appearance.Default.Options.UseFont = true;
            this.ace_DanhSachNhanVien.Appearance.Default.Options.UseForeColor = true;
            this.ace_DanhSachNhanVien.Name = "ace_DanhSachNhanVien";
            this.ace_DanhSachNhanVien.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ace_DanhSachNhanVien.Text = "Danh sách nhân viên";
            // 
            // ace_QuanLyQuyen
            // 
            this.ace_QuanLyQuyen.Appearance.Default.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ace_QuanLyQuyen.Appearance.Default.ForeColor = System.Drawing.Color.Magenta;
            this.ace_QuanLyQuyen.Appearance.Default.Options.UseFont = true;
            this.ace_QuanLyQuyen.Appearance.Default.Options.UseForeColor = true;
            this.ace_QuanLyQuyen.Name = "ace_QuanLyQuyen";
            this.ace_QuanLyQuyen.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ace_QuanLyQuyen.Text = "Quản lý phân quyền";
            // 
            // ace_ProcessPermission
            // 
            this.ace_ProcessPermission.Appearance.Default.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ace_ProcessPermission.Appearance.Default.ForeColor = System.Drawing.Color.Fuchsia;
            this.ace_ProcessPermission.Appearance.Default.Options.UseFont = true;
            this.ace_ProcessPermission.Appearance.Default.Options.UseForeColor = true;
            this.ace_ProcessPermission.Name = "ace_ProcessPermission";
            this.ace_ProcessPermission.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ace_ProcessPermission.Text = "Phân quyền quy trình";
            // 
            // ace_ProjectPermission
            // 
            this.ace_ProjectPermission.Appearance.Default.Font = new System.Drawing.Font("Tahoma", 12F);
            this.ace_ProjectPermission.Appearance.Default.ForeColor = System.Drawing.Color.Fuchsia;
            this.ace_ProjectPermission.Appearance.Default.Options.UseFont = true;
            this.ace_ProjectPermission.Appearance.Default.Options.UseForeColor = true;
            this.ace_ProjectPermission.Name = "ace_ProjectPermission";
            this.ace_ProjectPermission.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ace_ProjectPermission.Text = "Phân quyền dự án";
            // 
            // toolTipController1
            // 
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // accordionControlElement1
            // 
            this.accordionControlElement1.Appearance.Default.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.accordionControlElement1.Appearance.Default.ForeColor = System.Drawing.Color.Blue;
            this.accordionControlElement1.Appearance.Default.Options.UseFont = true;
            this.accordionControlElement1.Appearance.Default.Options.UseForeColor = true;
            this.accordionControlElement1.Appearance.Pressed.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.accordionControlElement1.Appearance.Pressed.ForeColor = System.Drawing.Color.White;
            this.accordionControlElement1.Appearance.Pressed.Options.UseBackColor = true;
            this.accordionControlElement1.Appearance.Pressed.Options.UseForeColor = true;
            this.accordionControlElement1.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.bo_project;
            this.accordionControlElement1.Name = "accordionControlElement1";
            this.accordionControlElement1.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElement1.Text = "Quản lý dự án";
            // 
            // accordionControlElement2
            // 
            this.accordionControlElement2.Appearance.Default.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.accordionControlElement2.Appearance.Default.ForeColor = System.Drawing.Color.Blue;
            this.accordionControlElement2.Appearance.Default.Options.UseFont = true;
            this.accordionControlElement2.Appearance.Default.Options.UseForeColor = true;
            this.accordionControlElement2.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Right)});
            this.accordionControlElement2.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.multipledocuments;
            this.accordionControlElement2.Name = "accordionControlElement2";
            this.accordionControlElement2.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElement2.Text = "Biên bản Hệ thống";
            // 
            // adornerUIManager1
            // 
            this.adornerUIManager1.Elements.Add(this.badge_Noti);
            // 
            // badge_Noti
            // 
            this.badge_Noti.Appearance.Font = new System.Drawing.Font("Tahoma", 6F);
            this.badge_Noti.Appearance.Options.UseFont = true;
            this.badge_Noti.Properties.Location = System.Drawing.ContentAlignment.MiddleLeft;
            this.badge_Noti.Properties.Offset = new System.Drawing.Point(-3, -7);
            this.badge_Noti.Properties.PaintStyle = DevExpress.Utils.VisualEffects.BadgePaintStyle.Critical;
            this.badge_Noti.Properties.TrimByParent = DevExpress.Utils.DefaultBoolean.False;
            this.badge_Noti.TargetElement = this.pc_noti_right;
            // 
            // accordionControlElement4
            // 
            this.accordionControlElement4.Appearance.Default.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.accordionControlElement4.Appearance.Default.ForeColor = System.Drawing.Color.Blue;
            this.accordionControlElement4.Appearance.Default.Options.UseFont = true;
            this.accordionControlElement4.Appearance.Default.Options.UseForeColor = true;
            this.accordionControlElement4.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.costanalysis;
            this.accordionControlElement4.Name = "accordionControlElement4";
            this.accordionControlElement4.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElement4.Text = "Chi phí hệ thống";
            // 
            // accordionControlElement3
            // 
            this.accordionControlElement3.Appearance.Default.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.accordionControlElement3.Appearance.Default.ForeColor = System.Drawing.Color.Fuchsia;
            this.accordionControlElement3.Appearance.Default.Options.UseFont = true;
            this.accordionControlElement3.Appearance.Default.Options.UseForeColor = true;
            this.accordionControlElement3.Name = "accordionControlElement3";
            this.accordionControlElement3.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElement3.Text = "Hợp đồng thanh toán";
            // 
            // popupContainerControl_noti
            // 
            this.popupContainerControl_noti.Location = new System.Drawing.Point(-1, 87);
            this.popupContainerControl_noti.Name = "popupContainerControl_noti";
            this.popupContainerControl_noti.Size = new System.Drawing.Size(822, 418);
            this.popupContainerControl_noti.TabIndex = 79;
            // 
            // pn_Content
            // 
            this.pn_Content.Controls.Add(this.popupContainerControl_noti);
            this.pn_Content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pn_Content.Location = new System.Drawing.Point(304, 60);
            this.pn_Content.Name = "pn_Content";
            this.pn_Content.Size = new System.Drawing.Size(821, 574);
            this.pn_Content.TabIndex = 6;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.pb_HocVien;
            this.layoutControlItem4.Location = new System.Drawing.Point(893, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1, 38);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(50, 20);
            // 
            // FormMain
            // 
            this.Appearance.BackColor = System.Drawing.Color.Lavender;
            this.Appearance.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseBorderColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1125, 634);
            this.Controls.Add(this.pn_Content);
            this.Controls.Add(this.accordionControl1);
            this.Controls.Add(this.panelControl1);
            this.IconOptions.Image = global::WF_SQLite.Properties.Resources.Icon_QLDA360_256;
            this.Name = "FormMain";
            this.Text = "Form1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pc_noti_right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customPopupContainerEdit_noti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_HocVien)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.constructionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_noti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pn_Content)).EndInit();
            this.pn_Content.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
