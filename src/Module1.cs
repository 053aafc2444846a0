/*
 * Declares Module1's shared static state and the native entry points the rest of the program calls
 * into: Win32 kernel, user and GDI functions, GDI+, OpenGL and GLU, the C runtime, OLE Automation
 * strings, and C++ library string and exception members. The static fields carry
 * FixedAddressValueType, so their storage does not move and unsafe code can hand their addresses
 * to native calls without pinning. There is no logic here: each extern is a binding whose meaning
 * comes from the native contract. Many of these bindings come in pairs that must be called in
 * order, such as startup and shutdown, get and release, enter and leave, or construct and destroy.
 * Sizes, window longs and message parameters are declared as 32-bit uint or int, so the signatures
 * match the native layout only in a 32-bit process.
 */
using std;
#pragma warning disable 626
internal partial class Module1
{
    /// <summary>
    /// Fixed-address static: its storage stays at one location for the life of the application
    /// domain. A pointer taken to it in unsafe code therefore stays valid across garbage
    /// collections without a fixed statement.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int ProgressCount;

    /// <summary>
    /// Same fixed-address rule as ProgressCount. CurrentProgress, PreviousProgress, TargetProgress
    /// and DefaultProgress all share the Progress.State type.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static Progress.State CurrentProgress;

    /// <summary>
    /// A managed bool occupies one byte, so native code given its address must read and write a
    /// single byte rather than a four-byte Win32 BOOL.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool IsRunning;

    /// <summary>
    /// As a value-type static, copying it into a local copies the whole Progress.State; changes to
    /// the copy must be written back to the field before other code sees them.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static Progress.State PreviousProgress;

    /// <summary>
    /// A 32-bit int at a fixed, naturally aligned address, which meets the alignment
    /// InterlockedIncrement and InterlockedDecrement require of their target.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int StepCount;

    /// <summary>
    /// Assigning between this field and the other Progress.State fields copies the value, so the
    /// fields never alias each other.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static Progress.State TargetProgress;

    /// <summary>
    /// A separate fixed-address slot of the same type, so setting another Progress.State field from
    /// it is a plain value assignment.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static Progress.State DefaultProgress;

    /// <summary>
    /// The only static of type ProgressData; as with the others, unsafe code may keep a pointer to
    /// it for as long as the application domain lives.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ProgressData Settings;

    /// <summary>
    /// Closes a kernel handle and returns nonzero on success. Handles from CreateFileA,
    /// CreateFileMappingA and DuplicateHandle each need exactly one close, as do both handles that
    /// CreateProcessA writes; the pseudo-handle from GetCurrentProcess needs none.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "CloseHandle", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CloseHandle(void* p0);

    /// <summary>
    /// Packs the OS version into one uint: the low byte is the major version and the next byte the
    /// minor. A low word of 0x0106 therefore reads as major 6, minor 1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetVersion", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern uint GetVersion();

    /// <summary>
    /// Copies wide string p2, terminator included, into p0. p1 is the destination capacity in
    /// characters, not bytes, so a five-character source needs p1 of at least 6; a nonzero result
    /// is an error.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "wcscpy_s", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int wcscpy_s(char* p0, uint p1, char* p2);

    /// <summary>
    /// Releases a critical section's resources. No thread may own it or wait on it at that moment,
    /// and it must not be entered again unless it is initialized first.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "DeleteCriticalSection", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// Returns 1, 2 or 3 for less, equal or greater, and 0 on failure; subtracting 2 gives a
    /// C-style sign, so equal strings give 2 - 2 = 0. p0 is the locale, p1 the flags, and a length
    /// of -1 means null-terminated.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "CompareStringA", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CompareStringA(uint p0, uint p1, sbyte* p2, int p3, sbyte* p4, int p5);

    /// <summary>
    /// Wide form of CompareStringA with the same 1/2/3 results and 0 on failure; p3 and p5 count
    /// characters, and -1 again means measure up to the terminator.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "CompareStringW", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CompareStringW(uint p0, uint p1, char* p2, int p3, char* p4, int p5);

    /// <summary>
    /// Case-insensitive comparison of two null-terminated wide strings, giving a negative, zero or
    /// positive result; unlike CompareStringW it has no separate failure value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "lstrcmpiW", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int lstrcmpiW(char* p0, char* p1);

    /// <summary>
    /// Frees a BSTR from SysAllocStringByteLen. The pointer addresses the data, and the length
    /// prefix sits just before it, so only pointers from the Sys allocation functions may be
    /// passed.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("oleaut32.dll", EntryPoint = "SysFreeString", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SysFreeString(char* p0);

    /// <summary>
    /// Reads the byte length stored in the BSTR prefix, without the terminator, so embedded zero
    /// bytes are counted: a 7-byte allocation reports 7 even when its third byte is zero.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("oleaut32.dll", EntryPoint = "SysStringByteLen", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint SysStringByteLen(char* p0);

    /// <summary>
    /// Raises a native C++ exception: p0 is the exception object and p1 describes its type for
    /// catch matching. It does not return normally, so nothing after the call runs on that path.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "_CxxThrowException", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    /// <summary>
    /// Upper-cases the null-terminated string at p0 in place and returns p0. When the pointer's
    /// high word is zero, its low word is taken as a single character, and the converted character
    /// comes back the same way.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "CharUpperA", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* CharUpperA(sbyte* p0);

    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "delete", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void delete(void* p0);

    /// <summary>
    /// ANSI form of lstrcmpiW: a case-insensitive, negative, zero or positive comparison of
    /// null-terminated byte strings.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "lstrcmpiA", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int lstrcmpiA(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Atomically stores p1 at p0 and returns the previous value, so a caller can set a flag and
    /// learn in one step whether it was already set. p0 must be 32-bit aligned and must not move.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "InterlockedExchange", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int InterlockedExchange(int* p0, int p1);

    /// <summary>
    /// Wide in-place lower-case conversion, with the same single-character rule as CharUpperA when
    /// the pointer's high word is zero.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "CharLowerW", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe char* CharLowerW(char* p0);

    /// <summary>
    /// Classifies each of the p3 characters at p2 and writes one ushort of flags per character to
    /// p4, so p4 needs at least p3 entries. p0 is the locale, p1 picks the flag set, and nonzero
    /// means success.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetStringTypeExA", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetStringTypeExA(uint p0, uint p1, sbyte* p2, int p3, ushort* p4);

    /// <summary>
    /// Returns the length in characters of the wide string at p0, not counting the terminator.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "lstrlenW", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int lstrlenW(char* p0);

