/*
 * Unsafe helpers that read and write native objects at fixed byte offsets and drive legacy OpenGL
 * and Win32 calls for a 3D view. A block of float quadruples holds one light and one material:
 * setters fill it, and ApplyLighting and ApplyMaterial send it to GL. A planar boundary holds
 * 36-byte edge entries, and DrawBoundaryEdges draws an entry only when no reversed twin with
 * nearly equal trailing values exists. A view holds a scene at offset 48, display flags, a timer
 * and a spin angle, and the timer and mouse handlers share the animating flag at 412. The string
 * helpers keep text in blocks from @new.
 */
using System;
using System.Runtime.InteropServices;

partial class Module1
{
	/// <summary>
	/// Copies a whole light-and-material block into material and returns material, so the call can
	/// be nested. Both pointers must reach at least 148 bytes.
	/// </summary>
	internal unsafe static GLMaterialProperties* CopyFrom(GLMaterialProperties* material, GLMaterialProperties* inCopy)
	{
		// Nine blocks of four floats (light position, lights and material colours) followed by the shininess value.
		float* target = (float*)material;
		float* source = (float*)inCopy;
		for (int i = 0; i < 36; i++)
		{
			target[i] = 0;
		}
		// 37 floats is 148 bytes. The nine quadruples end at byte 144 and the shininess float sits
		// at 144..147, so this loop is the one that brings shininess across.
		for (int i = 0; i < 37; i++)
		{
			target[i] = source[i];
		}
		return material;
	}

	/// <summary>
	/// Loads light 0 from the block. Offset 16 becomes the light model's global ambient
	/// (GL_LIGHT_MODEL_AMBIENT), offsets 32, 48 and 64 become the light's ambient, diffuse and
	/// specular, and offset 0 becomes its position. The light is then enabled (16384 is GL_LIGHT0).
	/// </summary>
	internal unsafe static void ApplyLighting(GLMaterialProperties* material)
	{
		glLightModelfv(2899, (float*)((nint)material + 16));
		glLightfv(16384, 4608, (float*)((nint)material + 32));
		glLightfv(16384, 4609, (float*)((nint)material + 48));
		glLightfv(16384, 4610, (float*)((nint)material + 64));
		// GL transforms a light position by the modelview matrix that is current at this call, so
		// where ApplyLighting runs relative to matrix setup decides whether the light moves with
		// the scene.
		glLightfv(16384, 4611, (float*)material);
		glEnable(16384);
	}

	/// <summary>
	/// Each Set helper below copies four floats into one quadruple of the block; this one fills
	/// offset 0, which ApplyLighting sends as the light position. Nothing reaches GL until
	/// ApplyLighting or ApplyMaterial runs.
	/// </summary>
	internal unsafe static void SetLightPosition(GLMaterialProperties* material, float* inLightPos)
	{
		*(float*)material = *inLightPos;
		*(float*)((nint)material + 4) = *(float*)((nint)inLightPos + 4);
		*(float*)((nint)material + 8) = *(float*)((nint)inLightPos + 8);
		*(float*)((nint)material + 12) = *(float*)((nint)inLightPos + 12);
	}

	/// <summary>
	/// Offset 16 holds the global ambient, which ApplyLighting reads.
	/// </summary>
	internal unsafe static void SetGlobalAmbientLight(GLMaterialProperties* material, float* inAmbientLightGlobal)
	{
		*(float*)((nint)material + 16) = *inAmbientLightGlobal;
		*(float*)((nint)material + 16 + 4) = *(float*)((nint)inAmbientLightGlobal + 4);
		*(float*)((nint)material + 16 + 8) = *(float*)((nint)inAmbientLightGlobal + 8);
		*(float*)((nint)material + 16 + 12) = *(float*)((nint)inAmbientLightGlobal + 12);
	}

	internal unsafe static void SetAmbientLight(GLMaterialProperties* material, float* inAmbientLight)
	{
		*(float*)((nint)material + 32) = *inAmbientLight;
		*(float*)((nint)material + 32 + 4) = *(float*)((nint)inAmbientLight + 4);
		*(float*)((nint)material + 32 + 8) = *(float*)((nint)inAmbientLight + 8);
		*(float*)((nint)material + 32 + 12) = *(float*)((nint)inAmbientLight + 12);
	}

	internal unsafe static void SetDiffuseLight(GLMaterialProperties* material, float* inDiffuseLight)
	{
		*(float*)((nint)material + 48) = *inDiffuseLight;
		*(float*)((nint)material + 48 + 4) = *(float*)((nint)inDiffuseLight + 4);
		*(float*)((nint)material + 48 + 8) = *(float*)((nint)inDiffuseLight + 8);
		*(float*)((nint)material + 48 + 12) = *(float*)((nint)inDiffuseLight + 12);
	}

	internal unsafe static void SetSpecularLight(GLMaterialProperties* material, float* inSpecularLight)
	{
		*(float*)((nint)material + 64) = *inSpecularLight;
		*(float*)((nint)material + 64 + 4) = *(float*)((nint)inSpecularLight + 4);
		*(float*)((nint)material + 64 + 8) = *(float*)((nint)inSpecularLight + 8);
		*(float*)((nint)material + 64 + 12) = *(float*)((nint)inSpecularLight + 12);
	}

