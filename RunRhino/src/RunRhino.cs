using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Linq;

namespace RunRhino
{
    class RunRhino
    {
        [STAThread]
        static void Main(string[] args)
        {
            string rev;

            if (args.Count() > 0)
                rev = args[0];
            else
                rev = "7";

            RegistryKey rk = Registry.LocalMachine;

            string sk1;
            if (rev == "5")
            {
                sk1 = "SOFTWARE\\McNeel\\Rhinoceros\\5.0x64\\Install";
            }
            else
            {
                // Other versions use the key "<rev>.0\Install", so "6" reads
                // "Rhinoceros\6.0\Install"; only version 5 uses the "5.0x64" key.
                sk1 = "SOFTWARE\\McNeel\\Rhinoceros\\" + rev + ".0\\Install";
            }

            RegistryKey sk2 = rk.OpenSubKey(sk1);

            // A missing key means that version is not installed, so nothing is started.
            if (sk2 == null)
                return;

            // The stored Path is joined directly to "Rhino.exe", so it must already end with a
            // separator.
            string path = sk2.GetValue("Path").ToString() + "Rhino.exe";

            var rhinostart = new ProcessStartInfo
            {
                FileName = path,
                Verb = "runas"
            };
            Process.Start(rhinostart);
        }
    }
}
