/*
 * Generates ASCII and binary STL files of a cube, or any subset of its facets, from corner indices
 * into a fixed table. The files go into a temporary folder created per instance and deleted with
 * all its contents on Dispose. Tests create an instance, write files through WriteAscii or
 * WriteBinary, pass the returned paths to the code under test, and dispose it last.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace StlQuoteUtils.Tests
{
    /// <summary>
    /// Writes small STL files into a folder of its own, removed on Dispose.
    /// </summary>
    internal sealed class StlFiles : IDisposable
    {
        /// <summary>
        /// These are the eight corners of an axis-aligned cube of side 10 at the origin. Indices 0
        /// to 3 lie at z = 0, and 4 to 7 sit directly above them at z = 10.
        /// </summary>
        private static readonly float[][] CubeCorners =
        {
            new float[] { 0, 0, 0 }, new float[] { 10, 0, 0 }, new float[] { 10, 10, 0 }, new float[] { 0, 10, 0 },
            new float[] { 0, 0, 10 }, new float[] { 10, 0, 10 }, new float[] { 10, 10, 10 }, new float[] { 0, 10, 10 },
        };

        /// <summary>
        /// The twelve facets of a cube of side 10, counter-clockwise seen from outside.
        /// </summary>
        internal static readonly int[][] Cube =
        {
            new[] { 0, 3, 2 }, new[] { 0, 2, 1 }, new[] { 4, 5, 6 }, new[] { 4, 6, 7 },
            new[] { 0, 1, 5 }, new[] { 0, 5, 4 }, new[] { 1, 2, 6 }, new[] { 1, 6, 5 },
            new[] { 2, 3, 7 }, new[] { 2, 7, 6 }, new[] { 3, 0, 4 }, new[] { 3, 4, 7 },
        };

        /// <summary>
        /// The GUID in N format gives each instance a separate folder, so files from different
        /// tests do not collide.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "stl-tests-" + Guid.NewGuid().ToString("N"));

        internal StlFiles()
        {
            Directory.CreateDirectory(folder);
        }

        internal string PathOf(string name)
        {
            return Path.Combine(folder, name);
        }

        /// <summary>
        /// The facets as ASCII STL, with zero normals in the file.
        /// </summary>
        internal string WriteAscii(string name, int[][] facets)
        {
            StringBuilder text = new StringBuilder("solid cube\n");
            foreach (int[] facet in facets)
            {
                text.Append(" facet normal 0 0 0\n  outer loop\n");
                foreach (int corner in facet)
                {
                    float[] point = CubeCorners[corner];
                    // InvariantCulture keeps the number format independent of the machine's
                    // culture settings.
                    text.AppendFormat(CultureInfo.InvariantCulture, "   vertex {0} {1} {2}\n", point[0], point[1], point[2]);
                }
                text.Append("  endloop\n endfacet\n");
            }
            text.Append("endsolid cube\n");
            File.WriteAllText(PathOf(name), text.ToString());
            return PathOf(name);
        }

        /// <summary>
        /// The facets as binary STL; count is the facet count written in the file.
        /// </summary>
        internal string WriteBinary(string name, int[][] facets, uint count)
        {
            using (BinaryWriter writer = new BinaryWriter(File.Create(PathOf(name))))
            {
                // The binary layout is an 80-byte zero header, a 32-bit facet count, then for each
                // facet 12 floats (a zero normal and three vertices) and a 16-bit attribute. That
                // is 50 bytes per facet, so twelve facets give 84 + 600 = 684 bytes.
                writer.Write(new byte[80]);
                // The count is written as given, not taken from facets, so a test can write a file
                // whose count disagrees with its contents.
                writer.Write(count);
                foreach (int[] facet in facets)
                {
                    writer.Write(0f);
                    writer.Write(0f);
                    writer.Write(0f);
                    foreach (int corner in facet)
                    {
                        foreach (float value in CubeCorners[corner])
                        {
                            writer.Write(value);
                        }
                    }
                    writer.Write((ushort)0);
                }
            }
            return PathOf(name);
        }

        internal string WriteBinary(string name, int[][] facets)
        {
            return WriteBinary(name, facets, (uint)facets.Length);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }
    }
}
