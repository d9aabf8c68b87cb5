/*
 * Exports the active Rhino document to a .pds file through the shared manager. The command checks
 * export permission, requires the document name to have an extension, and asks for an output path.
 * It then switches the viewport to a shaded mode and the model to millimetres before handing the
 * document and path to the export manager. Any failing step ends the command with Result.Nothing
 * and skips the steps after it. The chosen path passes from the save dialog to the export call
 * through an instance field.
 */
using System;
using System.Collections.Generic;

using System.Runtime.InteropServices;
using System.Windows.Forms;

using Rhino;
using Rhino.Display;
using Rhino.Input.Custom;
using Rhino.Geometry;
using Rhino.Commands;

namespace LBTransRhino
{
    [System.Runtime.InteropServices.Guid("21dfe679-a0e2-47d9-bb1d-cb33ead0c66e")]
    public class LubanTransExportPDS : Rhino.Commands.Command
    {
        /// <summary>
        /// Set only when the dialog returns OK and kept between runs; RunCommand reads it only
        /// right after the dialog has returned true.
        /// </summary>
        string m_strPdsFilePath = null;

        public LubanTransExportPDS()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            Instance = this;
        }

        ///<summary>The only instance of this command.</summary>
        public static LubanTransExportPDS Instance
        {
            get; private set;
        }

        ///<returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName
        {
            get { return "LubanTransExportPDS"; }
        }

        // 导出PDS
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // CanExport also returns false when the admin flag is off or the proxy assembly did
            // not load, so the command does nothing without a message in those cases.
            if (null == doc || false == LubanTranRhinoMgr.GetInstance.CanExport())
                return Result.Nothing;

            // 判断当前Rhino 是否保存
            string strTitle = doc.Name;
            // A name without a dot is treated as unsaved. For example, Tower.3dm gives index 5,
            // and the Remove below cuts it to Tower for the dialog's default file name.
            int nIndex = strTitle.LastIndexOf(".");
            if (-1 == nIndex)
            {
                MessageBox.Show("请保存当前工程后执行操作！", "鲁班万通 - Rhino", MessageBoxButtons.OK, MessageBoxIcon.None);
                return Result.Nothing;
            }

            // 执行导出PDS
            strTitle = strTitle.Remove(nIndex, strTitle.Length - nIndex);
            if (false == ShowUIForUserSelected(strTitle))
                return Result.Nothing;

            // Preprocessing runs after the save dialog, so a cancelled dialog leaves the display
            // mode and the units as they were.
            if (false == PreprocessingRhinoProject(doc))
                return Result.Nothing;


            // Initialises the export manager with the document after the display and units have
            // changed; RunningExportPDS then writes to the path chosen in the dialog.
            if (false == LubanTranRhinoMgr.GetInstance.InitDataExportPdsMgr(doc))
                return Result.Nothing;

            if (false == LubanTranRhinoMgr.GetInstance.RunningExportPDS(m_strPdsFilePath))
                return Result.Nothing;

            return Result.Success;
        }

        /// <summary>
        ///     处理 ， 1、转换当前的视图 2、设置毫米单位；
        /// </summary>
        private bool PreprocessingRhinoProject(RhinoDoc doc)
        {
            // Only the active viewport is changed. Shaded and Rendered are left as they are, and
            // any other mode is replaced by the first display mode whose English name is Shaded.
            RhinoViewport activeViewport = doc.Views.ActiveView.ActiveViewport;
            string strDisplayMode = activeViewport.DisplayMode.EnglishName;
            if ("Shaded" != strDisplayMode && "Rendered" != strDisplayMode)
            {
                Rhino.Display.DisplayModeDescription setDisplay = null;
                Rhino.Display.DisplayModeDescription[] displays = Rhino.Display.DisplayModeDescription.GetDisplayModes();
                foreach (var displayTemp in displays)
                {
                    if ("Shaded" == displayTemp.EnglishName)
                    {
                        setDisplay = displayTemp;
                        break;
                    }
                } 

                // If no such mode exists, the user is asked to switch by hand, and the export
                // stops before the units change.
                if (null == setDisplay)
                {
                    MessageBox.Show("请切换至着色模式或渲染模式！", "鲁班万通 - Rhino", MessageBoxButtons.OK, MessageBoxIcon.None);
                    return false;
                }

                activeViewport.DisplayMode = setDisplay;
                RhinoApp.WriteLine("以切换至着色模式！"); 
                doc.Views.Redraw();
            }

            // Passing true scales the geometry so real sizes are kept; for example, a 2 m edge
            // becomes 2000 mm.
            doc.AdjustModelUnitSystem(UnitSystem.Millimeters, true);
            return true;
        }

        private bool ShowUIForUserSelected(string strTitle)
        {
            // OverwritePrompt asks before replacing an existing file, and DefaultExt adds .pds
            // when the typed name has no extension.
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Rhino PDS files (*.pds)|*.pds";
            dialog.FilterIndex = 2;
            dialog.RestoreDirectory = true;
            dialog.DefaultExt = ".pds";
            dialog.FileName = strTitle;
            dialog.CreatePrompt = false;
            dialog.OverwritePrompt = true;
            dialog.Title = "保存PDS文件路径";
            if (DialogResult.OK == dialog.ShowDialog())
            {
                m_strPdsFilePath = dialog.FileName;
                return true;
            }

            return false;
        }
    }
}
