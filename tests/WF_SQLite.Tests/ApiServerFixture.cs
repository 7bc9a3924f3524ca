using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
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
            while (!File.Exists(Path.Combine(root, "WF_SQLite.sln")))
                root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            var dll = Path.Combine(root, "stubs", "ApiServer", "bin", "Debug", "net10.0", "ApiServer.dll");
            DataDir = Path.Combine(Path.GetTempPath(), "wf_api_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataDir);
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
            _server.OutputDataReceived += (s, e) => { };
            _server.ErrorDataReceived += (s, e) => { };
            _server.BeginOutputReadLine();
            _server.BeginErrorReadLine();
            for (var i = 0; i < 100; i++)
            {
                try { using (var c = new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { Thread.Sleep(200); }
            }
            ApiUrl = $"http://127.0.0.1:{port}/api/";
            // What Program.Main prepares before the first screen: the container and the folders.
            ConfigUnity.Register();
            BaseFrom.m_path = Path.Combine(DataDir, "app");
            BaseFrom.m_tempFilePath = Path.Combine(DataDir, "app", "TempFile") + Path.DirectorySeparatorChar;
            BaseFrom.m_resourceChatPath = Path.Combine(DataDir, "app", "Resource") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(BaseFrom.m_tempFilePath);
            CusHttpClient.InstanceBase.BaseAddress = ApiUrl;
            CusHttpClient.InstanceCustomer.BaseAddress = ApiUrl;
            CusHttpClient.InstanceDataSystem.BaseAddress = ApiUrl;
        }

        public void Dispose()
        {
            try { if (!_server.HasExited) _server.Kill(); } catch (InvalidOperationException) { }
            try { Directory.Delete(DataDir, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("api")]
    public class ApiCollection : ICollectionFixture<ApiServerFixture> { }
}
