// Stand-in for RhinoCommon, the SDK of the CAD system Rhino, which is not rebuilt here. It holds
// the members that the plug-in, its export assembly and the Rhino.exe stand-in call, under the SDK's
// own names, each doing its plain work on an in-memory document.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;
using Rhino.Geometry;
using Rhino.UI;

namespace Rhino
{
    /// <summary>
    /// Keeps one in-memory document with views, objects and layers, plus a console host. LoadPlugIn
    /// creates each command, and each command registers itself by name. RunScript then looks that
    /// name up and runs the command on ActiveDoc. AdjustModelUnitSystem scales every mesh's
    /// vertices by the ratio of metres per unit, old over new; going from metres to millimetres,
    /// for example, gives a factor of 1 / 0.001 = 1000.
    /// </summary>
    public enum UnitSystem { None = 0, Millimeters = 2, Centimeters = 3, Meters = 4, Inches = 8, Feet = 9 }

    public static class RhinoApp
    {
        static readonly ToolbarFileCollection toolbarFiles = new ToolbarFileCollection();

        public static ToolbarFileCollection ToolbarFiles { get { return toolbarFiles; } }

        /// <summary>
        /// Prints to the console, whereas Rhino writes the message to its command history.
        /// </summary>
        public static void WriteLine(string message)
        {
            Console.WriteLine(message);
        }

        /// <summary>Runs the named command on the active document and prints its result. An
        /// exception thrown by the command is printed and ends the script.</summary>
        public static bool RunScript(string script, bool echo)
        {
            // Only a bare command name works here, because any options or macro text after the
            // name stay part of the looked-up name; Rhino runs the whole macro.
            var name = script.Trim().TrimStart('_', '-');
            Command command;
            if (!Command.Registered.TryGetValue(name, out command))
            {
                WriteLine("Unknown command: " + name);
                return false;
            }

            try
            {
                // The command always gets RunMode.Interactive and the echo argument is ignored,
                // whereas Rhino runs a hyphen-prefixed command in scripted mode.
                var result = command.Run(RhinoDoc.ActiveDoc);
                WriteLine(name + ": " + result);
                return true;
            }
            catch (Exception e)
            {
                WriteLine("An exception occurred in " + name + ": " + (e.InnerException ?? e));
                return false;
            }
        }
    }

    public class RhinoDoc
    {
        static RhinoDoc activeDoc;

        RhinoDoc()
        {
            Name = "";
            ModelUnitSystem = UnitSystem.Millimeters;
            Views = new ViewTable();
            Objects = new ObjectTable();
            Layers = new LayerTable();
            Layers.Add("Default", Color.Black);
        }

        /// <summary>The document that commands run on: an untitled one until another is made.</summary>
        public static RhinoDoc ActiveDoc
        {
            get { return activeDoc ?? (activeDoc = new RhinoDoc()); }
            set { activeDoc = value; }
        }

        /// <summary>
        /// The template path is ignored here, so every headless document starts in millimetres with
        /// one Default layer, while Rhino reads the named template.
        /// </summary>
        public static RhinoDoc CreateHeadless(string file3dmTemplatePath)
        {
            return new RhinoDoc();
        }

        /// <summary>The file name of a saved document; empty while it is untitled.</summary>
        public string Name { get; set; }
        public UnitSystem ModelUnitSystem { get; set; }
        public ViewTable Views { get; private set; }
        public ObjectTable Objects { get; private set; }
        public LayerTable Layers { get; private set; }

        /// <summary>Changes the model's units; with scale the geometry keeps its real size.</summary>
        public void AdjustModelUnitSystem(UnitSystem newUnitSystem, bool scale)
        {
            if (scale)
            {
                double factor = MetresPer(ModelUnitSystem) / MetresPer(newUnitSystem);
                foreach (var obj in Objects)
                    obj.Geometry.Scale(factor);
            }
            ModelUnitSystem = newUnitSystem;
        }

        static double MetresPer(UnitSystem units)
        {
            switch (units)
            {
                case UnitSystem.Millimeters: return 0.001;
                case UnitSystem.Centimeters: return 0.01;
                case UnitSystem.Inches: return 0.0254;
                case UnitSystem.Feet: return 0.3048;
                default: return 1.0;
            }
        }
    }

    public class ViewTable
    {
        public ViewTable()
        {
            ActiveView = new RhinoView();
        }

        public RhinoView ActiveView { get; private set; }

        /// <summary>
        /// Does nothing here, while Rhino redraws every view.
        /// </summary>
        public void Redraw()
        {
        }
    }
}

