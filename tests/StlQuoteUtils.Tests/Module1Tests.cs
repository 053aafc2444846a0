/*
 * Calls Module1 helpers directly through raw pointers to test three things: a range-limited search
 * over key-sorted edge records, the width and height of a rectangle, and a mesh read and written
 * back through STLFileIO, which StlModelAnalysis then checks. Native objects are built in place in
 * storage from Module1.@new, and the test releases them itself.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

namespace StlQuoteUtils.Tests
{
    public unsafe class Module1Tests
    {
        [Fact]
        public void EdgeSearchBoundsStayInsideTheirRange()
        {
            // Records sorted by key: 1, 2, 2, 3 (the key is the sum of an edge's six coordinates).
            float[] keys = { 1, 2, 2, 3 };
            // The collection is constructed inside raw storage, which is why
            // EdgeInfoCollectionDtor runs before delete at the end.
            EdgeInfoCollection* edges = Module1.EdgeInfoCollectionCtor((EdgeInfoCollection*)Module1.@new(16u));
            EdgeInfo* edge = (EdgeInfo*)Module1.@new(40u);
            foreach (float key in keys)
            {
                // One EdgeInfo buffer is refilled for each key and appended as a 40-byte record.
                // Appending in the order of keys keeps the records sorted.
                Module1.EdgeInfoCtor(edge, key, 0, 0, 0, 0, 0, 0, 0, 1);
                Module1.PodVectorAppend((NordeTo.PodVector*)edges, edge, 40);
            }
            // With keys 1, 2, 2, 3 and the inclusive range 0..3, the lower bound is the first
            // index whose key is at least the target, so 2 gives 1. The upper bound is the last
            // index whose key is at most the target, so 2 gives 2. Targets 0 and 4, outside the
            // keys, are clamped to the range ends, and the same holds for the narrower range 1..2.
            Assert.Equal(1, Module1.EdgeLowerBoundInRange(edges, 2, 0, 3));
            Assert.Equal(2, Module1.EdgeUpperBoundInRange(edges, 2, 0, 3));
            Assert.Equal(0, Module1.EdgeLowerBoundInRange(edges, 0, 0, 3));
            Assert.Equal(3, Module1.EdgeLowerBoundInRange(edges, 4, 0, 3));
            Assert.Equal(0, Module1.EdgeUpperBoundInRange(edges, 0, 0, 3));
            Assert.Equal(3, Module1.EdgeUpperBoundInRange(edges, 4, 0, 3));
            Assert.Equal(1, Module1.EdgeLowerBoundInRange(edges, 0, 1, 2));
            Assert.Equal(2, Module1.EdgeUpperBoundInRange(edges, 4, 1, 2));
            Module1.EdgeInfoCollectionDtor(edges);
            Module1.delete(edges);
            Module1.delete(edge);
        }

        [Fact]
        public void RectWidthAndHeightKeepTheirAxes()
        {
            // left 5, top 10, right 25, bottom 50
            int* rect = stackalloc int[] { 5, 10, 25, 50 };
            // Each axis has distinct values, so swapping width and height would fail: 25 - 5 = 20
            // and 50 - 10 = 40.
            Assert.Equal(20, Module1.GetRectWidth((CRect*)rect));
            Assert.Equal(40, Module1.GetRectHeight((CRect*)rect));
        }

        [Fact]
        public void WritesTheMeshInBothForms()
        {
            using (StlFiles files = new StlFiles())
            {
                NordeTo.Mesh* mesh = Module1.MeshCtor((NordeTo.Mesh*)Module1.@new(152u));
                STLFileIO* stlFile = Module1.STLFileIOCtor((STLFileIO*)Module1.@new(48u), mesh, false, true);
                IntPtr cube = Marshal.StringToHGlobalAnsi(files.WriteAscii("cube.stl", StlFiles.Cube));
                IntPtr binary = Marshal.StringToHGlobalAnsi(files.PathOf("written-binary.stl"));
                IntPtr ascii = Marshal.StringToHGlobalAnsi(files.PathOf("written-ascii.stl"));
                Assert.True(Module1.STLFileIORead(stlFile, (sbyte*)cube));
                Assert.True(Module1.STLFileIOWrite(stlFile, (sbyte*)binary, true));
                Assert.True(Module1.STLFileIOWrite(stlFile, (sbyte*)ascii, false));
                Module1.delete(stlFile);
                Module1.DeleteMesh(mesh, 1u);
                Marshal.FreeHGlobal(cube);
                Marshal.FreeHGlobal(binary);
                Marshal.FreeHGlobal(ascii);

                foreach (string name in new[] { "written-binary.stl", "written-ascii.stl" })
                {
                    using (StlModelAnalysis analysis = new StlModelAnalysis())
                    {
                        Assert.True(analysis.Analyze(files.PathOf(name)));
                        // FileType 2 for the file written with true and 1 for the file written
                        // with false shows which flag selects binary output.
                        Assert.Equal(name == "written-binary.stl" ? 2 : 1, analysis.FileType);
                        // A cube of side 10 has six faces of 100, giving an area of 600 and a
                        // volume of 1000, checked to three decimal places.
                        Assert.Equal(600f, analysis.Area, 3);
                        Assert.Equal(1000f, analysis.Volume, 3);
                        Assert.Equal(0, analysis.UnmatchedEdges);
                    }
                }
            }
        }
    }
}
