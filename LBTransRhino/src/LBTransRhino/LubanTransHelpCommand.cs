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
    [System.Runtime.InteropServices.Guid("f7ed7eb0-2be4-4f65-aaba-34568b5534d9")]
    public class LubanTransHelpCommand : Rhino.Commands.Command
    {
        public LubanTransHelpCommand()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            Instance = this;
        }

        ///<summary>The only instance of this command.</summary>
        public static LubanTransHelpCommand Instance
        {
            get; private set;
        }

        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return "LubanTransHelp"; }
        }

        // 帮助
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Reports success even when help cannot be shown, for example when the admin flag is
            // off or the proxy assembly is missing.
            LubanTranRhinoMgr.GetInstance.ShowHelp();
            return Result.Success;
        }
    }
}