namespace Rhino.Display
{
    public class DisplayModeDescription
    {
        static readonly DisplayModeDescription[] modes =
        {
            new DisplayModeDescription("Wireframe"), new DisplayModeDescription("Shaded"), new DisplayModeDescription("Rendered"),
        };

        DisplayModeDescription(string englishName)
        {
            EnglishName = englishName;
        }

        public string EnglishName { get; private set; }

        /// <summary>
        /// Only three modes are listed here, while Rhino lists every installed display mode.
        /// </summary>
        public static DisplayModeDescription[] GetDisplayModes()
        {
            return (DisplayModeDescription[])modes.Clone();
        }

        internal static DisplayModeDescription Wireframe { get { return modes[0]; } }
    }

    public class RhinoView
    {
        public RhinoView()
        {
            ActiveViewport = new RhinoViewport();
        }

        public RhinoViewport ActiveViewport { get; private set; }
    }

    public class RhinoViewport
    {
        public RhinoViewport()
        {
            DisplayMode = DisplayModeDescription.Wireframe;
        }

        public DisplayModeDescription DisplayMode { get; set; }
    }
}

namespace Rhino.DocObjects
{
    public class ObjectAttributes
    {
        public int LayerIndex { get; set; }
    }

    public class RhinoObject
    {
        internal RhinoObject(GeometryBase geometry, ObjectAttributes attributes)
        {
            Id = Guid.NewGuid();
            Geometry = geometry;
            Attributes = attributes;
        }

        public Guid Id { get; private set; }
        public GeometryBase Geometry { get; private set; }
        public ObjectAttributes Attributes { get; private set; }
    }

    public class Layer
    {
        public string Name { get; set; }
        public int Index { get; internal set; }
        public Color Color { get; set; }
    }
}

namespace Rhino.DocObjects.Tables
{
    public class ObjectTable : IEnumerable<RhinoObject>
    {
        readonly List<RhinoObject> objects = new List<RhinoObject>();

        public Guid AddMesh(Mesh mesh)
        {
            return AddMesh(mesh, new ObjectAttributes());
        }

        public Guid AddMesh(Mesh mesh, ObjectAttributes attributes)
        {
            var obj = new RhinoObject(mesh, attributes);
            objects.Add(obj);
            return obj.Id;
        }

