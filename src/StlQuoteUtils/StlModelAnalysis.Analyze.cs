using System;
using System.IO;
using System.Runtime.InteropServices;

namespace StlQuoteUtils
{
	public partial class StlModelAnalysis
	{
		// <param name="file">filename</param>
		// <param name="findUnmatchedEdges">count the edges that no other facet shares</param>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Analyze(string file, [MarshalAs(UnmanagedType.U1)] bool findUnmatchedEdges)
		{
			// The native analysis takes the file name as an ANSI char*.
			IntPtr name = Marshal.StringToHGlobalAnsi(file);
			try
			{
				fileType = Module1.ModelAnalysisAnalyze(modelAnalyze, (sbyte*)name, findUnmatchedEdges);
			}
			finally
			{
				Marshal.FreeHGlobal(name);
			}
			fileSize = fileType == 0 ? 0 : (int)new FileInfo(file).Length;
			return fileType != 0;
		}
	}
}
