using System;

using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Principal;
using System.Diagnostics;
using System.IO;
using System.Threading;

using Rhino;
using Rhino.UI;
using Rhino.PlugIns;
using Rhino.Display;
using Rhino.Geometry;

namespace LBTransRhino
{
    ///<summary>
    /// <para>Every RhinoCommon .rhp assembly must have one and only one PlugIn-derived
    /// class. DO NOT create instances of this class yourself. It is the
    /// responsibility of Rhino to create an instance of this class.</para>
    /// <para>To complete plug-in information, please also see all PlugInDescription
    /// attributes in AssemblyInfo.cs (you might need to click "Project" ->
    /// "Show All Files" to see it in the "Solution Explorer" window).</para>
    ///</summary>
    public class LubanTransRhinoPlugIn : Rhino.PlugIns.PlugIn
    {
        #region new

        bool m_bLoadTrans = false;
        private bool m_bIsReStartRhino = false;

        private const string RuiFName = "LubanTransRhinoMenu"; // Tran Ui 文件名 LubanTransRhinoMenu

        public LubanTransRhinoPlugIn()
        {
            Instance = this;
        }


        /// <summary>
        /// Singleton access.
        /// </summary>
        public static LubanTransRhinoPlugIn Instance
        {
            get; private set;
        }

        /// <summary>
        /// The toolbar is opened before the helper calls run. The CanExport call after
        /// CheckEnvironment creates the user-info object only if the admin flag is still true.
        /// </summary>
        protected override LoadReturnCode OnLoad(ref string errorMessage)
        {
            OpenRuiFile();

            LubanTranRhinoMgr.GetInstance.CheckFileUpdate();
            CheckEnvironment();
            LubanTranRhinoMgr.GetInstance.CanExport();

            return Rhino.PlugIns.LoadReturnCode.Success;
        }

        /// <summary>
        /// 加载生效时间
        /// </summary>
        public override  PlugInLoadTime LoadTime
        {
            // AtStartup loads the plug-in with Rhino, so the toolbar check and the administrator
            // prompt happen on every start.
            get { return PlugInLoadTime.AtStartup; }
        }

        /// <summary>
        /// On Windows 7, or when already running as administrator, nothing changes and the admin
        /// flag keeps its default true. Otherwise the flag is true only if the user accepts the
        /// restart. Declining turns off the user-info features for this session.
        /// </summary>
        private void CheckEnvironment()
        {
            if( IsWin7() || IsAdmin() )
                return;

            m_bLoadTrans = false;
            TipForm tipform = new TipForm();
            if (DialogResult.Yes == tipform.ShowDialog())
            {
                ReStartRhinoByAddmin();
                m_bLoadTrans = true;
            }

            LubanTranRhinoMgr.GetInstance.IsAdminUser(m_bLoadTrans);
        }


        private bool IsWin7()
        {
            RegistryKey key= Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows NT\\CurrentVersion");
            string strcurVersion = key.GetValue("ProductName").ToString();
            key.Close();

            // The spaces around the 7 mean that "Windows 7 Professional" matches, but "Windows 10
            // Pro" does not.
            return (strcurVersion.IndexOf(" 7 ") < 0 ? false : true );
        }

        private bool IsAdmin()
        {
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// Does nothing when a toolbar file of that name is already loaded, so repeated loads add
        /// no duplicate. A missing .rui file beside the plug-in is silently skipped.
        /// </summary>
        private void OpenRuiFile()
        {
            ToolbarFileCollection collection = RhinoApp.ToolbarFiles;
            ToolbarFile existingFile = collection.FindByName(RuiFName, true);
            if (existingFile!=null)
                return;

            string FullPath = Assembly.GetExecutingAssembly().Location;
            string ruiPath = Path.GetDirectoryName(FullPath);
            ruiPath = ruiPath + "\\" + RuiFName + ".rui";
            if (File.Exists(ruiPath))
            {
                collection.Open(ruiPath);
            }
        }

        /// <summary>
        /// The flag stops a second call from starting another restart. The method asks the main
        /// window to close, starts the helper with elevation on a foreground thread, waits for that
        /// thread to finish, and then kills this process once the helper has started.
        /// </summary>
        public void ReStartRhinoByAddmin()
        {
            if (m_bIsReStartRhino)
                return;

            m_bIsReStartRhino = true;

            Process processCurrent = Process.GetCurrentProcess();
            processCurrent.CloseMainWindow();

            Thread ReStartThread = new Thread(ThreadStartRhino);
            ReStartThread.IsBackground = false;
            ReStartThread.Start(processCurrent.Id.ToString());

            while (ReStartThread.IsAlive)
            {
                Thread.Sleep(1000);
            }

            if (m_bIsReStartRhino)
                processCurrent.Kill();
        }

        private void ThreadStartRhino( object RhinoProcessId)
        {
            string TransInstallPath = LubanTranRhinoMgr.GetInstance.GetTransInstallPath();
            ProcessStartInfo reStartRhino = new ProcessStartInfo();
            reStartRhino.FileName = TransInstallPath + "\\RunRhino.exe";
            reStartRhino.Arguments = "7";
            reStartRhino.CreateNoWindow = true;
            reStartRhino.Verb = "runas";
            try
            {
                Process.Start(reStartRhino);
            }
            catch
            {
                // The elevation was declined or the helper is missing: this Rhino stays.
                m_bIsReStartRhino = false;
            }
        }

        #endregion

    }
}
