using System.Runtime.InteropServices;

namespace NordeTo
{
    /// <summary>
    /// Three doubles at offsets 0, 8 and 16. CopyFrom and CopyVertex both write through these
    /// offsets.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Vector3D
    {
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
}

/// <summary>
/// The size of 40 keeps the float that IsEdgeBelow reads at offset 36 inside the struct.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct EdgeInfo
{
    public static unsafe void CopyFrom(EdgeInfo* target, EdgeInfo* source)
    {
        Module1.avc(target, source);
    }
}

namespace std
{
    internal struct AssignableBlockA
    {
        public static unsafe void CopyFrom(AssignableBlockA* target, AssignableBlockA* source)
        {
            // Copying is delegated to byu rather than done field by field.
            Module1.byu(target, source);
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
}