        public IEnumerator<RhinoObject> GetEnumerator() { return objects.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class LayerTable : IEnumerable<Layer>
    {
        readonly List<Layer> layers = new List<Layer>();

        public int Count { get { return layers.Count; } }
        public Layer this[int index] { get { return layers[index]; } }

        public int Add(string layerName, Color layerColor)
        {
            layers.Add(new Layer { Name = layerName, Color = layerColor, Index = layers.Count });
            return layers.Count - 1;
        }

        public IEnumerator<Layer> GetEnumerator() { return layers.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}

namespace Rhino.Geometry
{
    public abstract class GeometryBase
    {
        public abstract bool Scale(double scaleFactor);
    }

    public struct Point3f
    {
        public Point3f(float x, float y, float z) : this() { X = x; Y = y; Z = z; }
        public float X { get; set; }
        public float Y { get; set; }
        public float Z { get; set; }
    }

    /// <summary>A triangle repeats its third corner as the fourth: C == D.</summary>
    public struct MeshFace
    {
        public MeshFace(int a, int b, int c, int d) : this() { A = a; B = b; C = c; D = d; }
        public int A { get; set; }
        public int B { get; set; }
        public int C { get; set; }
        public int D { get; set; }
        public bool IsQuad { get { return C != D; } }
        public bool IsTriangle { get { return C == D; } }
    }

    public class Mesh : GeometryBase
    {
        public Mesh()
        {
            Vertices = new Collections.MeshVertexList();
            Faces = new Collections.MeshFaceList();
        }

        public Collections.MeshVertexList Vertices { get; private set; }
        public Collections.MeshFaceList Faces { get; private set; }

        public override bool Scale(double scaleFactor)
        {
            for (int i = 0; i < Vertices.Count; i++)
            {
                var v = Vertices[i];
                Vertices[i] = new Point3f((float)(v.X * scaleFactor), (float)(v.Y * scaleFactor), (float)(v.Z * scaleFactor));
            }
            return true;
        }
    }
}

namespace Rhino.Geometry.Collections
{
    public class MeshVertexList
    {
        readonly List<Point3f> vertices = new List<Point3f>();

        public int Count { get { return vertices.Count; } }
        public Point3f this[int index] { get { return vertices[index]; } set { vertices[index] = value; } }

        public int Add(double x, double y, double z)
        {
            vertices.Add(new Point3f((float)x, (float)y, (float)z));
            return vertices.Count - 1;
        }
    }

    public class MeshFaceList
    {
        readonly List<MeshFace> faces = new List<MeshFace>();

        public int Count { get { return faces.Count; } }
        public MeshFace this[int index] { get { return faces[index]; } }

        public int AddFace(int vertex1, int vertex2, int vertex3)
        {
            return AddFace(vertex1, vertex2, vertex3, vertex3);
        }

        public int AddFace(int vertex1, int vertex2, int vertex3, int vertex4)
        {
            faces.Add(new MeshFace(vertex1, vertex2, vertex3, vertex4));
            return faces.Count - 1;
        }
    }
}

namespace Rhino.Commands
{
    public enum Result { Success = 0, Cancel = 1, Nothing = 2, Failure = 3 }

    public enum RunMode { Interactive = 0, Scripted = 1 }

    public abstract class Command
    {
        internal static readonly Dictionary<string, Command> Registered = new Dictionary<string, Command>(StringComparer.OrdinalIgnoreCase);

        protected Command()
        {
            Registered[EnglishName] = this;
        }

        public abstract string EnglishName { get; }

        protected abstract Result RunCommand(RhinoDoc doc, RunMode mode);

        internal Result Run(RhinoDoc doc)
        {
            return RunCommand(doc, RunMode.Interactive);
        }
    }
}

namespace Rhino.PlugIns
{
    public enum LoadReturnCode { Success = 1, ErrorShowDialog = 0, ErrorNoDialog = -1 }

    public enum PlugInLoadTime { Disabled = 0, AtStartup = 1, WhenNeeded = 2 }

    public enum LoadPlugInResult { Success = 0, SuccessAlreadyLoaded = 1, ErrorUnknown = 2 }

    public abstract class PlugIn
    {
        public virtual PlugInLoadTime LoadTime { get { return PlugInLoadTime.WhenNeeded; } }

        protected virtual LoadReturnCode OnLoad(ref string errorMessage)
        {
            return LoadReturnCode.Success;
        }

        /// <summary>Loads the plug-in file: creates its PlugIn class and one instance of each
        /// command, then calls OnLoad and prints what it returned.</summary>
        public static LoadPlugInResult LoadPlugIn(string path, out Guid plugInId)
        {
            var assembly = Assembly.LoadFrom(Path.GetFullPath(path));
            plugInId = assembly.GetCustomAttributes(typeof(System.Runtime.InteropServices.GuidAttribute), false)
                .Cast<System.Runtime.InteropServices.GuidAttribute>().Select(a => new Guid(a.Value)).FirstOrDefault();
            var types = assembly.GetTypes().Where(t => !t.IsAbstract).ToList();
            var plugIn = (PlugIn)Activator.CreateInstance(types.First(t => typeof(PlugIn).IsAssignableFrom(t)));
            foreach (var type in types.Where(t => typeof(Command).IsAssignableFrom(t)))
                Activator.CreateInstance(type);

            string errorMessage = null;
            var code = plugIn.OnLoad(ref errorMessage);
            RhinoApp.WriteLine(Path.GetFileName(path) + " OnLoad: " + code + (errorMessage == null ? "" : " " + errorMessage));
            return code == LoadReturnCode.Success ? LoadPlugInResult.Success : LoadPlugInResult.ErrorUnknown;
        }
    }
}

namespace Rhino.UI
{
    public class ToolbarFile
    {
        internal ToolbarFile(string path)
        {
            Path = path;
            Name = System.IO.Path.GetFileNameWithoutExtension(path);
        }

        public string Name { get; private set; }
        public string Path { get; private set; }
    }

    public class ToolbarFileCollection
    {
        readonly List<ToolbarFile> files = new List<ToolbarFile>();

        public int Count { get { return files.Count; } }

        public ToolbarFile FindByName(string name, bool ignoreCase)
        {
            var comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            return files.FirstOrDefault(f => string.Equals(f.Name, name, comparison));
        }

        /// <summary>Opens a toolbar (.rui) file: it must be Rhino UI XML.</summary>
        public ToolbarFile Open(string path)
        {
            System.Xml.Linq.XDocument.Load(path);
            var file = new ToolbarFile(path);
            files.Add(file);
            RhinoApp.WriteLine("Toolbar file opened: " + file.Name);
            return file;
        }
    }
}

// Namespaces that the plug-in's using lines name; nothing in them is called.
namespace Rhino.Input { public enum GetResult { Nothing = 0 } }
namespace Rhino.Input.Custom { public class GetOption { } }
namespace Rhino.UI.Gumball { public class GumballObject { } }
