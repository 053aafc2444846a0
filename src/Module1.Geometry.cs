/*
 * Helpers that work on native structures through raw pointers and fixed byte offsets: a 4x4 matrix
 * of 16 doubles, an axis-aligned box, a sphere, a triangle with its normal, 40-byte edge records,
 * a growable byte vector, and a mesh that holds point, normal and facet vectors beside a bounding
 * sphere and box. The STL readers build one Triangle at a time and hand it to STLFileIOAddFacet,
 * which appends to the mesh's three vectors. The writers read facets back with MeshGetFacet. Edge
 * records are heap-sorted by the sum of their coordinates, so FindMatchingEdge can binary-search a
 * key window before testing exact distance. Native addresses are held in 32-bit ints, and memory
 * comes from @new and goes back through delete.
 */
using System;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using NordeTo;
using std;

using Vec3 = NordeTo.Vector3D;

unsafe partial class Module1
{
    /// <summary>
    /// Points *ppBuff at a buffer of at least nLength bytes: the caller's fixed buffer when nLength
    /// fits in nFixedBufferLength, heap memory otherwise. A heap buffer is resized with _recalloc,
    /// which keeps its bytes and zeroes any growth. A new heap buffer comes zeroed from calloc.
    /// Example: with a 64-byte fixed buffer, a request for 100 bytes allocates 100, and a later
    /// request for 32 frees them and returns to the fixed buffer.
    /// </summary>
    internal static void AllocConvBuffer(sbyte** ppBuff, int nLength, sbyte* pszFixedBuffer, int nFixedBufferLength)
    {
        // These are the standard HRESULT values for invalid argument and out of memory, passed to
        // ThrowHResult.
        const int E_INVALIDARG = unchecked((int)0x80070057);
        const int E_OUTOFMEMORY = unchecked((int)0x8007000E);

        // Each argument check raises the invalid-argument HRESULT before *ppBuff is read or
        // changed.
        if (ppBuff == null)
        {
            ThrowHResult(E_INVALIDARG);
        }
        if (nLength < 0)
        {
            ThrowHResult(E_INVALIDARG);
        }
        if (pszFixedBuffer == null)
        {
            ThrowHResult(E_INVALIDARG);
        }
        // The current pointer decides the path: anything other than the fixed buffer is treated as
        // heap memory from an earlier call.
        sbyte* current = *ppBuff;
        if (current != pszFixedBuffer)
        {
            if (nLength > nFixedBufferLength)
            {
                sbyte* resized = (sbyte*)_recalloc(current, (uint)nLength, 1u);
                if (resized == null)
                {
                    ThrowHResult(E_OUTOFMEMORY);
                }
                *ppBuff = resized;
            }
            else
            {
                // The fixed buffer is large enough, so the heap block is released and the caller
                // returns to fixed storage; the heap contents are not copied into it.
                free(current);
                *ppBuff = pszFixedBuffer;
            }
        }
        else if (nLength > nFixedBufferLength)
        {
            *ppBuff = (sbyte*)calloc((uint)nLength, 1u);
        }
        else
        {
            *ppBuff = pszFixedBuffer;
        }
        // This check serves the calloc branch; the branches that pick the fixed buffer cannot
        // leave null here.
        if (*ppBuff == null)
        {
            ThrowHResult(E_OUTOFMEMORY);
        }
    }

    /// <summary>
    /// Raises a failed HRESULT as the exception that matches it.
    /// </summary>
    internal static void ThrowHResult(int hr)
    {
        Marshal.ThrowExceptionForHR(hr);
    }

    /// <summary>
    /// Zeroes the iterator's first 32-bit word and returns the same pointer, so the call can be
    /// chained.
    /// </summary>
    internal static unsafe std._Iterator_base* IteratorBaseInit(std._Iterator_base* iterator)
    {
        *(int*)iterator = 0;
        return iterator;
    }

    /// <summary>
    /// The message string sits 12 bytes into the logic_error, and ErrorMessageText finds where its
    /// characters are.
    /// </summary>
    internal unsafe static sbyte* LogicErrorWhat(std.logic_error* error)
    {
        return ErrorMessageText((ErrorMessage*)((byte*)error + 12));
    }

    /// <summary>
    /// Example: a capacity of 15 means the characters are inline from byte 4; a capacity of 31
    /// means byte 4 holds their address.
    /// </summary>
    internal unsafe static sbyte* ErrorMessageText(ErrorMessage* message)
    {
        // The string keeps text shorter than 16 bytes in its buffer at 4, and the address of
        // longer text in the word at 4; the capacity at 24 tells which.
        return *(uint*)((byte*)message + 24) < 16u ? (sbyte*)message + 4 : (sbyte*)*(int*)((byte*)message + 4);
    }

    /// <summary>
    /// Both return the absolute value through the float overload of Math.Abs, so the result stays a
    /// float.
    /// </summary>
    internal unsafe static float fabsf(float _X)
    {
        return Math.Abs(_X);
    }

    internal unsafe static float fabs(float _X)
    {
        return Math.Abs(_X);
    }

    /// <summary>
    /// A default-constructed matrix is the identity.
    /// </summary>
    internal unsafe static Matrix4D* Matrix4DCtor(Matrix4D* matrix)
    {
        Matrix4DIdentity(matrix);
        return matrix;
    }

    /// <summary>
    /// Copies the 16 doubles from inMatrix into matrix.
    /// </summary>
    internal unsafe static Matrix4D* Matrix4DCtor(Matrix4D* matrix, MatrixValues* inMatrix)
    {
        Matrix4DSet(matrix, inMatrix);
        return matrix;
    }

    /// <summary>
    /// A Matrix4D is read as its 16-value array, so a copy reuses the MatrixValues overload of
    /// Matrix4DSet.
    /// </summary>
    [SpecialName]
    internal unsafe static Matrix4D* Matrix4DCtor(Matrix4D* matrix, Matrix4D* inCopy)
    {
        Matrix4DSet(matrix, (MatrixValues*)inCopy);
        return matrix;
    }

    internal unsafe static void Matrix4DDtor(Matrix4D* matrix)
    {
    }

    /// <summary>
    /// Assignment overwrites all 16 values and returns the target, so assignments can chain.
    /// </summary>
    internal unsafe static Matrix4D* Matrix4DAssign(Matrix4D* matrix, Matrix4D* inCopy)
    {
        Matrix4DSet(matrix, (MatrixValues*)inCopy);
        return matrix;
    }