    /// <summary>
    /// Converts p3 bytes at p2 from code page p0 into UTF-16 at p4, whose capacity p5 counts
    /// characters. With p5 = 0 it only returns the count needed; with p3 = -1 the terminator is
    /// included, so "abc" needs 4. Returns 0 on failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "MultiByteToWideChar", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, char* p4, int p5);

    /// <summary>
    /// Copies variable p0's value into p1, a buffer of p2 characters. If it fits, the result is the
    /// length without the terminator; if not, the size needed with it. A 4-character value gives 4
    /// into a 10-character buffer and 5 into a 2-character one; 0 means not set.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetEnvironmentVariableA", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint GetEnvironmentVariableA(sbyte* p0, sbyte* p1, uint p2);

    /// <summary>
    /// Releases memory from NewArray; array memory must not be passed to delete or free.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "??_V@YAXPAX@Z", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DeleteArray(void* p0);

    /// <summary>
    /// Wide form of GetStringTypeExA; p3 counts characters, and p4 again needs one ushort per
    /// character.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetStringTypeExW", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetStringTypeExW(uint p0, uint p1, char* p2, int p3, ushort* p4);

    /// <summary>
    /// ANSI in-place lower-case conversion, with the same pointer-or-character rule as CharUpperA.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "CharLowerA", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* CharLowerA(sbyte* p0);

    /// <summary>
    /// Converts p3 UTF-16 characters at p2 into code page p0 at p4, whose capacity p5 counts bytes;
    /// p5 = 0 returns the bytes needed. p6 supplies a fallback character and p7 reports whether it
    /// was used; both must be null for UTF-8 and UTF-7.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "WideCharToMultiByte", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

    /// <summary>
    /// Wide in-place upper-case conversion, with the same contract as CharUpperA.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "CharUpperW", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe char* CharUpperW(char* p0);

    /// <summary>
    /// Allocates a BSTR of p1 bytes plus a terminator and fills it from p0, or leaves it
    /// uninitialized when p0 is null. The caller owns the result and frees it with SysFreeString;
    /// null means the allocation failed.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("oleaut32.dll", EntryPoint = "SysAllocStringByteLen", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe char* SysAllocStringByteLen(sbyte* p0, uint p1);

    /// <summary>
    /// Restores the stack guard page after a caught stack overflow has been unwound, returning
    /// nonzero on success; without it, a second overflow on that thread finds no guard page.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "_resetstkoflw", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int _resetstkoflw();

    /// <summary>
    /// Clears p0's old contents, then copies p1 into it. Strings and arrays are duplicated rather
    /// than shared, so each variant must be cleared separately; the result is an HRESULT, 0 on
    /// success.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("oleaut32.dll", EntryPoint = "VariantCopy", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);

    /// <summary>
    /// Allocates p0 bytes from the C runtime heap and returns null on failure; release with free.
    /// The size is a 32-bit uint, which caps a single request.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "malloc", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* malloc(uint p0);

    /// <summary>
    /// Allocates p0 elements of p1 bytes each, all zeroed: 10 elements of 8 bytes give 80 zero
    /// bytes. Returns null on failure, including when the product overflows; release with free.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "calloc", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* calloc(uint p0, uint p1);

    /// <summary>
    /// Returns a pseudo-handle to this process rather than a real handle. It is meaningful only
    /// inside this process, needs no CloseHandle, and DuplicateHandle can turn it into a real
    /// handle.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetCurrentProcess", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* GetCurrentProcess();

    /// <summary>
    /// Returns a block from malloc, calloc or _recalloc to the C runtime heap; a null pointer is
    /// ignored.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "free", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free(void* p0);

    /// <summary>
    /// Atomically subtracts one from the int at p0 and returns the new value, so exactly one caller
    /// sees the count go from 1 to 0. p0 must be 32-bit aligned.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "InterlockedDecrement", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int InterlockedDecrement(int* p0);

    /// <summary>
    /// Atomically adds one to the int at p0 and returns the result; two threads incrementing 5
    /// together see 6 and 7, not 6 twice.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "InterlockedIncrement", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int InterlockedIncrement(int* p0);

    /// <summary>
    /// Length in bytes of a null-terminated ANSI string, not counting the terminator.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "lstrlenA", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int lstrlenA(sbyte* p0);

    /// <summary>
    /// Wide form of GetEnvironmentVariableA, with the same two meanings of the result; p2 and the
    /// result count characters.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetEnvironmentVariableW", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint GetEnvironmentVariableW(char* p0, char* p1, uint p2);

    /// <summary>
    /// Thiscall binding: p0 is the object acted on. This overload initializes p0 from another
    /// object of the same type, p1; p0 must point at memory sized for the native object and must
    /// later reach DestroyString.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", EntryPoint = "??0?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QAE@ABV01@@Z", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe StdBaseObject* ConstructString(StdBaseObject* p0, StdBaseObject* p1);

    /// <summary>
    /// Counterpart of every ConstructString overload, run once on p0. After it, p0's memory may be
    /// reused, and pointers from GetStringData are no longer valid.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", EntryPoint = "??1?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QAE@XZ", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DestroyString(StdBaseObject* p0);

    /// <summary>
    /// Returns p0's character data as a null-terminated byte string. It is valid only while p0 is
    /// alive and unchanged, so copy it before any AssignString or DestroyString on p0.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", EntryPoint = "?c_str@?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QBEPBDXZ", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* GetStringData(StdBaseObject* p0);

    /// <summary>
    /// Thiscall assignment from p1 into p0, both AssignableBlockA objects, returning a pointer to
    /// the assigned object; both must already be constructed.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", EntryPoint = "??4?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QAEAAV01@ABV01@@Z", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe AssignableBlockA* AssignBlock(AssignableBlockA* p0, AssignableBlockA* p1);

    /// <summary>
    /// Overload that initializes p0 from the null-terminated byte string p1; like the other
    /// overloads, it must be balanced by DestroyString.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", EntryPoint = "??0?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QAE@PBD@Z", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe StdBaseObject* ConstructString(StdBaseObject* p0, sbyte* p1);

    /// <summary>
    /// Returns the message held by exception object p0. The text belongs to p0, so read or copy it
    /// before DestroyException runs on p0.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "?what@exception@std@@UBEPBDXZ", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* GetExceptionMessage(std.exception* p0);

