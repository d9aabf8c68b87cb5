/*
 * Wraps two plug-in assemblies loaded by reflection from the directory of the executing assembly,
 * and forwards export, login, update and help calls to objects created from them by type name. The
 * single instance is built on first access to GetInstance, and its constructor loads the export
 * assembly and the proxy assembly and creates the export-manager and file-update objects. The
 * user-info object is created later, on first need, by IsUserInfoExists. Every reflective wrapper
 * swallows exceptions, so a missing assembly, type or method shows up only as a false result or as
 * no action. The admin flag set through IsAdminUser gates every user-info call.
 */
using System;
using System.IO;

using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

using Rhino.Geometry;
using Rhino.UI;
using Rhino.UI.Gumball;
using Rhino.Input.Custom;
using Rhino;

namespace LBTransRhino
{
    public class LubanTranRhinoMgr
    {
        /// <summary>
        /// Creates the instance on the first read and returns the same object afterwards, so
        /// InitData runs once and a failed load is not retried.
        /// </summary>
        public static LubanTranRhinoMgr GetInstance
        {
            get
            {
                if (m_RhinoMgr == null)
                {
                    m_RhinoMgr = new LubanTranRhinoMgr();
                }

                return m_RhinoMgr;
            }
        }

        //LBNetProxy标签属性  -单实例   
        private static LubanTranRhinoMgr m_RhinoMgr = null;


        /// <summary>
        /// Kept so IsUserInfoExists can look up the user-info type later; it stays null when the
        /// proxy assembly failed to load.
        /// </summary>
        private Assembly m_LBNetPorxyAssembly = null;

        /// <summary>
        /// Export-manager type and instance from the export assembly; both must be non-null before
        /// InitDataExportPdsMgr or RunningExportPDS invoke anything.
        /// </summary>
        private Type m_ExportPDSMgrType = null;
        private object m_ExportPDSMgrObj = null;

        /// <summary>
        /// Filled by IsUserInfoExists on the first allowed user-info call and reused for all later
        /// ones.
        /// </summary>
        private Type m_UserInfoType = null;
        private object m_UserInfoObj = null;

        private Type m_CheckFileType = null;
        private object m_CheckFileObj = null;


        /// <summary>
        /// Starts true, so user-info calls work until IsAdminUser sets it false; it is read on
        /// every call, not only when the user-info object is created.
        /// </summary>
        private bool m_bIsAdmin = true;
        private LubanTranRhinoMgr()
        {
            InitData();
        }