	/// <summary>
	/// Offsets 80 to 128 are the material quadruples, which ApplyMaterial reads and ApplyLighting
	/// does not.
	/// </summary>
	internal unsafe static void SetAmbientMaterial(GLMaterialProperties* material, float* inAmbientMaterial)
	{
		*(float*)((nint)material + 80) = *inAmbientMaterial;
		*(float*)((nint)material + 80 + 4) = *(float*)((nint)inAmbientMaterial + 4);
		*(float*)((nint)material + 80 + 8) = *(float*)((nint)inAmbientMaterial + 8);
		*(float*)((nint)material + 80 + 12) = *(float*)((nint)inAmbientMaterial + 12);
	}

	internal unsafe static void SetDiffuseMaterial(GLMaterialProperties* material, float* inDiffuseMaterial)
	{
		*(float*)((nint)material + 96) = *inDiffuseMaterial;
		*(float*)((nint)material + 96 + 4) = *(float*)((nint)inDiffuseMaterial + 4);
		*(float*)((nint)material + 96 + 8) = *(float*)((nint)inDiffuseMaterial + 8);
		*(float*)((nint)material + 96 + 12) = *(float*)((nint)inDiffuseMaterial + 12);
	}

	internal unsafe static void SetSpecularMaterial(GLMaterialProperties* material, float* inSpecularMaterial)
	{
		*(float*)((nint)material + 112) = *inSpecularMaterial;
		*(float*)((nint)material + 112 + 4) = *(float*)((nint)inSpecularMaterial + 4);
		*(float*)((nint)material + 112 + 8) = *(float*)((nint)inSpecularMaterial + 8);
		*(float*)((nint)material + 112 + 12) = *(float*)((nint)inSpecularMaterial + 12);
	}

	internal unsafe static void SetEmissionMaterial(GLMaterialProperties* material, float* inEmissionMaterial)
	{
		*(float*)((nint)material + 128) = *inEmissionMaterial;
		*(float*)((nint)material + 128 + 4) = *(float*)((nint)inEmissionMaterial + 4);
		*(float*)((nint)material + 128 + 8) = *(float*)((nint)inEmissionMaterial + 8);
		*(float*)((nint)material + 128 + 12) = *(float*)((nint)inEmissionMaterial + 12);
	}

	/// <summary>
	/// A single float, not a quadruple. ApplyMaterial passes it to glMaterialf as GL_SHININESS.
	/// </summary>
	internal unsafe static void SetShininess(GLMaterialProperties* material, float inShininessMaterial)
	{
		*(float*)((nint)material + 144) = inShininessMaterial;
	}

	/// <summary>
	/// Sends the material's ambient, diffuse, specular and emission blocks (offsets 80, 96, 112
	/// and 128) and its shininess (144) to GL, for the front faces, or for both sides when
	/// inBothSides is set.
	/// </summary>
	internal unsafe static void ApplyMaterial(GLMaterialProperties* material, [MarshalAs(UnmanagedType.U1)] bool inBothSides)
	{
		// 1032 is GL_FRONT_AND_BACK and 1028 is GL_FRONT.
		uint face = inBothSides ? 1032U : 1028U;
		glMaterialfv(face, 4608, (float*)((nint)material + 80));
		glMaterialfv(face, 4609, (float*)((nint)material + 96));
		glMaterialfv(face, 4610, (float*)((nint)material + 112));
		glMaterialfv(face, 5632, (float*)((nint)material + 128));
		glMaterialf(face, 5633, *(float*)((nint)material + 144));
	}

	/// <summary>
	/// Weighted sum of the entry's six endpoint coordinates: start x, y, z at 0, 4, 8 and end x, y,
	/// z at 12, 16, 20. ComputeSecondaryHash uses the same weights with the endpoints swapped, so
	/// an entry's secondary hash equals the primary hash of the same segment stored the other way
	/// round. Example: start (1,0,0) to end (0,1,0) gives a secondary hash of 3141 + 2614 = 5755,
	/// and start (0,1,0) to end (1,0,0) gives a primary hash of 2614 + 3141 = 5755.
	/// </summary>
	internal unsafe static double ComputePrimaryHash(OpenGLPlanarBoundary* boundary, OpenGLPlanarBoundaryEntry* p)
	{
		return *(float*)((nint)p + 4) * 2614d + *(float*)p * 3191d + *(float*)((nint)p + 8) * 1415d + *(float*)((nint)p + 12) * 3141d + *(float*)((nint)p + 16) * 5192d + *(float*)((nint)p + 20) * 6926d;
	}

	internal unsafe static double ComputeSecondaryHash(OpenGLPlanarBoundary* boundary, OpenGLPlanarBoundaryEntry* p)
	{
		return *(float*)((nint)p + 4) * 5192d + *(float*)p * 3141d + *(float*)((nint)p + 8) * 6926d + *(float*)((nint)p + 12) * 3191d + *(float*)((nint)p + 16) * 2614d + *(float*)((nint)p + 20) * 1415d;
	}

