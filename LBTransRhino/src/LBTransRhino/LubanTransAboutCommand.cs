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
    [System.Runtime.InteropServices.Guid("f76a8e0c-c353-4203-88aa-a71a91e6d39b")]
    public class LubanTransAboutCommand : Rhino.Commands.Command
    {
        public LubanTransAboutCommand()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            Instance = this;
        }

        ///<summary>The only instance of this command.</summary>
        public static LubanTransAboutCommand Instance
        {
            get; private set;
        }

        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return "LubanTransAbout"; }
        }
        // 关于 Luban Trans
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Shows the about window through the shared manager. The command reports success even
            // when the helper assembly is not loaded and nothing appears.
            LubanTranRhinoMgr.GetInstance.AboutDraleNo();
            return Result.Success;
        }
    }
}
