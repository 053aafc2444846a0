/*
 * Runs the STL analysis on the one file named on the command line and prints its five results. It
 * exits with 2 on wrong usage, 1 when the file cannot be analysed and 0 otherwise.
 */
using System;
using StlQuoteUtils;

// Analyses the STL file named on the command line and prints the five figures.
internal static class Program
{
    private static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: mono StlInfo.exe FILE.stl");
            return 2;
        }
        // The using block disposes the analysis on both the failure return and the normal exit.
        using (StlModelAnalysis analysis = new StlModelAnalysis())
        {
            if (!analysis.Analyze(args[0]))
            {
                Console.Error.WriteLine("cannot read " + args[0] + " as an STL file");
                return 1;
            }
            Console.WriteLine("area: " + analysis.Area);
            Console.WriteLine("volume: " + analysis.Volume);
            Console.WriteLine("unmatched edges: " + analysis.UnmatchedEdges);
            Console.WriteLine("file type: " + analysis.FileType);
            Console.WriteLine("file size: " + analysis.FileSize);
        }
        return 0;
    }
}
