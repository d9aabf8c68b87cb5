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
    [System.Runtime.InteropServices.Guid("d45dd8a8-54c2-4b09-b663-8823f772c817")]
    public class LubanTransUpdateCommand : Rhino.Commands.Command
    {
        public LubanTransUpdateCommand()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            Instance = this;
        }

        ///<summary>The only instance of this command.</summary>
        public static LubanTransUpdateCommand Instance
        {
            get; private set;
        }

        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return "LubanTransUpdate"; }
        }
        
        // 检测当前版本是否是最新
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The check runs only when the user-info object is available, yet the command reports
            // success in every case.
            LubanTranRhinoMgr.GetInstance.CheckAppUpdate();
            return Result.Success;
        }
    }
}
