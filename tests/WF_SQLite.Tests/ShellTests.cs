/*
 * These tests drive the desktop program's own windows and controls on a dedicated UI thread
 * against a live API server provided by a shared fixture. Each test resets or presets the
 * program's static state (BaseFrom, SharedControls, CusHttpClient, Settings.Default), runs its UI
 * steps inside UiThread.Run, and answers any modal dialog through UiThread.Answer. It then waits
 * on message texts recorded in UiThread.Shown, and finally checks the server's side through
 * services resolved from the Unity container. The constructor records where this test's messages
 * start and points the settings at the fixture. Dispose puts the globals back and signs the
 * fixture user in again, so each test starts from the same signed-in state. The xUnit collection
 * keeps these tests from running in parallel with others that share the fixture and the static
 * state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using PhanMemQuanLyThoatNuoc.Controls.TBTs;
using PhanMemQuanLyThoatNuoc.Controls.User;
using QLTN.Application.Common;
using QLTN.Application.Dtos;
using QLTN.Application.Dtos.Notifications;
using QLTN.Application.Dtos.Order;
using QLTN.Application.Dtos.User;
using QLTN.Domain.Entities;
using QLTN.Domain.Entities.PermissionManagement;
using QLTN.Infrastructure.Helpers;
using Unity;
using WF_SQLite.API.Helpers;
using WF_SQLite.App;
using WF_SQLite.App.Common;
using WF_SQLite.Controls;
using WF_SQLite.Helpers;
using WF_SQLite.Interfaces;
using WF_SQLite.Interfaces.PermissionManagement;
using WF_SQLite.Interfaces.Role;
using WF_SQLite.Interfaces.User;
using WF_SQLite.Properties;
using WF_SQLite.View.Syvilio.User;
using WF_SQLite.View.SYVILIO.Admin;
using Xunit;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.Tests
{
    /// <summary>
    /// The program's shell: start, sign-in, the subscription check, the main window's menu and
    /// notifications, the plug-in start and the admin screens opened from the menu.
    /// </summary>
    [Collection("api")]
    public class ShellTests : IDisposable
    {
        /// <summary>
        /// The shared server fixture that supplies the API address, data directory and the default
        /// user's credentials.
        /// </summary>
        private readonly ApiServerFixture _api;
        /// <summary>
        /// Count of UiThread.Shown entries when this test began; Shown() skips that many, so
        /// earlier tests' messages can't satisfy this test's waits.
        /// </summary>
        private readonly int _shownMark;
        private readonly string _serverRoot;

        public ShellTests(ApiServerFixture api)
        {
            _api = api;
            // Assumes ApiUrl ends with "api/"; the substring simply drops its last four
            // characters, and an address shorter than that would throw.
            _serverRoot = api.ApiUrl.Substring(0, api.ApiUrl.Length - "api/".Length);
            // Shown is read under a lock on the list itself, the same lock Shown() takes, since
            // entries can be appended while the UI thread runs.
            lock (UiThread.Shown) _shownMark = UiThread.Shown.Count;
            // The settings that ship point at the stand-in on 5080; the tests' stand-in runs elsewhere.
            Settings.Default["UpdateBaseUrl"] = _serverRoot + "staticfiles/QLDA";
            Settings.Default["ServerInfoUrl"] = _serverRoot.TrimEnd('/');
        }

        /// <summary>
        /// Undoes the global changes the tests make, whether or not the test passed, so the next
        /// test sees the default signed-in, non-plug-in, no-subscription state.
        /// </summary>
        public void Dispose()
        {
            // Back to answering every dialog with OK, replacing any scripted answer a test
            // installed.
            UiThread.Answer = form => DialogResult.OK;
            BaseFrom.Subscription = null;
            SharedControls._runAsPlugin = false;
            SharedControls.hasVerify = false;
            BaseFrom.IsQLTCMode = false;
            // The start and reload tests point these clients elsewhere (an unreachable port,
            // another server's address); all three are restored to the fixture's API.
            CusHttpClient.InstanceBase.BaseAddress = _api.ApiUrl;
            CusHttpClient.InstanceCustomer.BaseAddress = _api.ApiUrl;
            CusHttpClient.InstanceDataSystem.BaseAddress = _api.ApiUrl;
            // Signs in again only when a test switched users or removed the stored token, which
            // avoids a sign-in round-trip after tests that leave the session alone.
            if (BaseFrom.User?.Email != ApiServerFixture.Email || AuthHelper.GetToken("TBTQLDA") == null)
                ApiServerFixture.SignIn(ApiServerFixture.Email, ApiServerFixture.Password);
        }

        /// <summary>
        /// Returns a snapshot copy of this test's messages; messages shown after the call are seen
        /// only by calling it again, which is why waits call it inside their condition.
        /// </summary>
        private List<string> Shown()
        {
            lock (UiThread.Shown) return UiThread.Shown.Skip(_shownMark).ToList();
        }

        /// <summary>
        /// Starts the async call on the thread pool before blocking on Result, so its continuations
        /// don't need the blocked UI thread's synchronization context; a failure surfaces as an
        /// AggregateException.
        /// </summary>
        private static T Call<T>(Func<CancellationToken, Task<T>> call) => Task.Run(() => call(CancellationToken.None)).Result;

        /// <summary>
        /// Resolves a service from the program's Unity container, letting tests read and write
        /// server data without going through the screens.
        /// </summary>
        private static TService Service<TService>() => ConfigUnity.Container.Resolve<TService>();

        /// <summary>A click on a control that has no PerformClick (a hyperlink label).</summary>
        private static void Click(Control control) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });

        /// <summary>
        /// Walks the control tree lazily in pre-order: each control comes before its children, and
        /// the root itself is not returned.
        /// </summary>
        private static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (var d in All(c)) yield return d;
            }
        }

        /// <summary>Texts of the alert windows (AlertShower) now open.</summary>
        private static List<string> Alerts() => Application.OpenForms.Cast<Form>()
            .Where(f => f.GetType().Name == "AlertForm")
            .Select(f => string.Join(" | ", All(f).Select(c => c.Text))).ToList();

        /// <summary>Opens the main window as Program.Main does and lets its start-up run.</summary>
        private static FormMain OpenMain()
        {
            // Show runs the form's load handling, which starts the sign-in, subscription and
            // update work; the method returns without waiting for any of it, so callers wait on
            // the window's title or controls.
            var main = new FormMain();
            main.Show();
            return main;
        }

        /// <summary>
        /// Tears down what the main window leaves behind: the notification hub connection, the
        /// window, the static control references and any leftover windows on this thread.
        /// </summary>
        private static void CloseMain(Form main)
        {
            // The connection is taken from the static field and the field nulled first, so nothing
            // started by the closing window can pick the old connection up again.
            var hub = ConnextService._Connection;
            ConnextService._Connection = null;
            // DisposeAsync runs on the thread pool and the wait is capped at five seconds; Wait
            // returns false on timeout instead of throwing, so a slow hub never fails the test
            // here.
            if (hub != null) Task.Run(() => hub.DisposeAsync()).Wait(5000);
            // The finally block clears the static references even if disposing the window throws,
            // so the next test's window never sees controls from this one.
            try { if (!main.IsDisposed) main.Dispose(); }
            finally
            {
                SharedControls.Form = null;
                SharedControls.alertControl = null;
                SharedControls.uc_BriefInfoUser = null;
                // Windows left open on this thread (alerts) would outlive it and its message loop.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !f.IsDisposed && !f.InvokeRequired).ToList()) f.Dispose();
            }
        }

        /// <summary>A valid subscription of the signed-in user, as the server would give a paying one.</summary>
        private SubscriptionDto PaidSubscription(SubscriptionPlanEnum plan) => new SubscriptionDto
        {
            Id = Guid.NewGuid(),
            OwnerId = BaseFrom.User.Id,
            Plan = plan,
            ApiBaseAddress = _api.ApiUrl,
            ValidOn = DateTime.Now.Date.AddDays(-1),
            ExpiredOn = DateTime.Now.Date.AddDays(30),
        };

        /// <summary>
        /// Reads the user record straight from the server by email; the tests rely on this giving
        /// null when no such user exists.
        /// </summary>
        private static AppUserDto StoredUser(string email) =>
            Call(t => Service<IUserService>().GetUserByEmail(email, t)).Dto;

        // ---------------------------------------------------------------- start and sign-in

        [Fact]
        public void Start_OpensMainWindow_SignsInFromStoredToken_UpdateCheckFindsNothingNewer()
        {
            // The first run opens the window with a valid stored token; the second opens it with
            // the API unreachable.
            UiThread.Run(() =>
            {
                // Clearing the in-memory user while keeping the stored token makes the window sign
                // in from the token alone, as a fresh start would.
                BaseFrom.User = null; // a new start: only the stored token is left
                var main = OpenMain();
                try
                {
                    // The title gains this text only once the subscription check has run, which
                    // comes after the token sign-in, so this is the point where the start-up has
                    // finished.
                    UiThread.WaitUntil(() => main.Text.Contains("Bản quyền"));
                    Assert.Equal(ApiServerFixture.Email, BaseFrom.User?.Email);
                    Assert.StartsWith("QUẢN LÝ DỰ ÁN 360 - " + BaseFrom.User.FullName, main.Text);
                    // The brief user panel fills in asynchronously, so its text is awaited rather
                    // than asserted directly.
                    var brief = Ui.Get<uc_BriefInfo>(main, "uc_BriefInfoUser");
                    UiThread.WaitUntil(() => brief.Text == BaseFrom.User.FullName);
                    // The update check read Update.xml (version 1.0.0) and found nothing newer: the window stays.
                    UiThread.Pump(500);
                    Assert.False(main.IsDisposed);
                    Assert.Empty(Alerts().Where(a => a.Contains("Cập nhật")));
                }
                finally { CloseMain(main); }
            });

            // The next start can't reach the server: the refresh fails and the login is offered, but the
            // stored token of the valid login is kept (Dispose puts the address back and signs in again).
            var token = AuthHelper.GetToken("TBTQLDA");
            // Nothing listens on loopback port 1, so the refresh fails at once with a refused
            // connection instead of waiting for a timeout.
            CusHttpClient.InstanceBase.BaseAddress = "http://127.0.0.1:1/api/";
            UiThread.Run(() =>
            {
                var main = OpenMain();
                // The login screen being offered is the only visible sign that the token refresh
                // failed.
                try { UiThread.WaitUntil(() => Shown().Any(s => s.StartsWith("Đăng nhập"))); }
                finally { CloseMain(main); }
            });
            // After the failed start no user is signed in, yet the stored token is byte-for-byte
            // the one from the good start.
            Assert.Null(BaseFrom.User);
            Assert.Equal(token, AuthHelper.GetToken("TBTQLDA"));
        }

        /// <summary>
        /// Drives the login control directly: first with an empty password, then with the fixture
        /// user's email and a wrong password.
        /// </summary>
        [Fact]
        public void SignIn_MissingOrWrongPassword_IsRefused()
        {
            UiThread.Run(() =>
            {
                using (var login = new uc_Login())
                {
                    // This email has no account; the empty password must be refused before any
                    // request creates or reads one.
                    Ui.Get<uc_UserName>(login, "uc_UserName1").Text = "shell-nopass@example.com";
                    Ui.Get<TextEdit>(login, "txt_Password").Text = "";
                    // PerformClick on the login button starts the sign-in; the outcome appears as
                    // a message, so the test waits on the message text.
                    Ui.Get<SimpleButton>(login, "bt_Login").PerformClick();
                    UiThread.WaitUntil(() => Shown().Any(s => s.Contains("Vui lòng nhập email và mật khẩu!")));

                    Ui.Get<uc_UserName>(login, "uc_UserName1").Text = ApiServerFixture.Email;
                    // Same known email with a wrong password: the server refuses it, unlike the
                    // local empty-field check above.
                    Ui.Get<TextEdit>(login, "txt_Password").Text = "wrong-password";
                    Ui.Get<SimpleButton>(login, "bt_Login").PerformClick();
                    UiThread.WaitUntil(() => Shown().Any(s => s.Contains("Đăng nhập không thành công")));
                }
            });
            // Confirms the empty-password attempt never reached the server as a registration.
            Assert.Null(StoredUser("shell-nopass@example.com"));
            // Failed attempts leave the earlier session in place; the fixture user signed in by
            // the previous Dispose is still current.
            Assert.Equal(ApiServerFixture.Email, BaseFrom.User.Email);
        }

        /// <summary>
        /// Opens the profile from the user popup, saves a new full name, and checks it in memory,
        /// on the panel and on the server.
        /// </summary>
        [Fact]
        public void UserPopup_Profile_SavesTheNameThroughUserService()
        {
            const string newName = "Người thử Shell";
            UiThread.Run(() =>
            {
                using (var host = new Form())
                {
                    // The panel is parented to a shown form so it has a window handle and its
                    // drop-down can open and lay out.
                    var brief = new uc_BriefInfo { Parent = host };
                    host.Show();
                    // Registered as the shared panel so the profile save, which updates the shared
                    // panel, reaches this instance; it is unregistered before the host is
                    // disposed.
                    SharedControls.uc_BriefInfoUser = brief;
                    // PushUser fills the popup from BaseFrom.User, which the name assertion below
                    // relies on.
                    brief.PushUser();
                    var popup = Ui.Get<uc_UserPopup>(brief, "uc");
                    Assert.Equal(BaseFrom.User.FullName, Ui.Get<HyperlinkLabelControl>(popup, "lb_Name").Text);
                    // The popup drops down showing its whole control, down to the two buttons.
                    Ui.Get<PopupContainerEdit>(brief, "popupContainerEdit1").ShowPopup();
                    // Lets the drop-down window finish sizing before its bounds are measured.
                    UiThread.Pump(300);
                    // The container control sits inside the drop-down window, so its parent gives
                    // the rectangle actually shown on screen.
                    var dropDown = Ui.Get<PopupContainerControl>(brief, "popupContainerControl1").Parent;
                    var shown = dropDown.RectangleToScreen(dropDown.ClientRectangle);
                    // Both buttons must lie wholly inside that rectangle; a button clipped by the
                    // popup's edge fails here with its caption in the message.
                    foreach (var b in new[] { "bt_ChangePassword", "bt_Logout" }.Select(n => Ui.Get<SimpleButton>(popup, n)))
                        Assert.True(shown.Contains(b.RectangleToScreen(b.ClientRectangle)), b.Text + " lies outside the popup");

                    // Guards the typing and the save click so they happen once even if the profile
                    // window is answered more than once.
                    var clicked = false;
                    // Other windows get OK. For the profile window the answer is null, leaving it
                    // open until its own save closes it, which the wait for the window to go away
                    // expects.
                    UiThread.Answer = form =>
                    {
                        if (form.Text != "Thông tin cá nhân") return DialogResult.OK;
                        if (!clicked)
                        {
                            clicked = true;
                            // Exactly one uc_Resume is expected inside the profile window; Single
                            // throws otherwise.
                            var resume = All(form).OfType<uc_Resume>().Single();
                            Ui.Get<TextEdit>(resume, "txt_FullName").Text = newName;
                            Ui.Get<SimpleButton>(resume, "bt_Save").PerformClick();
                        }
                        return null;
                    };
                    Click(Ui.Get<HyperlinkLabelControl>(popup, "lb_Name"));
                    // The save is confirmed both by its message and by the profile window closing.
                    UiThread.WaitUntil(() => Shown().Any(s => s.Contains("Đã lưu thông tin cá nhân")));
                    UiThread.WaitUntil(() => !Application.OpenForms.Cast<Form>().Any(f => f.Text == "Thông tin cá nhân"));
                    Assert.Equal(newName, BaseFrom.User.FullName);
                    // The panel's text follows the saved name, proving the save pushed the change
                    // to the registered shared panel.
                    UiThread.WaitUntil(() => brief.Text == newName);
                    SharedControls.uc_BriefInfoUser = null;
                }
            });
            // The server has the new name, so the change was saved through the user service and
            // not only in memory.
            Assert.Equal(newName, StoredUser(ApiServerFixture.Email).FullName);
        }

        /// <summary>
        /// Walks the change-password dialog through three submissions: wrong old password,
        /// mismatched confirmation, then correct values.
        /// </summary>
        [Fact]
        public void UserPopup_ChangePassword_WrongOldAndMismatchAreWarned_ThenTheNewPasswordSignsIn()
        {
            const string email = "shell-pw@example.com";
            // A separate account, so changing its password can't break sign-in for the fixture
            // user.
            ApiServerFixture.SignIn(email, "old-pass");
            UiThread.Run(() =>
            {
                // The popup is bound to the newly signed-in user and needs no host, since only its
                // button's handler is used.
                var popup = new uc_UserPopup { DataSource = BaseFrom.User };
                // The submission stage: 0 is before the first try, -1 after the wrong-old-password
                // try, 1 after the mismatch try and 2 after the correct one.
                var step = 0;
                // Called for every window shown; any window without the change-password control
                // gets OK, for instance the message boxes raised by each try.
                UiThread.Answer = form =>
                {
                    var uc = All(form).OfType<uc_ChangePassword>().SingleOrDefault();
                    if (uc == null) return DialogResult.OK;
                    // Defaults mean the correct old password; a null confirmation means nothing is
                    // typed this time.
                    string confirm = null, old = "old-pass";
                    // Stage 0 → -1 with wrong old "old-wrong" and a matching confirmation, so only
                    // the server can refuse it. The next stage waits for that refusal, then sends
                    // "new-pasz" against "new-pass" to trigger the mismatch warning, and the last
                    // stage sends matching values that succeed.
                    if (step == 0) { step = -1; confirm = "new-pass"; old = "old-wrong"; }
                    else if (step == -1 && Shown().Any(s => s.Contains("Không thể đổi mật khẩu"))) { step = 1; confirm = "new-pasz"; }
                    else if (step == 1 && Shown().Any(s => s.Contains("Vui lòng nhập đúng 2 lần mật khẩu mới!"))) { step = 2; confirm = "new-pass"; }
                    // Values are typed and the button clicked through BeginInvoke, so the click
                    // runs after Answer returns and the dialog is back in its own message loop.
                    if (confirm != null)
                        form.BeginInvoke(new Action(() =>
                        {
                            Ui.Get<TextEdit>(uc, "txt_OldPass").Text = old;
                            Ui.Get<TextEdit>(uc, "txt_NewPass").Text = "new-pass";
                            Ui.Get<TextEdit>(uc, "txt_Confirm").Text = confirm;
                            Ui.Get<SimpleButton>(uc, "bt_Ok").PerformClick();
                        }));
                    // Null keeps the dialog open between tries; it closes only after the
                    // successful change.
                    return null;
                };
                // Everything in Answer happens while this call is blocked in the modal dialog.
                Ui.Get<SimpleButton>(popup, "bt_ChangePassword").PerformClick(); // returns when the dialog closes
                popup.Dispose();
            });
            // The refusal message must also carry the server's reason about the old password, not
            // just a generic failure.
            Assert.Contains(Shown(), s => s.Contains("Không thể đổi mật khẩu") && s.Contains("Mật khẩu cũ không đúng"));
            Assert.Contains(Shown(), s => s.Contains("Đã đổi mật khẩu"));
            // Dialogs are answered with OK again before the sign-ins outside the UI thread.
            UiThread.Answer = form => DialogResult.OK;
            // Signing in with the new password through the fixture proves the server stored it.
            ApiServerFixture.SignIn(email, "new-pass");
            Assert.Equal(email, BaseFrom.User.Email);
            // With no user in memory, the login control below starts from a signed-out state.
            BaseFrom.User = null;
            UiThread.Run(() =>
            {
                using (var login = new uc_Login())
                {
                    Ui.Get<uc_UserName>(login, "uc_UserName1").Text = email;
                    // The old password must now fail with the server's wrong-credentials message.
                    Ui.Get<TextEdit>(login, "txt_Password").Text = "old-pass";
                    Ui.Get<SimpleButton>(login, "bt_Login").PerformClick();
                    UiThread.WaitUntil(() => Shown().Any(s => s.Contains("Sai email hoặc mật khẩu")));
                }
            });
            // The refused login set no user.
            Assert.Null(BaseFrom.User);
        }

        /// <summary>
        /// Logs out through the popup and checks the stored token, the saved owner id and the
        /// server's copy of the token.
        /// </summary>
        [Fact]
        public void UserPopup_Logout_ClearsTheSessionHereAndOnTheServer()
        {
            const string email = "shell-out@example.com";
            // A separate account, so the logout doesn't touch the fixture user's server token;
            // Dispose signs the fixture user back in afterward.
            ApiServerFixture.SignIn(email, "pw-out");
            Assert.NotNull(AuthHelper.GetToken("TBTQLDA"));
            UiThread.Run(() =>
            {
                using (var popup = new uc_UserPopup { DataSource = BaseFrom.User })
                {
                    // The logout confirmation window is answered Yes; every other window gets OK.
                    UiThread.Answer = form => form.Text == "Đăng xuất" ? DialogResult.Yes : DialogResult.OK;
                    Ui.Get<SimpleButton>(popup, "bt_Logout").PerformClick();
                    // Logout finishes asynchronously; clearing BaseFrom.User is taken as its end.
                    UiThread.WaitUntil(() => BaseFrom.User == null);
                }
            });
            // All three traces of the session are gone: the local token, the saved OwnerId setting
            // (back to Guid.Empty) and the token on the server.
            Assert.Null(AuthHelper.GetToken("TBTQLDA"));
            Assert.Equal(Guid.Empty, Settings.Default.OwnerId);
            Assert.Null(StoredUser(email).Token);
        }

        // ---------------------------------------------------------------- the subscription check

        [Fact]
        public void SubscriptionCheck_NoSubscription_TitleSaysSoAndMenuStaysHidden()
        {
            // Dispose left BaseFrom.Subscription null, so the fixture user starts with no
            // subscription.
            UiThread.Run(() =>
            {
                var main = OpenMain();
                try
                {
                    // The title carries this marker when the check finds no subscription.
                    UiThread.WaitUntil(() => main.Text.Contains("(Chưa chọn Bản quyền)"));
                    // A short pump lets any late start-up step run before the visibility checks,
                    // so a menu shown late would still be caught.
                    UiThread.Pump(300);
                    // Neither the menu nor any content screen may be visible without a
                    // subscription.
                    Assert.False(Ui.Get<AccordionControl>(main, "accordionControl1").Visible);
                    Assert.Empty(Ui.Get<PanelControl>(main, "pn_Content").Controls.Cast<Control>().Where(c => c.Visible));
                    Assert.Null(BaseFrom.Subscription);
                    // A signed-in user without one is sent to the profile (where a plan is chosen).
                    Assert.Contains(Shown(), s => s.StartsWith("Thông tin cá nhân"));
                }
                finally { CloseMain(main); }
            });
        }

        // ---------------------------------------------------------------- behind the check

        private static readonly (string Element, string Screen)[] MenuScreens =
        {
            ("ace_Project", "uc_Project"), ("ace_Contractor", "uc_Contractor"), ("ace_Bidding", "uc_BidPackage"),
            ("ace_Task", "uc_BienBan_StepByStep"), ("ace_TienDoPhapLy", "uc_DocumentGantt"), ("ace_TienDoThiCong", "uc_ConstructionGantt"),
            ("ace_Finance", "uc_Finance"), ("ace_Cost", "uc_Cost"), ("ace_SystemCost", "uc_Cost"), ("ace_CDEAll", "uc_CDE"),
            ("ace_CDEIssue", "uc_CDEIssue"), ("ace_CDEPackage", "uc_CDEPackage"), ("ace_Bim", "IfcWebviewer"),
            ("ace_KeHoachVonTongHop", "uc_Budget"), ("ace_QuanLyNguonVon", "uc_BudgetManger"), ("ace_QLHopDongTT", "uc_HopDongTT"),
            ("ace_Disbursement", "uc_Disbursement"), ("ace_QuyetToanVon", "uc_BudgetExport"), ("ace_Process", "uc_ProjectManagementProcess"),
            ("ace_bbht", "FormBienBanOfCongTac"), ("ace_Bookmark", "uc_Bookmark"), ("ace_GiaoNhiemVu", "KanbanBoard"),
            ("ace_DanhSachNhanVien", "uc_CaiDatKhoaCung"), ("ace_QuanLyQuyen", "uc_NhomQuyen"),
            ("ace_ProjectPermission", "uc_UserInProject"), ("ace_ProcessPermission", "uc_UserInProcess"),
        };

        /// <summary>
        /// Every pair in MenuScreens is selected in turn; ace_Cost and ace_SystemCost are both
        /// expected to open uc_Cost.
        /// </summary>
        [Fact]
        public void BehindTheCheck_PermissionsSynced_EachMenuElementOpensItsScreen()
        {
            // A valid trial subscription set before the window opens lets the check pass.
            BaseFrom.Subscription = PaidSubscription(SubscriptionPlanEnum.Trial);
            // Every dialog is cancelled, so nothing a screen asks for on opening goes ahead.
            UiThread.Answer = form => DialogResult.Cancel;
            UiThread.Run(() =>
            {
                var main = OpenMain();
                try
                {
                    var accordion = Ui.Get<AccordionControl>(main, "accordionControl1");
                    var content = Ui.Get<PanelControl>(main, "pn_Content");
                    // The menu turns visible and the first screen is added once permissions have
                    // been synced.
                    UiThread.WaitUntil(() => accordion.Visible && content.Controls.Count > 0);
                    Assert.Contains("[DÙNG THỬ TỚI", main.Text);
                    Assert.Equal(_api.ApiUrl, CusHttpClient.InstanceDataSystem.BaseAddress); // from SystemInfo
                    Assert.True(BaseFrom.allPermission.IsFullAccess); // the owner of the data
                    // After start-up the content panel shows the project screen first.
                    Assert.Equal("uc_Project", content.Controls[0].GetType().Name);
                    var errors = new List<string>();
                    // Errors are collected across all elements and asserted once at the end, so
                    // one failing screen doesn't hide failures in the others.
                    foreach (var (element, screen) in MenuScreens)
                    {
                        var ace = Ui.Get<AccordionControlElement>(main, element);
                        Assert.True(ace.Visible, element + " hidden");
                        // Only messages shown after this point count against this element.
                        var mark = Shown().Count;
                        accordion.SelectedElement = ace;
                        // Selecting an element swaps the content synchronously for exactly one
                        // control of the expected type; Single throws if the old screen was left
                        // alongside it.
                        Assert.Equal(screen, content.Controls.Cast<Control>().Single().GetType().Name);
                        // Gives the screen time to load its data; any error message it raises
                        // lands in Shown.
                        UiThread.Pump(400);
                        errors.AddRange(Shown().Skip(mark).Where(s => s.Contains("Lỗi")).Select(s => element + ": " + s));
                    }
                    Assert.Empty(errors);
                }
                finally { CloseMain(main); }
            });
        }

        /// <summary>
        /// Signs in a user who belongs to someone else's data and checks that only the tabs in
        /// their role's TabsUnHide list are visible.
        /// </summary>
        [Fact]
        public void BehindTheCheck_AccordionShowsOnlyWhatTheRoleAllows()
        {
            const string email = "shell-staff@example.com";
            ApiServerFixture.SignIn(email, "pw-staff");
            var staff = BaseFrom.User;
            // A member of someone else's data, not its owner.
            Assert.True(Call(t => Service<IUserService>().Update(new AppUserDto
            {
                Id = staff.Id, Email = staff.Email, FullName = staff.FullName, Token = staff.Token, OwnerId = Guid.NewGuid(),
            }, t)).MESSAGE_TYPECODE);
            var roleId = Guid.NewGuid();
            // The role is created over HTTP while the staff user is signed in; only ace_Project
            // and ace_Bookmark are listed as unhidden.
            Assert.True(Call(t => CusHttpClient.InstanceBase.MPostAsJsonAsync<bool>("AppRole/create",
                new { Id = roleId, Name = "Dùng thử", TabsUnHide = new[] { "ace_Project", "ace_Bookmark" } }, cancellationToken: t)).MESSAGE_TYPECODE);
            // The finally block deletes the role even when an assertion fails, so it can't leak
            // into later tests.
            try
            {
                BaseFrom.Subscription = PaidSubscription(SubscriptionPlanEnum.Trial);
                UiThread.Run(() =>
                {
                    var main = OpenMain();
                    try
                    {
                        var accordion = Ui.Get<AccordionControl>(main, "accordionControl1");
                        UiThread.WaitUntil(() => accordion.Visible);
                        // Not owning the data means no full access, unlike the previous test.
                        Assert.False(BaseFrom.allPermission.IsFullAccess);
                        Assert.True(Ui.Get<AccordionControlElement>(main, "ace_Project").Visible);
                        Assert.True(Ui.Get<AccordionControlElement>(main, "ace_Bookmark").Visible);
                        // A sample of elements outside the role's list, each of which must be
                        // hidden.
                        foreach (var hidden in new[] { "ace_Cost", "ace_DanhSachNhanVien", "ace_QuanLyQuyen", "ace_CDEAll" })
                            Assert.False(Ui.Get<AccordionControlElement>(main, hidden).Visible, hidden + " shown");
                    }
                    finally { CloseMain(main); }
                });
            }
            finally
            {
                Call(t => Service<IRoleService>().Delete(roleId, t));
            }
        }

        /// <summary>
        /// Posts a notification to the server and follows it through the hub into the list, an
        /// alert window and the badge.
        /// </summary>
        [Fact]
        public void Notifications_HubDeliversANewNotification_ToListAlertAndBadge()
        {
            BaseFrom.Subscription = PaidSubscription(SubscriptionPlanEnum.Trial);
            UiThread.Answer = form => DialogResult.Cancel;
            UiThread.Run(() =>
            {
                var main = OpenMain();
                try
                {
                    // Both the hub connection and the bound list are needed before posting, or the
                    // notification could arrive before anything listens for it.
                    UiThread.WaitUntil(() => ConnextService._Connection?.State == Microsoft.AspNetCore.SignalR.Client.HubConnectionState.Connected
                                             && SharedControls.uc_noti.DataSource is BindingList<NotificationDto>);
                    // The badge is expected to show exactly one more than this count.
                    var before = BaseFrom.count_noti;
                    // Six hex characters from a new Guid make the content unique, so only this
                    // test's notification can match.
                    var content = "Shell: có việc mới " + Guid.NewGuid().ToString("N").Substring(0, 6);
                    Assert.True(Call(t => CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>("Notification/create",
                        new { UserId = BaseFrom.User.Id, Content = content, Type = 0 }, cancellationToken: t)).MESSAGE_TYPECODE);
                    var list = (BindingList<NotificationDto>)SharedControls.uc_noti.DataSource;
                    // The newest notification is expected first in the list.
                    UiThread.WaitUntil(() => list.Count > 0 && list[0].Content == content);
                    var badge = Ui.Get<DevExpress.Utils.VisualEffects.Badge>(main, "badge_Noti");
                    UiThread.WaitUntil(() => Alerts().Any(a => a.Contains(content)));
                    // One notification raises the badge from before to before + 1, shown as text.
                    Assert.Equal((before + 1).ToString(), badge.Properties.Text);
                    Assert.True(badge.Visible);
                    // The count is drawn on the bell's right strip by the window itself (the hub calls on its own thread).
                    var drawn = Ui.Get<PanelControl>(main, "pc_noti_right").Controls.OfType<Label>().Single();
                    // The strip label mirrors the badge text and may be updated after it, so it is
                    // awaited.
                    UiThread.WaitUntil(() => drawn.Visible && drawn.Text == badge.Properties.Text);
                    // InvokeRequired false means the label belongs to the UI thread, even though
                    // the hub's call arrives on another thread.
                    Assert.False(drawn.InvokeRequired);
                    // The bell opens the list and clears the badge.
                    var bell = Ui.Get<CustomDevExEditor.CustomPopupContainerEdit>(main, "customPopupContainerEdit_noti");
                    bell.ShowPopup();
                    // The popup opens asynchronously; IsPopupOpen is awaited before checking the
                    // list and the badge.
                    UiThread.WaitUntil(() => bell.IsPopupOpen);
                    Assert.True(SharedControls.uc_noti.Visible);
                    Assert.False(badge.Visible);
                    bell.ClosePopup();
                }
                finally { CloseMain(main); }
            });
        }

        // ---------------------------------------------------------------- menu "Đọc lại địa chỉ server"

        [Fact]
        public void ReloadServerAddress_SavesTheUrl_OrRefusesAServerWithAnotherCpu()
        {
            // Runs the menu command twice: against the fixture's server-info address, then against
            // a local server whose answer has a different cpuInfo.
            UiThread.Run(() =>
            {
                var main = OpenMain();
                try
                {
                    // The title marker means start-up has finished, so the command doesn't race
                    // the start-up's own requests.
                    UiThread.WaitUntil(() => main.Text.Contains("Bản quyền"));
                    var item = Ui.Get<ToolStripMenuItem>(main, "đọcLạiĐịaChỉServerToolStripMenuItem");
                    item.PerformClick();
                    UiThread.WaitUntil(() => Shown().Any(s => s.Contains("Đã cập nhật")));
                    // The accepted address is saved both in the url setting and on the customer
                    // HTTP client.
                    Assert.Equal(_api.ApiUrl, Settings.Default.url);
                    Assert.Equal(_api.ApiUrl, CusHttpClient.InstanceCustomer.BaseAddress);

                    // Another server's QLTN.xml whose cpuInfo is not what the API answers.
                    var listener = new TcpListener(IPAddress.Loopback, 0);
                    listener.Start();
                    var port = ((IPEndPoint)listener.LocalEndpoint).Port;
                    listener.Stop();
                    using (var other = new HttpListener())
                    {
                        // HttpListener prefixes must end with a slash.
                        other.Prefixes.Add($"http://127.0.0.1:{port}/");
                        other.Start();
                        // BeginGetContext serves exactly one request, which is all the single
                        // click below makes.
                        other.BeginGetContext(ar =>
                        {
                            var ctx = other.EndGetContext(ar);
                            // The url matches the fixture's API, but the cpuInfo differs from what
                            // the API reports, so the server must be refused.
                            var xml = Encoding.UTF8.GetBytes($"<?xml version=\"1.0\"?><ServerInfoDto><url>{_api.ApiUrl}/</url><cpuInfo>another-machine</cpuInfo></ServerInfoDto>");
                            ctx.Response.ContentType = "application/xml";
                            ctx.Response.OutputStream.Write(xml, 0, xml.Length);
                            ctx.Response.Close();
                        }, null);
                        // The command reads this setting, so it now fetches from the local
                        // listener.
                        Settings.Default["ServerInfoUrl"] = $"http://127.0.0.1:{port}";
                        item.PerformClick();
                        UiThread.WaitUntil(() => Shown().Any(s => s.Contains("Server không hợp lệ")));
                    }
                    // A refused server clears the saved url to an empty string.
                    Assert.Equal("", Settings.Default.url);
                    // The refused address is not kept for the requests that follow.
                    Assert.Equal(_api.ApiUrl, CusHttpClient.InstanceCustomer.BaseAddress);
                }
                finally { CloseMain(main); }
            });
        }

        // ---------------------------------------------------------------- plug-in

        [Fact]
        public void Plugin_RunApp_SignsInThroughTheHost_ThenTheSubscriptionCheckRefuses()
        {
            // Starts the plug-in entry point with a serial, host token, email and API address
            // instead of the normal start.
            const string email = "shell-host@example.com";
            UiThread.Run(() =>
            {
                // RunApp returns the window without showing it; Show below starts its sign-in and
                // checks.
                var form = new AppPlugin().RunApp("SN-SHELL-1", "host-token-1", email, _api.ApiUrl);
                try
                {
                    form.Show();
                    // The sign-in through the host succeeds, but the subscription check refuses
                    // the link and announces it.
                    UiThread.WaitUntil(() => Shown().Any(s => s.Contains("Liên kết QLTC không hợp lệ")));
                    // After refusing, the window either disposes itself or hides; either counts as
                    // closed.
                    UiThread.WaitUntil(() => form.IsDisposed || !form.Visible);
                    // The host's email is still signed in even though no subscription was set.
                    Assert.Equal(email, BaseFrom.User.Email);
                    Assert.Null(BaseFrom.Subscription);
                }
                finally { CloseMain(form); }
            });
            // The server created this user during the host sign-in with the same Id held in
            // memory.
            var stored = StoredUser(email);
            Assert.Equal(BaseFrom.User.Id, stored.Id);
        }

        /// <summary>The example host, started as a user starts it, with its shipped config pointed at the stand-in.</summary>
        [Fact]
        public void PluginHost_SignsInAtItsConfiguredServer_AndKeepsTheOwnerIdForTheNextStart()
        {
            // Runs the built PluginHost executable as a separate process and watches its effects
            // on the server and in its saved settings.
            const string email = "shell-host-exe@example.com";
            // Climbs from the test assembly's folder until a folder holding WF_SQLite.sln is
            // found.
            var root = System.IO.Path.GetDirectoryName(typeof(ShellTests).Assembly.Location);
            while (!System.IO.File.Exists(System.IO.Path.Combine(root, "WF_SQLite.sln"))) root = System.IO.Path.GetDirectoryName(root.TrimEnd('/'));
            // A fresh folder under the fixture's data directory, so leftover settings from earlier
            // runs can't satisfy the checks.
            var dir = System.IO.Path.Combine(_api.DataDir, "host-" + Guid.NewGuid().ToString("N"));
            var home = System.IO.Path.Combine(dir, "home");
            System.IO.Directory.CreateDirectory(home);
            // Copies the host's built output so the copied config can be edited without touching
            // the build.
            foreach (var f in System.IO.Directory.GetFiles(System.IO.Path.Combine(root, "examples", "PluginHost", "bin", "Debug", "net48")))
                System.IO.File.Copy(f, System.IO.Path.Combine(dir, System.IO.Path.GetFileName(f)));
            var config = System.IO.Path.Combine(dir, "PluginHost.exe.config");
            // Points the copied config at this run's server root instead of the address it ships
            // with.
            System.IO.File.WriteAllText(config, System.IO.File.ReadAllText(config).Replace("http://127.0.0.1:5080/", _serverRoot));
            // Runs under mono with the serial, token, email and API address as arguments;
            // UseShellExecute must be false for EnvironmentVariables to apply.
            var start = new System.Diagnostics.ProcessStartInfo("mono", $"PluginHost.exe SN-EXE host-token-exe {email} {_api.ApiUrl}") { UseShellExecute = false, WorkingDirectory = dir };
            // HOME points at the private folder, so the user.config the host saves lands where the
            // search below looks.
            start.EnvironmentVariables["HOME"] = home;
            using (var host = System.Diagnostics.Process.Start(start))
            {
                try
                {
                    // Polls up to 300 × 200 ms, about 60 seconds, for the server to hold the
                    // host's user.
                    for (var i = 0; i < 300 && StoredUser(email) == null; i++) Thread.Sleep(200);
                    // IsType also fails if the user is still null after the polling.
                    var owner = Assert.IsType<AppUserDto>(StoredUser(email)).OwnerId.ToString();
                    // What the next start reads: the settings the host saved under its user's profile.
                    Func<string> saved = () => string.Join("", System.IO.Directory.GetFiles(home, "user.config", System.IO.SearchOption.AllDirectories).Select(System.IO.File.ReadAllText));
                    // Polls up to 100 × 200 ms, about 20 seconds, for the saved settings to
                    // contain the owner id.
                    for (var i = 0; i < 100 && !saved().Contains(owner); i++) Thread.Sleep(200);
                    // The owner id must appear as a setting value, not just anywhere in the file.
                    Assert.Contains("<value>" + owner + "</value>", saved());
                }
                finally { host.Kill(); host.WaitForExit(5000); }
            }
        }

        /// <summary>
        /// CreateView hands back the main window itself, made a child control, for embedding in a
        /// host form.
        /// </summary>
        [Fact]
        public void Plugin_CreateView_IsTheMainWindowEmbeddedInTheHost()
        {
            UiThread.Run(() =>
            {
                using (var host = new Form { Size = new System.Drawing.Size(1000, 700) })
                {
                    // The view is added to the host before the host is shown, so the window's
                    // start-up runs as part of the host.
                    var view = new AppPlugin().CreateView();
                    host.Controls.Add(view);
                    host.Show();
                    var main = Assert.IsType<FormMain>(view);
                    try
                    {
                        // A child window is not top-level; it is shown with the host and parented
                        // directly to it.
                        Assert.False(main.TopLevel);
                        Assert.True(main.Visible);
                        Assert.Same(host, main.Parent);
                        // No subscription is set, so the embedded window reaches the same
                        // no-subscription title as a normal start.
                        UiThread.WaitUntil(() => main.Text.Contains("(Chưa chọn Bản quyền)"));
                    }
                    finally { CloseMain(main); }
                }
            });
        }

        // ---------------------------------------------------------------- screens from the menu

        private static T OpenScreen<T>(Form host, T screen) where T : Control
        {
            // Fills a fixed 1000 × 700 host so grids and editors lay out at a realistic size
            // before they load data.
            screen.Dock = DockStyle.Fill;
            screen.Parent = host;
            host.Size = new System.Drawing.Size(1000, 700);
            host.Show();
            return screen;
        }

        /// <summary>
        /// Focuses the first grid row matching the predicate; First throws when no row matches,
        /// which fails the test at that step.
        /// </summary>
        private static void Focus(GridView view, Func<object, bool> row)
        {
            var handle = Enumerable.Range(0, view.RowCount).First(i => row(view.GetRow(i)));
            // Row indexes from 0 to RowCount − 1 double as row handles here, so the found index is
            // focused directly.
            view.FocusedRowHandle = handle;
        }

        /// <summary>
        /// Lists users on the staff screen and deletes one, after checking the signed-in user can't
        /// be deleted.
        /// </summary>
        [Fact]
        public void StaffList_ListsUsers_DeletesOne_ButNotTheSignedInUser()
        {
            const string email = "shell-leaver@example.com";
            // Creating the leaver by signing in also switches the session, so the fixture user
            // signs in again to be the current user.
            ApiServerFixture.SignIn(email, "pw-leaver");
            ApiServerFixture.SignIn(ApiServerFixture.Email, ApiServerFixture.Password);
            // The delete confirmation is answered Yes; the refusal for the signed-in user raises
            // no confirmation.
            UiThread.Answer = form => form.Text == "Xóa nhân viên" ? DialogResult.Yes : DialogResult.OK;
            UiThread.Run(() =>
            {
                using (var host = new Form())
                {
                    var uc = OpenScreen(host, new uc_CaiDatKhoaCung());
                    var gv = Ui.Get<GridView>(uc, "gv_User");
                    // The grid fills asynchronously; the rows are read only after it has some.
                    UiThread.WaitUntil(() => gv.RowCount > 0);
                    var rows = Enumerable.Range(0, gv.RowCount).Select(i => (AppUserDto)gv.GetRow(i)).ToList();
                    Assert.Contains(rows, u => u.Email == email);
                    Assert.Contains(rows, u => u.Email == ApiServerFixture.Email);

                    Focus(gv, r => ((AppUserDto)r).Email == ApiServerFixture.Email);
                    Ui.Get<SimpleButton>(uc, "bt_Delete").PerformClick();
                    // The refusal is asserted without waiting, so it happens synchronously inside
                    // the click.
                    Assert.Contains(Shown(), s => s.Contains("Không thể xóa tài khoản đang đăng nhập"));

                    Focus(gv, r => ((AppUserDto)r).Email == email);
                    Ui.Get<SimpleButton>(uc, "bt_Delete").PerformClick();
                    // The leaver's row disappears once the server delete completes.
                    UiThread.WaitUntil(() => Enumerable.Range(0, gv.RowCount).All(i => ((AppUserDto)gv.GetRow(i)).Email != email));
                }
            });
            // The leaver is gone on the server while the signed-in user remains.
            Assert.Null(StoredUser(email));
            Assert.NotNull(StoredUser(ApiServerFixture.Email));
        }

        /// <summary>
        /// Adds, renames and deletes a role through its screen, checking the grid and the server
        /// after each step.
        /// </summary>
        [Fact]
        public void Roles_AddRenameDelete_AndAnEmptyNameIsRefused()
        {
            var roles = Service<IRoleService>();
            UiThread.Answer = form => form.Text == "Xóa nhóm quyền" ? DialogResult.Yes : DialogResult.OK;
            UiThread.Run(() =>
            {
                using (var host = new Form())
                {
                    var uc = OpenScreen(host, new uc_NhomQuyen());
                    var gv = Ui.Get<GridView>(uc, "gv_Role");
                    // Server count before the refused add, used to prove the refusal created
                    // nothing.
                    var count = Call(t => roles.GetAll(t)).Dto.Count;

                    // A name of only spaces counts as empty and must be refused.
                    Ui.Get<TextEdit>(uc, "txt_Name").Text = "  ";
                    Ui.Get<SimpleButton>(uc, "bt_Add").PerformClick();
                    Assert.Contains(Shown(), s => s.Contains("Vui lòng nhập tên nhóm quyền"));
                    Assert.Equal(count, Call(t => roles.GetAll(t)).Dto.Count);

                    Ui.Get<TextEdit>(uc, "txt_Name").Text = "Shell kế toán";
                    Ui.Get<TextEdit>(uc, "txt_Description").Text = "Xem chi phí";
                    Ui.Get<SimpleButton>(uc, "bt_Add").PerformClick();
                    UiThread.WaitUntil(() => Enumerable.Range(0, gv.RowCount).Any(i => ((AppRoleDto)gv.GetRow(i)).Name == "Shell kế toán"));
                    // The description typed into the screen must be saved with the new role.
                    Assert.Equal("Xem chi phí", Call(t => roles.GetAll(t)).Dto.Single(r => r.Name == "Shell kế toán").Description);

                    // Editing works on the focused row, so the new role is focused before the name
                    // is changed.
                    Focus(gv, r => ((AppRoleDto)r).Name == "Shell kế toán");
                    Ui.Get<TextEdit>(uc, "txt_Name").Text = "Shell kế toán trưởng";
                    Ui.Get<SimpleButton>(uc, "bt_Edit").PerformClick();
                    UiThread.WaitUntil(() => Enumerable.Range(0, gv.RowCount).Any(i => ((AppRoleDto)gv.GetRow(i)).Name == "Shell kế toán trưởng"));

                    Focus(gv, r => ((AppRoleDto)r).Name == "Shell kế toán trưởng");
                    Ui.Get<SimpleButton>(uc, "bt_Delete").PerformClick();
                    // Both names share the prefix, so this single check rules out the old and the
                    // new name.
                    UiThread.WaitUntil(() => Enumerable.Range(0, gv.RowCount).All(i => !((AppRoleDto)gv.GetRow(i)).Name.StartsWith("Shell kế toán")));
                }
            });
            // The server keeps no role with the prefix, confirming the delete went through.
            Assert.DoesNotContain(Call(t => roles.GetAll(t)).Dto, r => r.Name.StartsWith("Shell kế toán"));
        }

        /// <summary>Adds a user to the chosen parent on a users-of screen, then removes them.</summary>
        private void AddAndRemoveUser(Control uc, Guid parentId, Func<bool> stored)
        {
            // Shared by the project and process user screens, which have the same control names.
            var parent = Ui.Get<Controls.Shared.uc_Parent>(uc, "uc_Parent1");
            var gv = Ui.Get<GridView>(uc, "gv_User");
            var lue = Ui.Get<LookUpEdit>(uc, "lue_User");
            // The user lookup loads asynchronously and must have users before one can be chosen.
            UiThread.WaitUntil(() => lue.Properties.DataSource is List<AppUserDto> users && users.Count > 0);
            // The parent was just created with no members, so after selecting it the grid must be
            // empty.
            parent.EditValue = parentId;
            UiThread.Pump(300);
            Assert.Equal(0, gv.RowCount);
            // The signed-in user is always in the lookup, so that id can be selected.
            lue.EditValue = BaseFrom.User.Id;
            Ui.Get<SimpleButton>(uc, "bt_Add").PerformClick();
            UiThread.WaitUntil(() => gv.RowCount == 1);
            Assert.Equal(BaseFrom.User.Email, ((AppUserDto)gv.GetRow(0)).Email);
            // The stored callback queries the server, so this confirms the link was saved rather
            // than just shown.
            Assert.True(stored());

            // Removal works on the focused row; the only row is 0.
            gv.FocusedRowHandle = 0;
            Ui.Get<SimpleButton>(uc, "bt_Remove").PerformClick();
            UiThread.WaitUntil(() => gv.RowCount == 0);
            // After removal the server no longer has the link.
            Assert.False(stored());
        }

        /// <summary>
        /// Creates a project directly through the service so it appears as a parent on the screen.
        /// </summary>
        [Fact]
        public void UsersOfAProject_AddAndRemove()
        {
            var project = new ProjectDto { Id = Guid.NewGuid(), Name = "Shell dự án phân quyền" };
            // MESSAGE_TYPECODE true means the create succeeded; the screen test runs only after
            // that.
            Assert.True(Call(t => Service<IProjectService>().Create(project, t)).MESSAGE_TYPECODE);
            var links = Service<IUserInProjectService>();
            // The removal confirmation is answered Yes; any other window gets OK.
            UiThread.Answer = form => form.Text == "Xóa người dùng" ? DialogResult.Yes : DialogResult.OK;
            UiThread.Run(() =>
            {
                using (var host = new Form())
                {
                    var uc = OpenScreen(host, new uc_UserInProject());
                    AddAndRemoveUser(uc, project.Id, () => Call(t => links.GetAll(t)).Dto.Any(x => x.ProjectId == project.Id && x.UserId == BaseFrom.User.Id));
                }
            });
        }

        /// <summary>
        /// Same flow as the project test, with a process as the parent and the process link service
        /// checked.
        /// </summary>
        [Fact]
        public void UsersOfAProcess_AddAndRemove()
        {
            var process = new ProjectManagementProcessDto { Id = Guid.NewGuid(), Name = "Shell quy trình phân quyền" };
            // The process is created through its service first so the screen can select it.
            Assert.True(Call(t => Service<IProjectManagementProcessService>().Create(process, t)).MESSAGE_TYPECODE);
            var links = Service<IUserInProcessService>();
            UiThread.Answer = form => form.Text == "Xóa người dùng" ? DialogResult.Yes : DialogResult.OK;
            UiThread.Run(() =>
            {
                using (var host = new Form())
                {
                    var uc = OpenScreen(host, new uc_UserInProcess());
                    // The link check matches on ProcessId instead of ProjectId.
                    AddAndRemoveUser(uc, process.Id, () => Call(t => links.GetAll(t)).Dto.Any(x => x.ProcessId == process.Id && x.UserId == BaseFrom.User.Id));
                }
            });
        }
    }
}
