/*
 * Runs StlModelAnalysis on files written by StlFiles: a closed cube in both forms, a cube missing
 * one facet, missing and malformed files, a miscounted file, and one instance analysing several
 * files in turn. The assertions expect each Analyze call to replace all earlier results. They also
 * expect a failed call to leave the type, area and size at zero.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace StlQuoteUtils.Tests
{
    public class StlModelAnalysisTests
    {
        /// <summary>
        /// Dropping the facet 0-3-2 leaves its edges 0-3, 3-2 and 2-0 on one facet each, which
        /// gives 3 unmatched edges. It also removes 50 from the area of 600, giving 550.
        /// </summary>
        private static readonly int[][] OpenCube = StlFiles.Cube.Skip(1).ToArray();

        [Fact]
        public void AnalyzesACubeInBothForms()
        {
            using (StlFiles files = new StlFiles())
            {
                string ascii = files.WriteAscii("cube-ascii.stl", StlFiles.Cube);
                string binary = files.WriteBinary("cube-binary.stl", StlFiles.Cube);
                foreach (string file in new[] { ascii, binary })
                {
                    using (StlModelAnalysis analysis = new StlModelAnalysis())
                    {
                        // Before any analysis, the file type reads 0, the same value a failed
                        // analysis leaves.
                        Assert.Equal(0, analysis.FileType);
                        Assert.True(analysis.Analyze(file));
                        Assert.Equal(600f, analysis.Area, 3);
                        Assert.Equal(1000f, analysis.Volume, 3);
                        Assert.Equal(0, analysis.UnmatchedEdges);
                        Assert.Equal(file == ascii ? 1 : 2, analysis.FileType);
                        Assert.Equal((int)new FileInfo(file).Length, analysis.FileSize);
                    }
                }
                Assert.Equal(684, (int)new FileInfo(binary).Length);
            }
        }

        [Fact]
        public void CountsTheEdgesOfAMissingFacetOnlyWhenAsked()
        {
            using (StlFiles files = new StlFiles())
            using (StlModelAnalysis analysis = new StlModelAnalysis())
            {
                string file = files.WriteBinary("open.stl", OpenCube);
                Assert.True(analysis.Analyze(file));
                Assert.Equal(3, analysis.UnmatchedEdges);
                Assert.Equal(550f, analysis.Area, 3);
                // With the flag false, the count reads 0 and does not keep the 3 from the previous
                // call.
                Assert.True(analysis.Analyze(file, false));
                Assert.Equal(0, analysis.UnmatchedEdges);
            }
        }

        [Fact]
        public void RefusesMissingAndMalformedFilesAndStaysUsable()
        {
            using (StlFiles files = new StlFiles())
            using (StlModelAnalysis analysis = new StlModelAnalysis())
            {
                string cube = files.WriteAscii("cube.stl", StlFiles.Cube);
                Assert.True(analysis.Analyze(cube));
                Assert.False(analysis.Analyze(files.PathOf("missing.stl")));
                Assert.Equal(0, analysis.FileType);
                Assert.Equal(0f, analysis.Area);

                // An ASCII file whose second facet lacks its "endloop".
                string text = File.ReadAllText(cube);
                // The search starts at the first endfacet, so the endloop it finds belongs to the
                // second facet.
                int second = text.IndexOf("endloop", text.IndexOf("endfacet", StringComparison.Ordinal), StringComparison.Ordinal);
                File.WriteAllText(files.PathOf("malformed.stl"), text.Remove(second, "endloop".Length));
                Assert.False(analysis.Analyze(files.PathOf("malformed.stl")));
                Assert.Equal(0, analysis.FileSize);

                // The same instance still analyses a good file after two failures.
                Assert.True(analysis.Analyze(cube));
                Assert.Equal(1000f, analysis.Volume, 3);
            }
        }

        [Fact]
        public void RefusesABinaryFileWhoseLengthDisagreesWithItsCount()
        {
            using (StlFiles files = new StlFiles())
            using (StlModelAnalysis analysis = new StlModelAnalysis())
            {
                // The count claims one facet more than the file holds.
                Assert.False(analysis.Analyze(files.WriteBinary("short.stl", StlFiles.Cube, 13)));
            }
        }

        [Fact]
        public void ASecondAnalysisReplacesTheFirst()
        {
            using (StlFiles files = new StlFiles())
            using (StlModelAnalysis analysis = new StlModelAnalysis())
            {
                // The open cube's results from ASCII, 3 unmatched edges and type 1, must not
                // remain after the binary cube is analysed.
                Assert.True(analysis.Analyze(files.WriteAscii("open.stl", OpenCube)));
                Assert.True(analysis.Analyze(files.WriteBinary("cube.stl", StlFiles.Cube)));
                Assert.Equal(600f, analysis.Area, 3);
                Assert.Equal(0, analysis.UnmatchedEdges);
                Assert.Equal(2, analysis.FileType);
            }
        }
    }
}
