// Stand-in for lubanNetproxy7.dll, the client of its maker's account, update and help services,
// which can't be had here. Sign-in takes the system's current user; the licence check always
// refuses; the update check reports the plug-in folder's file versions and knows of nothing newer.
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace LubanNetProxy
{
    public class CUserInfo
    {
        string m_strUser = null;

        public bool Login()
        {
            m_strUser = Environment.UserName;
            Console.WriteLine("Signed in as " + m_strUser + ".");
            return true;
        }

        public bool LogOut()
        {
            Console.WriteLine(m_strUser == null ? "No user is signed in." : "Signed out " + m_strUser + ".");
            m_strUser = null;
            return true;
        }

        public bool ChangeLoginUser()
        {
            LogOut();
            return Login();
        }

        /// <summary>The licence check: no licence can be had here, so it always refuses.</summary>
        public bool CanExport()
        {
            return false;
        }

        public bool CheckAppUpdate()
        {
            return CCheckFileUpdata.ReportVersions();
        }

        public bool OpenMyLubanLink()
        {
            Console.WriteLine("My Luban page: http://my.luban.example/");
            return true;
        }

        public bool ShowHelp()
        {
            Console.WriteLine("Help page: http://help.luban.example/LubanTrans_Rhino.htm");
            return true;
        }
    }

    public class CCheckFileUpdata
    {
        static string PlugInFolder
        {
            get { return Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath); }
        }

        internal static bool ReportVersions()
        {
            foreach (var file in Directory.GetFiles(PlugInFolder))
            {
                var extension = Path.GetExtension(file).ToLowerInvariant();
                if (extension == ".rhp" || extension == ".dll" || extension == ".exe")
                    Console.WriteLine(Path.GetFileName(file) + " " + FileVersionInfo.GetVersionInfo(file).FileVersion);
            }
            Console.WriteLine("No newer version is known.");
            return true;
        }

        public bool CheckFileUpdate()
        {
            return ReportVersions();
        }

        public bool AboutDraleNo()
        {
            var plugIn = Path.Combine(PlugInFolder, "LBTransRhino.rhp");
            Console.WriteLine("LBTransRhino " + FileVersionInfo.GetVersionInfo(plugIn).FileVersion);
            return true;
        }
    }
}
