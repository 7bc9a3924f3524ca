using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using PhanMemQuanLyThoatNuoc.Controls.TBTs;
using PhanMemQuanLyThoatNuoc.Controls.User;
using QLTN.Application.Common;
using WF_SQLite.API.Helpers;
using Xunit;

namespace WF_SQLite.Tests
{
    /// <summary>
    /// Starts the built API stand-in once per run on a free loopback port with a fresh data folder,
    /// and points the program's three server clients at it.
    /// </summary>
    public sealed class ApiServerFixture : IDisposable
    {
        private readonly Process _server;
        public string DataDir { get; }
        public string ApiUrl { get; }

        public ApiServerFixture()
        {
            var root = Path.GetDirectoryName(typeof(ApiServerFixture).Assembly.Location);
            // Climbs from the test assembly's folder one parent at a time until it reaches the
            // folder that holds WF_SQLite.sln; the server dll path is built from that folder.
            while (!File.Exists(Path.Combine(root, "WF_SQLite.sln")))
                root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            var dll = Path.Combine(root, "stubs", "ApiServer", "bin", "Debug", "net10.0", "ApiServer.dll");
            DataDir = Path.Combine(Path.GetTempPath(), "wf_api_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataDir);
            // Binding to port 0 lets the system pick a free port. The listener is stopped at once
            // so the server process can bind the same number.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            _server = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --urls http://127.0.0.1:{port} --data \"{DataDir}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            var log = Path.Combine(DataDir, "server.log");
            // Output and error lines arrive through two separate events, so appends to the log are
            // serialized by locking on the log path string. Null Data marks the end of a stream
            // and is skipped.
            DataReceivedEventHandler write = (s, e) => { if (e.Data != null) lock (log) File.AppendAllText(log, e.Data + Environment.NewLine); };
            _server.OutputDataReceived += write;
            _server.ErrorDataReceived += write;
            _server.BeginOutputReadLine();
            _server.BeginErrorReadLine();
            // Polls up to 100 times, 200 ms apart (about 20 seconds), and stops at the first
            // connection the server accepts. If none succeeds, the loop just ends; only a server
            // that has exited is caught below.
            for (var i = 0; i < 100; i++)
            {
                try { using (var c = new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { Thread.Sleep(200); }
            }
            // A server that exited while starting fails the whole collection, with its logged
            // output in the message.
            if (_server.HasExited) throw new InvalidOperationException("API stand-in did not start: " + File.ReadAllText(log));
            ApiUrl = $"http://127.0.0.1:{port}/api/";
            // What Program.Main prepares before the first screen: the container and the folders.
            ConfigUnity.Register();
            // Creating the TempFile folder also creates the app folder above it; the Resource
            // folder is only given a path here.
            BaseFrom.m_path = Path.Combine(DataDir, "app");
            BaseFrom.m_tempFilePath = Path.Combine(DataDir, "app", "TempFile") + Path.DirectorySeparatorChar;
            BaseFrom.m_resourceChatPath = Path.Combine(DataDir, "app", "Resource") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(BaseFrom.m_tempFilePath);
            CusHttpClient.InstanceBase.BaseAddress = ApiUrl;
            CusHttpClient.InstanceCustomer.BaseAddress = ApiUrl;
            CusHttpClient.InstanceDataSystem.BaseAddress = ApiUrl;
            // Signs in with the constants below, so tests start with BaseFrom.User set.
            SignIn(Email, Password);
        }

        public const string Email = "tester@example.com";
        public const string Password = "secret-1";

        /// <summary>Signs in through the program's login screen, as a user does.</summary>
        public static void SignIn(string email, string password)
        {
            UiThread.Run(() =>
            {
                // User is cleared first so the wait below ends on this sign-in and not on a user
                // left from an earlier one.
                BaseFrom.User = null;
                using (var login = new uc_Login())
                {
                    Ui.Get<uc_UserName>(login, "uc_UserName1").Text = email;
                    Ui.Get<DevExpress.XtraEditors.TextEdit>(login, "txt_Password").Text = password;
                    Ui.Get<DevExpress.XtraEditors.SimpleButton>(login, "bt_Login").PerformClick();
                    // The wait runs while the login control is still alive; it is disposed only
                    // after the user has been set.
                    UiThread.WaitUntil(() => BaseFrom.User != null);
                }
            });
        }

        public void Dispose()
        {
            // Each step swallows its own exception. A process that is already gone still lets the
            // folder be deleted, and a folder that cannot be deleted does not fail disposal.
            try { if (!_server.HasExited) _server.Kill(); } catch (InvalidOperationException) { }
            try { Directory.Delete(DataDir, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// Test classes marked [Collection("api")] share one ApiServerFixture instance and its server,
    /// and xUnit runs the tests of one collection one after another.
    /// </summary>
    [CollectionDefinition("api")]
    public class ApiCollection : ICollectionFixture<ApiServerFixture> { }
}