    /// <summary>
    /// Formats p2 with the argument list p3 into p0, a buffer of p1 bytes that must include room
    /// for the terminator. Returns the number of characters written, or -1 on error.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "vsprintf_s", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int vsprintf_s(sbyte* p0, uint p1, sbyte* p2, sbyte* p3);

    /// <summary>
    /// Returns how many characters format p0 would produce with arguments p1, not counting the
    /// terminator. vsprintf_s therefore needs one more: "%d items" with 42 gives 8, so its buffer
    /// must be at least 9.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "_vscprintf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int _vscprintf(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Stores p2 at index p1 of window p0 and returns the previous value. Since 0 can be a real old
    /// value, failure shows only when the last error is cleared before the call and is found set
    /// after it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetWindowLongA", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SetWindowLongA(HWND__* p0, int p1, int p2);

    /// <summary>
    /// Reads the 32-bit value at index p1 of window p0; as with SetWindowLongA, 0 is both a valid
    /// value and the failure result.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetWindowLongA", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetWindowLongA(HWND__* p0, int p1);

    /// <summary>
    /// Starts a program. p1, the command line, must be writable memory, because the function may
    /// modify it; a nonzero p4 lets the child inherit inheritable handles, and p8 must have its
    /// size field set. On success it returns nonzero and fills p9 with a process handle and a
    /// thread handle, both to be closed.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "CreateProcessA", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CreateProcessA(sbyte* p0, sbyte* p1, _SECURITY_ATTRIBUTES* p2, _SECURITY_ATTRIBUTES* p3, int p4, uint p5, void* p6, sbyte* p7, _STARTUPINFOA* p8, _PROCESS_INFORMATION* p9);

    /// <summary>
    /// Copies handle p1 from process p0 into process p2, writing the new handle to p3 with access
    /// p4, inheritance p5 and options p6. With GetCurrentProcess as both p0 and p2 and a
    /// pseudo-handle as p1, the result is a real handle that needs CloseHandle.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "DuplicateHandle", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int DuplicateHandle(void* p0, void* p1, void* p2, void** p3, uint p4, int p5, uint p6);

    /// <summary>
    /// Must succeed before any other Gdip call; it writes the token that GdiplusShutdown needs to
    /// p0. p2 may be null unless p1 asks GDI+ not to run its own background thread.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdiplus.dll", EntryPoint = "GdiplusStartup", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe Gdiplus.Status GdiplusStartup(uint* p0, Gdiplus.GdiplusStartupInput* p1, Gdiplus.GdiplusStartupOutput* p2);

    /// <summary>
    /// Takes the token from GdiplusStartup. Every image, path or string format made through the
    /// Gdip imports must be disposed before this call, since none can be used after it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdiplus.dll", EntryPoint = "GdiplusShutdown", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void GdiplusShutdown(uint p0);

    /// <summary>
    /// First step of a two-step query: writes the number of encoders to p0 and the total byte size
    /// to p1. That size exceeds count times the ImageCodecInfo size, because the buffer also holds
    /// the encoders' strings.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdiplus.dll", EntryPoint = "GdipGetImageEncodersSize", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe Gdiplus.Status GdipGetImageEncodersSize(uint* p0, uint* p1);

    /// <summary>
    /// Second step: p0 and p1 must be the count and size from GdipGetImageEncodersSize, and p2 must
    /// point to p1 bytes. With 5 encoders and a size of 1000, that means 1000 bytes, not five
    /// records; the strings point into the same buffer, so it must outlive their use.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdiplus.dll", EntryPoint = "GdipGetImageEncoders", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe Gdiplus.Status GdipGetImageEncoders(uint p0, uint p1, Gdiplus.ImageCodecInfo* p2);

    /// <summary>
    /// Returns a pointer into p0 at the dot of the last extension, or at the terminator when there
    /// is none. For "a\b.tar.gz" it points at ".gz"; for "readme" it points at the empty string at
    /// the end.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("shlwapi.dll", EntryPoint = "PathFindExtensionW", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe char* PathFindExtensionW(char* p0);

    /// <summary>
    /// ANSI form of PathFindExtensionW; the result points inside p0, so it is valid only while p0's
    /// buffer is.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("shlwapi.dll", EntryPoint = "PathFindExtensionA", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* PathFindExtensionA(sbyte* p0);

    /// <summary>
    /// Releases memory from GdipAlloc; blocks from other allocators must not be passed here.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdiplus.dll", EntryPoint = "GdipFree", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void GdipFree(void* p0);

    /// <summary>
    /// Writes an independent copy of image p0 to p1; the clone has its own lifetime and needs its
    /// own GdipDisposeImage.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdiplus.dll", EntryPoint = "GdipCloneImage", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe Gdiplus.Status GdipCloneImage(Gdiplus.GpImage* p0, Gdiplus.GpImage** p1);

    /// <summary>
    /// Allocates p0 bytes from GDI+'s allocator, null on failure; GDI+ must be started, and the
    /// block is freed with GdipFree.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdiplus.dll", EntryPoint = "GdipAlloc", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* GdipAlloc(uint p0);

    /// <summary>
    /// Destroys an image or bitmap that GDI+ created or cloned; each object goes through here once,
    /// and before GdiplusShutdown.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdiplus.dll", EntryPoint = "GdipDisposeImage", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe Gdiplus.Status GdipDisposeImage(Gdiplus.GpImage* p0);

    /// <summary>
    /// Creates a bitmap p0 wide and p1 high, with stride p2 and pixel format p3, over pixels at p4,
    /// and writes it to p5. The stride must be a multiple of 4 covering one row: 101 pixels at 3
    /// bytes take 303 bytes, padded to 304. When p4 is non-null, that memory must stay alive and
    /// unmoved for the bitmap's lifetime.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdiplus.dll", EntryPoint = "GdipCreateBitmapFromScan0", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe Gdiplus.Status GdipCreateBitmapFromScan0(int p0, int p1, int p2, int p3, byte* p4, Gdiplus.GpBitmap** p5);

    /// <summary>
    /// Builds a GDI+ bitmap from GDI bitmap p0 and optional palette p1, writing it to p2. The GDI
    /// bitmap should not be selected into a device context during the call, and the result is
    /// disposed on its own.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdiplus.dll", EntryPoint = "GdipCreateBitmapFromHBITMAP", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe Gdiplus.Status GdipCreateBitmapFromHBITMAP(HBITMAP__* p0, HPALETTE__* p1, Gdiplus.GpBitmap** p2);

