using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Rhino;
using Rhino.Geometry;

namespace RhinoDataExportPDS
{
    /// <summary>
    /// The export that the plug-in creates by reflection: InitData reads the document's meshes into
    /// floors, one a layer, and RunAppDataMapping writes them to a .pds file (layout in README.md).
    /// </summary>
    public class CRhinoDataExportPDSMgr
    {
        // Per floor: its layer's name and its triangles' corners, nine coordinates a triangle.
        private List<KeyValuePair<string, List<double>>> m_Floors = new List<KeyValuePair<string, List<double>>>();

        /// <summary>
        /// Reads each mesh object, grouped by layer in layer order, a quad as two triangles. False
        /// when the document holds no mesh face.
        /// </summary>
        public bool InitData(RhinoDoc doc)
        {
            m_Floors.Clear();
            foreach (var layer in doc.Layers)
            {
                var corners = new List<double>();
                foreach (var obj in doc.Objects.Where(o => o.Attributes.LayerIndex == layer.Index))
                {
                    var mesh = obj.Geometry as Mesh;
                    if (mesh == null)
                        continue;

                    for (int i = 0; i < mesh.Faces.Count; i++)
                    {
                        MeshFace face = mesh.Faces[i];
                        AddTriangle(corners, mesh, face.A, face.B, face.C);
                        if (face.IsQuad)
                            AddTriangle(corners, mesh, face.A, face.C, face.D);
                    }
                }

                if (corners.Count > 0)
                    m_Floors.Add(new KeyValuePair<string, List<double>>(layer.Name, corners));
            }

            return m_Floors.Count > 0;
        }

        private static void AddTriangle(List<double> corners, Mesh mesh, params int[] vertices)
        {
            foreach (int index in vertices)
            {
                Point3f point = mesh.Vertices[index];
                corners.Add(point.X);
                corners.Add(point.Y);
                corners.Add(point.Z);
            }
        }

        /// <summary>
        /// Writes the floors read by InitData. False when the file can't be opened or written whole.
        /// </summary>
        public unsafe bool RunAppDataMapping(string strPdsFilePath)
        {
            var file = new LBSmartFormat.CLBFTFile { _File = Module1.fopen(strPdsFilePath, "wb") };
            if (file._File == 0L)
                return false;

            long expected = 4;
            Write(&file, BitConverter.GetBytes(m_Floors.Count));
            foreach (var floor in m_Floors)
            {
                byte[] name = Encoding.Unicode.GetBytes(floor.Key);
                Write(&file, BitConverter.GetBytes(name.Length));
                Write(&file, name);
                Write(&file, BitConverter.GetBytes(floor.Value.Count / 9));
                foreach (double value in floor.Value)
                    Write(&file, BitConverter.GetBytes(value));
                expected += 8 + name.Length + 8L * floor.Value.Count;
            }

            bool complete = Module1.Tell(&file) == expected;
            Module1.Close(&file);
            return complete;
        }

        private static unsafe void Write(LBSmartFormat.CLBFTFile* file, byte[] bytes)
        {
            fixed (byte* buffer = bytes)
            {
                Module1.Write(file, buffer, (ulong)bytes.Length);
            }
        }
    }
}