    internal unsafe static Matrix4D* Matrix4DAssign(Matrix4D* matrix, double* inRight)
    {
        Matrix4DSet(matrix, inRight);
        return matrix;
    }

    /// <summary>
    /// The values start at the matrix's own address; the returned pointer is a view, not a copy.
    /// </summary>
    internal unsafe static double* Matrix4DValues(Matrix4D* matrix)
    {
        return (double*)matrix;
    }

    /// <summary>
    /// Copies element by element from 0 to 15; passing the same matrix as both arguments leaves it
    /// unchanged.
    /// </summary>
    internal unsafe static void Matrix4DSet(Matrix4D* matrix, MatrixValues* inMatrix)
    {
        double* target = (double*)matrix;
        double* source = (double*)inMatrix;
        for (int index = 0; index < 16; index++)
        {
            target[index] = source[index];
        }
    }

    internal unsafe static void Matrix4DSet(Matrix4D* matrix, double* inMatrix)
    {
        double* target = (double*)matrix;
        for (int index = 0; index < 16; index++)
        {
            target[index] = inMatrix[index];
        }
    }

    /// <summary>
    /// Sets all 16 entries to 0, unlike Matrix4DIdentity, which then restores the diagonal.
    /// </summary>
    internal unsafe static void Matrix4DClear(Matrix4D* matrix)
    {
        double* values = (double*)matrix;
        for (int index = 0; index < 16; index++)
        {
            values[index] = 0.0;
        }
    }

    /// <summary>
    /// After clearing, indices 0, 5, 10 and 15 get 1.0; these are the diagonal of a 4x4 block,
    /// whether it is read by rows or by columns.
    /// </summary>
    internal unsafe static void Matrix4DIdentity(Matrix4D* matrix)
    {
        double* values = (double*)matrix;
        for (int index = 0; index < 16; index++)
        {
            values[index] = 0.0;
        }
        values[15] = 1.0;
        values[10] = 1.0;
        values[5] = 1.0;
        values[0] = 1.0;
    }

    /// <summary>
    /// A box is six doubles: the minimum corner x, y, z at 0 to 2 and the maximum corner at 3 to 5,
    /// from byte 24. A default box collapses to the origin.
    /// </summary>
    internal unsafe static Box* BoxCtor(Box* box)
    {
        double* values = (double*)box;
        values[0] = 0.0;
        values[1] = 0.0;
        values[2] = 0.0;
        values[3] = 0.0;
        values[4] = 0.0;
        values[5] = 0.0;
        return box;
    }

    /// <summary>
    /// The fields are cleared before the six values are copied, so the result equals inCopy.
    /// </summary>
    [SpecialName]
    internal unsafe static Box* BoxCtor(Box* box, Box* inCopy)
    {
        double* values = (double*)box;
        double* source = (double*)inCopy;
        values[0] = 0.0;
        values[1] = 0.0;
        values[2] = 0.0;
        values[3] = 0.0;
        values[4] = 0.0;
        values[5] = 0.0;

        values[0] = source[0];
        values[1] = source[1];
        values[2] = source[2];

        values[3] = source[3];
        values[4] = source[4];
        values[5] = source[5];

        return box;
    }

    internal static unsafe void BoxDtor(Box* box)
    {
    }

    /// <summary>
    /// Copies the six values without clearing first and returns box so that assignments chain.
    /// </summary>
    internal unsafe static Box* BoxAssign(Box* box, Box* inCopy)
    {
        double* values = (double*)box;
        double* source = (double*)inCopy;
        values[0] = source[0];
        values[1] = source[1];
        values[2] = source[2];
        values[3] = source[3];
        values[4] = source[4];
        values[5] = source[5];
        return box;
    }

    /// <summary>
    /// Returns to a degenerate box at the origin; extending from here always keeps the origin
    /// inside, since BoxExtend only moves bounds outward.
    /// </summary>
    internal unsafe static void BoxReset(Box* box)
    {
        double* values = (double*)box;
        values[2] = 0.0;
        values[1] = 0.0;
        values[0] = 0.0;
        values[5] = 0.0;
        values[4] = 0.0;
        values[3] = 0.0;
    }

    internal unsafe static void BoxSet(Box* box, Box* inBox)
    {
        double* values = (double*)box;
        double* source = (double*)inBox;
        values[0] = source[0];
        values[1] = source[1];
        values[2] = source[2];
        values[3] = source[3];
        values[4] = source[4];
        values[5] = source[5];
    }

    /// <summary>
    /// The corners are stored as given, without reordering, so BoxExtend works as a bound only when
    /// min is not above max on any axis.
    /// </summary>
    internal unsafe static void BoxSet(Box* box, Vec3* inMin, Vec3* inMax)
    {
        double* values = (double*)box;
        double* min = (double*)inMin;
        double* max = (double*)inMax;
        values[0] = min[0];
        values[1] = min[1];
        values[2] = min[2];
        values[3] = max[0];
        values[4] = max[1];
        values[5] = max[2];
    }

    /// <summary>
    /// BoxMin and BoxMax return views into the box, not copies; writing through them changes the
    /// box.
    /// </summary>
    internal unsafe static Vec3* BoxMin(Box* box)
    {
        return (Vec3*)box;
    }

    internal unsafe static Vec3* BoxMax(Box* box)
    {
        return (Vec3*)((byte*)box + 24);
    }

    /// <summary>
    /// Each axis is compared separately against both bounds. Example: min (0,0,0) and max (1,1,1)
    /// extended by (2,-1,0.5) become min (0,-1,0) and max (2,1,1).
    /// </summary>
    internal unsafe static void BoxExtend(Box* box, double inX, double inY, double inZ)
    {
        double* values = (double*)box;
        if (inX < values[0])
        {
            values[0] = inX;
        }
        if (inY < values[1])
        {
            values[1] = inY;
        }
        if (inZ < values[2])
        {
            values[2] = inZ;
        }
        if (inX > values[3])
        {
            values[3] = inX;
        }
        if (inY > values[4])
        {
            values[4] = inY;
        }
        if (inZ > values[5])
        {
            values[5] = inZ;
        }
    }

