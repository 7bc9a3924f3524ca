using System;
using System.Windows.Forms;
using WF_SQLite;
using WF_SQLite.Queue;

namespace PluginHost
{
    // Does the plug-in host's part for AppPlugin/AppBootstrap: prepares the plug-in once, registers the
    // dispatcher its queued jobs go to, and shows the main window AppPlugin.RunApp opens.
    // Usage: PluginHost.exe [serial] [token] [email] [address]
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string Arg(int i, string fallback) => args.Length > i && args[i].Length > 0 ? args[i] : fallback;
            var serial = Arg(0, "HOST-SERIAL-0001");
            var token = Arg(1, "host-token");
            var email = Arg(2, "host@example.com");
            var address = Arg(3, "http://127.0.0.1:5080/api/");

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            AppBootstrap.Init(new AppOptions());
            QueueDispatcher.Register(new PrintingDispatcher());

            var form = new AppPlugin().RunApp(serial, token, email, address);
            Application.Run(form);
        }

        /// <summary>Prints each job the plug-in queues.</summary>
        sealed class PrintingDispatcher : ISnapshotQueueDispatcher
        {
            public void Enqueue(QueueJob job)
            {
                var names = string.Join(", ", job.ListContractors.ConvertAll(c => c.Name));
                Console.WriteLine($"Job {job.Type}: contractor {job.Contractor?.Name} {names} project {job.Project?.Name}".TrimEnd());
            }
        }
    }
}