    /// <summary>
    /// Writes image p0 to the wide path p1 with the encoder identified by p2, such as one listed by
    /// GdipGetImageEncoders; p3 holds encoder parameters or null.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdiplus.dll", EntryPoint = "GdipSaveImageToFile", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe Gdiplus.Status GdipSaveImageToFile(Gdiplus.GpImage* p0, char* p1, _GUID* p2, Gdiplus.EncoderParameters* p3);

    /// <summary>
    /// Integer absolute value; int.MinValue has no positive counterpart in 32 bits, so it is not a
    /// meaningful input.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "abs", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int abs(int p0);

    /// <summary>
    /// Copies string format p0 into a new object written to p1; the copy must be deleted on its
    /// own.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdiplus.dll", EntryPoint = "GdipCloneStringFormat", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe Gdiplus.Status GdipCloneStringFormat(Gdiplus.GpStringFormat* p0, Gdiplus.GpStringFormat** p1);

    /// <summary>
    /// Copies path p0, with its points, into a new path at p1 that has its own lifetime from then
    /// on.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdiplus.dll", EntryPoint = "GdipClonePath", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe Gdiplus.Status GdipClonePath(Gdiplus.GpPath* p0, Gdiplus.GpPath** p1);

    /// <summary>
    /// Like FindResourceA, but also filters by language p3; note that p1 is the type and p2 the
    /// name here, the reverse of FindResourceA. Either may be an integer identifier in the
    /// pointer's low word; null means not found.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "FindResourceExA", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe HRSRC__* FindResourceExA(HINSTANCE__* p0, sbyte* p1, sbyte* p2, ushort p3);

    /// <summary>
    /// Second step after finding: p1 must come from FindResourceA or FindResourceExA on the same
    /// module p0, and the handle returned needs no freeing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "LoadResource", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* LoadResource(HINSTANCE__* p0, HRSRC__* p1);

    /// <summary>
    /// Turns the LoadResource handle into a pointer to the resource bytes. The bytes are read-only
    /// and stay valid while the module is loaded; there is nothing to unlock.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "LockResource", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* LockResource(void* p0);

    /// <summary>
    /// Byte size of resource p1 in module p0, or 0 on failure; together with LockResource it gives
    /// the pointer and length to read.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "SizeofResource", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint SizeofResource(HINSTANCE__* p0, HRSRC__* p1);

    /// <summary>
    /// Finds resource p1 of type p2 in module p0 (name before type), returning null if there is
    /// none. The order of use is find, load, lock, then size.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "FindResourceA", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe HRSRC__* FindResourceA(HINSTANCE__* p0, sbyte* p1, sbyte* p2);

    /// <summary>
    /// Fills p3, whose size p2 must state, with the details of pixel format p1 on context p0, and
    /// returns the highest format index available; indices start at 1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "DescribePixelFormat", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int DescribePixelFormat(HDC__* p0, int p1, uint p2, tagPIXELFORMATDESCRIPTOR* p3);

    /// <summary>
    /// Returns context p0's value for capability index p1, such as bits per pixel or pixels per
    /// logical inch.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "GetDeviceCaps", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetDeviceCaps(HDC__* p0, int p1);

    /// <summary>
    /// Thiscall binding that initializes the exception at p0 from the exception p1; the new object
    /// needs its own DestroyException.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "??0exception@std@@QAE@ABV01@@Z", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.exception* ConstructException(std.exception* p0, std.exception* p1);

    /// <summary>
    /// Creates an OpenGL rendering context for p0, whose pixel format must already be set, and
    /// returns null on failure. The context does nothing until wglMakeCurrent binds it to a thread.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "wglCreateContext", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe HGLRC__* wglCreateContext(HDC__* p0);

    /// <summary>
    /// Applies pixel format p1 to context p0, with p2 as its descriptor. A window's pixel format
    /// can be set only once, so a later call with another format fails.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "SetPixelFormat", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SetPixelFormat(HDC__* p0, int p1, tagPIXELFORMATDESCRIPTOR* p2);

    /// <summary>
    /// Returns the index of the supported format closest to descriptor p1, or 0 on failure; the
    /// match may differ from the request, and DescribePixelFormat shows what was chosen.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "ChoosePixelFormat", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ChoosePixelFormat(HDC__* p0, tagPIXELFORMATDESCRIPTOR* p1);

    /// <summary>
    /// Deletes a context from CreateCompatibleDC; contexts from GetDC go to ReleaseDC instead.
    /// Objects selected into it should be swapped back out first.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "DeleteDC", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int DeleteDC(HDC__* p0);

    /// <summary>
    /// Default handling for message p1 sent to window p0, with parameters p2 and p3 declared as
    /// 32-bit values; a window procedure passes here the messages it does not handle itself.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "DefWindowProcA", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int DefWindowProcA(HWND__* p0, uint p1, uint p2, int p3);

    /// <summary>
    /// Declared without a DllImport, so no library or entry point is named here; PreserveSig keeps
    /// the void signature exactly as written.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ReleaseObject(void* p0);

    /// <summary>
    /// Removes rectangle p1 from window p0's update region, so it generates no WM_PAINT; a null p1
    /// covers the whole client area.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "ValidateRect", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ValidateRect(HWND__* p0, tagRECT* p1);

    /// <summary>
    /// Presents the back buffer of a double-buffered pixel format on p0, returning nonzero on
    /// success.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "SwapBuffers", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SwapBuffers(HDC__* p0);

    /// <summary>
    /// Balances GetDC for the same window p0 and context p1; returns 1 when the context was
    /// released.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "ReleaseDC", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ReleaseDC(HWND__* p0, HDC__* p1);

    /// <summary>
    /// Returns a device context for p0's client area, or for the screen when p0 is null; each
    /// successful call needs one ReleaseDC.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetDC", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe HDC__* GetDC(HWND__* p0);

    /// <summary>
    /// Finds the last occurrence of character p1 in multibyte string p0, treating lead and trail
    /// bytes as one character, and returns it or null. Searching "a\b\c" for a backslash returns
    /// the second one.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "_mbsrchr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe byte* _mbsrchr(byte* p0, uint p1);

    /// <summary>
    /// Raises a structured exception with code p0 and flags p1, passing p2 arguments read from p3,
    /// at most 15; when p2 is 0, p3 is ignored.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "RaiseException", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void RaiseException(uint p0, uint p1, uint p2, uint* p3);

