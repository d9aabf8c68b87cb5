// Stand-in for Rhino.exe, the CAD system's host program, which is not rebuilt here: it loads the
// plug-in files named on its command line, then runs each command name typed at its prompt on an
// untitled document until the input ends.
using System;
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
    }
}
