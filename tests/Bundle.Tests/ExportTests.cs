/*
 * Builds a two-layer document in metres and runs the plug-in's non-public preprocessing through
 * reflection. It then checks the binary .pds file the export manager writes, and checks that the
 * export fails on an empty document and on a missing folder.
 */
using System.Drawing;
using System.IO;
using System.Reflection;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Xunit;

/// <summary>The export behind the licence check, as the command joins it.</summary>
public class ExportTests
{
    static RhinoDoc Document()
    {
        var doc = RhinoDoc.CreateHeadless(null);
        doc.ModelUnitSystem = UnitSystem.Meters;
        var quad = new Mesh();
        quad.Vertices.Add(0, 0, 0); quad.Vertices.Add(2, 0, 0); quad.Vertices.Add(2, 1, 0); quad.Vertices.Add(0, 1, 0);
        quad.Faces.AddFace(0, 1, 2, 3);
        var triangle = new Mesh();
        triangle.Vertices.Add(0, 0, 3); triangle.Vertices.Add(1, 0, 3); triangle.Vertices.Add(0, 1, 3);
        triangle.Faces.AddFace(0, 1, 2);
        // Layers.Add returns the new index, 1 and then 2 after Default at 0, so each mesh sits on
        // its own floor layer.
        doc.Objects.AddMesh(quad, new ObjectAttributes { LayerIndex = doc.Layers.Add("Floor 1", Color.Red) });
        doc.Objects.AddMesh(triangle, new ObjectAttributes { LayerIndex = doc.Layers.Add("Floor 2", Color.Blue) });
        return doc;
    }

    static void Preprocess(RhinoDoc doc)
    {
        var type = Assembly.LoadFrom(PlugInTests.PlugInPath).GetType("LBTransRhino.LubanTransExportPDS");
        var method = type.GetMethod("PreprocessingRhinoProject", BindingFlags.Instance | BindingFlags.NonPublic);
        PlugInTests.Output(() => Assert.True((bool)method.Invoke(System.Activator.CreateInstance(type), new object[] { doc })));
    }

    [Fact]
    public void ExportWritesEachLayerAsAFloorInMillimetres()
    {
        var manager = PlugInTests.Manager();
        var doc = Document();
        Preprocess(doc);
        Assert.Equal("Shaded", doc.Views.ActiveView.ActiveViewport.DisplayMode.EnglishName);

        var path = Path.Combine(Programs.TempFolder(), "model.pds");
        Assert.True(manager.InitDataExportPdsMgr(doc));
        Assert.True(manager.RunningExportPDS(path));

        using (var reader = new BinaryReader(File.OpenRead(path), System.Text.Encoding.Unicode))
        {
            // The file holds the floor count, then for each floor its name's byte length, the
            // UTF-16 name, a triangle count and nine doubles per triangle.
            Assert.Equal(2, reader.ReadInt32());
            var floors = new[] { "Floor 1", "Floor 2" };
            var triangles = new[] { 2, 1 };
            for (int floor = 0; floor < 2; floor++)
            {
                // The prefix counts bytes, so halving it gives characters: 14 bytes for "Floor 1".
                Assert.Equal(floors[floor], new string(reader.ReadChars(reader.ReadInt32() / 2)));
                Assert.Equal(triangles[floor], reader.ReadInt32());
                var corners = new double[triangles[floor] * 9];
                for (int i = 0; i < corners.Length; i++)
                    corners[i] = reader.ReadDouble();
                // The quad 0,1,2,3 is split into triangles 0,1,2 and 0,2,3, and metres become
                // millimetres, so the vertex at 2,1 reads 2000,1000.
                if (floor == 0)
                    Assert.Equal(new double[] { 0, 0, 0, 2000, 0, 0, 2000, 1000, 0, 0, 0, 0, 2000, 1000, 0, 0, 1000, 0 }, corners);
                else
                    Assert.Equal(new double[] { 0, 0, 3000, 1000, 0, 3000, 0, 1000, 3000 }, corners);
            }
            Assert.Equal(reader.BaseStream.Length, reader.BaseStream.Position);
        }
    }

    [Fact]
    public void ExportFailsOnAnEmptyDocumentAndAnUnwritablePath()
    {
        var manager = PlugInTests.Manager();
        // A document with only the Default layer and no objects gives nothing to export.
        Assert.False(manager.InitDataExportPdsMgr(RhinoDoc.CreateHeadless(null)));
        Assert.True(manager.InitDataExportPdsMgr(Document()));
        // The "missing" folder does not exist, so the write fails and the method returns false
        // instead of throwing.
        Assert.False(manager.RunningExportPDS(Path.Combine(Programs.TempFolder(), "missing", "model.pds")));
    }
}
