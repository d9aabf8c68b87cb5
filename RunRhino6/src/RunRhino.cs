/*
 * Picks a Rhino version from the first argument (default "6"), reads its install folder from
 * HKEY_LOCAL_MACHINE and starts its Rhino.exe with the "runas" verb, which requests elevation.
 */
using System;
using System.Linq;
using Microsoft.Win32;
using System.Diagnostics;

namespace RunRhino
{
    class RunRhino
    {
        [STAThread]
        static void Main(string[] args)
        {
            string version;
            if (args.Count() > 0)
                version = args[0];
            else
                version = "6";

            RegistryKey localKey = Registry.LocalMachine;
            String path = "";
            // Version 5 is looked up under a "5.0x64" key; any other value becomes "N.0", so "7"
            // reads ...\7.0\Install.
            if (version == "5")
                path = "SOFTWARE\\McNeel\\Rhinoceros\\5.0x64\\Install";
            else
                path = "SOFTWARE\\McNeel\\Rhinoceros\\" + version + ".0\\Install";
            RegistryKey subKey = localKey.OpenSubKey(path);
            // An unregistered version ends the program without starting anything.
            if (subKey == null)
            {
                return;
            }
            // The file name is appended directly, so the stored Path must end with a separator.
            var installPath = subKey.GetValue("Path").ToString() + "Rhino.exe";
            Process.Start(new ProcessStartInfo
            {
                FileName = installPath,
                Verb = "runas",
            });
        }
    }
}
