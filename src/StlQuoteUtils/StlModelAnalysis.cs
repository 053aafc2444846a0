/*
 * Exposes an 88-byte native ModelAnalysis block to managed callers. The constructor allocates and
 * zeroes it, and Area, Volume and UnmatchedEdges read the results stored in it. Dispose runs its
 * destructor and frees it. After Dispose the pointer is null, and the getters pass that null on to
 * Module1.
 */
using System;
using System.Runtime.InteropServices;

using System.Security;

namespace StlQuoteUtils
{
	public partial class StlModelAnalysis : IDisposable
	{
		/// <summary>
		/// Null until the constructor runs, and null again after Dispose or TakeFree.
		/// </summary>
		private unsafe ModelAnalysis* modelAnalyze = null;

		private int fileType;
		private int fileSize;
		public unsafe StlModelAnalysis()
		{
			fileType = 0;
			fileSize = 0;
			// Allocates 88 bytes. If ModelAnalysisCtor throws, constructed stays false and the
			// finally block deletes the block so it does not leak.
			ModelAnalysis* memory = (ModelAnalysis*)Module1.@new(88u);
			bool constructed = false;
			ModelAnalysis* created;
			try
			{
				// When @new returns null, created stays null without calling ModelAnalysisCtor.
				created = memory != null ? Module1.ModelAnalysisCtor(memory) : null;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					Module1.delete(memory);
				}
			}
			modelAnalyze = created;
		}

		/// <summary>
		/// Performs the same teardown as Dispose(true): destructor, delete, then null the field.
		/// </summary>
		private unsafe void TakeFree()
		{ 
			ModelAnalysis *temp = modelAnalyze;
			if(null != temp)
			{
				// ModelAnalysisDtor runs before delete, so the object is torn down before its memory is
				// released.
				Module1.ModelAnalysisDtor(temp);
				Module1.delete(temp);
				modelAnalyze = null;
			}
			
		}
		// <param name="file">filename</param>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Analyze(string file)
		{
			// Delegates to the two-argument overload with true as the second argument.
			return Analyze(file,true);
		}

		// 保存类型

		public int FileType
		{
			get
			{
				return fileType;
			}
		}

		public int FileSize
		{
			get
			{
				return fileSize;
			}
		}

		public float Area
		{
			get
			{
				unsafe
				{
					// The native result is a double and is narrowed to float here.
					return (float)Module1.GetArea(modelAnalyze);
				}
			}
		}

		public float Volume
		{
			get
			{
				unsafe
				{
					return (float)Module1.GetVolume(modelAnalyze);
				}
			}
		}

		public int UnmatchedEdges
		{
			get
			{
				unsafe
				{
					return (int)Module1.GetUnmatchedEdges(modelAnalyze);
				}
			}
		}


        /// <summary>
        /// With dispose false nothing is released, so the native block is freed only by an explicit
        /// Dispose or TakeFree.
        /// </summary>
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool dispose)
		{
            if (dispose)
            {
                ModelAnalysis *temp = modelAnalyze;
                if (null != temp)
                {
                    Module1.ModelAnalysisDtor(temp);
                    Module1.delete(temp);
                    modelAnalyze = null;
                }
            }
		}
		public void Dispose()
		{
			Dispose(true);
			// No finalizer is needed once the native block has been released.
			GC.SuppressFinalize(this);
		}

	}
}