    /// <summary>
    /// Same as the coordinate overload; the point's three doubles are read into locals first.
    /// </summary>
    internal unsafe static void BoxExtend(Box* box, Vec3* inPoint)
    {
        double* values = (double*)box;
        double* point = (double*)inPoint;
        double x = point[0];
        double y = point[1];
        double z = point[2];
        if (x < values[0])
        {
            values[0] = x;
        }
        if (y < values[1])
        {
            values[1] = y;
        }
        if (z < values[2])
        {
            values[2] = z;
        }
        if (x > values[3])
        {
            values[3] = x;
        }
        if (y > values[4])
        {
            values[4] = y;
        }
        if (z > values[5])
        {
            values[5] = z;
        }
    }

    /// <summary>
    /// Extending by both corners of inBox, at byte 0 and byte 24, makes box cover all of inBox.
    /// </summary>
    internal unsafe static void BoxExtend(Box* box, Box* inBox)
    {
        BoxExtend(box, (Vec3*)inBox);
        BoxExtend(box, (Vec3*)((byte*)inBox + 24));
    }

    /// <summary>
    /// A sphere is the center x, y, z at doubles 0 to 2, the radius at double 3, and a flag byte at
    /// 32 that construction and SphereReset set to 1.
    /// </summary>
    internal unsafe static Sphere* SphereCtor(Sphere* sphere)
    {
        double* values = (double*)sphere;
        values[2] = 0.0;
        values[1] = 0.0;
        values[0] = 0.0;
        values[3] = 0.0;
        *((sbyte*)sphere + 32) = 1;
        return sphere;
    }

    /// <summary>
    /// Only the four doubles are copied; the flag byte at 32 is left as it was.
    /// </summary>
    [SpecialName]
    internal unsafe static Sphere* SphereCtor(Sphere* sphere, Sphere* inCopy)
    {
        double* values = (double*)sphere;
        double* source = (double*)inCopy;
        values[3] = source[3];
        values[0] = source[0];
        values[1] = source[1];
        values[2] = source[2];
        return sphere;
    }

    internal unsafe static void SphereDtor(Sphere* sphere)
    {
    }

    internal unsafe static Sphere* SphereAssign(Sphere* sphere, Sphere* inCopy)
    {
        double* values = (double*)sphere;
        double* source = (double*)inCopy;
        values[3] = source[3];
        values[0] = source[0];
        values[1] = source[1];
        values[2] = source[2];
        return sphere;
    }

    /// <summary>
    /// Brings the sphere back to the state that SphereCtor gives, flag byte included.
    /// </summary>
    internal unsafe static void SphereReset(Sphere* sphere)
    {
        double* values = (double*)sphere;
        values[2] = 0.0;
        values[1] = 0.0;
        values[0] = 0.0;
        values[3] = 0.0;
        *((sbyte*)sphere + 32) = 1;
    }

    internal unsafe static Vec3* SphereCenter(Sphere* sphere)
    {
        return (Vec3*)sphere;
    }

    /// <summary>
    /// The radius is the fourth double, after the three center coordinates.
    /// </summary>
    internal unsafe static double SphereRadius(Sphere* sphere)
    {
        return *((double*)sphere + 3);
    }

    /// <summary>
    /// A triangle is twelve doubles, 96 bytes: the normal at 0 to 2 and the three points at 3 to
    /// 11, from byte 24. TrianglePoints returns the first point, and the other two follow in
    /// 24-byte steps.
    /// </summary>
    internal unsafe static Vec3* TriangleNormal(Triangle* triangle)
    {
        return (Vec3*)triangle;
    }

    internal unsafe static void TriangleSetNormal(Triangle* triangle, Vec3* inNormal)
    {
        double* values = (double*)triangle;
        double* normal = (double*)inNormal;
        values[0] = normal[0];
        values[1] = normal[1];
        values[2] = normal[2];
    }

    internal unsafe static Vec3* TrianglePoints(Triangle* triangle)
    {
        return (Vec3*)((byte*)triangle + 24);
    }

    /// <summary>
    /// Point k fills doubles 3 + 3k through 5 + 3k.
    /// </summary>
    internal unsafe static void TriangleSetPoints(Triangle* triangle, Vec3* inPoint0, Vec3* inPoint1, Vec3* inPoint2)
    {
        double* values = (double*)triangle;
        double* point0 = (double*)inPoint0;
        double* point1 = (double*)inPoint1;
        double* point2 = (double*)inPoint2;
        values[3] = point0[0];
        values[4] = point0[1];
        values[5] = point0[2];
        values[6] = point1[0];
        values[7] = point1[1];
        values[8] = point1[2];
        values[9] = point2[0];
        values[10] = point2[1];
        values[11] = point2[2];
    }

    /// <summary>
    /// The signed volume of the tetrahedron formed by the origin and the triangle, for a unit
    /// normal. Example: points (0,0,3), (1,0,3), (0,1,3) with normal (0,0,1) give area 0.5 and dot
    /// product 3, so 0.5. Summed over a closed mesh with outward normals, these terms give the
    /// enclosed volume.
    /// </summary>
    internal unsafe static double TriangleVolume(Triangle* triangle)
    {
        double* values = (double*)triangle;
        // The dot product of the normal with the first point, times the area, divided by 3.
        return TriangleArea(triangle) * (values[4] * values[1] + values[3] * values[0] + values[5] * values[2]) * 0.3333333333333333;
    }

    /// <summary>
    /// The cross product of the sides from the first point to the second and to the third. Its
    /// length is twice the area, and it points to the side from which the points run
    /// counter-clockwise.
    /// </summary>
    internal unsafe static void TriangleCross(Triangle* triangle, double* outCross)
    {
        double* values = (double*)triangle;
        double ax = values[6] - values[3];
        double ay = values[7] - values[4];
        double az = values[8] - values[5];
        double bx = values[9] - values[3];
        double by = values[10] - values[4];
        double bz = values[11] - values[5];
        // Example: points (0,0,0), (1,0,0), (0,1,0) give sides (1,0,0) and (0,1,0), and the cross
        // product is (0,0,1).
        outCross[0] = ay * bz - az * by;
        outCross[1] = az * bx - ax * bz;
        outCross[2] = ax * by - ay * bx;
    }

    /// <summary>
    /// Half the length of the cross product; the example triangle in TriangleCross has area 0.5.
    /// </summary>
    internal unsafe static double TriangleArea(Triangle* triangle)
    {
        double* cross = stackalloc double[3];
        TriangleCross(triangle, cross);
        return Math.Sqrt(cross[0] * cross[0] + cross[1] * cross[1] + cross[2] * cross[2]) * 0.5;
    }

