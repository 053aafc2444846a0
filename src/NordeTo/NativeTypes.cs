/*
 * Declares the native layouts that Module1 reaches by pointer and offset, as structs with no
 * fields. An explicit Size is given only where code allocates or steps over records. Vector3D
 * copies its three doubles directly. EdgeInfo copies through the two-argument EdgeInfoCtor, and
 * AssignableBlockA delegates to AssignBlock. Handle and Win32 tags such as HWND__ or tagRECT serve
 * only as pointer targets and are never read as values.
 */
using System.Runtime.InteropServices;

namespace NordeTo
{
    /// <summary>
    /// Three doubles at offsets 0, 8 and 16; CopyVertex fills one from the analysis block.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Vector3D
    {
        /// <summary>
        /// Copies the three doubles one at a time.
        /// </summary>
        public static unsafe void CopyFrom(Vector3D* target, Vector3D* source)
        {
            *(double*)target = *(double*)source;
            *(double*)((byte*)target + 8) = *(double*)((byte*)source + 8);
            *(double*)((byte*)target + 16) = *(double*)((byte*)source + 16);
        }

        public static unsafe void ResetVector(Vector3D* vector)
        {
        }
    }

    /// <summary>
    /// Points at 0, bounding sphere at 32, bounding box at 72, normals at 120 and facets at 136,
    /// each vector 16 bytes with begin, end and capacity as 32-bit words at +4, +8 and +12.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 152)]
    internal struct Mesh
    {
    }

    /// <summary>
    /// The normal in doubles 0-2 and the three points in doubles 3-11.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 96)]
    internal struct Triangle
    {
    }

    internal struct Box
    {
    }

    internal struct Sphere
    {
    }

    internal struct Matrix4D
    {
    }

    internal struct Polygon
    {
    }

    internal struct PodVector
    {
    }

    internal struct MatrixValues
    {
    }
}

/// <summary>
/// Progress and its nested State are fieldless tags used only as pointer types.
/// </summary>
internal struct Progress
{
    internal struct State
    {
    }
}

/// <summary>
/// A 40-byte record built from nine floats: start point, end point and normal. IsEdgeBelow orders
/// records by the float at offset 36.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct EdgeInfo
{
    /// <summary>
    /// Copying goes through the two-argument EdgeInfoCtor rather than a byte copy.
    /// </summary>
    public static unsafe void CopyFrom(EdgeInfo* target, EdgeInfo* source)
    {
        Module1.EdgeInfoCtor(target, source);
    }
}

/// <summary>
/// The vector of 40-byte EdgeInfo records: begin, end and capacity as 32-bit words at +4, +8 and
/// +12.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct EdgeInfoCollection
{
}

/// <summary>
/// The 48 bytes that STLFileIOCtor fills, up to the facet count at 44.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct STLFileIO
{
}

/// <summary>
/// The 88-byte block that StlModelAnalysis allocates: the mesh's address at 0, area at 56, volume
/// at 64 and the unmatched edge count at 76.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 88)]
internal struct ModelAnalysis
{
}

/// <summary>
/// Win32 handle tags; a holder's first word points at one of these.
/// </summary>
internal struct HWND__
{
}

internal struct HDC__
{
}

internal struct HBITMAP__
{
}

internal struct HINSTANCE__
{
}

internal struct HRSRC__
{
}

internal struct HGLRC__
{
}

internal struct HPALETTE__
{
}

/// <summary>
/// SetRectBounds casts a CRect to tagRECT, so code treats the two as the same 16-byte layout.
/// </summary>
internal struct tagRECT
{
}

internal struct tagPOINT
{
}

internal struct tagVARIANT
{
}

internal struct tagBITMAPINFO
{
}

internal struct tagPIXELFORMATDESCRIPTOR
{
}

internal struct _iobuf
{
}

internal struct _SECURITY_ATTRIBUTES
{
}

/// <summary>
/// One is embedded at offset 4 of CInitGDIPlus and guards its reference count.
/// </summary>
internal struct _RTL_CRITICAL_SECTION
{
}

internal struct _OVERLAPPED
{
}

internal struct _s__ThrowInfo
{
}

internal struct _STARTUPINFOA
{
}

internal struct _PROCESS_INFORMATION
{
}

internal struct _GUID
{
}