    /// <summary>
    /// Maps window coordinates p0, p1, p2 back to object space through modelview p3, projection p4
    /// and viewport p5, writing x, y and z to p6, p7 and p8; returns 1 on success. Window y counts
    /// up from the bottom, so a mouse y of 100 in a 600-pixel-high viewport becomes 600 - 100 =
    /// 500. A p2 of 0 or 1 gives the near or far plane.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("glu32.dll", EntryPoint = "gluUnProject", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int gluUnProject(double p0, double p1, double p2, double* p3, double* p4, int* p5, double* p6, double* p7, double* p8);

    /// <summary>
    /// Reads integer state p0 into p1, which must hold every value of that state: four for the
    /// viewport that gluUnProject takes.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glGetIntegerv", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void glGetIntegerv(uint p0, int* p1);

    /// <summary>
    /// Reads double state p0 into p1; a matrix query fills 16 values in column-major order, the
    /// layout gluUnProject and glMultMatrixd take.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glGetDoublev", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void glGetDoublev(uint p0, double* p1);

    /// <summary>
    /// Triggers the C runtime's invalid-parameter handling without details; unless an installed
    /// handler returns, the process ends.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "_invalid_parameter_noinfo", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void _invalid_parameter_noinfo();

    /// <summary>
    /// Must be called by the owning thread once per EnterCriticalSection: a thread that entered
    /// twice must leave twice before another thread can enter.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "LeaveCriticalSection", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// Blocks until the calling thread owns the section. The owner may enter again without
    /// blocking, which raises a count that LeaveCriticalSection must bring back to zero.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "EnterCriticalSection", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void EnterCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// Waits up to p1 milliseconds for handle p0 to be signalled, with 0xFFFFFFFF meaning no limit.
    /// Returns 0 when signalled, 258 on timeout and 0xFFFFFFFF on failure; a process handle is
    /// signalled when the process exits.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "WaitForSingleObject", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint WaitForSingleObject(void* p0, uint p1);

    /// <summary>
    /// Returns the length of p0's leading run made only of characters in p1: with p1 " " and p0 "
    /// ab" it returns 2, the index of the first non-space.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "wcsspn", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint wcsspn(char* p0, char* p1);

    /// <summary>
    /// Returns the length of p0's leading run that has none of p1's characters, which is the index
    /// of the first match, or the whole length when there is none: "key=value" with "=" gives 3.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "wcscspn", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint wcscspn(char* p0, char* p1);

    /// <summary>
    /// Case-insensitive comparison of wide strings under the C runtime's locale, returning
    /// negative, zero or positive.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "_wcsicmp", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int _wcsicmp(char* p0, char* p1);

    /// <summary>
    /// Reads float state p0 into p1, which must hold every value of that state, such as 16 for a
    /// matrix.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glGetFloatv", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void glGetFloatv(uint p0, float* p1);

    /// <summary>
    /// Sets the normal used for the following vertices; lighting assumes unit length unless
    /// normalization is enabled, so scaled normals change the shading.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glNormal3f", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glNormal3f(float p0, float p1, float p2);

    /// <summary>
    /// Emits a vertex with the current color and normal; it is valid only between glBegin and
    /// glEnd.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glVertex3d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glVertex3d(double p0, double p1, double p2);

    /// <summary>
    /// Sets the rasterized line width in pixels; p0 must be greater than 0.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glLineWidth", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glLineWidth(float p0);

    /// <summary>
    /// Sets the current color from three components, with alpha set to 1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glColor3d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glColor3d(double p0, double p1, double p2);

    /// <summary>
    /// Turns off an array enabled by glEnableClientState; an array left enabled is read by every
    /// later glDrawArrays.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glDisableClientState", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glDisableClientState(uint p0);

    /// <summary>
    /// Draws p2 vertices of primitive p0 from the enabled arrays, starting at index p1; with
    /// triangles, p1 = 3 and p2 = 6 draw vertices 3 to 8 as two triangles. The arrays must hold at
    /// least p1 + p2 entries.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glDrawArrays", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glDrawArrays(uint p0, int p1, int p2);

    /// <summary>
    /// Points the normal array at p2, with type p0 and stride p1. Normals always have three
    /// components, so there is no size argument, and a stride of 0 means tightly packed. The memory
    /// is read at draw time, so managed arrays must stay pinned until then.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glNormalPointer", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void glNormalPointer(uint p0, int p1, void* p2);

    /// <summary>
    /// Points the vertex array at p3, with p0 components of type p1 and stride p2; three tightly
    /// packed floats may use stride 0 or 12. The memory must not move before drawing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glVertexPointer", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void glVertexPointer(int p0, uint p1, int p2, void* p3);

    /// <summary>
    /// Enables a client-side array so that glDrawArrays reads it; the matching pointer must be set
    /// before drawing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glEnableClientState", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glEnableClientState(uint p0);

    /// <summary>
    /// Chooses whether faces p0 are drawn filled, as lines or as points (p1). The choice stays in
    /// effect for later drawing until it is set again.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glPolygonMode", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glPolygonMode(uint p0, uint p1);

    /// <summary>
    /// Float form of glColor3d, with alpha again set to 1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glColor3f", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glColor3f(float p0, float p1, float p2);

    /// <summary>
    /// Maps normalized depth into the window range from p0 to p1, each clamped to 0 to 1. Under the
    /// default depth test, geometry drawn with 0 to 0.5 stays in front of geometry drawn with 0.5
    /// to 1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glDepthRange", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glDepthRange(double p0, double p1);

    /// <summary>
    /// Replays display list p0; a name with no compiled list does nothing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glCallList", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glCallList(uint p0);

    /// <summary>
    /// Closes the list opened by glNewList; the two calls must be strictly paired and cannot nest.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glEndList", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glEndList();

    /// <summary>
    /// Starts recording into list p0 with mode p1, either compile only or compile and execute. What
    /// follows until glEndList replaces the list's earlier contents.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glNewList", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glNewList(uint p0, uint p1);

    /// <summary>
    /// Reserves p0 contiguous list names and returns the first, or 0 on failure: a return of 7 for
    /// p0 = 3 means lists 7, 8 and 9.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glGenLists", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern uint glGenLists(int p0);

    /// <summary>
    /// Deletes p1 lists starting at p0, so the lists from glGenLists(3) returning 7 are freed with
    /// p0 = 7 and p1 = 3; names not in use are ignored.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glDeleteLists", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glDeleteLists(uint p0, int p1);

    /// <summary>
    /// Selects which faces are culled; the choice has effect only while culling is enabled through
    /// glEnable.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glCullFace", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glCullFace(uint p0);

    /// <summary>
    /// Chooses flat or smooth shading: flat gives a whole primitive one vertex's color, while
    /// smooth interpolates between vertices.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glShadeModel", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glShadeModel(uint p0);

