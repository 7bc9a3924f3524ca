using System;

namespace PluginHost
{
    // Does the plug-in host's part for AppPlugin/AppBootstrap; filled in once the program starts.
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Console.WriteLine("The plug-in host waits for the program's start-up files to join the build.");
        }
    }
}
