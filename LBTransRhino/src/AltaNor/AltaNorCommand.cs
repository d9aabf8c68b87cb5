using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Rhino.PlugIns;


namespace AltaNor
{
    /// <summary>
    /// Rhino identifies this command by this Guid. Changing it makes Rhino treat the command as a
    /// new one.
    /// </summary>
    [System.Runtime.InteropServices.Guid("e85d0f05-8992-418a-850d-27ac2665d935")]
    public class AltaNorCommand : Command
    {
        public AltaNorCommand()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            Instance = this;
        }

        ///<summary>The only instance of this command.</summary>
        public static AltaNorCommand Instance
        {
            get; private set;
        }

        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return "AltaNor"; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The page opens in the system's default handler for web links. The command reports
            // success whatever happens there, because the result of Process.Start is not checked.
            System.Diagnostics.Process.Start("http://downloads.example/LubanTrans_Rhino_Readme.htm");
            return Result.Success;
        }
    }
}
