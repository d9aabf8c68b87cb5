// Stand-in for Rhino.exe, the CAD system's host program, which is not rebuilt here: it loads the
// plug-in files named on its command line, then runs each command name typed at its prompt on an
// untitled document until the input ends.
using System;
using System.Threading;
using Mono.Unix;
using Mono.Unix.Native;
using Rhino;
using Rhino.PlugIns;

namespace RhinoStandIn
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            RhinoApp.WriteLine("Rhino stand-in started.");
            WatchCloseRequests();
            foreach (var path in args)
            {
                try
                {
                    Guid id;
                    PlugIn.LoadPlugIn(path, out id);
                }
                catch (Exception e)
                {
                    RhinoApp.WriteLine("Unable to load " + path + ": " + (e.InnerException ?? e).Message);
                }
            }

            string line;
            while (true)
            {
                Console.Write("Command: ");
                if ((line = Console.ReadLine()) == null)
                    break;
                if (line.Trim().Length > 0)
                    RhinoApp.RunScript(line, true);
            }
            Console.WriteLine();
        }

        /// <summary>
        /// Mono's Process.CloseMainWindow sends SIGTERM. Rhino closes its main window on that
        /// request in its own time; this host has none, so it says so and goes on.
        /// </summary>
        static void WatchCloseRequests()
        {
            var close = new UnixSignal(Signum.SIGTERM);
            var watcher = new Thread(() =>
            {
                while (close.WaitOne())
                    RhinoApp.WriteLine("Close requested: the stand-in has no main window to close.");
            });
            watcher.IsBackground = true;
            watcher.Start();
        }
    }
}