    /// <summary>
    /// Sets the color that glClear writes, each component clamped to 0 to 1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glClearColor", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glClearColor(float p0, float p1, float p2, float p3);

    /// <summary>
    /// Ends the primitive started by glBegin; calls such as glEnable are valid only outside the
    /// pair.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glEnd", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glEnd();

    /// <summary>
    /// Float form of glVertex3d, likewise valid only between glBegin and glEnd.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glVertex3f", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glVertex3f(float p0, float p1, float p2);

    /// <summary>
    /// Starts a primitive of type p0, with vertices following until glEnd; a trailing incomplete
    /// primitive, such as two vertices of a triangle, is not drawn.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glBegin", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glBegin(uint p0);

    /// <summary>
    /// Allocates p0 bytes for an array; release with DeleteArray, not delete or free.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "??_U@YAPAXI@Z", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* NewArray(uint p0);

    /// <summary>
    /// Turns off capability p0; valid only outside glBegin and glEnd.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glDisable", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glDisable(uint p0);

    /// <summary>
    /// Sets source factor p0 and destination factor p1, used only while blending is enabled. Source
    /// alpha with one minus source alpha gives ordinary transparency: alpha 0.25 keeps 75% of the
    /// background.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glBlendFunc", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glBlendFunc(uint p0, uint p1);

    /// <summary>
    /// Sets one scalar material parameter p1, such as shininess, for faces p0.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glMaterialf", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glMaterialf(uint p0, uint p1, float p2);

    /// <summary>
    /// Sets a vector material parameter for faces p0 from p2; colors take four floats, so p2 must
    /// point at least at four.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glMaterialfv", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void glMaterialfv(uint p0, uint p1, float* p2);

    /// <summary>
    /// Sets parameter p1 of light p0 from p2. A position is transformed by the modelview matrix
    /// current when it is set, and a w of 0 makes the light directional.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glLightfv", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void glLightfv(uint p0, uint p1, float* p2);

    /// <summary>
    /// Sets a lighting-model parameter from p1, such as the global ambient color given as four
    /// floats.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glLightModelfv", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void glLightModelfv(uint p0, float* p1);

    /// <summary>
    /// Turns on capability p0; lighting, depth testing, culling and blending take effect only once
    /// enabled.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glEnable", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glEnable(uint p0);

    /// <summary>
    /// Shows a modal box with text p1 and caption p2, styled by p3, and returns the id of the
    /// pressed button, or 0 on failure; p0 is the owner window or null.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "MessageBoxA", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int MessageBoxA(HWND__* p0, sbyte* p1, sbyte* p2, uint p3);

    /// <summary>
    /// Copies up to p1 bytes of information about GDI object p0 into p2 and returns the bytes
    /// written; with p2 null it returns the size needed.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "GetObjectA", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetObjectA(void* p0, int p1, void* p2);

    /// <summary>
    /// Frees a GDI object, such as a bitmap from CreateDIBSection; the object must not be selected
    /// into a device context at that time.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "DeleteObject", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int DeleteObject(void* p0);

    /// <summary>
    /// Makes texture p1 current for target p0; binding 0 returns to the default texture.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glBindTexture", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glBindTexture(uint p0, uint p1);

    /// <summary>
    /// Deletes p0 textures whose names are read from p1. A deleted texture that is bound leaves the
    /// binding at 0, and 0 or unused names are ignored.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glDeleteTextures", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void glDeleteTextures(int p0, uint* p1);

    /// <summary>
    /// Writes p2 bytes from p1 to handle p0 and stores the count written at p3; p4 is null for
    /// synchronous handles. A nonzero return can still come with fewer bytes than asked.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "WriteFile", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int WriteFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

    /// <summary>
    /// Unmaps a view using the base address that MapViewOfFile or MapViewOfFileEx returned;
    /// pointers into the view are invalid afterward.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "UnmapViewOfFile", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int UnmapViewOfFile(void* p0);

    /// <summary>
    /// Declared without a DllImport; PreserveSig keeps its int result as a plain return value. p1
    /// is the only size passed by pointer, so it is the one the callee can write back.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int uncompress(byte* p0, uint* p1, byte* p2, uint p3);

    /// <summary>
    /// Builds a name in directory p0 from up to three prefix characters of p1 and writes it to p3,
    /// which needs room for 260 characters. With p2 = 0, a unique name is made and an empty file
    /// created, which must later be removed with DeleteFileA; a nonzero p2 is used as given and
    /// creates nothing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetTempFileNameA", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint GetTempFileNameA(sbyte* p0, sbyte* p1, uint p2, sbyte* p3);

    /// <summary>
    /// Writes the temporary directory, ending in a backslash, into p1 of p0 characters and returns
    /// its length; a result above p0 is the size needed, and 0 is failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetTempPathA", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint GetTempPathA(uint p0, sbyte* p1);

    /// <summary>
    /// Resizes a block from calloc or malloc to p1 elements of p2 bytes, zeroing any added part. It
    /// may move the block; after a null result, the old block stays valid and the caller still owns
    /// it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "_recalloc", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _recalloc(void* p0, uint p1, uint p2);

    /// <summary>
    /// Maps p4 bytes of mapping p0, or all of it when p4 is 0, from the 64-bit offset split into
    /// high p2 and low p3, with access p1. The offset must be a multiple of the allocation
    /// granularity; null means failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "MapViewOfFile", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* MapViewOfFile(void* p0, uint p1, uint p2, uint p3, uint p4);

    /// <summary>
    /// Same as MapViewOfFile, but requests base address p5; null lets the system choose, and an
    /// address already taken makes the call fail.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "MapViewOfFileEx", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* MapViewOfFileEx(void* p0, uint p1, uint p2, uint p3, uint p4, void* p5);

    /// <summary>
    /// Creates a mapping over file p0 with protection p2 and a maximum size split into high p3 and
    /// low p4, where both 0 means the file's current size; p5 is a name or null. Returns null on
    /// failure, and an empty file cannot be mapped with size 0.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "CreateFileMappingA", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* CreateFileMappingA(void* p0, _SECURITY_ATTRIBUTES* p1, uint p2, uint p3, uint p4, sbyte* p5);

    /// <summary>
    /// Deletes file p0, returning nonzero on success; it fails while another open handle does not
    /// allow deletion.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "DeleteFileA", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int DeleteFileA(sbyte* p0);

    /// <summary>
    /// Writes byte p0 to stream p1 and returns it, or -1 on error.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "fputc", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int fputc(int p0, _iobuf* p1);