    internal unsafe static void TriangleCalculateNormal(Triangle* triangle)
    {
        // The unit cross product. A degenerate triangle keeps a zero normal, so that its volume
        // term is 0 and not NaN.
        double* normal = (double*)triangle;
        // The cross product is written straight into the normal slots and then scaled.
        // TriangleArea recomputes it from the points, which this step leaves untouched.
        TriangleCross(triangle, normal);
        double length = TriangleArea(triangle) * 2.0;
        if (length > 0.0)
        {
            normal[0] = normal[0] / length;
            normal[1] = normal[1] / length;
            normal[2] = normal[2] / length;
        }
    }

    /// <summary>
    /// Copies all twelve doubles, the normal and the three points.
    /// </summary>
    internal unsafe static void TriangleSet(Triangle* triangle, Triangle* inTriangle)
    {
        double* values = (double*)triangle;
        double* source = (double*)inTriangle;
        for (int index = 0; index < 12; index++)
        {
            values[index] = source[index];
        }
    }

    internal unsafe static void Vec3Clear(Vec3* vector)
    {
        double* values = (double*)vector;
        values[0] = 0.0;
        values[1] = 0.0;
        values[2] = 0.0;
    }

    internal unsafe static void PolygonSet(Polygon* polygon, Polygon* inPolygon)
    {
        double* values = (double*)polygon;
        double* source = (double*)inPolygon;
        values[0] = source[0];
        values[1] = source[1];
        values[2] = source[2];
        // Copies the three leading doubles, then the point list at byte 24 through PointListAssign.
        PointListAssign((PointList*)((byte*)polygon + 24), (PointList*)((byte*)inPolygon + 24));
    }

    internal unsafe static void PointListAssign(PointList* target, PointList* source)
    {
        // Both lists keep begin, end and capacity as 32-bit words at +4, +8 and +12. The points
        // are copied before the old storage is released, so a list copied onto itself keeps them.
        int* to = (int*)((byte*)target + 4);
        int* from = (int*)((byte*)source + 4);
        // size is a byte count. The new storage is exactly that large, so afterwards the capacity
        // word equals the end word.
        int size = from[1] - from[0];
        byte* memory = (byte*)@new((uint)size);
        Buffer.MemoryCopy((void*)(uint)from[0], memory, size, size);
        if (to[0] != 0)
        {
            delete((void*)(uint)to[0]);
        }
        to[0] = (int)memory;
        to[1] = (int)memory + size;
        to[2] = to[1];
    }

    /// <summary>
    /// An edge record is ten floats, 40 bytes: the start point at 0 to 2, the end point at 3 to 5,
    /// xn, yn, zn at 6 to 8, and a key at 9. The key is the sum of the six endpoint coordinates,
    /// added in double and then rounded to float. It is the same for an edge and for its reverse.
    /// Example: (1,2,3) to (4,5,6) has key 21.
    /// </summary>
    internal unsafe static EdgeInfo* EdgeInfoCtor(EdgeInfo* edge, float x0, float y0, float z0, float x1, float y1, float z1, float xn, float yn, float zn)
    {
        float* values = (float*)edge;
        values[0] = x0;
        values[1] = y0;
        values[2] = z0;
        values[3] = x1;
        values[4] = y1;
        values[5] = z1;
        values[6] = xn;
        values[7] = yn;
        values[8] = zn;
        values[9] = (float)((double)x0 + (double)y0 + z0 + x1 + y1 + z1);
        return edge;
    }

    /// <summary>
    /// Copies all ten floats; the sort and the sift-down use this as their record move.
    /// </summary>
    [SpecialName]
    internal unsafe static EdgeInfo* EdgeInfoCtor(EdgeInfo* edge, EdgeInfo* inEdgeInfo)
    {
        float* values = (float*)edge;
        float* source = (float*)inEdgeInfo;
        for (int index = 0; index < 10; index++)
        {
            values[index] = source[index];
        }
        return edge;
    }

    /// <summary>
    /// Sums six absolute differences: this edge's start against e1's end, and e1's start against
    /// this edge's end. An edge tested against its exact reverse scores 0. Example:
    /// (0,0,0)-&gt;(1,0,0) against (1,0,0)-&gt;(0,0,0) gives 0, while the same edge against itself
    /// gives 2. Each difference is rounded to float before the sum.
    /// </summary>
    internal unsafe static double EdgeInfoDistance(EdgeInfo* edge, EdgeInfo* e1)
    {
        float* first = (float*)edge;
        float* second = (float*)e1;

        float dx0 = (float)Math.Abs((double)(float)((double)first[0] - (double)second[3]));
        float dy0 = (float)Math.Abs((double)(float)((double)first[1] - (double)second[4]));
        float dz0 = (float)Math.Abs((double)(float)((double)first[2] - (double)second[5]));
        float dx1 = (float)Math.Abs((double)(float)((double)second[0] - (double)first[3]));
        float dy1 = (float)Math.Abs((double)(float)((double)second[1] - (double)first[4]));
        float dz1 = (float)Math.Abs((double)(float)((double)second[2] - (double)first[5]));
        return dz1 + ((double)dy0 + (double)dx0 + dz0 + dx1 + dy1);
    }

    /// <summary>
    /// Records are ordered by the key at float 9 alone; the coordinates do not break ties.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool EdgeInfoLess(EdgeInfo* edge, EdgeInfo* other)
    {
        return *((float*)edge + 9) < *((float*)other + 9);
    }

    internal unsafe static int EdgeLowerBound(EdgeInfoCollection* collection, float hashval)
    {
        int begin = *(int*)((byte*)collection + 4);
        // count is 0 when no storage is allocated, and otherwise the byte span divided by 40. The
        // search then covers indices 0 to count - 1.
        int count = begin == 0 ? 0 : (*(int*)((byte*)collection + 8) - begin) / 40;
        return EdgeLowerBoundInRange(collection, hashval, 0, count - 1);
    }

    internal unsafe static int EdgeUpperBound(EdgeInfoCollection* collection, float hashval)
    {
        int begin = *(int*)((byte*)collection + 4);
        int count = begin == 0 ? 0 : (*(int*)((byte*)collection + 8) - begin) / 40;
        return EdgeUpperBoundInRange(collection, hashval, 0, count - 1);
    }

