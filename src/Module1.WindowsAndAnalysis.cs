/*
 * Wraps Win32 and GDI calls around ATL and WTL holder structs, keeps a locked GDI+ reference
 * count, and analyses STL models. Each holder or window struct keeps its handle in its first word,
 * and every wrapper reads or writes that word. ModelAnalysisAnalyze resets the 88-byte analysis
 * block and reads the file into a new mesh through STLFileIO. It then walks the facets once to sum
 * area and volume, and again in CountUnmatchedEdges to pair directed edges. GetArea, GetVolume and
 * GetUnmatchedEdges only read the offsets that Analyze wrote, so they give zeros until it has run.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Drops one GDI+ reference under the lock at offset 4, using the count at 28. When the count
    /// reaches zero, ShutdownGdiplus enters the same critical section again. Windows lets the
    /// owning thread re-enter a critical section, so this nested call does not block.
    /// </summary>
    internal static unsafe void ReleaseGdiplusRef(ATL.CImage.CInitGDIPlus* gdiplus)
    {
        _RTL_CRITICAL_SECTION* section = (_RTL_CRITICAL_SECTION*)((byte*)gdiplus + 4);
        EnterCriticalSection(section);
        int* count = (int*)((byte*)gdiplus + 28);
        *count = *count - 1;
        if (*count == 0)
        {
            ShutdownGdiplus(gdiplus);
        }
        LeaveCriticalSection(section);
    }

    /// <summary>
    /// Shuts GDI+ down with the token kept at offset 0, then zeroes the token so that a second call
    /// skips GdiplusShutdown. The critical section is entered here too, so a direct call and a call
    /// from ReleaseGdiplusRef are serialised the same way.
    /// </summary>
    internal static unsafe void ShutdownGdiplus(ATL.CImage.CInitGDIPlus* gdiplus)
    {
        _RTL_CRITICAL_SECTION* section = (_RTL_CRITICAL_SECTION*)((byte*)gdiplus + 4);
        EnterCriticalSection(section);
        uint token = (uint)(*(int*)gdiplus);
        if (token != 0u)
        {
            GdiplusShutdown(token);
        }
        *(int*)gdiplus = 0;
        LeaveCriticalSection(section);
    }

    /// <summary>
    /// Takes one GDI+ reference by raising the count at 28 under the same lock that
    /// ReleaseGdiplusRef uses.
    /// </summary>
    internal static unsafe void AddRefGdiplus(ATL.CImage.CInitGDIPlus* gdiplus)
    {
        _RTL_CRITICAL_SECTION* section = (_RTL_CRITICAL_SECTION*)((byte*)gdiplus + 4);
        EnterCriticalSection(section);
        int* count = (int*)((byte*)gdiplus + 28);
        *count = *count + 1;
        LeaveCriticalSection(section);
    }

    internal static unsafe void ReleaseThunk(ATL.ThunkHolder* holder)
    {
        // The thunk is embedded 8 bytes into the holder.
        ATL.CWndProcThunk* thunk = (ATL.CWndProcThunk*)((byte*)holder + 8);
        // A zero value at offset 12 of the thunk means there is nothing to pass to FreeThunkMemory.
        uint code = (uint)(*(int*)((byte*)thunk + 12));
        if (code != 0u)
        {
            FreeThunkMemory(code);
        }
    }

    /// <summary>
    /// Here and in the window wrappers below, a CWindow's first word is its HWND, which is passed
    /// straight to the Win32 call whose result is returned unchanged.
    /// </summary>
    internal static unsafe HWND__* SetFocusOfWindow(ATL.CWindow* window)
    {
        return SetFocus(*(HWND__**)window);
    }

    internal static unsafe int GetClientRectOf(ATL.CWindow* window, tagRECT* lpRect)
    {
        return GetClientRect(*(HWND__**)window, lpRect);
    }

    internal static unsafe int ClientToScreenOf(ATL.CWindow* window, tagPOINT* lpPoint)
    {
        return ClientToScreen(*(HWND__**)window, lpPoint);
    }

    internal static unsafe int KillTimerOf(ATL.CWindow* window, uint nIDEvent)
    {
        return KillTimer(*(HWND__**)window, nIDEvent);
    }

    internal static unsafe HWND__* SetCaptureOf(ATL.CWindow* window)
    {
        return SetCapture(*(HWND__**)window);
    }

    /// <summary>
    /// Hands the bitmap to the caller and nulls the holder, so the holder no longer refers to that
    /// handle and will not delete it.
    /// </summary>
    internal static unsafe HBITMAP__* DetachBitmap(WTL.BitmapHandleHolder* holder)
    {
        HBITMAP__* bitmap = *(HBITMAP__**)holder;
        *(HBITMAP__**)holder = null;
        return bitmap;
    }

    internal static unsafe HBITMAP__* GetBitmapHandle(WTL.BitmapHandleHolder* holder)
    {
        return *(HBITMAP__**)holder;
    }

    /// <summary>
    /// Selects the bitmap into the holder's DC and returns whatever object SelectObject reports as
    /// previously selected, cast to a bitmap handle.
    /// </summary>
    internal static unsafe HBITMAP__* SelectBitmap(WTL.DcHandleHolder* holder, HBITMAP__* hBitmap)
    {
        return (HBITMAP__*)SelectObject(*(HDC__**)holder, (void*)hBitmap);
    }

    /// <summary>
    /// Takes ownership of hBitmap and deletes the bitmap held before. Attaching the handle that is
    /// already held deletes nothing, so the holder never keeps a deleted handle.
    /// </summary>
    internal static unsafe void AttachBitmap(WTL.BitmapHandleHolder* holder, HBITMAP__* hBitmap)
    {
        HBITMAP__* current = *(HBITMAP__**)holder;
        if (current != null && current != hBitmap)
        {
            DeleteObject((void*)current);
        }
        *(HBITMAP__**)holder = hBitmap;
    }

    /// <summary>
    /// Clears the holder only when DeleteObject reports success, so a failed delete leaves the
    /// handle in place. An empty holder skips the call entirely.
    /// </summary>
    internal static unsafe void DeleteBitmapIfValid(WTL.BitmapHandleHolder* holder)
    {
        HBITMAP__* current = *(HBITMAP__**)holder;
        if (current != null && DeleteObject((void*)current) != 0)
        {
            *(HBITMAP__**)holder = null;
        }
    }

    /// <summary>
    /// Unlike DeleteBitmapIfValid, this calls DeleteObject even on a null handle and returns its
    /// result. The holder is cleared only on a non-zero result.
    /// </summary>
    internal static unsafe int TryDeleteBitmap(WTL.BitmapHandleHolder* holder)
    {
        int result = DeleteObject((void*)(*(HBITMAP__**)holder));
        if (result != 0)
        {
            *(HBITMAP__**)holder = null;
        }
        return result;
    }

    /// <summary>
    /// Overwrites the handle without deleting the one held before; AttachBitmap is the variant that
    /// deletes it.
    /// </summary>
    internal static unsafe WTL.BitmapHandleHolder* AssignBitmap(WTL.BitmapHandleHolder* holder, HBITMAP__* hBitmap)
    {
        *(HBITMAP__**)holder = hBitmap;
        return holder;
    }

    internal static unsafe HDC__* GetDc(WTL.DcHandleHolder* holder)
    {
        return *(HDC__**)holder;
    }

    /// <summary>
    /// Stores the new memory DC even when CreateCompatibleDC returns null. Any DC already held is
    /// overwritten without being deleted.
    /// </summary>
    internal static unsafe HDC__* CreateMemoryDc(WTL.DcHandleHolder* holder, HDC__* hDC)
    {
        HDC__* created = CreateCompatibleDC(hDC);
        *(HDC__**)holder = created;
        return created;
    }

    /// <summary>
    /// Nulls the holder before DeleteDC, so the holder never refers to a DC that has already been
    /// deleted.
    /// </summary>
    internal static unsafe void ReleaseDc(WTL.DcHandleHolder* holder)
    {
        HDC__* current = *(HDC__**)holder;
        if (current != null)
        {
            *(HDC__**)holder = null;
            DeleteDC(current);
        }
    }

    /// <summary>
    /// Transfers ownership of the DC to the caller and leaves the holder empty.
    /// </summary>
    internal static unsafe HDC__* DetachDc(WTL.DcHandleHolder* holder)
    {
        HDC__* current = *(HDC__**)holder;
        *(HDC__**)holder = null;
        return current;
    }

    internal static unsafe WTL.DcHandleHolder* AssignDc(WTL.DcHandleHolder* holder, HDC__* hDC)
    {
        *(HDC__**)holder = hDC;
        return holder;
    }

    internal static unsafe int GetRectWidth(CRect* rect)
    {
        // RECT fields sit at offsets 0, 4, 8 and 12 as left, top, right, bottom. This returns
        // right minus left: left 5 and right 25 give 20.
        return *(int*)((byte*)rect + 8) - *(int*)rect;
    }

    internal static unsafe int GetRectHeight(CRect* rect)
    {
        // Returns bottom minus top: top 10 and bottom 50 give 40.
        return *(int*)((byte*)rect + 12) - *(int*)((byte*)rect + 4);
    }

    /// <summary>
    /// CRect is passed as a tagRECT, so both share the left, top, right, bottom layout.
    /// </summary>
    internal static unsafe void SetRectBounds(CRect* rect, int x1, int y1, int x2, int y2)
    {
        SetRect((tagRECT*)rect, x1, y1, x2, y2);
    }

    internal static unsafe int ShowMessageBox(ATL.CWindow* window, sbyte* lpszText, sbyte* lpszCaption, uint nType)
    {
        return MessageBoxA(*(HWND__**)window, lpszText, lpszCaption, nType);
    }

    internal static unsafe int UpdateWindowOf(ATL.CWindow* window)
    {
        return UpdateWindow(*(HWND__**)window);
    }

    /// <summary>
    /// Passing null as the rectangle invalidates the whole client area.
    /// </summary>
    internal static unsafe int InvalidateWindowRect(ATL.CWindow* window, int bErase)
    {
        return InvalidateRect(*(HWND__**)window, null, bErase);
    }

    internal static unsafe CRect* AsRect(CRect* rect)
    {
        return rect;
    }

    internal static unsafe int MessageBox(HWND__* hWnd, sbyte* lpText, sbyte* lpCaption, uint uType)
    {
        return MessageBoxA(hWnd, lpText, lpCaption, uType);
    }

    internal static unsafe int GetObject(void* h, int c, void* pv)
    {
        return GetObjectA(h, c, pv);
    }

    internal static unsafe uint GetTempFileName(sbyte* lpPathName, sbyte* lpPrefixString, uint uUnique, sbyte* lpTempFileName)
    {
        return GetTempFileNameA(lpPathName, lpPrefixString, uUnique, lpTempFileName);
    }

    internal static unsafe int DeleteFile(sbyte* lpFileName)
    {
        return DeleteFileA(lpFileName);
    }

    /// <summary>
    /// Counts are in wide characters, and shifting left by one turns them into byte counts for
    /// memcpy_s: 10 characters become 20 bytes.
    /// </summary>
    internal static unsafe int wmemcpy_s(char* destination, uint destinationCount, char* source, uint count)
    {
        return memcpy_s((void*)destination, destinationCount << 1, (void*)source, count << 1);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEdgeBelow(EdgeInfo* first, EdgeInfo* second)
    {
        // Compares the floats at offset 36. Equal values give false.
        return *(float*)((byte*)first + 36) < *(float*)((byte*)second + 36);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBinary(STLFileIO* file)
    {
        // A non-zero byte at offset 4 marks a binary STL file; ModelAnalysisAnalyze maps it to
        // file type 2.
        return *((byte*)file + 4) != 0;
    }

    internal static unsafe int GetFacetCount(STLFileIO* file)
    {
        return *(int*)((byte*)file + 44);
    }

    /// <summary>
    /// Copies the three doubles at offsets 32, 40 and 48 of the analysis into the vertex and
    /// returns the vertex so the call can be chained.
    /// </summary>
    internal static unsafe NordeTo.Vector3D* CopyVertex(ModelAnalysis* analysis, NordeTo.Vector3D* vertex)
    {
        *(double*)vertex = *(double*)((byte*)analysis + 32);
        *(double*)((byte*)vertex + 8) = *(double*)((byte*)analysis + 40);
        *(double*)((byte*)vertex + 16) = *(double*)((byte*)analysis + 48);
        return vertex;
    }

    internal static unsafe ModelAnalysis* ModelAnalysisCtor(ModelAnalysis* analysis)
    {
        // All 88 bytes start at zero: no mesh at 0, and no area, volume or unmatched edges.
        int* words = (int*)analysis;
        for (int index = 0; index < 22; index++)
        {
            words[index] = 0;
        }
        return analysis;
    }

    internal static unsafe void ModelAnalysisDtor(ModelAnalysis* analysis)
    {
        // Releases the mesh whose address the analysis keeps at 0.
        uint mesh = *(uint*)analysis;
        // The address is stored as a 32-bit word. Zeroing it afterwards means a second call does
        // not delete the mesh again.
        if (mesh != 0u)
        {
            DeleteMesh((NordeTo.Mesh*)mesh, 1u);
        }
        *(int*)analysis = 0;
    }

    /// <summary>
    /// Reads the STL file into a new mesh, replacing any earlier one, and fills in the area, the
    /// volume and, when asked, the unmatched edges. Returns 2 for a binary file, 1 for an ASCII
    /// one, and 0, with every result 0, when the file was not read as STL.
    /// </summary>
    internal static unsafe int ModelAnalysisAnalyze(ModelAnalysis* analysis, sbyte* inFileName, [MarshalAs(UnmanagedType.U1)] bool inFindUnmatchedEdges)
    {
        // Dtor then Ctor frees any mesh from an earlier call and zeroes all results, so a failed
        // read leaves area, volume and edges at 0. The block must already have been constructed,
        // or Dtor would delete a garbage address.
        ModelAnalysisDtor(analysis);
        ModelAnalysisCtor(analysis);
        // The 152-byte mesh is owned by the analysis through offset 0 and outlives the file
        // reader.
        NordeTo.Mesh* mesh = MeshCtor((NordeTo.Mesh*)@new(152u));
        *(int*)analysis = (int)mesh;
        // The volume needs true normals, so they are calculated from the points.
        STLFileIO* stlFile = STLFileIOCtor((STLFileIO*)@new(48u), mesh, false, true);
        int fileType = STLFileIORead(stlFile, inFileName) ? (IsBinary(stlFile) ? 2 : 1) : 0;
        // A failed read gives a count of 0, so neither the summing loop nor the edge search runs.
        int count = fileType == 0 ? 0 : GetFacetCount(stlFile);
        STLFileIODtor(stlFile);
        delete((void*)stlFile);
        // One 96-byte triangle is reused for every facet and later handed to CountUnmatchedEdges
        // as scratch space.
        NordeTo.Triangle* facet = (NordeTo.Triangle*)@new(96u);
        double area = 0.0;
        double volume = 0.0;
        for (int index = 0; index < count; index++)
        {
            MeshGetFacet(mesh, index, facet);
            area = area + TriangleArea(facet);
            volume = volume + TriangleVolume(facet);
        }
        *(double*)((byte*)analysis + 56) = area;
        *(double*)((byte*)analysis + 64) = volume;
        // When edges are not requested or there are no facets, offset 76 keeps the 0 written by
        // ModelAnalysisCtor.
        if (inFindUnmatchedEdges && count > 0)
        {
            *(int*)((byte*)analysis + 76) = CountUnmatchedEdges(mesh, count, facet);
        }
        delete((void*)facet);
        return fileType;
    }

    /// <summary>
    /// Every facet gives its three directed edges, with its normal. Sorted by their key, an edge
    /// for which FindMatchingEdge finds no reversed twin within 0.001 is unmatched.
    /// </summary>
    internal static unsafe int CountUnmatchedEdges(NordeTo.Mesh* mesh, int count, NordeTo.Triangle* facet)
    {
        EdgeInfoCollection* edges = EdgeInfoCollectionCtor((EdgeInfoCollection*)@new(16u));
        EdgeInfo* edge = (EdgeInfo*)@new(40u);
        // Reading the facet as doubles lets the normal at indices 0-2 and the points at 3-11 be
        // addressed directly.
        double* values = (double*)facet;
        for (int index = 0; index < count; index++)
        {
            MeshGetFacet(mesh, index, facet);
            for (int side = 0; side < 3; side++)
            {
                // The points are doubles 3-11; an edge runs from one point to the next.
                double* start = values + 3 + side * 3;
                // For side 2 the end index is (3 % 3) * 3, so it wraps to the first point and the
                // third edge closes the triangle. Side 0 runs from values+3 to values+6.
                double* end = values + 3 + (side + 1) % 3 * 3;
                EdgeInfoCtor(edge, (float)start[0], (float)start[1], (float)start[2], (float)end[0], (float)end[1], (float)end[2], (float)values[0], (float)values[1], (float)values[2]);
                PodVectorAppend((NordeTo.PodVector*)edges, edge, 40);
            }
        }
        EdgeInfoCollectionSort(edges);
        // The collection keeps its begin pointer at +4 as a 32-bit word, and records are 40 bytes
        // apart, so record i sits at begin + i * 40.
        int begin = *(int*)((byte*)edges + 4);
        int unmatched = 0;
        // The loop visits count * 3 records, the same number appended above: 12 facets give 36
        // edge lookups.
        for (int index = 0; index < count * 3; index++)
        {
            if (FindMatchingEdge(edges, (EdgeInfo*)(begin + index * 40), 0.001f) == null)
            {
                unmatched = unmatched + 1;
            }
        }
        EdgeInfoCollectionDtor(edges);
        delete((void*)edges);
        delete((void*)edge);
        return unmatched;
    }

    internal static unsafe double GetArea(ModelAnalysis* analysis)
    {
        return *(double*)((byte*)analysis + 56);
    }

    internal static unsafe double GetVolume(ModelAnalysis* analysis)
    {
        return *(double*)((byte*)analysis + 64);
    }

    internal static unsafe uint GetUnmatchedEdges(ModelAnalysis* analysis)
    {
        return (uint)(*(int*)((byte*)analysis + 76));
    }

    /// <summary>
    /// Returns the address passed in whether or not the memory was freed.
    /// </summary>
    internal static unsafe void* DestroyAnalysis(ModelAnalysis* analysis, uint flags)
    {
        ModelAnalysisDtor(analysis);
        // Bit 0 of flags decides whether the memory is also freed. With it clear, only the
        // destructor runs and the block stays allocated.
        if ((flags & 1u) != 0u)
        {
            delete((void*)analysis);
        }
        return (void*)analysis;
    }

    internal static unsafe void ResetAnalysis(ModelAnalysis* analysis)
    {
        // Runs ModelAnalysisDtor without freeing, so the caller still owns the memory.
        ModelAnalysisDtor(analysis);
    }
}