    /// <summary>
    /// Writes p2 items of p1 bytes each from p0 and returns the number of whole items written, not
    /// bytes: 10 items of 4 bytes return 10 on success, and a smaller count means an error.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "fwrite", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint fwrite(void* p0, uint p1, uint p2, _iobuf* p3);

    /// <summary>
    /// Flushes and closes stream p0 from fopen, returning 0 on success; the stream pointer must not
    /// be used again.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "fclose", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int fclose(_iobuf* p0);

    /// <summary>
    /// Stores stream p0's position in the 64-bit value at p1 and returns 0 on success; the value is
    /// meant for restoring that position.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "fgetpos", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int fgetpos(_iobuf* p0, long* p1);

    /// <summary>
    /// Opens file p0 with mode string p1 and returns a stream, or null on failure; "wb" writes
    /// binary with no newline translation, which raw fwrite data needs.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "fopen", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe _iobuf* fopen(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Moves handle p0 by p1 plus the high 32 bits at p2, relative to method p3, returning the new
    /// low 32 bits and writing the high part to p2. 0xFFFFFFFF is also a valid low part, so only
    /// the last error confirms failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "SetFilePointer", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint SetFilePointer(void* p0, int p1, int* p2, uint p3);

    /// <summary>
    /// Reads up to p2 bytes into p1 and stores the count at p3; for a synchronous handle, a nonzero
    /// return with a count of 0 means end of file.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "ReadFile", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ReadFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

    /// <summary>
    /// Returns the size's low 32 bits and writes the high 32 bits to p1: a 5 GiB file gives high 1
    /// and low 1 GiB, since 5 × 2^30 − 2^32 = 2^30. A low part of 0xFFFFFFFF needs the last error
    /// to tell a real size from failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetFileSize", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint GetFileSize(void* p0, uint* p1);

    /// <summary>
    /// Opens or creates p0 with access p1, sharing p2, creation mode p4 and flags p5; p6 is a
    /// template or null. Failure returns INVALID_HANDLE_VALUE, a pointer of -1 rather than null, so
    /// results must be compared with that value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "CreateFileA", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* CreateFileA(sbyte* p0, uint p1, uint p2, _SECURITY_ATTRIBUTES* p3, uint p4, uint p5, void* p6);

    /// <summary>
    /// Allocates p0 bytes; release with delete, not free.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "new", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* @new(uint p0);

    /// <summary>
    /// Square root; a negative argument gives NaN, which _isnan detects.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "sqrt", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double sqrt(double p0);

    /// <summary>
    /// Sine of an angle in radians, so 90 degrees must be passed as about 1.5708, while glRotatef
    /// takes degrees.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "sin", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double sin(double p0);

    /// <summary>
    /// Raises p0 to the power p1: pow(2, 10) is 1024, and a negative base with a non-integral
    /// exponent gives NaN.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "pow", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double pow(double p0, double p1);

    /// <summary>
    /// Absolute value of a double; unlike abs, it has no input without a positive counterpart.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "fabs", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double fabs(double p0);

    /// <summary>
    /// Cosine in radians, like sin.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "cos", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double cos(double p0);

    /// <summary>
    /// Thiscall binding that default-initializes the exception at p0; it must be balanced by
    /// DestroyException.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "??0exception@std@@QAE@XZ", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.exception* ConstructException(std.exception* p0);

    /// <summary>
    /// Ends the life of an exception from any ConstructException overload; text from
    /// GetExceptionMessage must not be used afterward.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "??1exception@std@@UAE@XZ", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DestroyException(std.exception* p0);

    /// <summary>
    /// Overload whose p1 points at a pointer to a null-terminated message, one level of indirection
    /// more than the text itself.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "??0exception@std@@QAE@ABQBD@Z", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.exception* ConstructException(std.exception* p0, sbyte** p1);

    /// <summary>
    /// Suspends the calling thread for at least p0 milliseconds; 0 only gives the rest of the time
    /// slice to ready threads.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "Sleep", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void Sleep(uint p0);

    /// <summary>
    /// Declared without a DllImport; it takes an ATL.CAtlBaseModule pointer and an int, and its
    /// HINSTANCE__* result is the module type that FindResourceA, LoadResource and SizeofResource
    /// take.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe HINSTANCE__* GetResourceInstance(ATL.CAtlBaseModule* p0, int p1);

    /// <summary>
    /// Creates a bitmap described by p1 and writes a pointer to its pixels to p3; that memory
    /// belongs to the bitmap and goes away with DeleteObject. p4 and p5 name a file mapping and
    /// offset, or null and 0 for system memory; a positive height in p1 gives bottom-up rows.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "CreateDIBSection", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe HBITMAP__* CreateDIBSection(HDC__* p0, tagBITMAPINFO* p1, uint p2, void** p3, void* p4, uint p5);

    /// <summary>
    /// Creates a memory context compatible with p0, or with the screen when p0 is null. It starts
    /// with a 1×1 monochrome bitmap until another is selected, and is freed with DeleteDC.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "CreateCompatibleDC", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe HDC__* CreateCompatibleDC(HDC__* p0);

    /// <summary>
    /// Sends queued commands for execution without waiting for them to finish; unlike SwapBuffers
    /// it presents nothing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glFlush", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glFlush();

    /// <summary>
    /// Multiplies the current matrix by a translation; since matrices post-multiply, the last
    /// transform issued applies to vertices first.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glTranslatef", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glTranslatef(float p0, float p1, float p2);

    /// <summary>
    /// Multiplies the current matrix by an orthographic projection for left p0, right p1, bottom
    /// p2, top p3, near p4 and far p5. Equal bounds on one axis are an error, and because it
    /// multiplies rather than replaces, it stacks on any earlier matrix unless glLoadIdentity comes
    /// first.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glOrtho", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glOrtho(double p0, double p1, double p2, double p3, double p4, double p5);

    /// <summary>
    /// Selects which matrix stack later matrix calls change; the selection stays until it is
    /// changed.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glMatrixMode", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glMatrixMode(uint p0);

    /// <summary>
    /// Restores the matrix saved by the matching glPushMatrix on the current stack; popping an
    /// empty stack is an error.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glPopMatrix", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glPopMatrix();

    /// <summary>
    /// Rotates by p0 degrees about the axis p1, p2, p3; the axis need not be unit length.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glRotatef", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glRotatef(float p0, float p1, float p2, float p3);