        /// <summary>
        /// Passes the Rhino document to the export manager's InitData. A result whose ToString is
        /// "True" or "true" gives true; any other result, a null result, a missing method or a
        /// thrown exception gives false.
        /// </summary>
        public bool InitDataExportPdsMgr(RhinoDoc doc)
        {
            try
            {
                if (null == m_ExportPDSMgrType || m_ExportPDSMgrObj == null)
                    return false;

                MethodInfo method = m_ExportPDSMgrType.GetMethod("InitData");
                object returnvalue = method.Invoke(m_ExportPDSMgrObj, new object[] { doc });
                string value = returnvalue.ToString();
                if ("true" == value || "True" == value)
                    return true;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// The export command calls this only after InitDataExportPdsMgr succeeds; it hands the
        /// chosen .pds path to RunAppDataMapping and reads the result the same way.
        /// </summary>
        public bool RunningExportPDS(string strPDsFilePath)
        {
            try
            {
                if (null == m_ExportPDSMgrType || m_ExportPDSMgrObj == null)
                    return false;

                MethodInfo method = m_ExportPDSMgrType.GetMethod("RunAppDataMapping");
                object returnvalue = method.Invoke(m_ExportPDSMgrObj, new object[] { strPDsFilePath });
                string value = returnvalue.ToString();
                if ("true" == value || "True" == value)
                    return true;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Returns false without asking the proxy whenever the admin flag is false or the proxy
        /// assembly did not load, because IsUserInfoExists fails first.
        /// </summary>
        public bool CanExport()
        {
            try
            {
                if (false == IsUserInfoExists())
                    return false;

                MethodInfo method = m_UserInfoType.GetMethod("CanExport");
                object returnvalue = method.Invoke(m_UserInfoObj, new object[] { });
                string value = returnvalue.ToString();
                if ("True" == value || "true" == value)
                    return true;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// With the admin flag false this returns before any reflection; otherwise a missing Login
        /// method only raises an exception that is swallowed.
        /// </summary>
        public void Login()
        {
            try
            {
                if (false == m_bIsAdmin)
                    return;

                if (false == IsUserInfoExists())
                    return;

                MethodInfo method = m_UserInfoType.GetMethod("Login");
                method.Invoke(m_UserInfoObj, new object[] { });
            }
            catch
            {
            }
        }
        public void ChangeLoginUser()
        {
            try
            {
                if (false == IsUserInfoExists())
                    return;

                MethodInfo method = m_UserInfoType.GetMethod("ChangeLoginUser");
                method.Invoke(m_UserInfoObj, new object[] { });
            }
            catch
            {
            }
        }

        public void CheckAppUpdate()
        {
            try
            {
                if (false == IsUserInfoExists())
                    return;

                MethodInfo method = m_UserInfoType.GetMethod("CheckAppUpdate");
                method.Invoke(m_UserInfoObj, new object[] { });
            }
            catch
            {
            }
        }

        public bool OpenMyLubanLink()
        {
            try
            {
                if (false == IsUserInfoExists())
                    return false;

                MethodInfo method = m_UserInfoType.GetMethod("OpenMyLubanLink");
                object returnvalue = method.Invoke(m_UserInfoObj, new object[] { });
                string value = returnvalue.ToString();
                if ("True" == value || "true" == value)
                    return true;
            }
            catch
            {
            }
            return false;
        }

        public void ShowHelp()
        {
            try
            {
                if (false == IsUserInfoExists())
                    return;

                MethodInfo method = m_UserInfoType.GetMethod("ShowHelp");
                method.Invoke(m_UserInfoObj, new object[] { });
            }
            catch
            {
            }
        }


        public void LogOut()
        {
            try
            {
                if (false == m_bIsAdmin)
                    return;

                if (false == IsUserInfoExists())
                    return;

                MethodInfo method = m_UserInfoType.GetMethod("LogOut");
                method.Invoke(m_UserInfoObj, new object[] { });
            }
            catch
            {
            }
        }

        // Tran Update
        public void CheckFileUpdate()
        {
            // CheckFileUpdate and AboutDraleNo use the object created in InitData, so unlike the
            // user-info calls they ignore the admin flag.
            try
            {
                if (null == m_CheckFileType || m_CheckFileObj == null)
                    return;

                MethodInfo method = m_CheckFileType.GetMethod("CheckFileUpdate");
                method.Invoke(m_CheckFileObj, new object[] { });
            }
            catch
            {
            }
        }

        public void AboutDraleNo()
        {
            try
            {
                if (null == m_CheckFileType || m_CheckFileObj == null)
                    return;

                MethodInfo method = m_CheckFileType.GetMethod("AboutDraleNo");
                method.Invoke(m_CheckFileObj, new object[] { });
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only sets the flag. Passing false disables every user-info call from then on, while the
        /// export-manager and file-update calls are unaffected.
        /// </summary>
        public void IsAdminUser( bool bIsAdmin )
        {
            m_bIsAdmin = bIsAdmin;
        }

        public string GetTransInstallPath()
        {
            string codeBase = Assembly.GetExecutingAssembly().CodeBase;
            UriBuilder uri = new UriBuilder(codeBase);
            string path = Uri.UnescapeDataString(uri.Path);
            return Path.GetDirectoryName(path);
        }

        // private Method
        private void InitData()
        {
            try
            {
                // Both assemblies are expected beside this plug-in; the names begin with a
                // backslash because they are appended to a directory path that has no trailing
                // separator.
                string InstallPath = GetTransInstallPath();
                string strDllName = "\\LBExportPDS7.dll";
                string strNetDllName = "\\lubanNetproxy7.dll";

                // LoadFrom throws on a missing file, and so does CreateInstance when GetType
                // returns null. Because both loads share one try, a failure here also skips the
                // proxy assembly and leaves every type and object null.
                Assembly dllInstance = Assembly.LoadFrom(InstallPath + strDllName);
                if (null != dllInstance)
                {
                    m_ExportPDSMgrType = dllInstance.GetType("RhinoDataExportPDS.CRhinoDataExportPDSMgr");

                    m_ExportPDSMgrObj = Activator.CreateInstance(m_ExportPDSMgrType);
                }

                m_LBNetPorxyAssembly = Assembly.LoadFrom(InstallPath + strNetDllName);
                if (null != m_LBNetPorxyAssembly)
                {
                    m_CheckFileType = m_LBNetPorxyAssembly.GetType("LubanNetProxy.CCheckFileUpdata");
                    m_CheckFileObj = Activator.CreateInstance(m_CheckFileType);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns false when the admin flag is false or the proxy assembly is missing. Otherwise
        /// it creates the user-info object on the first call and reuses it afterwards.
        /// </summary>
        bool IsUserInfoExists()
        {
            if (false == m_bIsAdmin || null == m_LBNetPorxyAssembly)
                return false;

            if (m_UserInfoObj != null && null != m_UserInfoType)
                return true;

            m_UserInfoType = m_LBNetPorxyAssembly.GetType("LubanNetProxy.CUserInfo");
            if (null == m_UserInfoType)
                return false;

            // Construction happens here rather than in InitData, so it occurs only when the admin
            // flag allows a user-info call.
            m_UserInfoObj = Activator.CreateInstance(m_UserInfoType);
            if (m_UserInfoObj == null)
                return false;

            return true;
        }
    }
}