    /// <summary>
    /// The first index in [lo, hi] of the sorted records whose key (float 9) is at least value,
    /// or hi when none is.
    /// </summary>
    internal unsafe static int EdgeLowerBoundInRange(EdgeInfoCollection* collection, float value, int lo, int hi)
    {
        int begin = *(int*)((byte*)collection + 4);
        // Example: keys 1, 3, 3, 5 and value 3. Middle 1 holds 3, so hi becomes 1; middle 0 holds
        // 1, so lo becomes 1; the result is 1.
        while (lo < hi)
        {
            // middle rounds down, so hi = middle always shrinks the range.
            int middle = lo + (hi - lo) / 2;
            if (*(float*)(begin + middle * 40 + 36) < value)
            {
                lo = middle + 1;
            }
            else
            {
                hi = middle;
            }
        }
        return lo;
    }

    /// <summary>
    /// The last index in [lo, hi] of the sorted records whose key is at most value, or lo when
    /// none is.
    /// </summary>
    internal unsafe static int EdgeUpperBoundInRange(EdgeInfoCollection* collection, float value, int lo, int hi)
    {
        int begin = *(int*)((byte*)collection + 4);
        while (lo < hi)
        {
            // middle rounds up, so lo = middle always makes progress. Example: keys 1, 3, 3, 5 and
            // value 3. Middle 2 holds 3, so lo becomes 2; middle 3 holds 5, so hi becomes 2; the
            // result is 2.
            int middle = hi - (hi - lo) / 2;
            if (*(float*)(begin + middle * 40 + 36) > value)
            {
                hi = middle - 1;
            }
            else
            {
                lo = middle;
            }
        }
        return hi;
    }

    /// <summary>
    /// Heap sort of the 40-byte records by the key that EdgeInfoLess compares, n log n for any
    /// order of the edges.
    /// </summary>
    internal unsafe static void EdgeInfoCollectionSort(EdgeInfoCollection* collection)
    {
        int begin = *(int*)((byte*)collection + 4);
        int count = begin == 0 ? 0 : (*(int*)((byte*)collection + 8) - begin) / 40;
        // spare holds the record being placed, because sifting overwrites its slot. It is a
        // 40-byte block from @new, released after the sort.
        EdgeInfo* spare = (EdgeInfo*)@new(40u);
        // Builds the heap from the last parent, count / 2 - 1, back to the root, so each record
        // ends up no smaller than its children. With 5 records that means roots 1 and then 0.
        for (int root = count / 2 - 1; root >= 0; root--)
        {
            EdgeInfoCtor(spare, (EdgeInfo*)(begin + root * 40));
            EdgeInfoSiftDown(begin, root, count, spare);
        }
        // The largest record moves to the end, and the one it displaces sinks from the top.
        for (int end = count - 1; end > 0; end--)
        {
            // Saves the last record, moves the root (the largest) into its place, then sifts the
            // saved record down from the root within the first end records.
            EdgeInfoCtor(spare, (EdgeInfo*)(begin + end * 40));
            EdgeInfoCtor((EdgeInfo*)(begin + end * 40), (EdgeInfo*)begin);
            EdgeInfoSiftDown(begin, 0, end, spare);
        }
        delete((void*)spare);
    }

    /// <summary>
    /// Moves larger children up into the hole at root until inEdge fits there, among the first
    /// count records.
    /// </summary>
    internal unsafe static void EdgeInfoSiftDown(int begin, int root, int count, EdgeInfo* inEdge)
    {
        // The children of root sit at 2 root + 1 and 2 root + 2.
        for (int child = root * 2 + 1; child < count; child = root * 2 + 1)
        {
            // The larger of the two children is the one that may move up.
            if (child + 1 < count && EdgeInfoLess((EdgeInfo*)(begin + child * 40), (EdgeInfo*)(begin + child * 40 + 40)))
            {
                child = child + 1;
            }
            // Stops once inEdge is not smaller than that child, so an equal key stops the descent
            // here too.
            if (!EdgeInfoLess(inEdge, (EdgeInfo*)(begin + child * 40)))
            {
                break;
            }
            EdgeInfoCtor((EdgeInfo*)(begin + root * 40), (EdgeInfo*)(begin + child * 40));
            root = child;
        }
        // inEdge fills the last hole left by the moves.
        EdgeInfoCtor((EdgeInfo*)(begin + root * 40), inEdge);
    }

    /// <summary>
    /// Returns the first edge within tol of e0, or null. Candidates are first narrowed to those
    /// whose stored sum (float 9) lies in [hash - tol, hash + tol] by binary search over the sorted
    /// 40-byte records, then each is checked with EdgeInfoDistance. The collection must be sorted
    /// by that sum for the narrowing to hold.
    /// </summary>
    internal unsafe static EdgeInfo* FindMatchingEdge(EdgeInfoCollection* collection, EdgeInfo* e0, float tol)
    {
        float hash = *((float*)e0 + 9);
        int begin = *(int*)((byte*)collection + 4);
        int count = begin == 0 ? 0 : (*(int*)((byte*)collection + 8) - begin) / 40;

        // Example: key 10 and tol 0.5 give the key window 9.5 to 10.5. The unsigned comparison
        // also catches a negative index. An empty collection gives first 0, which equals count and
        // so reaches _invalid_parameter_noinfo.
        int first = EdgeLowerBoundInRange(collection, (float)((double)hash - (double)tol), 0, count - 1);
        if ((uint)first >= (uint)count)
        {
            _invalid_parameter_noinfo();
        }

        // A window beyond all keys still leaves an index to test, because each bound returns an
        // end of its range rather than an empty result; EdgeInfoDistance then decides.
        int last = EdgeUpperBoundInRange(collection, (float)((double)hash + (double)tol), 0, count - 1);
        if ((uint)last >= (uint)count)
        {
            _invalid_parameter_noinfo();
        }

        for (int index = first; index <= last; index++)
        {
            if ((uint)index >= (uint)count)
            {
                _invalid_parameter_noinfo();
            }
            EdgeInfo* candidate = (EdgeInfo*)(begin + index * 40);
            // The test is strict, so a tol of 0 never matches.
            if (EdgeInfoDistance(e0, candidate) < tol)
            {
                if ((uint)index >= (uint)count)
                {
                    _invalid_parameter_noinfo();
                }
                return candidate;
            }
        }
        return null;
    }

