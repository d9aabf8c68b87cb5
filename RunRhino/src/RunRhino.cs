/*
 * Starts Rhino for the version in the first argument, or "7" when none is given, by reading that
 * version's install folder from the local machine registry and launching the Rhino.exe there with
 * the "runas" verb.
 */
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
            string version;

            // Only the first argument is read, and any others are ignored.
            if (args.Count() > 0)
                version = args[0];
            else
                version = "7";

            RegistryKey localKey = Registry.LocalMachine;

            string keyPath;
            if (version == "5")
            {
                keyPath = "SOFTWARE\\McNeel\\Rhinoceros\\5.0x64\\Install";
            }
            else
            {
                // Other versions use the key "<version>.0\Install", so "6" reads
                // "Rhinoceros\6.0\Install"; only version 5 uses the "5.0x64" key.
                keyPath = "SOFTWARE\\McNeel\\Rhinoceros\\" + version + ".0\\Install";
            }

            RegistryKey subKey = localKey.OpenSubKey(keyPath);

            // If the requested version has no key, the program exits without a message.
            if (subKey == null)
                return;

            // The folder is joined to "Rhino.exe" with no separator added, so the registry path
            // must already end with one.
            string path = subKey.GetValue("Path").ToString() + "Rhino.exe";

            var rhinostart = new ProcessStartInfo
            {
                FileName = path,
                Verb = "runas"
            };
            Process.Start(rhinostart);
        }
    }
}
