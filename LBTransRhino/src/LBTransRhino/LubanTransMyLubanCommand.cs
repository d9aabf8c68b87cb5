using System;

using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

using Rhino;
using Rhino.Input.Custom;
using Rhino.Geometry;
using Rhino.Commands;

namespace LBTransRhino
{
    /// <summary>
    /// Rhino identifies this command by this Guid. Changing it makes Rhino register it as a
    /// different command.
    /// </summary>
    [System.Runtime.InteropServices.Guid("caad0034-8e45-4ed1-8037-605781f35bca")]
    public class LubanTransMyLubanCommand : Rhino.Commands.Command
    {
        public LubanTransMyLubanCommand()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            Instance = this;
        }

        ///<summary>The only instance of this command.</summary>
        public static LubanTransMyLubanCommand Instance
        {
            get; private set;
        }

        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return "LubanTransMyLuban"; }
        }

        // 我的鲁班链接
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The return value is ignored, so the command reports success even if the link did not
            // open.
            LubanTranRhinoMgr.GetInstance.OpenMyLubanLink();
            return Result.Success;
        }
    }
}