    /// <summary>
    /// A mesh is 152 bytes: the point vector at 0, the bounding sphere at 32, the bounding box at
    /// 72, the normal vector at 120 and the facet vector at 136. The accessors return views into
    /// the mesh.
    /// </summary>
    internal unsafe static MeshVector* MeshPoints(Mesh* mesh)
    {
        return (MeshVector*)mesh;
    }

    internal unsafe static Box* MeshBoundingBox(Mesh* mesh)
    {
        return (Box*)((byte*)mesh + 72);
    }

    internal unsafe static Sphere* MeshBoundingSphere(Mesh* mesh)
    {
        return (Sphere*)((byte*)mesh + 32);
    }

    internal unsafe static MeshVector* MeshNormals(Mesh* mesh)
    {
        return (MeshVector*)((byte*)mesh + 120);
    }

    internal unsafe static MeshIndexVector* MeshFacets(Mesh* mesh)
    {
        return (MeshIndexVector*)((byte*)mesh + 136);
    }

    internal unsafe static Mesh* MeshCtor(Mesh* mesh)
    {
        // All 152 bytes start at zero, so the three vectors are empty and the box is at the
        // origin; the sphere also sets its flag byte.
        int* words = (int*)mesh;
        for (int index = 0; index < 38; index++)
        {
            words[index] = 0;
        }
        SphereCtor(MeshBoundingSphere(mesh));
        return mesh;
    }

    /// <summary>
    /// Releases the storage of the three vectors and leaves them empty; the box and the sphere own
    /// no memory.
    /// </summary>
    internal unsafe static void DestroyMesh(Mesh* mesh)
    {
        PodVectorDtor((PodVector*)MeshPoints(mesh));
        PodVectorDtor((PodVector*)MeshNormals(mesh));
        PodVectorDtor((PodVector*)MeshFacets(mesh));
    }

    /// <summary>
    /// Each facet record is 12 bytes, three int point indices, so 36 bytes of records means 3
    /// facets.
    /// </summary>
    internal unsafe static int MeshFacetCount(Mesh* mesh)
    {
        int* storage = (int*)((byte*)MeshFacets(mesh) + 4);
        return (storage[1] - storage[0]) / 12;
    }

    /// <summary>
    /// Fills outFacet with facet index: its normal (24 bytes a facet in the normals) and the
    /// points that its 12-byte record of three point indices names.
    /// </summary>
    internal unsafe static void MeshGetFacet(Mesh* mesh, int index, Triangle* outFacet)
    {
        int* indices = (int*)(*(int*)((byte*)MeshFacets(mesh) + 4) + index * 12);
        int points = *(int*)((byte*)MeshPoints(mesh) + 4);
        TriangleSetNormal(outFacet, (Vec3*)(*(int*)((byte*)MeshNormals(mesh) + 4) + index * 24));
        // Point indices scale by 24 bytes, one Vec3 each. With facets from STLFileIOAddFacet,
        // facet 2 names points 6, 7 and 8, at bytes 144, 168 and 192.
        TriangleSetPoints(outFacet, (Vec3*)(points + indices[0] * 24), (Vec3*)(points + indices[1] * 24), (Vec3*)(points + indices[2] * 24));
    }

    /// <summary>
    /// An empty collection has its begin, end and capacity words at +4, +8 and +12 all zero.
    /// </summary>
    internal unsafe static EdgeInfoCollection* EdgeInfoCollectionCtor(EdgeInfoCollection* collection)
    {
        int* storage = (int*)((byte*)collection + 4);
        storage[0] = 0;
        storage[1] = 0;
        storage[2] = 0;
        return collection;
    }

    /// <summary>
    /// Frees the record storage and zeroes the three words, so a second call finds nothing to free.
    /// </summary>
    internal unsafe static void EdgeInfoCollectionDtor(EdgeInfoCollection* collection)
    {
        int* storage = (int*)((byte*)collection + 4);
        uint begin = (uint)storage[0];
        if (begin != 0u)
        {
            delete((void*)begin);
        }
        storage[0] = 0;
        storage[1] = 0;
        storage[2] = 0;
    }

    internal unsafe static STLFileIO* STLFileIOCtor(STLFileIO* stlFile, Mesh* inMesh,
                                                     [MarshalAs(UnmanagedType.U1)] bool inExtendOnly,
                                                     [MarshalAs(UnmanagedType.U1)] bool inCalculateNormals)
    {
        // Stores the mesh pointer as a 32-bit int; the byte at 4 is the flag STLFileIORead sets
        // after STLFileIOReadBinary succeeds.
        byte* fields = (byte*)stlFile;
        *(int*)fields = (int)inMesh;
        *(sbyte*)(fields + 4) = 0;
        *(bool*)(fields + 5) = inExtendOnly;
        *(bool*)(fields + 6) = inCalculateNormals;
        *(int*)(fields + 8) = 0;
        *(sbyte*)(fields + 12) = 0;
        *(double*)(fields + 16) = 0.0;
        *(double*)(fields + 24) = 0.0;
        *(double*)(fields + 32) = 0.0;
        *(int*)(fields + 40) = 0;
        *(int*)(fields + 44) = 0;
        return stlFile;
    }

    internal unsafe static void STLFileIODtor(STLFileIO* stlFile)
    {
    }