    /// <summary>
    /// Multiplies the current matrix by the 16 doubles at p0, read column-major, so the translation
    /// sits in elements 12 to 14.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glMultMatrixd", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void glMultMatrixd(double* p0);

    /// <summary>
    /// Double form of glTranslatef.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glTranslated", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glTranslated(double p0, double p1, double p2);

    /// <summary>
    /// Saves a copy of the current matrix on the selected stack; every push needs a matching
    /// glPopMatrix on that same stack.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glPushMatrix", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glPushMatrix();

    /// <summary>
    /// Replaces the current matrix with the identity, dropping transforms issued since the last
    /// push or load.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glLoadIdentity", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glLoadIdentity();

    /// <summary>
    /// Clears the buffers whose bits are set in mask p0; color and depth bits can be combined with
    /// OR in one call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glClear", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glClear(uint p0);

    /// <summary>
    /// Fills the rectangle at p0 with left p1, top p2, right p3 and bottom p4, in that order and
    /// without reordering.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetRect", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SetRect(tagRECT* p0, int p1, int p2, int p3, int p4);

    /// <summary>
    /// Maps normalized coordinates to window pixels, with lower-left corner p0, p1 and size p2 ×
    /// p3; window y grows upward, which is why gluUnProject needs a flipped mouse y.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glViewport", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glViewport(int p0, int p1, int p2, int p3);

    /// <summary>
    /// Case-insensitive comparison of two null-terminated byte strings, returning negative, zero or
    /// positive.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "stricmp", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int stricmp(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Copies p3 bytes from p2 to p0, a buffer of size p1, even when the ranges overlap; returns 0
    /// on success and a nonzero error when p3 exceeds p1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "memmove_s", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int memmove_s(void* p0, uint p1, void* p2, uint p3);

    /// <summary>
    /// Like memmove_s, but only for ranges that do not overlap; p1 is the destination size, and a
    /// larger count is refused with a nonzero result.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "memcpy_s", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int memcpy_s(void* p0, uint p1, void* p2, uint p3);

    /// <summary>
    /// Compares p2 bytes as unsigned values, returning negative, zero or positive; a count of 0
    /// compares equal.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "memcmp", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int memcmp(void* p0, void* p1, uint p2);

    /// <summary>
    /// Overload with no source, which sets p0 up as an empty string; like the other overloads, it
    /// must be followed by DestroyString.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", EntryPoint = "??0?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QAE@XZ", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe StdBaseObject* ConstructString(StdBaseObject* p0);

    /// <summary>
    /// Replaces p0's contents with the null-terminated byte string p1 and returns a pointer to p0.
    /// p0 must already be constructed, and earlier GetStringData pointers from it may no longer be
    /// valid.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp80.dll", EntryPoint = "??4?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QAEAAV01@PBD@Z", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe StdBaseObject* AssignString(StdBaseObject* p0, sbyte* p1);

    /// <summary>
    /// Returns nonzero when p0 is NaN; ordinary comparisons cannot detect it, since NaN is unequal
    /// even to itself.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "_isnan", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int _isnan(double p0);

    /// <summary>
    /// Sends WM_PAINT straight to p0's window procedure, bypassing the queue, when its update
    /// region is not empty; nothing is sent otherwise.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "UpdateWindow", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int UpdateWindow(HWND__* p0);

    /// <summary>
    /// Adds rectangle p1 to p0's update region, or the whole client area when p1 is null; a nonzero
    /// p2 asks for the background to be erased. The painting comes later, or at once if
    /// UpdateWindow follows.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "InvalidateRect", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int InvalidateRect(HWND__* p0, tagRECT* p1, int p2);

    /// <summary>
    /// Selects GDI object p1 into context p0 and returns the object it replaced, or null on error.
    /// Select that object back before the context or the new object is deleted.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "SelectObject", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* SelectObject(HDC__* p0, void* p1);

    /// <summary>
    /// Returns the window with keyboard focus on the calling thread's queue, or null.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetFocus", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe HWND__* GetFocus();

    /// <summary>
    /// Writes p0's client area to p1 in client coordinates, so left and top are 0 and right and
    /// bottom are the width and height.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetClientRect", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetClientRect(HWND__* p0, tagRECT* p1);

    /// <summary>
    /// Converts the point at p1 in place from p0's client coordinates to screen coordinates.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "ClientToScreen", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ClientToScreen(HWND__* p0, tagPOINT* p1);

    /// <summary>
    /// Returns the calling thread's last error code; since every import here is declared with
    /// SetLastError, the marshaller also keeps that code for Marshal.GetLastWin32Error.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetLastError", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern uint GetLastError();

    /// <summary>
    /// Stops timer p1 of window p0, using the same pair given to SetTimer; WM_TIMER messages
    /// already queued may still arrive.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "KillTimer", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int KillTimer(HWND__* p0, uint p1);

    /// <summary>
    /// p0 is the window handle as the view keeps it, a 32-bit word. Returns the timer id, or 0 on
    /// failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetTimer", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern uint SetTimer(int p0, uint p1, uint p2, int p3);

    /// <summary>
    /// Routes mouse input to p0 even outside its area and returns the previous capture window; the
    /// capture lasts until ReleaseCapture.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetCapture", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe HWND__* SetCapture(HWND__* p0);

    /// <summary>
    /// Ends mouse capture set by SetCapture and returns nonzero on success.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "ReleaseCapture", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int ReleaseCapture();

    /// <summary>
    /// Gives keyboard focus to p0 and returns the window that had it, or null on failure or when no
    /// window had it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetFocus", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe HWND__* SetFocus(HWND__* p0);

    /// <summary>
    /// Restores the attribute groups saved by the matching glPushAttrib.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glPopAttrib", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glPopAttrib();

    /// <summary>
    /// Saves the state groups chosen by mask p0, such as lighting or enable flags, so that
    /// glPopAttrib undoes later changes to them together.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "glPushAttrib", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void glPushAttrib(uint p0);

    /// <summary>
    /// Deletes rendering context p0; if it is current on this thread it is released first, and it
    /// must not be current on another thread.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "wglDeleteContext", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int wglDeleteContext(HGLRC__* p0);

    /// <summary>
    /// Binds context p1 to the calling thread with device context p0, whose pixel format must
    /// match; a null p1 releases the thread's context. Every gl call goes to the context current on
    /// the calling thread.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("opengl32.dll", EntryPoint = "wglMakeCurrent", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe int wglMakeCurrent(HDC__* p0, HGLRC__* p1);
}
#pragma warning restore 626