	/// <summary>
	/// Among the boundary's entries (address at offset 8, count at 4, 36 bytes each), the one
	/// whose primary hash equals this entry's secondary hash: its reversed twin. Null when there
	/// is none.
	/// </summary>
	internal unsafe static OpenGLPlanarBoundaryEntry* FindMatchingEntry(OpenGLPlanarBoundary* boundary, OpenGLPlanarBoundaryEntry* entry)
	{
		// Matching is by exact equality of doubles with no tolerance, and the scan returns the
		// first hit. A zero-length entry (start equal to end) has equal primary and secondary
		// hashes, so it can match itself.
		double hash = ComputeSecondaryHash(boundary, entry);
		for (int index = 0; index < *(int*)((nint)boundary + 4); index++)
		{
			// The entry array's address is kept as a 32-bit word at offset 8, and entry number
			// index lies index * 36 bytes past it. The count at offset 4 is read again on every
			// pass.
			OpenGLPlanarBoundaryEntry* candidate = (OpenGLPlanarBoundaryEntry*)(*(int*)((nint)boundary + 8) + index * 36);
			if (ComputePrimaryHash(boundary, candidate) == hash)
			{
				return candidate;
			}
		}
		return null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEntryChanged(OpenGLPlanarBoundary* boundary, OpenGLPlanarBoundaryEntry* entry)
	{
		// Returns true when no reversed twin exists, or when any of the floats at 24, 28 and 32
		// differs from the twin's value by more than 0.01. Example: 0.500 against 0.505 differs by
		// 0.005 and counts as equal, while 0.500 against 0.52 counts as changed.
		OpenGLPlanarBoundaryEntry* match = FindMatchingEntry(boundary, entry);
		bool result;
		if (match == null)
		{
			result = true;
		}
		else if ((float)Math.Abs((float)(*(float*)((nint)entry + 24) - (double)(*(float*)((nint)match + 24)))) > 0.01)
		{
			result = true;
		}
		else if ((float)Math.Abs((float)(*(float*)((nint)entry + 28) - (double)(*(float*)((nint)match + 28)))) > 0.01)
		{
			result = true;
		}
		else
		{
			// Each difference is taken in double, then narrowed to float before the 0.01 test.
			result = (float)Math.Abs((float)(*(float*)((nint)entry + 32) - (double)(*(float*)((nint)match + 32)))) > 0.01;
		}
		return result;
	}

	internal unsafe static void AllocateEntries(OpenGLPlanarBoundary* boundary, int max)
	{
		// Any earlier buffer is released first. Capacity then goes to offset 0 and the count at
		// offset 4 restarts at 0, so DrawBoundaryEdges draws nothing until entries are added
		// again.
		uint entries = (uint)(*(int*)((nint)boundary + 8));
		if (entries != 0U)
		{
			delete((void*)entries);
		}
		*(int*)boundary = max;
		*(int*)((nint)boundary + 4) = 0;
		uint size;
		// 119304647 * 36 = 4294967292, the largest such product that fits in a uint. A larger max,
		// or a negative one read as uint, asks @new for uint.MaxValue bytes instead of a wrapped
		// small size. Example: max 10 requests 360 bytes.
		if ((uint)max <= 119304647U)
		{
			size = (uint)(max * 36);
		}
		else
		{
			size = uint.MaxValue;
		}
		*(int*)((nint)boundary + 8) = (int)@new(size);
		// The list stored after the entry fields is reset to empty.
		InitializeEntryList((std.EntryListHeader*)((nint)boundary + 12));
	}

	internal unsafe static void InitializeEntryList(std.EntryListHeader* list)
	{
		// The list keeps begin, end and capacity as 32-bit words at +4, +8 and +12, as the vectors
		// do. Zero in all three is empty.
		int* storage = (int*)((nint)list + 4);
		storage[0] = 0;
		storage[1] = 0;
		storage[2] = 0;
	}

	internal unsafe static void DestroyEntryList(std.PlanarEntryList* list)
	{
		PodVectorDtor((NordeTo.PodVector*)list);
	}

	/// <summary>
	/// Draws one GL_LINES segment (mode 1) for each entry that IsEntryChanged reports. An edge
	/// stored once in each direction with matching trailing floats is left out, so only unpaired or
	/// differing edges show. Every entry scans all entries, so the cost grows with the square of
	/// the count.
	/// </summary>
	internal unsafe static void DrawBoundaryEdges(OpenGLPlanarBoundary* boundary)
	{
		glBegin(1);
		int index = 0;
		if (0 < *(int*)((nint)boundary + 4))
		{
			// entries points at the word at offset 8, which holds the buffer's address; offset
			// steps 36 bytes per entry.
			OpenGLPlanarBoundary* entries = (OpenGLPlanarBoundary*)((nint)boundary + 8);
			int offset = 0;
			do
			{
				OpenGLPlanarBoundaryEntry* entry = (OpenGLPlanarBoundaryEntry*)(*(int*)entries + offset);
				if (IsEntryChanged(boundary, entry))
				{
					glVertex3f(*(float*)entry, *(float*)((nint)entry + 4), *(float*)((nint)entry + 8));
					glVertex3f(*(float*)((nint)entry + 12), *(float*)((nint)entry + 16), *(float*)((nint)entry + 20));
				}
				index = index + 1;
				offset = offset + 36;
			}
			while (index < *(int*)((nint)boundary + 4));
		}
		glEnd();
	}

	/// <summary>
	/// Sets the clear colour from the scene's RGBA at 16..28, turns on depth testing (2929) and
	/// smooth shading (7425), culls back faces (1029, with culling enabled by 2884), and loads
	/// light 0 from the scene's block at 32.
	/// </summary>
	internal unsafe static void ConfigureRendering(OpenGLScene* scene)
	{
		glClearColor(*(float*)((nint)scene + 16), *(float*)((nint)scene + 20), *(float*)((nint)scene + 24), *(float*)((nint)scene + 28));
		glEnable(2929);
		glShadeModel(7425);
		// Because back faces are culled, the vertex order of DrawSolidBox's faces decides which
		// sides are visible.
		glCullFace(1029);
		glEnable(2884);
		ApplyLighting((GLMaterialProperties*)((nint)scene + 32));
	}

	/// <summary>
	/// The scene keeps its background colour at 16, its light-and-material block at 32, its
	/// bounding sphere at 272 and its bounding box at 312. The box's minimum corner is at 312 and
	/// its maximum corner at 336.
	/// </summary>
	internal unsafe static NordeTo.Box* GetBoundingBox(OpenGLScene* scene)
	{
		return (NordeTo.Box*)((nint)scene + 312);
	}

	internal unsafe static NordeTo.Sphere* GetBoundingSphere(OpenGLScene* scene)
	{
		return (NordeTo.Sphere*)((nint)scene + 272);
	}

	internal unsafe static void SetBackgroundColor(OpenGLScene* scene, float inR, float inG, float inB, float inA)
	{
		*(float*)((nint)scene + 16) = inR;
		*(float*)((nint)scene + 20) = inG;
		*(float*)((nint)scene + 24) = inB;
		*(float*)((nint)scene + 28) = inA;
		// The colour is stored and applied at once, and ConfigureRendering applies the stored
		// value again later.
		glClearColor(inR, inG, inB, inA);
	}

	internal unsafe static GLMaterialProperties* GetMaterialProperties(OpenGLScene* scene)
	{
		return (GLMaterialProperties*)((nint)scene + 32);
	}

	/// <summary>
	/// Draws the box held at 312..359 as a green wire frame at line width 3, and leaves the width
	/// at 3 for whatever is drawn next.
	/// </summary>
	internal unsafe static void DrawBoundingBox(OpenGLScene* scene)
	{
		glColor3d(0, 1, 0);
		glLineWidth(3);
		DrawWireBox(scene, (NordeTo.Vector3D*)((nint)scene + 312), (NordeTo.Vector3D*)((nint)scene + 336));
	}

	/// <summary>
	/// A Vector3D is three doubles at offsets 0, 8 and 16.
	/// </summary>
	internal unsafe static double GetX(NordeTo.Vector3D* point)
	{
		return *(double*)point;
	}

	internal unsafe static double GetY(NordeTo.Vector3D* point)
	{
		return *(double*)((nint)point + 8);
	}

	internal unsafe static double GetZ(NordeTo.Vector3D* point)
	{
		return *(double*)((nint)point + 16);
	}

	/// <summary>
	/// Draws six GL_POLYGON quads (mode 9), one per face, each with its outward normal, and applies
	/// the material to front faces only. Every face lists its corners counter-clockwise as seen
	/// from outside, which is GL's default front winding, so with back-face culling only the outer
	/// sides show. Example: the +z face runs (max x, max y), (min x, max y), (min x, min y), (max
	/// x, min y).
	/// </summary>
	internal unsafe static void DrawSolidBox(OpenGLScene* scene, NordeTo.Vector3D* inMinPoint, NordeTo.Vector3D* inMaxPoint)
	{
		ApplyMaterial((GLMaterialProperties*)((nint)scene + 32), false);
		glBegin(9);
		glNormal3f(0, 0, 1);
		glVertex3d(*(double*)inMaxPoint, *(double*)((nint)inMaxPoint + 8), *(double*)((nint)inMaxPoint + 16));
		glVertex3d(*(double*)inMinPoint, *(double*)((nint)inMaxPoint + 8), *(double*)((nint)inMaxPoint + 16));
		glVertex3d(*(double*)inMinPoint, *(double*)((nint)inMinPoint + 8), *(double*)((nint)inMaxPoint + 16));
		glVertex3d(*(double*)inMaxPoint, *(double*)((nint)inMinPoint + 8), *(double*)((nint)inMaxPoint + 16));
		glEnd();
		glBegin(9);
		glNormal3f(0, 0, -1);
		glVertex3d(*(double*)inMaxPoint, *(double*)((nint)inMaxPoint + 8), *(double*)((nint)inMinPoint + 16));
		glVertex3d(*(double*)inMaxPoint, *(double*)((nint)inMinPoint + 8), *(double*)((nint)inMinPoint + 16));
		glVertex3d(*(double*)inMinPoint, *(double*)((nint)inMinPoint + 8), *(double*)((nint)inMinPoint + 16));
		glVertex3d(*(double*)inMinPoint, *(double*)((nint)inMaxPoint + 8), *(double*)((nint)inMinPoint + 16));
		glEnd();
		glBegin(9);
		glNormal3f(-1, 0, 0);
		glVertex3d(*(double*)inMinPoint, *(double*)((nint)inMaxPoint + 8), *(double*)((nint)inMaxPoint + 16));
		glVertex3d(*(double*)inMinPoint, *(double*)((nint)inMaxPoint + 8), *(double*)((nint)inMinPoint + 16));
		glVertex3d(*(double*)inMinPoint, *(double*)((nint)inMinPoint + 8), *(double*)((nint)inMinPoint + 16));
		glVertex3d(*(double*)inMinPoint, *(double*)((nint)inMinPoint + 8), *(double*)((nint)inMaxPoint + 16));
		glEnd();
		glBegin(9);
		glNormal3f(1, 0, 0);
		glVertex3d(*(double*)inMaxPoint, *(double*)((nint)inMaxPoint + 8), *(double*)((nint)inMaxPoint + 16));
		glVertex3d(*(double*)inMaxPoint, *(double*)((nint)inMinPoint + 8), *(double*)((nint)inMaxPoint + 16));
		glVertex3d(GetX(inMaxPoint), GetY(inMinPoint), *(double*)((nint)inMinPoint + 16));
		glVertex3d(GetX(inMaxPoint), GetY(inMaxPoint), GetZ(inMinPoint));
		glEnd();
		glBegin(9);
		glNormal3f(0, 1, 0);
		glVertex3d(GetX(inMinPoint), GetY(inMaxPoint), GetZ(inMinPoint));
		glVertex3d(GetX(inMinPoint), GetY(inMaxPoint), GetZ(inMaxPoint));
		glVertex3d(GetX(inMaxPoint), GetY(inMaxPoint), GetZ(inMaxPoint));
		glVertex3d(GetX(inMaxPoint), GetY(inMaxPoint), GetZ(inMinPoint));
		glEnd();
		glBegin(9);
		glNormal3f(0, -1, 0);
		glVertex3d(GetX(inMinPoint), GetY(inMinPoint), GetZ(inMinPoint));
		glVertex3d(GetX(inMaxPoint), GetY(inMinPoint), GetZ(inMinPoint));
		glVertex3d(GetX(inMaxPoint), GetY(inMinPoint), GetZ(inMaxPoint));
		glVertex3d(GetX(inMinPoint), GetY(inMinPoint), GetZ(inMaxPoint));
		glEnd();
	}

	/// <summary>
	/// Outlines the same six faces as DrawSolidBox using GL_LINE_LOOP (mode 2), so each edge of the
	/// box is drawn twice.
	/// </summary>
	internal unsafe static void DrawWireBox(OpenGLScene* scene, NordeTo.Vector3D* inMinPoint, NordeTo.Vector3D* inMaxPoint)
	{
		glBegin(2);
		glVertex3d(*(double*)inMaxPoint, *(double*)((nint)inMaxPoint + 8), *(double*)((nint)inMaxPoint + 16));
		glVertex3d(*(double*)inMinPoint, *(double*)((nint)inMaxPoint + 8), *(double*)((nint)inMaxPoint + 16));
		glVertex3d(*(double*)inMinPoint, *(double*)((nint)inMinPoint + 8), *(double*)((nint)inMaxPoint + 16));
		glVertex3d(*(double*)inMaxPoint, *(double*)((nint)inMinPoint + 8), *(double*)((nint)inMaxPoint + 16));
		glEnd();
		glBegin(2);
		glVertex3d(*(double*)inMaxPoint, *(double*)((nint)inMaxPoint + 8), *(double*)((nint)inMinPoint + 16));
		glVertex3d(*(double*)inMaxPoint, *(double*)((nint)inMinPoint + 8), *(double*)((nint)inMinPoint + 16));
		glVertex3d(*(double*)inMinPoint, *(double*)((nint)inMinPoint + 8), *(double*)((nint)inMinPoint + 16));
		glVertex3d(*(double*)inMinPoint, *(double*)((nint)inMaxPoint + 8), *(double*)((nint)inMinPoint + 16));
		glEnd();
		glBegin(2);
		glVertex3d(*(double*)inMinPoint, *(double*)((nint)inMaxPoint + 8), *(double*)((nint)inMaxPoint + 16));
		glVertex3d(*(double*)inMinPoint, *(double*)((nint)inMaxPoint + 8), *(double*)((nint)inMinPoint + 16));
		glVertex3d(*(double*)inMinPoint, *(double*)((nint)inMinPoint + 8), *(double*)((nint)inMinPoint + 16));
		glVertex3d(*(double*)inMinPoint, *(double*)((nint)inMinPoint + 8), *(double*)((nint)inMaxPoint + 16));
		glEnd();
		glBegin(2);
		glVertex3d(*(double*)inMaxPoint, *(double*)((nint)inMaxPoint + 8), *(double*)((nint)inMaxPoint + 16));
		glVertex3d(*(double*)inMaxPoint, *(double*)((nint)inMinPoint + 8), *(double*)((nint)inMaxPoint + 16));
		glVertex3d(GetX(inMaxPoint), *(double*)((nint)inMinPoint + 8), *(double*)((nint)inMinPoint + 16));
		glVertex3d(GetX(inMaxPoint), GetY(inMaxPoint), GetZ(inMinPoint));
		glEnd();
		glBegin(2);
		glVertex3d(GetX(inMinPoint), GetY(inMaxPoint), GetZ(inMinPoint));
		glVertex3d(GetX(inMinPoint), GetY(inMaxPoint), GetZ(inMaxPoint));
		glVertex3d(GetX(inMaxPoint), GetY(inMaxPoint), GetZ(inMaxPoint));
		glVertex3d(GetX(inMaxPoint), GetY(inMaxPoint), GetZ(inMinPoint));
		glEnd();
		glBegin(2);
		glVertex3d(GetX(inMinPoint), GetY(inMinPoint), GetZ(inMinPoint));
		glVertex3d(GetX(inMaxPoint), GetY(inMinPoint), GetZ(inMinPoint));
		glVertex3d(GetX(inMaxPoint), GetY(inMinPoint), GetZ(inMaxPoint));
		glVertex3d(GetX(inMinPoint), GetY(inMinPoint), GetZ(inMaxPoint));
		glEnd();
	}

	internal unsafe static void DisposeMaterialProperties(GLMaterialProperties* material)
	{
	}

	/// <summary>
	/// Bit 0 of flags decides whether the mesh memory is released after DestroyMesh. When the bit
	/// is clear, only the destruction runs and the storage stays with the caller.
	/// </summary>
	internal unsafe static void* DeleteMesh(NordeTo.Mesh* mesh, uint flags)
	{
		DestroyMesh(mesh);
		if ((flags & 1U) != 0U)
		{
			delete(mesh);
		}
		return mesh;
	}

	internal unsafe static void DisposeBoundary(OpenGLPlanarBoundary* boundary)
	{
		// The entry buffer at offset 8 comes from AllocateEntries.
		delete((void*)(uint)*(int*)((nint)boundary + 8));
		DestroyEntryList((std.PlanarEntryList*)((nint)boundary + 12));
	}

	/// <summary>
	/// Runs the same steps as ConfigureRendering, on the scene embedded at offset 48 of the view.
	/// </summary>
	internal unsafe static void ConfigureViewScene(COpenGLView* view)
	{
		OpenGLScene* scene = (OpenGLScene*)((nint)view + 48);
		glClearColor(*(float*)((nint)scene + 16), *(float*)((nint)scene + 20), *(float*)((nint)scene + 24), *(float*)((nint)scene + 28));
		glEnable(2929);
		glShadeModel(7425);
		glCullFace(1029);
		glEnable(2884);
		ApplyLighting((GLMaterialProperties*)((nint)scene + 32));
	}

	/// <summary>
	/// The view keeps its window handle at 4, its scene at 48, three display flags at 408..410 and
	/// the animating flag at 412. The client rectangle is at 416, the spin angle at 728, the spin
	/// progress at 732 and the timer id at 736.
	/// </summary>
	internal unsafe static OpenGLScene* GetScene(COpenGLView* view)
	{
		return (OpenGLScene*)((nint)view + 48);
	}

	internal unsafe static void SetAutoCorrect(COpenGLView* view, [MarshalAs(UnmanagedType.U1)] bool inAutoCorrect)
	{
		*(bool*)((nint)view + 408) = inAutoCorrect;
	}

	internal unsafe static void SetFindUnmatchedEdges(COpenGLView* view, [MarshalAs(UnmanagedType.U1)] bool inFindUnmatchedEdges)
	{
		*(bool*)((nint)view + 409) = inFindUnmatchedEdges;
	}

	internal unsafe static void SetDisplayAxis(COpenGLView* view, [MarshalAs(UnmanagedType.U1)] bool inDisplayAxis)
	{
		*(bool*)((nint)view + 410) = inDisplayAxis;
	}

	/// <summary>
	/// The viewport, the stored client rectangle and the projection all follow the new size, in
	/// that order.
	/// </summary>
	internal unsafe static void ResizeView(COpenGLView* view, int inWidth, int inHeight)
	{
		glViewport(0, 0, inWidth, inHeight);
		SetRect((tagRECT*)((nint)view + 416), 0, 0, inWidth, inHeight);
		SetProjection(view, (double)inWidth, (double)inHeight);
	}

	/// <summary>
	/// An orthographic projection that holds the scene's bounding sphere, widened to the view's
	/// aspect. A height of 0 counts as 1, so nothing is divided by it.
	/// </summary>
	internal unsafe static void SetProjection(COpenGLView* view, double inWidth, double inHeight)
	{
		NordeTo.Sphere* sphere = GetBoundingSphere(GetScene(view));
		double* center = (double*)sphere;
		double radius = SphereRadius(sphere);
		// Example: an 800 by 400 view gives aspect 2. With the sphere centred at the origin with
		// radius 5, x spans -10..10, y spans -5..5, and the near and far planes sit at -10 and 10.
		double aspect = inWidth / (inHeight == 0 ? 1 : inHeight);
		glMatrixMode(5889);
		glLoadIdentity();
		// The depth range is centred on minus the sphere's z and reaches twice the radius either
		// way.
		glOrtho(center[0] - radius * aspect, center[0] + radius * aspect, center[1] - radius, center[1] + radius, -center[2] - radius * 2, -center[2] + radius * 2);
		// Leaves the modelview matrix current for the drawing that follows.
		glMatrixMode(5888);
	}

	/// <summary>
	/// Draws three unit axes from the origin in light red, green and blue. Past each tip it adds
	/// small X, Y and Z letter strokes, and it puts arrowheads at the tips.
	/// </summary>
	internal unsafe static void DrawAxisIndicator(COpenGLView* view)
	{
		// 8192 saves the enable bits. Depth testing and lighting are turned off next so the axes
		// draw over the scene in flat colour, and glPopAttrib turns them back on. Line width is
		// not among the saved bits and stays at 1 afterwards.
		glPushAttrib(8192);
		glDisable(2929);
		glDisable(2896);
		glLineWidth(2);
		glBegin(1);
		glColor3f(1, 0.5f, 0.5f);
		glVertex3f(0, 0, 0);
		glVertex3f(1, 0, 0);
		glColor3f(0.5f, 1, 0.5f);
		glVertex3f(0, 0, 0);
		glVertex3f(0, 1, 0);
		glColor3f(0.5f, 0.5f, 1);
		glVertex3f(0, 0, 0);
		glVertex3f(0, 0, 1);
		glEnd();
		glLineWidth(1);
		glBegin(1);
		glColor3f(1, 0.5f, 0.5f);
		glVertex3f(1.1f, 0.1f, 0);
		glVertex3f(1.3f, -0.1f, 0);
		glVertex3f(1.3f, 0.1f, 0);
		glVertex3f(1.1f, -0.1f, 0);
		glVertex3f(1, 0, 0);
		glVertex3f(0.9f, 0.1f, 0);
		glVertex3f(1, 0, 0);
		glVertex3f(0.9f, -0.1f, 0);
		glColor3f(0.5f, 1, 0.5f);
		glVertex3f(-0.1f, 1.3f, 0);
		glVertex3f(0, 1.2f, 0);
		glVertex3f(0.1f, 1.3f, 0);
		glVertex3f(0, 1.2f, 0);
		glVertex3f(0, 1.2f, 0);
		glVertex3f(0, 1.1f, 0);
		glVertex3f(0, 1, 0);
		glVertex3f(0.1f, 0.9f, 0);
		glVertex3f(0, 1, 0);
		glVertex3f(-0.1f, 0.9f, 0);
		glColor3f(0.5f, 0.5f, 1);
		glVertex3f(0, -0.1f, 1.3f);
		glVertex3f(0, 0.1f, 1.3f);
		glVertex3f(0, 0.1f, 1.3f);
		glVertex3f(0, -0.1f, 1.1f);
		glVertex3f(0, -0.1f, 1.1f);
		glVertex3f(0, 0.1f, 1.1f);
		glVertex3f(0, 0, 1);
		glVertex3f(0, 0.1f, 0.9f);
		glVertex3f(0, 0, 1);
		glVertex3f(0, -0.1f, 0.9f);
		glEnd();
		glPopAttrib();
	}

	/// <summary>
	/// Asks for timer id 1 every 75 ms with no callback, so WM_TIMER messages reach the window and
	/// OnAnimationTimer handles them. The returned id goes to 736 and the animating flag at 412 is
	/// set.
	/// </summary>
	internal unsafe static void StartAnimationTimer(COpenGLView* view)
	{
		*(int*)((nint)view + 736) = (int)SetTimer(*(int*)((nint)view + 4), 1U, 75U, 0);
		*(sbyte*)((nint)view + 412) = 1;
	}

	/// <summary>
	/// While animating, the button release is ignored; otherwise mouse capture is released.
	/// OnRButtonUp follows the same rule, and both always return 0.
	/// </summary>
	internal unsafe static int OnLButtonUp(COpenGLView* view, uint uMsg, uint wParam, int lParam, int* bHandled)
	{
		int result;
		if (*(byte*)((nint)view + 412) != 0)
		{
			result = 0;
		}
		else
		{
			ReleaseCapture();
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Flips the animating state. It either stops the timer and clears the id and flag, or starts
	/// the timer as StartAnimationTimer does, and returns 0 in both cases.
	/// </summary>
	internal unsafe static int ToggleAnimation(COpenGLView* view, uint uMsg, uint wParam, int lParam, int* bHandled)
	{
		int result;
		if (*(byte*)((nint)view + 412) != 0)
		{
			KillTimer((HWND__*)*(int*)((nint)view + 4), (uint)(*(int*)((nint)view + 736)));
			*(int*)((nint)view + 736) = 0;
			*(sbyte*)((nint)view + 412) = 0;
			result = 0;
		}
		else
		{
			*(int*)((nint)view + 736) = (int)SetTimer(*(int*)((nint)view + 4), 1U, 75U, 0);
			*(sbyte*)((nint)view + 412) = 1;
			result = 0;
		}
		return result;
	}

	internal unsafe static int OnRButtonUp(COpenGLView* view, uint uMsg, uint wParam, int lParam, int* bHandled)
	{
		int result;
		if (*(byte*)((nint)view + 412) != 0)
		{
			result = 0;
		}
		else
		{
			ReleaseCapture();
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// A middle-button release resets the spin, but only while not animating.
	/// </summary>
	internal unsafe static int OnMButtonUp(COpenGLView* view, uint uMsg, uint wParam, int lParam, int* bHandled)
	{
		int result;
		if (*(byte*)((nint)view + 412) != 0)
		{
			result = 0;
		}
		else
		{
			ResetView(view);
			result = 0;
		}
		return result;
	}

	internal unsafe static void ResetView(COpenGLView* view)
	{
		// The spin angle and progress go back to 0, and the window repaints.
		*(float*)((nint)view + 728) = 0;
		*(float*)((nint)view + 732) = 0;
		InvalidateRect((HWND__*)*(int*)((nint)view + 4), null, 1);
	}

	/// <summary>
	/// Only timer id 1 advances the spin. The angle is taken from the progress before it grows, the
	/// window is repainted at once through UpdateWindow, and then progress rises by 1/30. Each tick
	/// turns 12 degrees. Once the float sum passes 1, both values return to 0, after about 30
	/// ticks, which is roughly 2.3 seconds at 75 ms.
	/// </summary>
	internal unsafe static int OnAnimationTimer(COpenGLView* view, uint uMsg, uint wParam, int lParam, int* bHandled)
	{
		int result;
		if (wParam != 1U)
		{
			result = 0;
		}
		else
		{
			*(float*)((nint)view + 728) = *(float*)((nint)view + 732) * 360;
			InvalidateRect((HWND__*)*(int*)((nint)view + 4), null, 1);
			UpdateWindow((HWND__*)*(int*)((nint)view + 4));
			float progress = *(float*)((nint)view + 732) + 0.033333335f;
			*(float*)((nint)view + 732) = progress;
			if (progress > 1)
			{
				*(float*)((nint)view + 728) = 0;
				*(float*)((nint)view + 732) = 0;
			}
			result = 0;
		}
		return result;
	}

	internal unsafe static void FreeThunkMemory(uint memory)
	{
		// Thunk memory is a block from @new, kept as a 32-bit word.
		delete((void*)memory);
	}

	/// <summary>
	/// The thunk sits at offset 8 of the window and its memory word at offset 12 of the thunk. A
	/// zero word is skipped. The popup and tool variants below repeat this.
	/// </summary>
	internal unsafe static void ReleaseChildThunk(ChildWindow* window)
	{
		ATL.CWndProcThunk* thunk = (ATL.CWndProcThunk*)((nint)window + 8);
		uint memory = (uint)(*(int*)((nint)thunk + 12));
		if (memory != 0U)
		{
			FreeThunkMemory(memory);
		}
	}

	internal unsafe static void ReleasePopupThunk(ATL.PopupWindow* window)
	{
		ATL.CWndProcThunk* thunk = (ATL.CWndProcThunk*)((nint)window + 8);
		uint memory = (uint)(*(int*)((nint)thunk + 12));
		if (memory != 0U)
		{
			FreeThunkMemory(memory);
		}
	}

	internal unsafe static void ReleaseToolThunk(ATL.ToolWindow* window)
	{
		ATL.CWndProcThunk* thunk = (ATL.CWndProcThunk*)((nint)window + 8);
		uint memory = (uint)(*(int*)((nint)thunk + 12));
		if (memory != 0U)
		{
			FreeThunkMemory(memory);
		}
	}

	/// <summary>
	/// Copies the source string's text into str and returns str for chaining.
	/// </summary>
	internal unsafe static ATL.StringValue* AssignString(ATL.StringValue* str, ATL.StringValue* strSrc)
	{
		CopyString((ATL.StringBase*)str, (ATL.StringBase*)strSrc);
		return str;
	}

	/// <summary>
	/// Counts bytes up to the terminating zero. A null source counts as length 0, so SetString then
	/// stores only a terminator. Example: "abc" gives length 3 and a 4-byte block.
	/// </summary>
	internal unsafe static ATL.StringValue* AssignString(ATL.StringValue* str, sbyte* pszSrc)
	{
		sbyte* ptr;
		int length;
		if (pszSrc == null)
		{
			length = 0;
		}
		else
		{
			ptr = pszSrc;
			if (*pszSrc != 0)
			{
				do
				{
					ptr++;
				}
				while (*ptr != 0);
			}
			length = (int)(ptr - pszSrc);
		}
		SetString((ATL.StringBase*)str, pszSrc, length);
		return str;
	}

	internal unsafe static void CopyString(ATL.StringBase* str, ATL.StringBase* strSrc)
	{
		AssignString((ATL.StringValue*)str, GetBuffer(strSrc));
	}

	/// <summary>
	/// The string keeps its text's address in the 32-bit word at 0. The new text and a terminator
	/// go into a block from @new, and the old block is released after the copy, so a string can
	/// be set from its own text.
	/// </summary>
	internal unsafe static void SetString(ATL.StringBase* str, sbyte* pszSrc, int nLength)
	{
		// The extra byte holds the terminator written below.
		sbyte* text = (sbyte*)@new((uint)nLength + 1U);
		Buffer.MemoryCopy(pszSrc, text, nLength, nLength);
		text[nLength] = 0;
		uint old = (uint)*(int*)str;
		*(int*)str = (int)text;
		// A string with no text yet holds 0 here and has nothing to release.
		if (old != 0U)
		{
			delete((void*)old);
		}
	}

	/// <summary>
	/// Returns the byte offset of the last ch in the text, found with _mbsrchr, or -1 when ch is
	/// absent. Example: "a/b/c" with '/' gives 3.
	/// </summary>
	internal unsafe static int FindLastChar(ATL.StringValue* str, sbyte ch)
	{
		sbyte* ptr = (sbyte*)_mbsrchr((byte*)*(int*)str, (byte)ch);
		nint position;
		if (ptr == null)
		{
			position = -1;
		}
		else
		{
			position = (nint)ptr - *(int*)str;
		}
		return (int)position;
	}

	internal unsafe static sbyte* GetBuffer(ATL.StringBase* str)
	{
		return (sbyte*)(*(int*)str);
	}

	/// <summary>
	/// Returns point so the call can be used inline.
	/// </summary>
	internal unsafe static NordeTo.Vector3D* SetPoint(NordeTo.Vector3D* point, double inX, double inY, double inZ)
	{
		*(double*)point = inX;
		*(double*)((nint)point + 8) = inY;
		*(double*)((nint)point + 16) = inZ;
		return point;
	}
}
