using System;
using System.Runtime.InteropServices;
using Rhino;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.Geometry;
using Rhino.UI;
using Rhino.Commands;
using System.Windows.Forms;
using Microsoft.Win32;

namespace LBTransRhino
{
    /// <summary>
    /// Rhino identifies this command by this Guid. Changing it makes Rhino register it as a
    /// different command.
    /// </summary>
    [System.Runtime.InteropServices.Guid("8425d5b0-ff32-4bf9-9a8a-d70cca8a0880")]
    public class LubanTransUserLogin : Rhino.Commands.Command
    {
        public LubanTransUserLogin()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            Instance = this;
        }

        ///<summary>The only instance of this command.</summary>
        public static LubanTransUserLogin Instance
        {
            get; private set;
        }

        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return "LubanTransUserLogin"; }
        }

        // 用户登录
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Login does nothing when the admin flag is false or the proxy assembly is missing.
            // The command still reports success.
            LubanTranRhinoMgr.GetInstance.Login();
            return Result.Success;
        }
    }
}