    /// <summary>
    /// A binary file whose 80-byte header begins with solid still reaches the binary reader,
    /// because the ASCII parse of it then fails.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool STLFileIORead(STLFileIO* stlFile, sbyte* inFileName)
    {
        // The ASCII reader is tried first; the binary one runs only if it fails, and only the
        // binary reader's success sets the flag at byte 4.
        if (STLFileIOReadAscii(stlFile, inFileName))
        {
            return true;
        }
        bool result = STLFileIOReadBinary(stlFile, inFileName);
        if (result)
        {
            *((sbyte*)stlFile + 4) = 1;
        }
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool STLFileIOWrite(STLFileIO* stlFile, sbyte* inFileName, [MarshalAs(UnmanagedType.U1)] bool inBinary)
    {
        bool result;
        // inBinary picks the writer; both writers return true once they finish.
        if (inBinary)
        {
            result = STLFileIOWriteBinary(stlFile, inFileName);
        }
        else
        {
            result = STLFileIOWriteAscii(stlFile, inFileName);
        }
        return result;
    }

    /// <summary>
    /// Adds a facet to the mesh whose address is at 0: its normal, its three points and a record
    /// of their indices. With the flag at byte 6 (inCalculateNormals) the normal comes from the
    /// points instead of the file. The facet count at 44 grows by one.
    /// </summary>
    internal unsafe static void STLFileIOAddFacet(STLFileIO* stlFile, Triangle* facet)
    {
        if (*((byte*)stlFile + 6) != 0)
        {
            TriangleCalculateNormal(facet);
        }
        Mesh* mesh = (Mesh*)*(int*)stlFile;
        int* storage = (int*)((byte*)MeshPoints(mesh) + 4);
        // point is the number of points already stored, 24 bytes each. Each facet adds three new
        // points and shares none. Example: after two facets there are six points, and the next
        // facet is recorded as 6, 7, 8.
        int point = (storage[1] - storage[0]) / 24;
        int* indices = stackalloc int[3];
        indices[0] = point;
        indices[1] = point + 1;
        indices[2] = point + 2;
        // facet serves as the normal because the normal is its first 24 bytes; TrianglePoints
        // supplies the 72 bytes of the three points.
        PodVectorAppend((PodVector*)MeshNormals(mesh), facet, 24);
        PodVectorAppend((PodVector*)MeshPoints(mesh), TrianglePoints(facet), 72);
        PodVectorAppend((PodVector*)MeshFacets(mesh), indices, 12);
        *(int*)((byte*)stlFile + 44) = *(int*)((byte*)stlFile + 44) + 1;
    }

    /// <summary>
    /// Reads an ASCII STL file: "solid name", then per facet "facet normal nx ny nz", "outer
    /// loop", three "vertex x y z", "endloop" and "endfacet", then "endsolid". Numbers are in the
    /// invariant culture. Anything else returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool STLFileIOReadAscii(STLFileIO* stlFile, sbyte* inFileName)
    {
        // The file name is read as ANSI text.
        string path = Marshal.PtrToStringAnsi((IntPtr)inFileName);
        if (!File.Exists(path))
        {
            return false;
        }
        string text = File.ReadAllText(path);
        // A file with no newline, or one that does not begin with solid, is rejected before any
        // facet is read.
        int lineEnd = text.IndexOf('\n');
        if (lineEnd < 0 || !text.StartsWith("solid", StringComparison.Ordinal))
        {
            return false;
        }
        // Everything after the first line is split on whitespace, so the name on the solid line
        // and the line layout are ignored.
        string[] words = text.Substring(lineEnd + 1).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        // One 96-byte Triangle is reused for every facet; STLFileIOAddFacet copies its values out.
        Triangle* facet = (Triangle*)@new(96u);
        double* values = (double*)facet;
        bool result = true;
        int at = 0;
        while (result && at < words.Length && words[at] == "facet")
        {
            // A facet is 21 words.
            result = at + 21 <= words.Length && words[at + 1] == "normal" && words[at + 5] == "outer" && words[at + 6] == "loop"
                && words[at + 7] == "vertex" && words[at + 11] == "vertex" && words[at + 15] == "vertex"
                && words[at + 19] == "endloop" && words[at + 20] == "endfacet";
            for (int index = 0; result && index < 12; index++)
            {
                // The normal stands in words 2-4, the vertices in words 8-10, 12-14 and 16-18.
                int word = at + index % 3 + (index < 3 ? 2 : 4 + index / 3 * 4);
                result = double.TryParse(words[word], NumberStyles.Float, CultureInfo.InvariantCulture, out values[index]);
            }
            if (result)
            {
                // Facets already added stay in the mesh even if a later facet fails to parse.
                STLFileIOAddFacet(stlFile, facet);
                at = at + 21;
            }
        }
        delete((void*)facet);
        // The word after the last facet must be endsolid; any name after it is not checked.
        return result && at < words.Length && words[at] == "endsolid";
    }

    /// <summary>
    /// Reads a binary STL file: an 80-byte header, a uint32 facet count, then 50 bytes a facet
    /// (normal and three points as float32, and a uint16 attribute). A length other than
    /// 84 + 50 x count returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool STLFileIOReadBinary(STLFileIO* stlFile, sbyte* inFileName)
    {
        string path = Marshal.PtrToStringAnsi((IntPtr)inFileName);
        if (!File.Exists(path))
        {
            return false;
        }
        byte[] data = File.ReadAllBytes(path);
        // A file shorter than 84 bytes is rejected before the count at byte 80 is read. The
        // product is taken in 64 bits, so a large count cannot wrap. Example: a count of 2
        // requires exactly 184 bytes.
        if (data.Length < 84 || data.Length != 84L + 50L * BitConverter.ToUInt32(data, 80))
        {
            return false;
        }
        Triangle* facet = (Triangle*)@new(96u);
        double* values = (double*)facet;
        fixed (byte* bytes = data)
        {
            // Each 50-byte record gives twelve floats, the normal and then three points, widened
            // to doubles; its 2-byte attribute is skipped.
            for (int at = 84; at < data.Length; at = at + 50)
            {
                for (int index = 0; index < 12; index++)
                {
                    // The floats are read in the machine's byte order.
                    values[index] = *(float*)(bytes + at + index * 4);
                }
                STLFileIOAddFacet(stlFile, facet);
            }
        }
        delete((void*)facet);
        return true;
    }

    /// <summary>
    /// Writes the mesh as binary STL in the form STLFileIOReadBinary reads, with a zero header
    /// and attributes.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool STLFileIOWriteBinary(STLFileIO* stlFile, sbyte* inFileName)
    {
        Mesh* mesh = (Mesh*)*(int*)stlFile;
        int count = MeshFacetCount(mesh);
        Triangle* facet = (Triangle*)@new(96u);
        // File.Create replaces any existing file. The doubles are narrowed to float, so precision
        // beyond float is lost.
        using (BinaryWriter writer = new BinaryWriter(File.Create(Marshal.PtrToStringAnsi((IntPtr)inFileName))))
        {
            writer.Write(new byte[80]);
            // The count and then 50 bytes a facet give the 84 + 50 x count length that
            // STLFileIOReadBinary requires.
            writer.Write((uint)count);
            for (int index = 0; index < count; index++)
            {
                MeshGetFacet(mesh, index, facet);
                for (int value = 0; value < 12; value++)
                {
                    writer.Write((float)((double*)facet)[value]);
                }
                writer.Write((ushort)0);
            }
        }
        delete((void*)facet);
        return true;
    }

    /// <summary>
    /// Writes the mesh as ASCII STL in the form STLFileIOReadAscii reads.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool STLFileIOWriteAscii(STLFileIO* stlFile, sbyte* inFileName)
    {
        Mesh* mesh = (Mesh*)*(int*)stlFile;
        int count = MeshFacetCount(mesh);
        Triangle* facet = (Triangle*)@new(96u);
        double* values = (double*)facet;
        // StreamWriter overwrites any existing file of that name.
        using (StreamWriter writer = new StreamWriter(Marshal.PtrToStringAnsi((IntPtr)inFileName)))
        {
            // solid mesh passes the reader's first-line test.
            writer.WriteLine("solid mesh");
            for (int index = 0; index < count; index++)
            {
                MeshGetFacet(mesh, index, facet);
                // The R format writes doubles that parse back to the same value in the invariant
                // culture that the reader uses.
                writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "facet normal {0:R} {1:R} {2:R}", values[0], values[1], values[2]));
                writer.WriteLine("outer loop");
                for (int point = 3; point < 12; point = point + 3)
                {
                    writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "vertex {0:R} {1:R} {2:R}", values[point], values[point + 1], values[point + 2]));
                }
                writer.WriteLine("endloop");
                writer.WriteLine("endfacet");
            }
            writer.WriteLine("endsolid mesh");
        }
        delete((void*)facet);
        return true;
    }

    /// <summary>
    /// Stores the mesh address at 0 and clears the flag at 264. The bytes from 4, which
    /// XPSFileIODtor passes to DeleteFileA as a file name, are not set here.
    /// </summary>
    internal unsafe static XPSFileIO* XPSFileIOCtor(XPSFileIO* xpsFile, Mesh* inMesh)
    {
        *(int*)xpsFile = (int)inMesh;
        *((sbyte*)xpsFile + 264) = 0;
        return xpsFile;
    }

    /// <summary>
    /// When the flag at 264 is set, the file named by the ANSI text at byte 4 is deleted through
    /// the Windows DeleteFileA call.
    /// </summary>
    internal unsafe static void XPSFileIODtor(XPSFileIO* xpsFile)
    {
        if (*((byte*)xpsFile + 264) != 0)
        {
            DeleteFileA((sbyte*)xpsFile + 4);
        }
    }

    /// <summary>
    /// A PodVector keeps begin, end and capacity as 32-bit words at +4, +8 and +12. Freeing and
    /// then zeroing leaves the vector empty, so a repeat call frees nothing.
    /// </summary>
    internal unsafe static void PodVectorDtor(PodVector* vector)
    {
        int* storage = (int*)((byte*)vector + 4);
        uint begin = (uint)storage[0];
        if (begin != 0u)
        {
            delete((void*)begin);
        }
        storage[0] = 0;
        storage[1] = 0;
        storage[2] = 0;
    }

    /// <summary>
    /// Copies size bytes from item to the end of the vector. Full storage is replaced by a block
    /// from @new of twice the size, so appending stays linear overall.
    /// </summary>
    internal unsafe static void PodVectorAppend(PodVector* vector, void* item, int size)
    {
        int* storage = (int*)((byte*)vector + 4);
        // Growth happens only when the free bytes, capacity minus end, are fewer than size.
        if (storage[2] - storage[1] < size)
        {
            int used = storage[1] - storage[0];
            // The first block holds 16 items of this size; after that the block is twice the bytes
            // in use. Example: 24-byte normals start with 384 bytes, and the 17th append grows
            // them to 768.
            int capacity = used == 0 ? size * 16 : used * 2;
            byte* memory = (byte*)@new((uint)capacity);
            if (storage[0] != 0)
            {
                // Only the used bytes move to the new block, and the old one is released.
                Buffer.MemoryCopy((void*)(uint)storage[0], memory, capacity, used);
                delete((void*)(uint)storage[0]);
            }
            storage[0] = (int)memory;
            storage[1] = (int)memory + used;
            storage[2] = (int)memory + capacity;
        }
        // The item is copied to the old end, which then moves forward by size.
        Buffer.MemoryCopy(item, (void*)(uint)storage[1], size, size);
        storage[1] = storage[1] + size;
    }

    internal unsafe static uint GLTexture2DID(GLTexture2D* texture)
    {
        // The texture id is the 32-bit word at byte 4.
        return (uint)*(int*)((byte*)texture + 4);
    }

    internal unsafe static void GLTexture2DBind(GLTexture2D* texture)
    {
        const uint GL_TEXTURE_2D = 0x0DE1;
        // GL_TEXTURE_2D is the standard OpenGL 2D target; the id stored at byte 4 becomes the
        // bound 2D texture.
        glBindTexture(GL_TEXTURE_2D, (uint)*(int*)((byte*)texture + 4));
    }

    internal unsafe static GLMaterialProperties* GLMaterialPropertiesCtor(GLMaterialProperties* properties)
    {
        // Fills floats 0 to 36 with fixed starting values.
        float* values = (float*)properties;
        values[0] = -2f;
        values[1] = 2f;
        values[2] = 2f;
        values[3] = 0f;
        values[4] = 0.2f;
        values[5] = 0.2f;
        values[6] = 0.2f;
        values[7] = 1f;
        values[8] = 0f;
        values[9] = 0f;
        values[10] = 0f;
        values[11] = 1f;
        values[12] = 1f;
        values[13] = 1f;
        values[14] = 1f;
        values[15] = 1f;
        values[16] = 1f;
        values[17] = 1f;
        values[18] = 1f;
        values[19] = 1f;
        values[20] = 0.2f;
        values[21] = 0.2f;
        values[22] = 0.2f;
        values[23] = 1f;
        values[24] = 0.8f;
        values[25] = 0.8f;
        values[26] = 0.8f;
        values[27] = 1f;
        values[28] = 0f;
        values[29] = 0f;
        values[30] = 0f;
        values[31] = 1f;
        values[32] = 0f;
        values[33] = 0f;
        values[34] = 0f;
        values[35] = 1f;
        values[36] = 0f;
        return properties;
    }
}