internal struct ProgressData
{
}

/// <summary>
/// Read as four ints at offsets 0, 4, 8 and 12 by GetRectWidth and GetRectHeight.
/// </summary>
internal struct CRect
{
}

internal struct ChildWindow
{
}

internal struct GLMaterialProperties
{
}

internal struct GLTexture2D
{
}

internal struct COpenGLView
{
}

internal struct OpenGLScene
{
}

internal struct OpenGLPlanarBoundary
{
}

internal struct OpenGLPlanarBoundaryEntry
{
}

internal struct XPSFileIO
{
}

namespace std
{
    internal struct AssignableBlockA
    {
        public static unsafe void CopyFrom(AssignableBlockA* target, AssignableBlockA* source)
        {
            // Copying is delegated to AssignBlock rather than done field by field.
            Module1.AssignBlock(target, source);
        }
    }

    internal struct AssignableBlockB
    {
        public static unsafe void CopyFrom(AssignableBlockB* target, AssignableBlockB* source)
        {
        }
    }

    internal struct AssignableBlockC
    {
        public static unsafe void CopyFrom(AssignableBlockC* target, AssignableBlockC* source)
        {
        }
    }

    internal struct AssignableBlockD
    {
        public static unsafe void CopyFrom(AssignableBlockD* target, AssignableBlockD* source)
        {
        }
    }

    internal struct AssignableBlockE
    {
        public static unsafe void CopyFrom(AssignableBlockE* target, AssignableBlockE* source)
        {
        }
    }

    internal struct AssignableBlockF
    {
        public static unsafe void CopyFrom(AssignableBlockF* target, AssignableBlockF* source)
        {
        }
    }

    internal struct AssignableBlockG
    {
        public static unsafe void CopyFrom(AssignableBlockG* target, AssignableBlockG* source)
        {
        }
    }

    internal struct StdBaseObject
    {
    }

    internal struct exception
    {
    }

    internal struct logic_error
    {
    }

    internal struct _Iterator_base
    {
    }

    internal struct ErrorMessage
    {
    }

    internal struct PointList
    {
    }

    internal struct MeshVector
    {
    }

    internal struct MeshIndexVector
    {
    }

    internal struct EntryListHeader
    {
    }

    internal struct PlanarEntryList
    {
    }
}

namespace ATL
{
    internal struct CImage
    {
        /// <summary>
        /// Module1 reads this block as a GDI+ token at offset 0, a critical section at offset 4 and
        /// a reference count at offset 28.
        /// </summary>
        internal struct CInitGDIPlus
        {
        }
    }

    internal struct CAtlBaseModule
    {
    }

    /// <summary>
    /// Its first word is the window's HWND, which every Module1 window wrapper dereferences.
    /// </summary>
    internal struct CWindow
    {
    }

    /// <summary>
    /// The 32-bit word at offset 12 is what ReleaseThunk passes to FreeThunkMemory.
    /// </summary>
    internal struct CWndProcThunk
    {
    }

    internal struct PopupWindow
    {
    }

    internal struct StringBase
    {
    }

    internal struct StringValue
    {
    }

    /// <summary>
    /// Holds a CWndProcThunk starting 8 bytes in.
    /// </summary>
    internal struct ThunkHolder
    {
    }

    internal struct ToolWindow
    {
    }
}

namespace WTL
{
    /// <summary>
    /// Its first word is the owned HBITMAP, which AttachBitmap, DetachBitmap and the delete helpers
    /// read and write.
    /// </summary>
    internal struct BitmapHandleHolder
    {
    }

    /// <summary>
    /// Its first word is the HDC that CreateMemoryDc stores and ReleaseDc deletes.
    /// </summary>
    internal struct DcHandleHolder
    {
    }
}

namespace Gdiplus
{
    /// <summary>
    /// GDI+ flat API types, declared without fields and used only as pointer targets.
    /// </summary>
    internal struct Status
    {
    }

    internal struct EncoderParameters
    {
    }

    internal struct GdiplusStartupInput
    {
    }

    internal struct GdiplusStartupOutput
    {
    }

    internal struct GpBitmap
    {
    }

    internal struct GpImage
    {
    }

    internal struct GpPath
    {
    }

    internal struct GpStringFormat
    {
    }

    internal struct ImageCodecInfo
    {
    }
}
