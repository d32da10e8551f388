/*
 * Connects native generator code to managed services and storage. The extern declarations expose
 * native and Win32 functions, and the small helpers below them carry out ATL and MFC object
 * operations on raw pointers at fixed byte offsets. Record functions such as obj_class, model and
 * tbl_atri take an ISAM-style function code, set isam_fil, and dispatch to the SqlLegacyWrapper
 * helper for their table. tbl_atri_cached and obj_info_cached keep whole result lists in memory
 * and need a first read (function 4) before any next read (function 6). The i_ and put*_d
 * functions answer native queries from managed helpers by filling t_reftype cells or caller
 * buffers, and the rest runs module start-up and shutdown.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using ATL;
using Jalnora.Architecture.Common.Objects;
using SolneTo;
using Jalnora.Udm.Layers.Data.SQL;
using EvvoVo;
using b;
using c;

internal partial class Module1
{
	/// <summary>
	/// Each static below has FixedAddressValueType, so the runtime keeps it at one address and
	/// native code can hold a pointer to it. The Progress fields are set back to 0 by the matching
	/// Reset methods near the end of the class.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static Progress initializedVtables;

	/// <summary>
	/// DomainUnload swaps this to 1 with Interlocked.Exchange and only goes on when the old value
	/// was 0, so its unload work runs at most once until ResetDomainUninitialized clears it.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int domainUninitialized;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static Progress initializedNative;

	/// <summary>
	/// DomainUnload does nothing while this is 0; ResetDomainInitialized puts it back to 0.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int domainInitialized;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static Progress initializedPerProcess;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static bool isDefaultDomain;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static Progress initializedPerAppDomain;

	/// <summary>
	/// End of the app-domain exit list, stored only in EncodePointer form and set equal to the
	/// begin pointer by _initatexit_app_domain, which marks the list as empty.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// GetLockHandle turns a non-null value here into a GCHandle; null means no handle is stored.
	/// SetLockObject clears it before storing a new lock object.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal unsafe static void* lockHandle;

	/// <summary>
	/// Counts AddLockReference calls not yet matched by RemoveLockReference. It restarts at 0
	/// whenever AddLockReference has to create a new lock object, and bxk runs when
	/// RemoveLockReference brings it back to 0.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int lockReferenceCount;

	/// <summary>
	/// Capacity of the app-domain exit list in entries, not bytes; _atexit_helper multiplies it by
	/// 4 to get the block size, and _initatexit_app_domain starts it at 32 for a 128-byte block.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// Start of the app-domain exit list, kept encoded like the end pointer; both must be decoded
	/// before use and encoded again after any reallocation.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// _atexit_helper and the two exit-list initializers store the list pointers only in encoded
	/// form and call this before dereferencing them.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	[System.Security.SecurityCritical]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* DecodePointer(void* _Ptr);

	/// <summary>
	/// Pairs with DecodePointer: whatever is encoded here must be decoded before it is read or
	/// written through.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	[System.Security.SecurityCritical]
	public unsafe static extern void* EncodePointer(void* _Ptr);

	/// <summary>
	/// Externs marked MethodImplOptions.Unmanaged with PreserveSig are implemented in unmanaged
	/// code and called with their native signatures. InitCriticalSectionObject calls this one with
	/// spin count and flags both 0.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int InitializeCriticalSectionEx(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CAtlComModule* ConstructComModule(CAtlComModule* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestructComModule(CAtlComModule* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void TermComModule(CAtlComModule* p0);

	/// <summary>
	/// SuppressUnmanagedCodeSecurity on these declarations skips the runtime security stack walk on
	/// each call. AssignArchive calls this on the member at offset 20 of the target archive.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern bo* ConstructArchiveMember(bo* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* prolog_call(sbyte* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int _putenv_s(sbyte* p0, sbyte* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CGxGenerator* ConstructGxGenerator(CGxGenerator* p0, int p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GxGeneratorRun(CGxGenerator* p0, sbyte* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GxGeneratorRunCommand(CGxGenerator* p0, sbyte* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GxGeneratorSetStatus(CGxGenerator* p0, short p1, short p2, short p3);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* GetProcessHeap();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern AFX_MODULE_STATE* AfxGetStaticModuleState();

	/// <summary>
	/// TermCriticalSection calls this on the structure that InitCriticalSectionObject set up; the
	/// two must stay paired on the same object.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// RemoveAllElements and ReleaseKBMemory release their buffers through this C runtime free, so
	/// those buffers must come from the same runtime's allocator.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void free(void* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int UnregisterClassW(char* p0, HINSTANCE__* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void prolog_call_cut();

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int HeapDestroy(void* p0);

	/// <summary>
	/// putfunctor_d takes its block of argument cell pointers from here, with a byte size that
	/// saturates at uint.MaxValue.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* AllocateArray(uint p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* get_exepath();

	/// <summary>
	/// HeapAllocate, HeapRelease and HeapGetSize reach HeapAlloc, HeapFree and HeapSize with flags
	/// 0 and the heap handle stored at offset 4 of a CWin32Heap.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* HeapAlloc(void* p0, uint p1, uint p2);

	/// <summary>
	/// RaiseAtlException calls this with no argument array, so only the code and flags reach the
	/// handler.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void RaiseException(uint p0, uint p1, uint p2, uint* p3);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxDetectRethrow(void* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void AfxThrowMemoryException();

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* HeapReAlloc(void* p0, uint p1, void* p2, uint p3);

	/// <summary>
	/// CopyBstr pairs SysStringByteLen with SysAllocStringByteLen, so a copy keeps the exact byte
	/// length of its source.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint SysStringByteLen(char* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	/// <summary>
	/// ThrowHResult ends here for every code except the one it sends to AfxThrowMemoryException.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void AfxThrowOleException(int p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* SysAllocStringByteLen(sbyte* p0, uint p1);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void clearIniCaches();

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern AFX_MAINTAIN_STATE2* ConstructMaintainState(AFX_MAINTAIN_STATE2* p0, AFX_MODULE_STATE* p1);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestructMaintainState(AFX_MAINTAIN_STATE2* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetSpecListener(iSpecListener* p0);

	/// <summary>
	/// InitCriticalSectionObject and InitCriticalSection read this right after the failed call, so
	/// the error they convert belongs to that call.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern uint GetLastError();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* prolog_call_backtrack();

	/// <summary>
	/// FormatMessage forwards every argument here unchanged, so it always uses the wide-character
	/// variant.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint FormatMessageW(uint p0, void* p1, uint p2, uint p3, char* p4, uint p5, sbyte** p6);

	/// <summary>
	/// AssignVariant, CopyVariantFrom, InternalCopyVariant and AssignVariantT share this. All
	/// except CopyVariantFrom act on a negative HRESULT themselves.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void delete(void* p0, uint p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void delete(void* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void prolog_assert(sbyte* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint HeapSize(void* p0, uint p1, void* p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void ResetKeywords();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void ResetPrivateProfile();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* @new(uint p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern int CancelProlog();

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int HeapFree(void* p0, uint p1, void* p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DeleteBuffer(void* p0, uint p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DeleteBuffer(void* p0);

	/// <summary>
	/// AssignVariantT calls this before VariantCopy to give the destination a defined empty state.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void VariantInit(tagVARIANT* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* LocalFree(void* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SysFreeString(char* p0);

	/// <summary>
	/// CheckHResult and AssignVariantT send negative HRESULTs here.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void _com_issue_error(int p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CCTreeException* ConstructTreeException(CCTreeException* p0, sbyte* p1);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void AfxTryCleanup();

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CRuntimeClass* GetBaseRuntimeClass();

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetTempFileNameW(char* p0, char* p1, uint p2, char* p3);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SetCurrentDirectoryW(char* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);

	/// <summary>
	/// InitCriticalSection calls this with spin count 0 on the critical section at offset 8 of a
	/// CCriticalSection.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int InitializeCriticalSectionAndSpinCount(_RTL_CRITICAL_SECTION* p0, uint p1);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CSyncObject* ConstructSyncObject(CSyncObject* p0, char* p1);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestructSyncObject(CSyncObject* p0);

	/// <summary>
	/// LockCriticalSection and UnlockCriticalSection bracket work with this and
	/// LeaveCriticalSection on the same structure at offset 8.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void EnterCriticalSection(_RTL_CRITICAL_SECTION* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* malloc(uint p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int push(lvector_s* p0, int p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int push_s(svector_s* p0, int p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int push_ckcmp(ck_comp_s* p0, int p1, svector_s* p2);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern byte* strncpy(byte* p0, byte* p1, uint p2);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int _strnicmp(byte* p0, byte* p1, uint p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern int class_len(int p0, int p1);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int ferror(_iobuf* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int ftell(_iobuf* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _iobuf* fopen(sbyte* p0, sbyte* p1);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int fclose(_iobuf* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int gettxt_c(t_reftype* p0, sbyte* p1, int p2);

	/// <summary>
	/// get_product_version and get_product_revision copy into caller buffers through this with a
	/// fixed size of 512.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int strcpy_s(sbyte* p0, uint p1, sbyte* p2);

	/// <summary>
	/// CopyToFixedBuffer calls this with a fixed destination size of 2048.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int strncpy_s(sbyte* p0, uint p1, sbyte* p2, uint p3);

	/// <summary>
	/// i_set_model_info calls this on every call, after any cache resets it decides to do.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void set_model_info_gen(int p0, int p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void ResetModel();

	/// <summary>
	/// gxdate_from_DateTime passes the UTC year, month, day, hour, minute and second here, so any
	/// fraction of a second is not passed on.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern GXDATE get_gxdate(int p0, int p1, int p2, int p3, int p4, int p5);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void get_gxdate_fields(GXDATE p0, int* p1, int* p2, int* p3, int* p4, int* p5, int* p6);

	/// <summary>
	/// putfunctor_d calls this once per argument slot so each slot points to a fresh cell.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void newreftype(int p0, int p1, t_reftype** p2, int p3, int p4);

	/// <summary>
	/// puttxt_d and putfunctor_d store _strdup copies in the cell, so the cell keeps its own text
	/// after the temporary String2Char is disposed.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* _strdup(sbyte* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int putint_c(int p0, t_reftype* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int getfuncarg_c(t_reftype* p0, int p1, t_reftype** p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern int get_group(int p0, int p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern int next_group();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int putfunctor_c(byte* p0, uint p1, int p2, t_reftype* p3);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int putatm_c(byte* p0, uint p1, t_reftype* p2);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* _getFiberPtrId();

	/// <summary>
	/// NativeExitCallback calls this only when bhl is set.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void abort();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_wait(uint p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_notify();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_unlock();

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_lock();

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern int AfxIsModuleDll();

	/// <summary>
	/// ConstructPostDllMain calls this with reason 1 and DestructPostDllMain with reason 0, both
	/// only when the module reported itself as a DLL.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int InternalDllMain(HINSTANCE__* p0, uint p1, void* p2);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern HINSTANCE__* AfxGetInstanceHandleHelper();

	/// <summary>
	/// Called with reason 1 by ConstructPostRawDllMain and AttachRawDllMain, and with reason 0 by
	/// the matching destruct and detach methods.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int RawDllMain(HINSTANCE__* p0, uint p1, void* p2);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sf* ConstructStringFromText(sf* p0, sbyte* p1);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestructString(sf* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sf* ConstructEmptyString(sf* p0);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* GetStringText(sg* p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int err_exit(int p0, sbyte* p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern sbyte GetClassComp(int p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* GetScrName(sbyte* p0, sbyte* p1);

	[System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int _strupr_s(sbyte* p0, uint p1);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern sbyte GetClassPrefix(int p0);

	/// <summary>
	/// rbld_allobj_gen finishes by calling this with function 8 and null key and record.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int gx_prg(int p0, int p1, PGM_PRIMARY_KEY_s* p2, PGMGM_FLSTR* p3);

	/// <summary>
	/// rbld_allobj_gen calls this for one class or for classes 0 to 4 and stops at the first call
	/// that returns 0.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	internal static extern int create_gxpgm_gen(int p0, int p1, int p2);

	/// <summary>
	/// Forwards straight to FormatMessageW without converting any argument.
	/// </summary>
	internal unsafe static uint FormatMessage(uint dwFlags, void* lpSource, uint dwMessageId, uint dwLanguageId, char* lpBuffer, uint nSize, sbyte** Arguments)
	{
		return FormatMessageW(dwFlags, lpSource, dwMessageId, dwLanguageId, lpBuffer, nSize, Arguments);
	}

	/// <summary>
	/// Codes whose signed value is 0 or negative pass through unchanged; this includes codes that
	/// already have the high bit set. Any other code keeps only its low 16 bits under 0x80070000.
	/// Example: 5 becomes 0x80070005, and 0 stays 0, so success stays success.
	/// </summary>
	internal static int HRESULT_FROM_WIN32(uint x)
	{
		uint hresult;
		if ((int)x <= 0)
		{
			hresult = x;
		}
		else
		{
			hresult = (x & 0xFFFF) | 0x80070000u;
		}
		return (int)hresult;
	}

	/// <summary>
	/// Multiplies in 64 bits so the test sees the true product. Example: 65536 * 65536 = 4294967296
	/// is above uint.MaxValue, so the method returns the failure HRESULT and leaves *piResult
	/// unchanged; 1000 * 4 stores 4000 and returns 0.
	/// </summary>
	internal unsafe static int MultiplyChecked(uint* piResult, uint iLeft, uint iRight)
	{
		ulong product = (ulong)iLeft * (ulong)iRight;
		if (product > 4294967295L)
		{
			return -2147024362;
		}
		*piResult = (uint)product;
		return 0;
	}

	/// <summary>
	/// Same test, result and failure code as MultiplyChecked.
	/// </summary>
	internal unsafe static int MultiplyCheckedSize(uint* piResult, uint iLeft, uint iRight)
	{
		ulong product = (ulong)iLeft * (ulong)iRight;
		if (product > 4294967295L)
		{
			return -2147024362;
		}
		*piResult = (uint)product;
		return 0;
	}

	/// <summary>
	/// Raises a native structured exception with the given code and flags and no parameters.
	/// </summary>
	internal unsafe static void RaiseAtlException(uint dwExceptionCode, uint dwExceptionFlags)
	{
		RaiseException(dwExceptionCode, dwExceptionFlags, 0u, null);
	}

	/// <summary>
	/// The memory code goes to AfxThrowMemoryException. Every other value goes to
	/// AfxThrowOleException, even a non-negative one, so callers only call this after seeing a
	/// negative result.
	/// </summary>
	internal static void ThrowHResult(int hr)
	{
		if (hr == -2147024882)
		{
			AfxThrowMemoryException();
		}
		AfxThrowOleException(hr);
	}

	/// <summary>
	/// Leaves the object untouched; it only becomes usable after InitCriticalSectionObject.
	/// </summary>
	internal unsafe static void ConstructCriticalSection(CComCriticalSection* self)
	{
	}

	/// <summary>
	/// Returns 0 on success. When InitializeCriticalSectionEx returns 0, the last Win32 error is
	/// converted with the same formula as HRESULT_FROM_WIN32, written inline. The cast needs the
	/// critical section to sit at the start of CComCriticalSection.
	/// </summary>
	internal unsafe static int InitCriticalSectionObject(CComCriticalSection* self)
	{
		int result = 0;
		if (InitializeCriticalSectionEx((_RTL_CRITICAL_SECTION*)self, 0, 0) == 0)
		{
			uint error = GetLastError();
			uint hresult = ((!((int)error <= 0)) ? ((error & 0xFFFF) | 0x80070000) : error);
			result = (int)hresult;
		}
		return result;
	}

	/// <summary>
	/// Always reports 0. It must only follow a successful InitCriticalSectionObject on the same
	/// object.
	/// </summary>
	internal unsafe static int TermCriticalSection(CComCriticalSection* self)
	{
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
		return 0;
	}

	/// <summary>
	/// Reads the instance handle stored at offset 4 of the module structure.
	/// </summary>
	internal unsafe static HINSTANCE__* GetModuleInstance(CAtlBaseModule* self)
	{
		return *(HINSTANCE__**)((nint)self + 4);
	}

	internal unsafe static void* HeapAllocate(CWin32Heap* self, uint nBytes)
	{
		return HeapAlloc(*(void**)((nint)self + 4), 0u, nBytes);
	}

	internal unsafe static void HeapRelease(CWin32Heap* self, void* p)
	{
		// A null pointer is skipped, so callers can release without checking first.
		if (p != null)
		{
			HeapFree(*(void**)((nint)self + 4), 0u, p);
		}
	}

	internal unsafe static uint HeapGetSize(CWin32Heap* self, void* p)
	{
		return HeapSize(*(void**)((nint)self + 4), 0u, p);
	}

	/// <summary>
	/// Copies src into a. A null source gives a null copy with no error. A non-null source whose
	/// copy comes back null throws through ThrowHResult with the memory HRESULT, after a has
	/// already received the null.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static CComBSTR* AssignBstr(CComBSTR* a, CComBSTR* src)
	{
		char* copy = CopyBstr(src);
		*(char**)a = copy;
		if (*(char**)src != null && copy == null)
		{
			ThrowHResult(-2147024882);
		}
		return a;
	}

	/// <summary>
	/// Copies by byte length instead of up to a terminator, so strings with embedded zero
	/// characters copy whole. A null BSTR returns null without calling the allocator.
	/// </summary>
	internal unsafe static char* CopyBstr(CComBSTR* self)
	{
		char* source = *(char**)self;
		if (source == null)
		{
			return null;
		}
		return SysAllocStringByteLen((sbyte*)source, SysStringByteLen(source));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBstrNull(CComBSTR* self)
	{
		return *(char**)self == null;
	}

	/// <summary>
	/// VariantCopy clears the destination before copying, so the type field is zeroed first so it
	/// sees an empty variant. If the copy fails, the variant gets type 10 with the HRESULT at
	/// offset 8 before ThrowHResult, so it records the failing code.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static CComVariant* AssignVariant(CComVariant* a, CComVariant* varSrc)
	{
		*(short*)a = 0;
		int hr = VariantCopy((tagVARIANT*)a, (tagVARIANT*)varSrc);
		if (hr < 0)
		{
			*(short*)a = 10;
			*(int*)((nint)a + 8) = hr;
			ThrowHResult(hr);
		}
		return a;
	}

	/// <summary>
	/// Returns the HRESULT and leaves handling to the caller. Unlike AssignVariant, it does not
	/// zero the destination's type field first.
	/// </summary>
	internal unsafe static int CopyVariantFrom(CComVariant* self, tagVARIANT* pSrc)
	{
		return VariantCopy((tagVARIANT*)self, pSrc);
	}

	/// <summary>
	/// Same failure handling as AssignVariant, but it copies into the variant as it stands, without
	/// zeroing its type field first.
	/// </summary>
	internal unsafe static void InternalCopyVariant(CComVariant* self, tagVARIANT* pSrc)
	{
		int hr = VariantCopy((tagVARIANT*)self, pSrc);
		if (hr < 0)
		{
			*(short*)self = 10;
			*(int*)((nint)self + 8) = hr;
			ThrowHResult(hr);
		}
	}

	/// <summary>
	/// Gives every field a fixed starting value; only the int at offset 12 is nonzero, set to 2.
	/// </summary>
	internal unsafe static CNilStringData* ConstructNilStringData(CNilStringData* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 12) = 2;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(short*)((nint)self + 16) = 0;
		*(short*)((nint)self + 18) = 0;
		return self;
	}

	/// <summary>
	/// Stores the manager pointer in the first field, over the 0 that ConstructNilStringData wrote
	/// there.
	/// </summary>
	internal unsafe static void SetNilStringManager(CNilStringData* self, IAtlStringMgr* pMgr)
	{
		*(IAtlStringMgr**)self = pMgr;
	}

	/// <summary>
	/// Copies the one 64-bit span value and returns a, so assignments can be chained.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static CFileTimeSpan* AssignFileTimeSpan(CFileTimeSpan* a, CFileTimeSpan* span)
	{
		*(long*)a = *(long*)span;
		return a;
	}

	/// <summary>
	/// Always returns 0.
	/// </summary>
	internal static int _AfxInitManaged()
	{
		return 0;
	}

	internal unsafe static void DeleteObject(void* p)
	{
		delete(p);
	}

	internal unsafe static void* NewObject(uint nSize)
	{
		return @new(nSize);
	}

	/// <summary>
	/// Rebuilds only the member at offset 20 of self and returns self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static CArchive* AssignArchive(CArchive* self, CArchive* arSrc)
	{
		ConstructArchiveMember((bo*)((nint)self + 20));
		return self;
	}

	/// <summary>
	/// Returns self unchanged.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static CDumpContext* AssignDumpContext(CDumpContext* self, CDumpContext* dcSrc)
	{
		return self;
	}

	/// <summary>
	/// Reads the source handle before clearing the source, so only self holds it afterwards. When
	/// self and source are the same object the handle is read, cleared and written back, so it is
	/// kept.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static CHandle* MoveHandle(CHandle* self, CHandle* source)
	{
		void* handle = *(void**)source;
		*(void**)source = null;
		*(void**)self = handle;
		return self;
	}

	/// <summary>
	/// Overwrites self's handle; any handle already there is not closed by this method.
	/// </summary>
	internal unsafe static void AttachHandle(CHandle* self, void* h)
	{
		*(void**)self = h;
	}

	/// <summary>
	/// Returns the handle and leaves self empty, so the caller now owns the handle.
	/// </summary>
	internal unsafe static void* DetachHandle(CHandle* self)
	{
		void* handle = *(void**)self;
		*(void**)self = null;
		return handle;
	}

	internal unsafe static CAtlReleaseManagedClassFactories* ConstructReleaseManagedClassFactories(CAtlReleaseManagedClassFactories* self)
	{
		return self;
	}

	/// <summary>
	/// Hands blv to _atexit_m so it runs when the exit list is processed.
	/// </summary>
	internal unsafe static void RegisterReleaseManagedClassFactories()
	{
		_atexit_m(&blv);
	}

	/// <summary>
	/// All three fields of key are read before any of them is cleared, so a move onto the same
	/// object keeps its values. The handle, WOW64 access flags and transaction manager then belong
	/// to self alone.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static CRegKey* MoveRegKey(CRegKey* self, CRegKey* key)
	{
		uint samWOW64 = *(uint*)((nint)key + 4);
		CAtlTransactionManager* transactionManager = *(CAtlTransactionManager**)((nint)key + 8);
		HKEY__* keyHandle = *(HKEY__**)key;
		*(int*)key = 0;
		*(int*)((nint)key + 4) = 0;
		*(int*)((nint)key + 8) = 0;
		*(HKEY__**)self = keyHandle;
		*(uint*)((nint)self + 4) = samWOW64;
		*(CAtlTransactionManager**)((nint)self + 8) = transactionManager;
		return self;
	}

	/// <summary>
	/// Returns the handle and zeroes all three fields, including the WOW64 flags at offset 4 and
	/// the transaction manager at offset 8; the caller now owns the handle.
	/// </summary>
	internal unsafe static HKEY__* DetachRegKey(CRegKey* self)
	{
		HKEY__* keyHandle = *(HKEY__**)self;
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return keyHandle;
	}

	/// <summary>
	/// Takes the new handle and resets the flags and transaction manager to 0; a handle already in
	/// self is not closed here.
	/// </summary>
	internal unsafe static void AttachRegKey(CRegKey* self, HKEY__* hKey)
	{
		*(HKEY__**)self = hKey;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
	}

	/// <summary>
	/// Returns the same invalid-argument HRESULT for a null pointer or when the first int is not
	/// 44. Otherwise it zeroes the int at offset 28 and returns whatever initializing the critical
	/// section at offset 4 returns.
	/// </summary>
	internal unsafe static int InitWinModule(_ATL_WIN_MODULE70* pWinModule)
	{
		if (pWinModule == null)
		{
			return -2147024809;
		}
		if (*(int*)pWinModule != 44)
		{
			return -2147024809;
		}
		*(int*)((nint)pWinModule + 28) = 0;
		return InitCriticalSectionObject((CComCriticalSection*)((nint)pWinModule + 4));
	}

	/// <summary>
	/// Returns self cast to the interface, which needs the interface to sit at the start of the
	/// object.
	/// </summary>
	internal unsafe static IAtlStringMgr* GetStringManager(CAtlStringMgr* self)
	{
		return (IAtlStringMgr*)self;
	}

	internal static void InitializeStringManagerLock()
	{
	}

	internal unsafe static void DestructStringManager(CAtlStringMgr* self)
	{
	}

	/// <summary>
	/// Calls bmc and returns self. InitializeStringManager and the Object, Sync, Info and Isam
	/// string-manager initializers below all call the same bmc.
	/// </summary>
	internal unsafe static ATLImplementationDetails.CAtlStringMgrStaticInitializer* ConstructStringManagerInitializer(ATLImplementationDetails.CAtlStringMgrStaticInitializer* self)
	{
		bmc();
		return self;
	}

	internal unsafe static void InitializeStringManager()
	{
		bmc();
	}

	/// <summary>
	/// Frees the buffer held in the first field but leaves the pointer in place, so GetTextBuffer
	/// still returns it afterwards.
	/// </summary>
	internal unsafe static void FreeTextBuffer(cw* self)
	{
		DeleteBuffer(*(void**)self);
	}

	internal unsafe static sbyte* GetTextBuffer(cw* self)
	{
		return *(sbyte**)self;
	}

	/// <summary>
	/// Changes the working directory for the whole process, not just the calling thread, and then
	/// makes the same location the current connection.
	/// </summary>
	internal static void SetCurrentKnowledgeBase(KnowledgeBase kb)
	{
		Environment.CurrentDirectory = kb.Location;
		GxConnectionProvider.SetCurrentConnection(kb.Location);
	}

	/// <summary>
	/// Each On* callback forwards one native listener event to BusinessExpert.Listener and does
	/// nothing when no listener is set. Text arguments are read as zero-terminated byte strings and
	/// copied into new managed strings before the call.
	/// </summary>
	internal unsafe static void OnNotifyStage(CSpecListener* listener, sbyte* pData)
	{
		if (BusinessExpert.Listener != null)
		{
			BusinessExpert.Listener.NotifyStage(new string(pData));
		}
	}

	internal unsafe static void OnObjectStarted(CSpecListener* listener, sbyte* name, sbyte* type, sbyte* desc)
	{
		if (BusinessExpert.Listener != null)
		{
			BusinessExpert.Listener.OnObjectStarted(new string(name), new string(type), new string(desc));
		}
	}

	internal unsafe static void OnNotifyMessageEx(CSpecListener* listener, int code, sbyte* pData)
	{
		if (BusinessExpert.Listener != null)
		{
			BusinessExpert.Listener.NotifyMessageEx(code, new string(pData));
		}
	}

	internal unsafe static void OnNotifyMessage(CSpecListener* listener, sbyte* pData)
	{
		if (BusinessExpert.Listener != null)
		{
			BusinessExpert.Listener.NotifyMessage(new string(pData));
		}
	}

	/// <summary>
	/// ProgressRange and SetFileProgressRange pass the int unchanged; the two increment callbacks
	/// carry no value.
	/// </summary>
	internal unsafe static void OnProgressRange(CSpecListener* listener, int progress)
	{
		if (BusinessExpert.Listener != null)
		{
			BusinessExpert.Listener.ProgressRange(progress);
		}
	}

	internal unsafe static void OnIncrementProgress(CSpecListener* listener)
	{
		if (BusinessExpert.Listener != null)
		{
			BusinessExpert.Listener.IncrementProgress();
		}
	}

	internal unsafe static void OnSetFileProgressRange(CSpecListener* listener, int progress)
	{
		if (BusinessExpert.Listener != null)
		{
			BusinessExpert.Listener.SetFileProgressRange(progress);
		}
	}

	internal unsafe static void OnIncrementProgressFile(CSpecListener* listener)
	{
		if (BusinessExpert.Listener != null)
		{
			BusinessExpert.Listener.IncrementProgressFile();
		}
	}

	/// <summary>
	/// The element buffer is in the first field and the count at offset 4. Valid indexes run from 0
	/// to count - 1, so with count 3 indexes 0 to 2 return a pointer while 3 or -1 raise the native
	/// exception. null is returned only if RaiseAtlException comes back.
	/// </summary>
	internal unsafe static ushort* GetElementAt(ec* self, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((nint)self + 4))
		{
			return *(ushort**)self + nIndex;
		}
		RaiseAtlException(3221225612u, 1u);
		return null;
	}

	/// <summary>
	/// Frees the buffer and zeroes both counts, leaving the same state as ConstructElementArray, so
	/// a second call or a later DestructElementArray does no harm.
	/// </summary>
	internal unsafe static void RemoveAllElements(ec* self)
	{
		void* data = *(void**)self;
		if (data != null)
		{
			free(data);
			*(void**)self = null;
		}
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
	}

	internal unsafe static int GetElementCount(ec* self)
	{
		return *(int*)((nint)self + 4);
	}

	/// <summary>
	/// Starts with no buffer and zero in the ints at offsets 4 and 8, the state RemoveAllElements
	/// also returns to.
	/// </summary>
	internal unsafe static ec* ConstructElementArray(ec* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	/// <summary>
	/// Checks the room left before adding, so the uint sum never wraps. Example: tLeft 4294967290
	/// leaves room for 5, so tRight 10 fails and *ptResult is unchanged; tLeft 10 and tRight 5
	/// store 15.
	/// </summary>
	internal unsafe static int AddChecked(uint* ptResult, uint tLeft, uint tRight)
	{
		if (uint.MaxValue - tLeft < tRight)
		{
			return -2147024362;
		}
		*(int*)ptResult = (int)(tLeft + tRight);
		return 0;
	}

	/// <summary>
	/// ConstructTraceCategory01 to ConstructTraceCategory23 all return the object unchanged.
	/// </summary>
	internal unsafe static ep* ConstructTraceCategory01(ep* self, char* pszCategoryName)
	{
		return self;
	}

	internal unsafe static er* ConstructTraceCategory02(er* self, char* pszCategoryName)
	{
		return self;
	}

	internal unsafe static et* ConstructTraceCategory03(et* self, char* pszCategoryName)
	{
		return self;
	}

	internal unsafe static ev* ConstructTraceCategory04(ev* self, char* pszCategoryName)
	{
		return self;
	}

	internal unsafe static ex* ConstructTraceCategory05(ex* self, char* pszCategoryName)
	{
		return self;
	}

	internal unsafe static ez* ConstructTraceCategory06(ez* self, char* pszCategoryName)
	{
		return self;
	}

	internal unsafe static fb* ConstructTraceCategory07(fb* self, char* pszCategoryName)
	{
		return self;
	}

	internal unsafe static fd* ConstructTraceCategory08(fd* self, char* pszCategoryName)
	{
		return self;
	}

	internal unsafe static ff* ConstructTraceCategory09(ff* self, char* pszCategoryName)
	{
		return self;
	}

	internal unsafe static fh* ConstructTraceCategory10(fh* self, char* pszCategoryName)
	{
		return self;
	}

	internal unsafe static fj* ConstructTraceCategory11(fj* self, char* pszCategoryName)
	{
		return self;
	}

	internal unsafe static fl* ConstructTraceCategory12(fl* self, char* pszCategoryName)
	{
		return self;
	}

	internal unsafe static fo* ConstructTraceCategory13(fo* self, char* pszCategoryName)
	{
		return self;
	}

	internal unsafe static fq* ConstructTraceCategory14(fq* self, char* pszCategoryName)
	{
		return self;
	}

	internal unsafe static fs* ConstructTraceCategory15(fs* self, char* pszCategoryName)
	{
		return self;
	}

	internal unsafe static fu* ConstructTraceCategory16(fu* self, char* pszCategoryName)
	{
		return self;
	}

	internal unsafe static fw* ConstructTraceCategory17(fw* self, char* pszCategoryName)
	{
		return self;
	}

	internal unsafe static fy* ConstructTraceCategory18(fy* self, char* pszCategoryName)
	{
		return self;
	}

	internal unsafe static ga* ConstructTraceCategory19(ga* self, char* pszCategoryName)
	{
		return self;
	}

	internal unsafe static gc* ConstructTraceCategory20(gc* self, char* pszCategoryName)
	{
		return self;
	}

	internal unsafe static ge* ConstructTraceCategory21(ge* self, char* pszCategoryName)
	{
		return self;
	}

	internal unsafe static gg* ConstructTraceCategory22(gg* self, char* pszCategoryName)
	{
		return self;
	}

	internal unsafe static gi* ConstructTraceCategory23(gi* self, char* pszCategoryName)
	{
		return self;
	}

	/// <summary>
	/// Same room check and results as AddChecked.
	/// </summary>
	internal unsafe static int AddCheckedSize(uint* ptResult, uint tLeft, uint tRight)
	{
		if (uint.MaxValue - tLeft < tRight)
		{
			return -2147024362;
		}
		*(int*)ptResult = (int)(tLeft + tRight);
		return 0;
	}

	/// <summary>
	/// Signed form of the same check. Example: tLeft 2147483600 leaves room for 47, so tRight 100
	/// fails with *ptResult unchanged; tLeft 5 and tRight 7 store 12.
	/// </summary>
	internal unsafe static int AddCheckedInt(int* ptResult, int tLeft, int tRight)
	{
		if (int.MaxValue - tLeft < tRight)
		{
			return -2147024362;
		}
		*ptResult = tLeft + tRight;
		return 0;
	}

	/// <summary>
	/// Destruction is the same as RemoveAllElements, so the buffer is freed and the counts zeroed.
	/// </summary>
	internal unsafe static void DestructElementArray(ec* self)
	{
		RemoveAllElements(self);
	}

	/// <summary>
	/// Rounds n up by adding nAlign - 1 and clearing the low bits; the mask only works when nAlign
	/// is a power of two. Example: n 13 and nAlign 8 give 20 &amp; ~7 = 16; n 16 stays 16.
	/// </summary>
	internal static int AlignUp(int n, uint nAlign)
	{
		return (int)(((long)(nAlign + n) - 1) & ~(nAlign - 1));
	}

	/// <summary>
	/// Frees the BSTR but leaves the field pointing at it.
	/// </summary>
	internal unsafe static void FreeBstr(CComBSTR* self)
	{
		SysFreeString(*(char**)self);
	}

	/// <summary>
	/// The CObject and CException helpers here have empty bodies.
	/// </summary>
	internal unsafe static void DestructObject(CObject* self)
	{
	}

	internal unsafe static void SerializeObject(CObject* self, CArchive* ar)
	{
	}

	internal unsafe static void AssertObjectValid(CObject* self)
	{
	}

	internal unsafe static void DumpObject(CObject* self, CDumpContext* dc)
	{
	}

	internal unsafe static void DestructException(CException* self)
	{
	}

	/// <summary>
	/// Hands bqp to _atexit_m.
	/// </summary>
	internal unsafe static void RegisterObjectCleanup()
	{
		_atexit_m(&bqp);
	}

	internal unsafe static void InitializeObjectStringManager()
	{
		bmc();
	}

	/// <summary>
	/// Only negative HRESULTs count as failures; 0 and positive success codes pass through.
	/// </summary>
	internal static void CheckHResult(int hr)
	{
		if (hr < 0)
		{
			_com_issue_error(hr);
		}
	}

	/// <summary>
	/// VariantInit gives a defined empty state before the copy, so VariantCopy does not release
	/// whatever a held. Failures go to _com_issue_error rather than ThrowHResult, and nothing is
	/// written to a on failure.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static _variant_t* AssignVariantT(_variant_t* a, _variant_t* varSrc)
	{
		VariantInit((tagVARIANT*)a);
		int hr = VariantCopy((tagVARIANT*)a, (tagVARIANT*)varSrc);
		if (hr < 0)
		{
			_com_issue_error(hr);
		}
		return a;
	}

	/// <summary>
	/// Frees the BSTR in the first field and leaves the pointer there.
	/// </summary>
	internal unsafe static void FreeStringDispId(CComTypeInfoHolder.stringdispid* self)
	{
		SysFreeString(*(char**)self);
	}

	internal unsafe static uint GetTempFileName(char* lpPathName, char* lpPrefixString, uint uUnique, char* lpTempFileName)
	{
		return GetTempFileNameW(lpPathName, lpPrefixString, uUnique, lpTempFileName);
	}

	internal unsafe static int SetCurrentDirectory(char* lpPathName)
	{
		return SetCurrentDirectoryW(lpPathName);
	}

	/// <summary>
	/// Cleanup of the exception link is done by AfxTryCleanup.
	/// </summary>
	internal unsafe static void CleanupExceptionLink(AFX_EXCEPTION_LINK* self)
	{
		AfxTryCleanup();
	}

	internal unsafe static void RegisterSyncCleanup()
	{
		// Hands btn to _atexit_m.
		_atexit_m(&btn);
	}

	internal unsafe static void InitializeSyncStringManager()
	{
		bmc();
	}

	/// <summary>
	/// Returns 1 at once, without waiting.
	/// </summary>
	internal unsafe static int LockSyncObject(CSyncObject* self, int timeout, int* previousCount)
	{
		return 1;
	}

	/// <summary>
	/// Works on the critical section at offset 8. It returns 0, or the last Win32 error converted
	/// like HRESULT_FROM_WIN32.
	/// </summary>
	internal unsafe static int InitCriticalSection(CCriticalSection* self)
	{
		if (InitializeCriticalSectionAndSpinCount((_RTL_CRITICAL_SECTION*)((nint)self + 8), 0u) == 0)
		{
			uint error = GetLastError();
			uint hresult = ((!((int)error <= 0)) ? ((error & 0xFFFF) | 0x80070000) : error);
			return (int)hresult;
		}
		return 0;
	}

	/// <summary>
	/// Both overloads block until the section at offset 8 is entered and return 1; the overload
	/// with a timeout waits the same way.
	/// </summary>
	internal unsafe static int LockCriticalSection(CCriticalSection* self)
	{
		EnterCriticalSection((_RTL_CRITICAL_SECTION*)((nint)self + 8));
		return 1;
	}

	internal unsafe static int LockCriticalSection(CCriticalSection* self, uint dwTimeout)
	{
		EnterCriticalSection((_RTL_CRITICAL_SECTION*)((nint)self + 8));
		return 1;
	}

	/// <summary>
	/// Leaves the section entered by LockCriticalSection and returns 1; each lock must be matched
	/// by one unlock on the same thread.
	/// </summary>
	internal unsafe static int UnlockCriticalSection(CCriticalSection* self)
	{
		LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((nint)self + 8));
		return 1;
	}

	internal unsafe static CRuntimeClass* GetRuntimeClass()
	{
		return GetBaseRuntimeClass();
	}

	/// <summary>
	/// Truncates nGeneratorId to short; the daemon calls below use the same cast.
	/// </summary>
	internal static short gen_nro()
	{
		return (short)nGeneratorId;
	}

	/// <summary>
	/// GetDesignModel, GetWorkModel, GetGenerator and is_protected return the current values of
	/// their globals at call time.
	/// </summary>
	internal static int GetDesignModel()
	{
		int value = gnDesignModel;
		return value;
	}

	internal static int GetWorkModel()
	{
		int value = gnWorkModel;
		return value;
	}

	internal static int GetGenerator()
	{
		int value = nGeneratorId;
		return value;
	}

	internal static int is_protected()
	{
		int value = prot_check;
		return value;
	}

	internal unsafe static object GetStaticKBData(int* key, Type dataType)
	{
		// Cache.ThreadLock is held for the whole lookup and released in finally, so two threads
		// cannot give out the same new key or create the object twice.
		msclr.@lock threadLock = new msclr.@lock(Cache.ThreadLock);
		try
		{
			// The dictionary lives in the current connection's data, so each connection keeps its
			// own objects; it is created and stored on first use.
			Dictionary<int, object> dictionary = (Dictionary<int, object>)GxConnectionProvider.GetCurrentConnectionData(Cache.CACHE_NAME_MANAGED);
			if (dictionary == null)
			{
				dictionary = new Dictionary<int, object>();
				GxConnectionProvider.SetCurrentConnectionData(Cache.CACHE_NAME_MANAGED, dictionary);
			}
			// A key of 0 means the caller has no slot yet. The loop draws Random.Next values until
			// one is nonzero and not already in the dictionary, then writes it back through the
			// pointer so the same native variable finds the same object next time. A drawn 0 just
			// loops again.
			if (*key == 0)
			{
				Random random = new Random();
				int candidate;
				do
				{
					candidate = *key;
					if (candidate != 0 && !dictionary.ContainsKey(candidate))
					{
						break;
					}
					*key = random.Next();
				}
				while (true);
			}
			object value = null;

			// On a miss the type's public parameterless constructor creates the object, which is
			// stored under the key. A type without one throws InvalidOperationException and
			// nothing is stored, but a newly assigned key has already been written back.
			if (!dictionary.TryGetValue(*key, out value))
			{ //data not found
				ConstructorInfo constructor = dataType.GetConstructor(new Type[0]);
				if (constructor == null)
				{
					throw new InvalidOperationException("GetStaticKBData cannot be used with types with no default constructors.");
				}
				value = constructor.Invoke(null);
				dictionary.Add(*key, value);
			}
			return value;
		}
		finally
		{
			((IDisposable)threadLock).Dispose();
		}
	}

	/// <summary>
	/// Under Cache.ThreadLock, frees every pointer in the connection's native cache, clears it, and
	/// removes both the native and managed caches from the connection. A later GetStaticKBData call
	/// with a kept nonzero key then creates a fresh object under that key.
	/// </summary>
	internal unsafe static void ReleaseKBMemory()
	{
		msclr.@lock threadLock = new msclr.@lock(Cache.ThreadLock);
		try
		{
			Dictionary<int, IntPtr> dictionary = (Dictionary<int, IntPtr>)GxConnectionProvider.GetCurrentConnectionData(Cache.CACHE_NAME_NATIVE);
			if (dictionary != null)
			{
				foreach (IntPtr value in dictionary.Values)
				{
					free(value.ToPointer());
				}
				dictionary.Clear();
				GxConnectionProvider.SetCurrentConnectionData(Cache.CACHE_NAME_NATIVE, null);
			}
			GxConnectionProvider.SetCurrentConnectionData(Cache.CACHE_NAME_MANAGED, null);
		}
		finally
		{
			((IDisposable)threadLock).Dispose();
		}
	}

	internal static int att_class_sub_mdl(int model_id)
	{
		return AttSubtypeCache.att_class_sub_mdl(model_id);
	}

	internal unsafe static int get_class_subtype(int model_id, int attri, byte* attClass)
	{
		return AttSubtypeCache.get_class_subtype(model_id, attri, attClass);
	}

	internal unsafe static void all_subtypes(int model_id, lvector_s* atris, lvector_s* dom_atris)
	{
		AttSubtypeCache.all_subtypes(model_id, atris, dom_atris);
	}

	internal unsafe static void after_update_ck(CK_FLSTR* pRecord)
	{
		CK_ATRI_Cache.UpdateKeyIsPrimary(pRecord);
	}

	internal unsafe static void all_cks(int model_id, int table_id, ck_comp_s* cks)
	{
		CK_ATRI_Cache.AllKeys(model_id, table_id, cks);
	}

	internal unsafe static void obt_key_comp(int model_id, int table_id, int ck_num, svector_s* atris_key)
	{
		CK_ATRI_Cache.ObtainKeyComposition(model_id, table_id, ck_num, atris_key);
	}

	internal unsafe static tbl_ck_s* load_next_tbl(int model_id, int tbl_id, int attri, tbl_ck_s* aux_tbl)
	{
		return CK_ATRI_Cache.LoadNextTable(model_id, tbl_id, attri, aux_tbl);
	}

	internal unsafe static void set_key_comp(int model_id, int table_id, int ck_num, svector_s* atris_key)
	{
		CK_ATRI_Cache.SetKeyComposition(model_id, table_id, ck_num, atris_key);
	}

	internal static void reset_tbl()
	{
		CK_ATRI_Cache.RemoveAll();
	}

	/// <summary>
	/// Drops the table's cached keys and then its cached attribute list, so the two caches are
	/// cleared together.
	/// </summary>
	internal static void remove_all_ck(int mdl, int tbl)
	{
		CK_ATRI_Cache.RemoveTable(mdl, tbl);
		remove_all_tba(mdl, tbl);
	}

	internal static void remove_all_cka(int mdl, int tbl, int ck)
	{
		// Looks up the model and table with false as the second argument and removes the key only
		// when both are found; the table's attribute cache is cleared either way.
		CK_ATRI_Cache_Model cachedModel = CK_ATRI_Cache.GetModel(mdl, false);
		CK_ATRI_Cache_Table cachedTable = (cachedModel != null) ? cachedModel.GetTable(tbl, false) : null;
		if (cachedTable != null)
		{
			CK_ATRI_Cache.RemoveTableKey(cachedTable, ck);
		}
		remove_all_tba(mdl, tbl);
	}

	internal static void remove_ck_att(int mdl, int tbl, int ck, int att)
	{
		CK_ATRI_Cache.RemoveTableKeyAttribute(mdl, tbl, ck, att);
		remove_all_tba(mdl, tbl);
	}

	/// <summary>
	/// Same as all_atris_f with inferredOption 1.
	/// </summary>
	internal unsafe static int all_atris(int model_id, int table_id, lvector_s* atris)
	{
		return CacheTableAttributes.all_atris_f(model_id, table_id, atris, 1);
	}

	internal unsafe static int all_atris_f(int model_id, int table_id, lvector_s* atris, int inferredOption)
	{
		return CacheTableAttributes.all_atris_f(model_id, table_id, atris, inferredOption);
	}

	internal static void reset_tba_tbl()
	{
		CacheTableAttributes.reset_tba_tbl();
	}

	internal static void remove_all_tba(int mdl, int tbl)
	{
		CacheTableAttributes.remove_all_tba(mdl, tbl);
	}

	internal static void remove_tbl_att(int mdl, int tbl, int att)
	{
		CacheTableAttributes.remove_tbl_att(mdl, tbl, att);
	}

	/// <summary>
	/// Clears the table's whole cached attribute set rather than adding att to it.
	/// </summary>
	internal static void insert_tbl_att(int mdl, int tbl, int att)
	{
		CacheTableAttributes.remove_all_tba(mdl, tbl);
	}

	/// <summary>
	/// Function 8 clears the whole cache and returns 0. Otherwise only function 4 or 6 with key_id
	/// 1 and a key holding nonzero model and attribute ids is accepted; anything else throws
	/// ArgumentException.
	/// </summary>
	internal unsafe static int ReadTableAttributesCached(int fun, int key_id, TBA_ATTRI_s* pKey, TBATT_FLSTR* pRecord)
	{
		if (fun == 8)
		{
			TBL_ATRI_Cache.Cache().Clear();
			return 0;
		}
		if (fun != 4 && fun != 6)
		{
			throw new ArgumentException("tbl_atri_cached: Invalid fun");
		}
		if (key_id != 1)
		{
			throw new ArgumentException("tbl_atri_cached: Invalid key_id");
		}
		if (pKey == null || *(int*)pKey == 0 || *(int*)((nint)pKey + 4) == 0)
		{
			throw new ArgumentException("tbl_atri_cached: Invalid pKey");
		}
		// Offset 4 of the record carries the table id from the previous result. It is read before
		// anything is written, so a next read must pass back the record it got.
		int modelId = *(int*)pKey;
		int attributeId = *(int*)((nint)pKey + 4);
		int lastTableId = *(int*)((nint)pRecord + 4);
		Dictionary<int, List<TBA_REC_Holder>> attributes = null;
		if (!TBL_ATRI_Cache.Cache().TryGetValue(modelId, out attributes))
		{
			attributes = new Dictionary<int, List<TBA_REC_Holder>>();
			TBL_ATRI_Cache.Cache()[modelId] = attributes;
		}
		List<TBA_REC_Holder> tables = null;
		int index = 0;
		// The first request for a model and attribute must be function 4. It reads every row
		// through tbl_atri (function 4, then 6 until the status is nonzero) and caches the list,
		// so later calls never reach tbl_atri. An empty list is cached too and answers 3.
		if (!attributes.TryGetValue(attributeId, out tables))
		{
			if (fun != 4)
			{
				throw new InvalidOperationException("tbl_atri_cached: NXTEQ not valid in this context, REDFEQ should have been called previously.");
			}
			tables = new List<TBA_REC_Holder>();
			int status = tbl_atri(4, 1, pKey, pRecord);
			while (status == 0)
			{
				TBA_REC_Holder holder = new TBA_REC_Holder();
				holder.ReadFrom(pRecord);
				tables.Add(holder);
				status = tbl_atri(6, 1, pKey, pRecord);
			}
			attributes[attributeId] = tables;
		}
		else if (fun == 6)
		{
			// For function 6 the last returned table is found by a linear search and the entry
			// after it is used. Example: cached tables 10, 20, 30 with 20 in the record give
			// position 1 and return 30; with 30 the index becomes 3 and the call returns 3.
			if (lastTableId == 0)
			{
				throw new ArgumentException("tbl_atri_cached: NXTEQ must be called with the last table returned as table_id of TBA_REC.");
			}
			int position = 0;
			while (position < tables.Count && tables[position].table_id != lastTableId)
			{
				position++;
			}
			if (position >= tables.Count)
			{
				throw new ArgumentException("tbl_atri_cached: Last table returned as table_id of TBA_REC is not valid in call with NXTEQ.");
			}
			index = position + 1;
		}
		// On a hit, the model and attribute ids go to offsets 0 and 8 and the holder writes the
		// rest of the row. 3 means no more rows. A repeated function 4 on a cached list starts
		// again at the first entry.
		if (index < tables.Count)
		{
			*(int*)pRecord = modelId;
			*(int*)((nint)pRecord + 8) = attributeId;
			tables[index].WriteTo(pRecord);
			return 0;
		}
		return 3;
	}

	internal unsafe static int tbl_atri_cached(int fun, int key_id, TBA_ATTRI_s* pKey, TBATT_FLSTR* pRecord)
	{
		return ReadTableAttributesCached(fun, key_id, pKey, pRecord);
	}

	/// <summary>
	/// Same protocol as ReadTableAttributesCached, keyed by model and reference id, except that key
	/// offset 4 must be 999. A reference id of 0 returns 3 at once without touching the cache.
	/// </summary>
	internal unsafe static int ReadObjectInfoCached(int fun, int key_id, oinf_attk* pKey, oinf_rec* pRecord)
	{
		if (fun == 8)
		{
			OBJ_INFO_Cache.Cache().Clear();
			return 0;
		}
		if (fun != 4 && fun != 6)
		{
			throw new ArgumentException("obj_info_cached: Invalid fun");
		}
		if (key_id != 1)
		{
			throw new ArgumentException("obj_info_cached: Invalid key_id");
		}
		if (pKey == null || *(int*)pKey == 0 || *(int*)((nint)pKey + 4) != 999)
		{
			throw new ArgumentException("obj_info_cached: Invalid pKey");
		}
		int referenceId = *(int*)((nint)pKey + 8);
		if (referenceId == 0)
		{
			return 3;
		}
		int modelId = *(int*)pKey;
		// The previous object id at record offset 8 plays the part that the previous table id
		// plays in the table cache.
		int lastObjectId = *(int*)((nint)pRecord + 8);
		Dictionary<int, List<OINF_REC_Holder>> references = null;
		if (!OBJ_INFO_Cache.Cache().TryGetValue(modelId, out references))
		{
			references = new Dictionary<int, List<OINF_REC_Holder>>();
			OBJ_INFO_Cache.Cache()[modelId] = references;
		}
		List<OINF_REC_Holder> objects = null;
		int index = 0;
		if (!references.TryGetValue(referenceId, out objects))
		{
			if (fun != 4)
			{
				throw new InvalidOperationException("obj_info_cached: NXTEQ not valid in this context, REDFEQ should have been called previously.");
			}
			objects = new List<OINF_REC_Holder>();
			int status = obj_info(4, 1, pKey, pRecord);
			while (status == 0)
			{
				OINF_REC_Holder holder = new OINF_REC_Holder();
				holder.ReadFrom(pRecord);
				objects.Add(holder);
				status = obj_info(6, 1, pKey, pRecord);
			}
			references[referenceId] = objects;
		}
		else if (fun == 6)
		{
			if (lastObjectId == 0)
			{
				throw new ArgumentException("obj_info_cached: NXTEQ must be called with the last object returned as obj_id of OINF_REC.");
			}
			int position = 0;
			while (position < objects.Count && objects[position].obj_id != lastObjectId)
			{
				position++;
			}
			if (position >= objects.Count)
			{
				throw new ArgumentException("obj_info_cached: Last object returned as obj_id of OINF_REC is not valid in call with NXTEQ.");
			}
			index = position + 1;
		}
		// Model id, 999 and reference id go to offsets 0, 28 and 32 before the holder writes the
		// rest of the row.
		if (index < objects.Count)
		{
			*(int*)pRecord = modelId;
			*(int*)((nint)pRecord + 28) = 999;
			*(int*)((nint)pRecord + 32) = referenceId;
			objects[index].WriteTo(pRecord);
			return 0;
		}
		return 3;
	}

	internal unsafe static int obj_info_cached(int fun, int key_id, oinf_attk* pKey, oinf_rec* pRecord)
	{
		return ReadObjectInfoCached(fun, key_id, pKey, pRecord);
	}

	/// <summary>
	/// Removes one reference's list so the next function 4 for it reloads through obj_info; other
	/// references of the model stay cached, and an unknown model is ignored.
	/// </summary>
	internal static void clear_obj_info_cache(int model_id, int ref_id)
	{
		Dictionary<int, List<OINF_REC_Holder>> value = null;
		if (OBJ_INFO_Cache.Cache().TryGetValue(model_id, out value))
		{
			value.Remove(ref_id);
		}
	}

	/// <summary>
	/// isam_fil is set before the switch, so it changes even when the function code is then
	/// rejected.
	/// </summary>
	internal unsafe static int obj_class(int fun, int key_id, ocls_pkey* pKey, ocls_rec* pRecord)
	{
		isam_fil = 74;
		switch (fun)
		{
			// 1 adds, 2 deletes, 3 updates, 4 and 5 read first equal or first not less with
			// locking, 6 reads next equal, 7 reads next, 8 closes, 10 saves the position, 11
			// restores the position given in key_id, 12 deletes the current row, and 24 and 25 are
			// the unlocked forms of 4 and 5. Any other code throws ArgumentOutOfRangeException.
			case 1:
				return SqlLegacyWrapper.OBJ_CLSSHelper.Add(pRecord);
			case 2:
				return SqlLegacyWrapper.OBJ_CLSSHelper.Delete(pRecord);
			case 3:
				return SqlLegacyWrapper.OBJ_CLSSHelper.Update(pRecord);
			case 4:
				return SqlLegacyWrapper.OBJ_CLSSHelper.ReadFirstEqual(key_id, pKey, pRecord, bLock: true);
			case 5:
				return SqlLegacyWrapper.OBJ_CLSSHelper.ReadFirstNotLess(key_id, pKey, pRecord, bLock: true);
			case 6:
				return SqlLegacyWrapper.OBJ_CLSSHelper.ReadNextEqual(key_id, pKey, pRecord);
			case 7:
				return SqlLegacyWrapper.OBJ_CLSSHelper.ReadNext(key_id, pRecord);
			case 8:
				return SqlLegacyWrapper.OBJ_CLSSHelper.Close();
			case 10:
				return SqlLegacyWrapper.OBJ_CLSSHelper.SavePosition();
			case 11:
				return SqlLegacyWrapper.OBJ_CLSSHelper.RestorePosition(key_id);
			case 12:
				return SqlLegacyWrapper.OBJ_CLSSHelper.DeleteCurrent();
			case 24:
				return SqlLegacyWrapper.OBJ_CLSSHelper.ReadFirstEqual(key_id, pKey, pRecord, bLock: false);
			case 25:
				return SqlLegacyWrapper.OBJ_CLSSHelper.ReadFirstNotLess(key_id, pKey, pRecord, bLock: false);
			default:
				throw new ArgumentOutOfRangeException("fun");
		}
	}

	/// <summary>
	/// Returns the helper's saved position, which is the value the matching restore methods take
	/// back.
	/// </summary>
	internal static int ocls_SavePos()
	{
		return SqlLegacyWrapper.OBJ_CLSSHelper.SavePosition();
	}

	/// <summary>
	/// Returns 0 whatever RestorePosition returns; the other _RestorePos methods below behave the
	/// same way.
	/// </summary>
	internal unsafe static int ocls_RestorePos(int pos, ocls_rec* buffer, int bReread)
	{
		SqlLegacyWrapper.OBJ_CLSSHelper.RestorePosition(pos);
		return 0;
	}

	/// <summary>
	/// Same function codes as obj_class, for the MODEL helper with isam_fil 33.
	/// </summary>
	internal unsafe static int model(int fun, int key_id, void* pKey, MDL_FLSTR* pRecord)
	{
		isam_fil = 33;
		switch (fun)
		{
			case 1:
				return SqlLegacyWrapper.MODELHelper.Add(pRecord);
			case 2:
				return SqlLegacyWrapper.MODELHelper.Delete(pRecord);
			case 3:
				return SqlLegacyWrapper.MODELHelper.Update(pRecord);
			case 4:
				return SqlLegacyWrapper.MODELHelper.ReadFirstEqual(key_id, pKey, pRecord, bLock: true);
			case 5:
				return SqlLegacyWrapper.MODELHelper.ReadFirstNotLess(key_id, pKey, pRecord, bLock: true);
			case 6:
				return SqlLegacyWrapper.MODELHelper.ReadNextEqual(key_id, pKey, pRecord);
			case 7:
				return SqlLegacyWrapper.MODELHelper.ReadNext(key_id, pRecord);
			case 8:
				return SqlLegacyWrapper.MODELHelper.Close();
			case 10:
				return SqlLegacyWrapper.MODELHelper.SavePosition();
			case 11:
				return SqlLegacyWrapper.MODELHelper.RestorePosition(key_id);
			case 12:
				return SqlLegacyWrapper.MODELHelper.DeleteCurrent();
			case 24:
				return SqlLegacyWrapper.MODELHelper.ReadFirstEqual(key_id, pKey, pRecord, bLock: false);
			case 25:
				return SqlLegacyWrapper.MODELHelper.ReadFirstNotLess(key_id, pKey, pRecord, bLock: false);
			default:
				throw new ArgumentOutOfRangeException("fun");
		}
	}

	internal static int mdl_SavePos()
	{
		return SqlLegacyWrapper.MODELHelper.SavePosition();
	}

	internal unsafe static int mdl_RestorePos(int pos, MDL_FLSTR* buffer, int bReread)
	{
		SqlLegacyWrapper.MODELHelper.RestorePosition(pos);
		return 0;
	}

	/// <summary>
	/// Same codes as obj_class plus 9, an unlocked partial first read.
	/// </summary>
	internal unsafe static int object_io(int fun, int key_id, void* pKey, objint_rec_s* pRecord)
	{
		isam_fil = 50;
		switch (fun)
		{
			case 1:
				return SqlLegacyWrapper.OBJECTHelper.Add(pRecord);
			case 2:
				return SqlLegacyWrapper.OBJECTHelper.Delete(pRecord);
			case 3:
				return SqlLegacyWrapper.OBJECTHelper.Update(pRecord);
			case 4:
				return SqlLegacyWrapper.OBJECTHelper.ReadFirstEqual(key_id, pKey, pRecord, bLock: true);
			case 5:
				return SqlLegacyWrapper.OBJECTHelper.ReadFirstNotLess(key_id, pKey, pRecord, bLock: true);
			case 6:
				return SqlLegacyWrapper.OBJECTHelper.ReadNextEqual(key_id, pKey, pRecord);
			case 7:
				return SqlLegacyWrapper.OBJECTHelper.ReadNext(key_id, pRecord);
			case 8:
				return SqlLegacyWrapper.OBJECTHelper.Close();
			case 9:
				return SqlLegacyWrapper.OBJECTHelper.ReadFirstPartial(key_id, pKey, pRecord, bLock: false);
			case 10:
				return SqlLegacyWrapper.OBJECTHelper.SavePosition();
			case 11:
				return SqlLegacyWrapper.OBJECTHelper.RestorePosition(key_id);
			case 12:
				return SqlLegacyWrapper.OBJECTHelper.DeleteCurrent();
			case 24:
				return SqlLegacyWrapper.OBJECTHelper.ReadFirstEqual(key_id, pKey, pRecord, bLock: false);
			case 25:
				return SqlLegacyWrapper.OBJECTHelper.ReadFirstNotLess(key_id, pKey, pRecord, bLock: false);
			default:
				throw new ArgumentOutOfRangeException("fun");
		}
	}

	internal static int obj_SavePos()
	{
		return SqlLegacyWrapper.OBJECTHelper.SavePosition();
	}

	internal unsafe static int obj_RestorePos(int pos, objint_rec_s* buffer, int bReread)
	{
		SqlLegacyWrapper.OBJECTHelper.RestorePosition(pos);
		return 0;
	}

	/// <summary>
	/// Same function codes as obj_class, for the OBJ_UPD helper.
	/// </summary>
	internal unsafe static int obj_upd(int fun, int key_id, void* pKey, obj_upd_rec_s* pRecord)
	{
		isam_fil = 65;
		switch (fun)
		{
			case 1:
				return SqlLegacyWrapper.OBJ_UPDHelper.Add(pRecord);
			case 2:
				return SqlLegacyWrapper.OBJ_UPDHelper.Delete(pRecord);
			case 3:
				return SqlLegacyWrapper.OBJ_UPDHelper.Update(pRecord);
			case 4:
				return SqlLegacyWrapper.OBJ_UPDHelper.ReadFirstEqual(key_id, pKey, pRecord, bLock: true);
			case 5:
				return SqlLegacyWrapper.OBJ_UPDHelper.ReadFirstNotLess(key_id, pKey, pRecord, bLock: true);
			case 6:
				return SqlLegacyWrapper.OBJ_UPDHelper.ReadNextEqual(key_id, pKey, pRecord);
			case 7:
				return SqlLegacyWrapper.OBJ_UPDHelper.ReadNext(key_id, pRecord);
			case 8:
				return SqlLegacyWrapper.OBJ_UPDHelper.Close();
			case 10:
				return SqlLegacyWrapper.OBJ_UPDHelper.SavePosition();
			case 11:
				return SqlLegacyWrapper.OBJ_UPDHelper.RestorePosition(key_id);
			case 12:
				return SqlLegacyWrapper.OBJ_UPDHelper.DeleteCurrent();
			case 24:
				return SqlLegacyWrapper.OBJ_UPDHelper.ReadFirstEqual(key_id, pKey, pRecord, bLock: false);
			case 25:
				return SqlLegacyWrapper.OBJ_UPDHelper.ReadFirstNotLess(key_id, pKey, pRecord, bLock: false);
			default:
				throw new ArgumentOutOfRangeException("fun");
		}
	}

	internal static int objupd_SavePos()
	{
		return SqlLegacyWrapper.OBJ_UPDHelper.SavePosition();
	}

	internal unsafe static int objupd_RestorePos(int pos, obj_upd_rec_s* buffer, int bReread)
	{
		SqlLegacyWrapper.OBJ_UPDHelper.RestorePosition(pos);
		return 0;
	}

	/// <summary>
	/// Accepts 9 like object_io. For 8 it returns the Close status plus hint_load_attribute, so
	/// callers see that value added to the status.
	/// </summary>
	internal unsafe static int attribute(int fun, int key_id, void* pKey, ATT_FLSTR* pRecord)
	{
		isam_fil = 36;
		switch (fun)
		{
			case 1:
				return SqlLegacyWrapper.ATTRIBUTEHelper.Add(pRecord);
			case 2:
				return SqlLegacyWrapper.ATTRIBUTEHelper.Delete(pRecord);
			case 3:
				return SqlLegacyWrapper.ATTRIBUTEHelper.Update(pRecord);
			case 4:
				return SqlLegacyWrapper.ATTRIBUTEHelper.ReadFirstEqual(key_id, pKey, pRecord, bLock: true);
			case 5:
				return SqlLegacyWrapper.ATTRIBUTEHelper.ReadFirstNotLess(key_id, pKey, pRecord, bLock: true);
			case 6:
				return SqlLegacyWrapper.ATTRIBUTEHelper.ReadNextEqual(key_id, pKey, pRecord);
			case 7:
				return SqlLegacyWrapper.ATTRIBUTEHelper.ReadNext(key_id, pRecord);
			case 8:
				return SqlLegacyWrapper.ATTRIBUTEHelper.Close() + hint_load_attribute;
			case 9:
				return SqlLegacyWrapper.ATTRIBUTEHelper.ReadFirstPartial(key_id, pKey, pRecord, bLock: false);
			case 10:
				return SqlLegacyWrapper.ATTRIBUTEHelper.SavePosition();
			case 11:
				return SqlLegacyWrapper.ATTRIBUTEHelper.RestorePosition(key_id);
			case 12:
				return SqlLegacyWrapper.ATTRIBUTEHelper.DeleteCurrent();
			case 24:
				return SqlLegacyWrapper.ATTRIBUTEHelper.ReadFirstEqual(key_id, pKey, pRecord, bLock: false);
			case 25:
				return SqlLegacyWrapper.ATTRIBUTEHelper.ReadFirstNotLess(key_id, pKey, pRecord, bLock: false);
			default:
				throw new ArgumentOutOfRangeException("fun");
		}
	}

	internal static int att_SavePos()
	{
		return SqlLegacyWrapper.ATTRIBUTEHelper.SavePosition();
	}

	internal unsafe static int att_RestorePos(int pos, ATT_FLSTR* buffer, int bReread)
	{
		SqlLegacyWrapper.ATTRIBUTEHelper.RestorePosition(pos);
		return 0;
	}

	/// <summary>
	/// Same codes as obj_class, except that 8 adds hint_load_ck_atri to the Close status.
	/// </summary>
	internal unsafe static int ck_atri(int fun, int key_id, void* pKey, CKATT_FLSTR* pRecord)
	{
		isam_fil = 46;
		switch (fun)
		{
			case 1:
				return SqlLegacyWrapper.CK_ATRIHelper.Add(pRecord);
			case 2:
				return SqlLegacyWrapper.CK_ATRIHelper.Delete(pRecord);
			case 3:
				return SqlLegacyWrapper.CK_ATRIHelper.Update(pRecord);
			case 4:
				return SqlLegacyWrapper.CK_ATRIHelper.ReadFirstEqual(key_id, pKey, pRecord, bLock: true);
			case 5:
				return SqlLegacyWrapper.CK_ATRIHelper.ReadFirstNotLess(key_id, pKey, pRecord, bLock: true);
			case 6:
				return SqlLegacyWrapper.CK_ATRIHelper.ReadNextEqual(key_id, pKey, pRecord);
			case 7:
				return SqlLegacyWrapper.CK_ATRIHelper.ReadNext(key_id, pRecord);
			case 8:
				return SqlLegacyWrapper.CK_ATRIHelper.Close() + hint_load_ck_atri;
			case 10:
				return SqlLegacyWrapper.CK_ATRIHelper.SavePosition();
			case 11:
				return SqlLegacyWrapper.CK_ATRIHelper.RestorePosition(key_id);
			case 12:
				return SqlLegacyWrapper.CK_ATRIHelper.DeleteCurrent();
			case 24:
				return SqlLegacyWrapper.CK_ATRIHelper.ReadFirstEqual(key_id, pKey, pRecord, bLock: false);
			case 25:
				return SqlLegacyWrapper.CK_ATRIHelper.ReadFirstNotLess(key_id, pKey, pRecord, bLock: false);
			default:
				throw new ArgumentOutOfRangeException("fun");
		}
	}

	internal static int cka_SavePos()
	{
		return SqlLegacyWrapper.CK_ATRIHelper.SavePosition();
	}

	internal unsafe static int cka_RestorePos(int pos, CKATT_FLSTR* buffer, int bReread)
	{
		SqlLegacyWrapper.CK_ATRIHelper.RestorePosition(pos);
		return 0;
	}

	/// <summary>
	/// Takes a typed primary-key pointer; 8 adds hint_load_ck to the Close status.
	/// </summary>
	internal unsafe static int ck(int fun, int key_id, CK_PRIMARY_KEY_s* pKey, CK_FLSTR* pRecord)
	{
		isam_fil = 63;
		switch (fun)
		{
			case 1:
				return SqlLegacyWrapper.CKHelper.Add(pRecord);
			case 2:
				return SqlLegacyWrapper.CKHelper.Delete(pRecord);
			case 3:
				return SqlLegacyWrapper.CKHelper.Update(pRecord);
			case 4:
				return SqlLegacyWrapper.CKHelper.ReadFirstEqual(key_id, pKey, pRecord, bLock: true);
			case 5:
				return SqlLegacyWrapper.CKHelper.ReadFirstNotLess(key_id, pKey, pRecord, bLock: true);
			case 6:
				return SqlLegacyWrapper.CKHelper.ReadNextEqual(key_id, pKey, pRecord);
			case 7:
				return SqlLegacyWrapper.CKHelper.ReadNext(key_id, pRecord);
			case 8:
				return SqlLegacyWrapper.CKHelper.Close() + hint_load_ck;
			case 10:
				return SqlLegacyWrapper.CKHelper.SavePosition();
			case 11:
				return SqlLegacyWrapper.CKHelper.RestorePosition(key_id);
			case 12:
				return SqlLegacyWrapper.CKHelper.DeleteCurrent();
			case 24:
				return SqlLegacyWrapper.CKHelper.ReadFirstEqual(key_id, pKey, pRecord, bLock: false);
			case 25:
				return SqlLegacyWrapper.CKHelper.ReadFirstNotLess(key_id, pKey, pRecord, bLock: false);
			default:
				throw new ArgumentOutOfRangeException("fun");
		}
	}

	internal static int ck_SavePos()
	{
		return SqlLegacyWrapper.CKHelper.SavePosition();
	}

	internal unsafe static int ck_RestorePos(int pos, CK_FLSTR* buffer, int bReread)
	{
		SqlLegacyWrapper.CKHelper.RestorePosition(pos);
		return 0;
	}

	/// <summary>
	/// ReadTableAttributesCached calls this to fill its cache; 8 adds hint_load_tbl_atri to the
	/// Close status.
	/// </summary>
	internal unsafe static int tbl_atri(int fun, int key_id, void* pKey, TBATT_FLSTR* pRecord)
	{
		isam_fil = 42;
		switch (fun)
		{
			case 1:
				return SqlLegacyWrapper.TBL_ATRIHelper.Add(pRecord);
			case 2:
				return SqlLegacyWrapper.TBL_ATRIHelper.Delete(pRecord);
			case 3:
				return SqlLegacyWrapper.TBL_ATRIHelper.Update(pRecord);
			case 4:
				return SqlLegacyWrapper.TBL_ATRIHelper.ReadFirstEqual(key_id, pKey, pRecord, bLock: true);
			case 5:
				return SqlLegacyWrapper.TBL_ATRIHelper.ReadFirstNotLess(key_id, pKey, pRecord, bLock: true);
			case 6:
				return SqlLegacyWrapper.TBL_ATRIHelper.ReadNextEqual(key_id, pKey, pRecord);
			case 7:
				return SqlLegacyWrapper.TBL_ATRIHelper.ReadNext(key_id, pRecord);
			case 8:
				return SqlLegacyWrapper.TBL_ATRIHelper.Close() + hint_load_tbl_atri;
			case 10:
				return SqlLegacyWrapper.TBL_ATRIHelper.SavePosition();
			case 11:
				return SqlLegacyWrapper.TBL_ATRIHelper.RestorePosition(key_id);
			case 12:
				return SqlLegacyWrapper.TBL_ATRIHelper.DeleteCurrent();
			case 24:
				return SqlLegacyWrapper.TBL_ATRIHelper.ReadFirstEqual(key_id, pKey, pRecord, bLock: false);
			case 25:
				return SqlLegacyWrapper.TBL_ATRIHelper.ReadFirstNotLess(key_id, pKey, pRecord, bLock: false);
			default:
				throw new ArgumentOutOfRangeException("fun");
		}
	}

	internal static int tba_SavePos()
	{
		return SqlLegacyWrapper.TBL_ATRIHelper.SavePosition();
	}

	internal unsafe static int tba_RestorePos(int pos, TBATT_FLSTR* buffer, int bReread)
	{
		SqlLegacyWrapper.TBL_ATRIHelper.RestorePosition(pos);
		return 0;
	}

	/// <summary>
	/// ReadObjectInfoCached calls this to fill its cache; it takes the same codes as obj_class.
	/// </summary>
	internal unsafe static int obj_info(int fun, int key_id, void* pKey, oinf_rec* pRecord)
	{
		isam_fil = 60;
		switch (fun)
		{
			case 1:
				return SqlLegacyWrapper.OBJ_INFOHelper.Add(pRecord);
			case 2:
				return SqlLegacyWrapper.OBJ_INFOHelper.Delete(pRecord);
			case 3:
				return SqlLegacyWrapper.OBJ_INFOHelper.Update(pRecord);
			case 4:
				return SqlLegacyWrapper.OBJ_INFOHelper.ReadFirstEqual(key_id, pKey, pRecord, bLock: true);
			case 5:
				return SqlLegacyWrapper.OBJ_INFOHelper.ReadFirstNotLess(key_id, pKey, pRecord, bLock: true);
			case 6:
				return SqlLegacyWrapper.OBJ_INFOHelper.ReadNextEqual(key_id, pKey, pRecord);
			case 7:
				return SqlLegacyWrapper.OBJ_INFOHelper.ReadNext(key_id, pRecord);
			case 8:
				return SqlLegacyWrapper.OBJ_INFOHelper.Close();
			case 10:
				return SqlLegacyWrapper.OBJ_INFOHelper.SavePosition();
			case 11:
				return SqlLegacyWrapper.OBJ_INFOHelper.RestorePosition(key_id);
			case 12:
				return SqlLegacyWrapper.OBJ_INFOHelper.DeleteCurrent();
			case 24:
				return SqlLegacyWrapper.OBJ_INFOHelper.ReadFirstEqual(key_id, pKey, pRecord, bLock: false);
			case 25:
				return SqlLegacyWrapper.OBJ_INFOHelper.ReadFirstNotLess(key_id, pKey, pRecord, bLock: false);
			default:
				throw new ArgumentOutOfRangeException("fun");
		}
	}

	internal static int oinf_SavePos()
	{
		return SqlLegacyWrapper.OBJ_INFOHelper.SavePosition();
	}

	internal unsafe static int oinf_RestorePos(int pos, oinf_rec* buffer, int bReread)
	{
		SqlLegacyWrapper.OBJ_INFOHelper.RestorePosition(pos);
		return 0;
	}

	/// <summary>
	/// Makes the key built from the five ids current and creates a builder only when none exists,
	/// so reopening the same key appends to the text already collected. It must come before
	/// print_nav_string and save_close_nav_string.
	/// </summary>
	internal static void create_select_nav_string(int modelId, int objClass, int objId, int generator, int navIndex)
	{
		Jalnora.Specifier.Helper.ObjectInfo.CurrentNavKey = Jalnora.Specifier.Helper.ObjectInfo.NavStringKey(modelId, objClass, objId, generator, navIndex);
		if (!Jalnora.Specifier.Helper.StringBuilderManager.Has(Jalnora.Specifier.Helper.ObjectInfo.CurrentNavKey))
		{
			Jalnora.Specifier.Helper.StringBuilderManager.Create(Jalnora.Specifier.Helper.ObjectInfo.CurrentNavKey);
		}
	}

	/// <summary>
	/// Saves the text, deletes the builder and clears the key, in that order; with no current key
	/// it does nothing.
	/// </summary>
	internal static void save_close_nav_string()
	{
		if (Jalnora.Specifier.Helper.ObjectInfo.CurrentNavKey != null)
		{
			Jalnora.Specifier.Helper.ObjectInfo.SaveNavigation(Jalnora.Specifier.Helper.ObjectInfo.CurrentNavKey);
			Jalnora.Specifier.Helper.StringBuilderManager.Delete(Jalnora.Specifier.Helper.ObjectInfo.CurrentNavKey);
			Jalnora.Specifier.Helper.ObjectInfo.CurrentNavKey = null;
		}
	}

	/// <summary>
	/// Appends exactly count bytes from str whatever their content. Both print methods do nothing
	/// while no key is current.
	/// </summary>
	internal unsafe static void print_nav_string_n(sbyte* str, int count)
	{
		if (Jalnora.Specifier.Helper.ObjectInfo.CurrentNavKey != null)
		{
			Jalnora.Specifier.Helper.StringBuilderManager.Append(Jalnora.Specifier.Helper.ObjectInfo.CurrentNavKey, new string(str, 0, count));
		}
	}

	internal unsafe static void print_nav_string(sbyte* str)
	{
		if (Jalnora.Specifier.Helper.ObjectInfo.CurrentNavKey != null)
		{
			Jalnora.Specifier.Helper.StringBuilderManager.Append(Jalnora.Specifier.Helper.ObjectInfo.CurrentNavKey, new string(str));
		}
	}

	internal unsafe static int c_feature_flag(sbyte* sFlag)
	{
		return Jalnora.Specifier.Helper.Requests.ModelInfo.FeatureFlag(new string(sFlag));
	}

	/// <summary>
	/// The caller's buffer must hold 512 bytes. The temporary native text is disposed in finally,
	/// and the method returns 1 whenever no exception is thrown.
	/// </summary>
	internal unsafe static int get_product_version(sbyte* version)
	{
		Jalnora.Interop.String2Char versionText = new Jalnora.Interop.String2Char(Jalnora.Specifier.Helper.Requests.ProductVersionInfo.i_product_version());
		try
		{
			strcpy_s(version, 512u, versionText);
		}
		finally
		{
			((IDisposable)versionText).Dispose();
		}
		return 1;
	}

	internal unsafe static int get_product_revision(sbyte* revision)
	{
		Jalnora.Interop.String2Char revisionText = new Jalnora.Interop.String2Char(Jalnora.Specifier.Helper.Requests.ProductVersionInfo.i_product_revision());
		try
		{
			strcpy_s(revision, 512u, revisionText);
		}
		finally
		{
			((IDisposable)revisionText).Dispose();
		}
		return 1;
	}

	/// <summary>
	/// finit starts generation for the named file and fend ends it; the two are called as a pair.
	/// </summary>
	internal unsafe static void finit(sbyte* fn)
	{
		Jalnora.Specifier.Helper.Requests.GenerationServices.Service.StartGeneration(new string(fn));
	}

	internal static void fend()
	{
		Jalnora.Specifier.Helper.Requests.GenerationServices.Service.EndGeneration();
	}

	/// <summary>
	/// Closes the open file and ends the specification once. bgw is then null, so a second call
	/// only returns 1.
	/// </summary>
	internal unsafe static int i_close_spc_file()
	{
		if (bgw != null)
		{
			fclose(bgw);
			Jalnora.Specifier.Helper.Requests.GenerationServices.Service.EndSpecification();
			bgw = null;
		}
		return 1;
	}

	/// <summary>
	/// Returns 1 only when the lookup and all three cell writes succeed. &amp;&amp; stops at the
	/// first failure, so later cells may be left unwritten.
	/// </summary>
	internal unsafe static int i_objheader(int model_id, int obj_class, int obj_id, t_reftype* p_name, t_reftype* p_folder, t_reftype* p_desc, t_reftype* p_data)
	{
		string name = null;
		string folder = null;
		string description = null;
		if (Jalnora.Specifier.Helper.ObjectInfo.i_objheader(model_id, obj_class, obj_id, ref name, ref folder, ref description) != 0 && puttxt_d(name, p_name) != 0 && puttxt_d(folder, p_folder) != 0 && puttxt_d(description, p_desc) != 0)
		{
			return 1;
		}
		return 0;
	}

	internal unsafe static int i_obj_name(int model_id, int obj_class, int obj_id, t_reftype* p_name)
	{
		string name = null;
		if (Jalnora.Specifier.Helper.ObjectInfo.i_obj_name(model_id, obj_class, obj_id, ref name) != 0 && puttxt_d(name, p_name) != 0)
		{
			return 1;
		}
		return 0;
	}

	/// <summary>
	/// Returns 0 when the module text cannot be put into the cell, and otherwise the lookup's own
	/// result. The cell write is tried whatever the lookup returned.
	/// </summary>
	internal unsafe static int i_obj_module(int model_id, int obj_class, int obj_id, t_reftype* p_module)
	{
		string module = null;
		int result = Jalnora.Specifier.Helper.ObjectInfo.i_obj_module(model_id, obj_class, obj_id, ref module);
		return puttxt_d(module, p_module) switch
		{
			0 => 0, 
			_ => result, 
		};
	}

	internal unsafe static int i_default_module(int model_id, t_reftype* p_module)
	{
		string module = null;
		int result = Jalnora.Specifier.Helper.ObjectInfo.i_default_module(model_id, ref module);
		return puttxt_d(module, p_module) switch
		{
			0 => 0, 
			_ => result, 
		};
	}

	/// <summary>
	/// Returns 1 whatever happens; the real id goes out through real_obj_id, and the result of
	/// writing the GUID is not checked.
	/// </summary>
	internal unsafe static int i_objclassid_guidid(int obj_class, int obj_id, t_reftype* p_obj_class_guid, int* real_obj_id)
	{
		string guid = null;
		*real_obj_id = Jalnora.Specifier.Helper.ObjectInfo.i_objclassid_guidid(obj_class, obj_id, ref guid);
		puttxt_d(guid, p_obj_class_guid);
		return 1;
	}

	internal unsafe static int i_obj_guid(int model_id, int obj_class, int obj_id, t_reftype* p_guid, t_reftype* p_idx_category)
	{
		string guid = null;
		string categoryGuid = null;
		if (Jalnora.Specifier.Helper.ObjectInfo.i_obj_guid(model_id, obj_class, obj_id, ref guid, ref categoryGuid) != 0 && puttxt_d(guid, p_guid) != 0 && puttxt_d(categoryGuid, p_idx_category) != 0)
		{
			return 1;
		}
		return 0;
	}

	/// <summary>
	/// objClass is written only when an id is found; on 0 the caller's value stays as it was.
	/// </summary>
	internal unsafe static int i_obj_id_by_guid(int modelId, sbyte* objGuid, int* objClass)
	{
		int outObjClass = 0;
		int objectId = Jalnora.Specifier.Helper.ObjectInfo.i_obj_id_by_guid(modelId, new string(objGuid), ref outObjClass);
		if (objectId != 0)
		{
			*objClass = outObjClass;
		}
		return objectId;
	}

	internal unsafe static int getobj_id(int model_id, sbyte* name, int obj_class)
	{
		string text = new string(name);
		return Jalnora.Specifier.Helper.ObjectInfo.i_obj_id(model_id, obj_class, text);
	}

	/// <summary>
	/// Uses the header lookup only for its result; the name, folder and description are thrown
	/// away.
	/// </summary>
	internal static int obj_exist(int model_id, int obj_class, int obj_id)
	{
		string name = null;
		string folder = null;
		string description = null;
		return Jalnora.Specifier.Helper.ObjectInfo.i_objheader(model_id, obj_class, obj_id, ref name, ref folder, ref description);
	}

	/// <summary>
	/// Writes the length and always returns 1.
	/// </summary>
	internal unsafe static int i_attri_name_maxlen(int model_id, int* maxlen)
	{
		*maxlen = Jalnora.Specifier.Helper.AttributeInfo.i_attri_name_maxlen(model_id);
		return 1;
	}

	internal static int i_assert_multiobj_ids(int model_id, int class_id, int obj_id)
	{
		return Jalnora.Specifier.Helper.MultiObject.AssertMultiObjectComponents(model_id, class_id, obj_id);
	}

	/// <summary>
	/// Copies the hash text and its terminator into hash with no size limit, so the caller's buffer
	/// must fit the whole result. The same unbounded copy loop appears in the temp-file,
	/// user-controls and dynservice methods below.
	/// </summary>
	internal unsafe static int i_get_hash(sbyte* term, sbyte* hash)
	{
		Jalnora.Interop.String2Char hashText = new Jalnora.Interop.String2Char(Jalnora.Specifier.Helper.ObjectInfo.GetHash(new string(term)));
		try
		{
			sbyte* source = hashText;
			sbyte* target = hash;
			sbyte current;
			do
			{
				current = *source;
				*target = current;
				source++;
				target++;
			}
			while (current != 0);
		}
		finally
		{
			((IDisposable)hashText).Dispose();
		}
		return 1;
	}

	internal unsafe static int i_get_file_hash(sbyte* filename, sbyte* hash)
	{
		Jalnora.Interop.String2Char hashText = new Jalnora.Interop.String2Char(Jalnora.Specifier.Helper.ObjectInfo.GetFileHash(new string(filename)));
		try
		{
			sbyte* source = hashText;
			sbyte* target = hash;
			sbyte current;
			do
			{
				current = *source;
				*target = current;
				source++;
				target++;
			}
			while (current != 0);
		}
		finally
		{
			((IDisposable)hashText).Dispose();
		}
		return 1;
	}

	internal unsafe static int i_get_tempfilename(sbyte* filename)
	{
		Jalnora.Interop.String2Char fileText = new Jalnora.Interop.String2Char(Jalnora.Specifier.Helper.ObjectInfo.GetTempFilename());
		try
		{
			sbyte* source = fileText;
			sbyte* target = filename;
			sbyte current;
			do
			{
				current = *source;
				*target = current;
				source++;
				target++;
			}
			while (current != 0);
		}
		finally
		{
			((IDisposable)fileText).Dispose();
		}
		return 1;
	}

	/// <summary>
	/// Returns 0 without touching filename when the helper returns no name.
	/// </summary>
	internal unsafe static int i_get_usercontrols_filename(int modelId, sbyte* filename)
	{
		string userControlsFilename = Jalnora.Specifier.Helper.Requests.ModelInfo.GetUserControlsFilename(modelId);
		if (userControlsFilename != null)
		{
			Jalnora.Interop.String2Char fileText = new Jalnora.Interop.String2Char(userControlsFilename);
			try
			{
				sbyte* source = fileText;
				sbyte* target = filename;
				sbyte current;
				do
				{
					current = *source;
					*target = current;
					source++;
					target++;
				}
				while (current != 0);
			}
			finally
			{
				((IDisposable)fileText).Dispose();
			}
			return 1;
		}
		return 0;
	}

	internal static int i_get_domain(int model_id, int attid)
	{
		return Jalnora.Specifier.Helper.AttributeInfo.GetAttributeDomain(model_id, attid);
	}

	/// <summary>
	/// The destination is taken as 2048 bytes; sizeInChars limits how much of src is copied.
	/// </summary>
	internal unsafe static int CopyToFixedBuffer(vx* dest, sbyte* src, uint sizeInChars)
	{
		return strncpy_s((sbyte*)dest, 2048u, src, sizeInChars);
	}

	internal static int i_daemon_gen(int cmd, int cmd_parms)
	{
		return Jalnora.Specifier.Helper.GenPrologDaemon.GetNextTask(cmd, cmd_parms);
	}

	/// <summary>
	/// When the helper reports the model info cache as out of date, the keyword, private profile,
	/// model and ini caches are reset in that order. set_model_info_gen runs on every call.
	/// </summary>
	internal static int i_set_model_info(int nPMod, int nDMod)
	{
		if (Jalnora.Specifier.Helper.DaemonBase.ShouldResetModelInfoCache(nPMod))
		{
			ResetKeywords();
			ResetPrivateProfile();
			ResetModel();
			clearIniCaches();
		}
		set_model_info_gen(nPMod, nDMod);
		return 1;
	}

	internal static int i_daemon_obj_gen(int model_id, int obj_class, int obj_id, short result_cod, short result_flags)
	{
		Jalnora.Specifier.Helper.GenBaseDaemon.ObjectGen((short)nGeneratorId, model_id, obj_class, obj_id, result_cod, result_flags);
		return 1;
	}

	/// <summary>
	/// Only add == 1 counts as true, so 0 or any other value asks without adding.
	/// </summary>
	internal unsafe static int i_daemon_can_generate(sbyte* spec_file, short add)
	{
		bool addSpecification = add == 1;
		if (!Jalnora.Specifier.Helper.GenBaseDaemon.CanGenerate((short)nGeneratorId, new string(spec_file), addSpecification))
		{
			return 0;
		}
		return 1;
	}

	internal unsafe static int i_daemon_access_mutex(sbyte* mutex_id, short @lock)
	{
		// Only 1 locks; any other value passes false to AccessMutex.
		bool lockMutex = @lock == 1;
		Jalnora.Specifier.Helper.GenBaseDaemon.AccessMutex((short)nGeneratorId, new string(mutex_id), lockMutex);
		return 1;
	}

	internal unsafe static int i_daemon_global_assert_ground_gen(sbyte* fact)
	{
		Jalnora.Specifier.Helper.GenBaseDaemon.GlobalAssertGround(new string(fact));
		return 1;
	}

	internal unsafe static int i_daemon_global_call_ground_gen(sbyte* fact)
	{
		if (!Jalnora.Specifier.Helper.GenBaseDaemon.GlobalCallGround(new string(fact)))
		{
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// The argument has no effect; this and the two methods after it give the native side a call
	/// that returns 1 or a yes or no.
	/// </summary>
	internal static int i_daemon_global_abolish_ground_gen(int dummy)
	{
		Jalnora.Specifier.Helper.GenBaseDaemon.GlobalAbolishGround();
		return 1;
	}

	internal static int i_daemon_global_dump_to_local_ground_gen(int dummy)
	{
		Jalnora.Specifier.Helper.GenBaseDaemon.GlobalDumpToLocalGround();
		return 1;
	}

	internal static int i_daemon_in_build_with_these_only_gen(int dummy)
	{
		if (!Jalnora.Specifier.Helper.GenBaseDaemon.InBuildWithTheseOnly())
		{
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Both outputs are written only when a statement comes back: first the statement, then the
	/// options, each through its own disposed native copy. With no statement neither buffer is
	/// touched and 0 is returned.
	/// </summary>
	internal unsafe static int i_gen_dynservice_select_gen(int modelId, sbyte* lParms, sbyte* dynServiceStmt, sbyte* nSQLOptions)
	{
		string outjSQLOptions = null;
		string statement = Jalnora.Specifier.Helper.DynServiceHelper.GenDynServiceQuery(modelId, new string(lParms), ref outjSQLOptions);
		if (statement != null)
		{
			Jalnora.Interop.String2Char statementText = new Jalnora.Interop.String2Char(statement);
			try
			{
				sbyte* source = statementText;
				sbyte* target = dynServiceStmt;
				sbyte current;
				do
				{
					current = *source;
					*target = current;
					source++;
					target++;
				}
				while (current != 0);
			}
			finally
			{
				((IDisposable)statementText).Dispose();
			}
			Jalnora.Interop.String2Char optionsText = new Jalnora.Interop.String2Char(outjSQLOptions);
			try
			{
				sbyte* source = optionsText;
				sbyte* target = nSQLOptions;
				sbyte current;
				do
				{
					current = *source;
					*target = current;
					source++;
					target++;
				}
				while (current != 0);
			}
			finally
			{
				((IDisposable)optionsText).Dispose();
			}
			return 1;
		}
		return 0;
	}

	internal unsafe static int i_get_dynservice_property_gen(int modelId, sbyte* connId, sbyte* prop, sbyte* value)
	{
		// The value is copied out only when the helper finds one; otherwise value is left as it
		// was and 0 is returned.
		string propertyValue = Jalnora.Specifier.Helper.DynServiceHelper.GetDynServiceProperty(modelId, new string(connId), new string(prop));
		if (propertyValue != null)
		{
			Jalnora.Interop.String2Char propertyText = new Jalnora.Interop.String2Char(propertyValue);
			try
			{
				sbyte* source = propertyText;
				sbyte* target = value;
				sbyte current;
				do
				{
					current = *source;
					*target = current;
					source++;
					target++;
				}
				while (current != 0);
			}
			finally
			{
				((IDisposable)propertyText).Dispose();
			}
			return 1;
		}
		return 0;
	}

	internal unsafe static int i_dynservice_split(int splitId, sbyte* stmt)
	{
		// Returns 0 and leaves stmt alone when the split id yields no statement.
		string statement = Jalnora.Specifier.Helper.DynServiceHelper.DynServiceSplit(splitId);
		if (statement != null)
		{
			Jalnora.Interop.String2Char statementText = new Jalnora.Interop.String2Char(statement);
			try
			{
				sbyte* source = statementText;
				sbyte* target = stmt;
				sbyte current;
				do
				{
					current = *source;
					*target = current;
					source++;
					target++;
				}
				while (current != 0);
			}
			finally
			{
				((IDisposable)statementText).Dispose();
			}
			return 1;
		}
		return 0;
	}

	/// <summary>
	/// Writes the domain id before asking whether it is enumerated, so the caller gets the domain
	/// even when the answer is 0.
	/// </summary>
	internal unsafe static int i_isEnumerated(int model_id, int attid, int* pDomId)
	{
		int attributeDomain = Jalnora.Specifier.Helper.AttributeInfo.GetAttributeDomain(model_id, attid);
		*pDomId = attributeDomain;
		return Jalnora.Specifier.Helper.DomainInfo.IsEnumerated(model_id, attributeDomain);
	}

	internal static int i_isEnumeratedDomain(int model_id, int domid)
	{
		return Jalnora.Specifier.Helper.DomainInfo.IsEnumerated(model_id, domid);
	}

	/// <summary>
	/// Passes half of bufLen as the length limit and copies the text only when the returned value
	/// is at least seqNbr. Example: bufLen 200 sends 100. StrNCpy then writes up to bufLen
	/// characters plus a terminator.
	/// </summary>
	internal unsafe static int EnumValueList(int model_id, int DomId, int seqNbr, sbyte* psValList, int bufLen)
	{
		string text = null;
		int enumInfo = Jalnora.Specifier.Helper.DomainInfo.GetEnumInfo(model_id, DomId, seqNbr, bufLen >> 1, ref text);
		if (enumInfo >= seqNbr)
		{
			StrNCpy(psValList, text, (uint)bufLen);
		}
		return enumInfo;
	}

	internal unsafe static void RegisterInfoCleanup()
	{
		_atexit_m(&bvr);
	}

	internal unsafe static void InitializeInfoStringManager()
	{
		bmc();
	}

	/// <summary>
	/// DateTime.MinValue maps to date0. Local times are converted to UTC, while Utc and Unspecified
	/// values are used as they are.
	/// </summary>
	internal static GXDATE gxdate_from_DateTime(DateTime dateTime)
	{
		if (dateTime == DateTime.MinValue)
		{
			return date0;
		}
		DateTime universalTime = ((dateTime.Kind != DateTimeKind.Local) ? dateTime : dateTime.ToUniversalTime());
		return get_gxdate(universalTime.Year, universalTime.Month, universalTime.Day, universalTime.Hour, universalTime.Minute, universalTime.Second);
	}

	internal static GXDATE gxdate_from_SqlDateTime(DateTime dateTime)
	{
		// Marking the value as UTC first stops gxdate_from_DateTime from shifting it, and
		// SqlDateTime.MinValue also maps to date0.
		DateTime universalTime = DateTime.SpecifyKind(dateTime, DateTimeKind.Utc);
		if (universalTime == System.Data.SqlTypes.SqlDateTime.MinValue.Value)
		{
			return date0;
		}
		return gxdate_from_DateTime(universalTime);
	}

	/// <summary>
	/// Returns 1 only when the lookup and all four writes succeed, in this order: name, full name,
	/// type, attribute list.
	/// </summary>
	internal unsafe static int i_index(int mod, int tbl, int idx, t_reftype* p_name, t_reftype* p_fullname, t_reftype* p_type, t_reftype* p_att)
	{
		string name = null;
		string fullname = null;
		int type = 0;
		IEnumerable<int> att = null;
		if (Jalnora.Specifier.Helper.IndexInfo.i_index(mod, tbl, idx, ref name, ref fullname, ref type, ref att) != 0 && puttxt_d(name, p_name) != 0 && puttxt_d(fullname, p_fullname) != 0 && putint_d(type, p_type) != 0 && putintlst_d(att, p_att) != 0)
		{
			return 1;
		}
		return 0;
	}

	internal unsafe static int i_all_indexes(int mod, int tbl, t_reftype* p_indexes)
	{
		IEnumerable<int> indexes = null;
		if (Jalnora.Specifier.Helper.TableInfo.i_all_indexes(mod, tbl, ref indexes) != 0 && putintlst_d(indexes, p_indexes) != 0)
		{
			return 1;
		}
		return 0;
	}

	internal static int i_need_reorg(int model_id, int table_id)
	{
		return Jalnora.Specifier.Helper.DataViewInfo.i_need_reorg(model_id, table_id);
	}

	internal unsafe static int i_directory(sbyte* filespec, int flags, t_reftype* p_files)
	{
		IEnumerable<string> files = null;
		string path = new string(filespec);
		// Returns 1 only when the directory lookup succeeds and the file list is put into the
		// cell.
		if (Jalnora.Specifier.Helper.Requests.GenerationServices.Service.TryGetDirectory(path, flags, ref files) != 0 && putstrlst_d(files, p_files) != 0)
		{
			return 1;
		}
		return 0;
	}

	internal unsafe static int i_delete_file_wild(sbyte* filespec)
	{
		string pattern = new string(filespec);
		return Jalnora.Specifier.Helper.Requests.GenerationServices.Service.TryDeleteFileWildcard(pattern);
	}

	internal unsafe static int i_attri_name(int mod, int attri, t_reftype* p_name, t_reftype* p_fullname)
	{
		string name = null;
		string fullname = null;
		if (Jalnora.Specifier.Helper.AttributeInfo.i_attri_name(mod, attri, ref name, ref fullname) != 0 && puttxt_d(name, p_name) != 0 && puttxt_d(fullname, p_fullname) != 0)
		{
			return 1;
		}
		return 0;
	}

	/// <summary>
	/// Writes all three outputs whatever the lookup returns, narrowing the type to sbyte and the
	/// decimals to short. The read-only flag is not passed back.
	/// </summary>
	internal unsafe static int domain_type(int mod, int attri, sbyte* type, int* length, short* dec)
	{
		int decimals = 0;
		int domainLength = 0;
		int domainType = 0;
		bool ro = false;
		int result = Jalnora.Specifier.Helper.DomainInfo.i_domain_type(mod, attri, ref domainType, ref domainLength, ref decimals, ref ro);
		*type = (sbyte)domainType;
		*length = domainLength;
		*dec = (short)decimals;
		return result;
	}

	/// <summary>
	/// Same outputs and narrowing as domain_type, but for the attribute itself.
	/// </summary>
	internal unsafe static int attri_type_intL(int mod, int attri, sbyte* type, int* length, short* dec)
	{
		int decimals = 0;
		int attributeLength = 0;
		int attributeType = 0;
		bool ro = false;
		int result = Jalnora.Specifier.Helper.AttributeInfo.i_attri_type(mod, attri, ref attributeType, ref attributeLength, ref decimals, ref ro);
		*type = (sbyte)attributeType;
		*length = attributeLength;
		*dec = (short)decimals;
		return result;
	}

	/// <summary>
	/// Copies the value whatever the result; a null value is copied as an empty string.
	/// </summary>
	internal unsafe static int dstorepref_c(sbyte* name, int datsto, int modelid, sbyte* value, int valuelen)
	{
		string preferenceName = new string(name);
		string outstring = null;
		int result = Jalnora.Specifier.Helper.DataStoreInfo.i_dstorepref(modelid, datsto, preferenceName, ref outstring);
		StrNCpy(value, outstring, (uint)valuelen);
		return result;
	}

	internal unsafe static int i_environment_prop_c(int model_id, sbyte* name, sbyte* value, int valuelen)
	{
		string propertyName = new string(name);
		string outstring = null;
		int result;
		// The text is copied even when the property is not found, so value then holds an empty
		// string.
		if (!Jalnora.Specifier.Helper.Requests.ModelInfo.GetPropValue(model_id, propertyName, ref outstring))
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		StrNCpy(value, outstring, (uint)valuelen);
		return result;
	}

	/// <summary>
	/// Maps the bool answer to 1 or 0, as i_has_tables_c does.
	/// </summary>
	internal static int i_has_sync_by_row_c(int model_id)
	{
		int result;
		if (!Jalnora.Specifier.Helper.Requests.ModelInfo.HasSyncByRow(model_id))
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return result;
	}

	internal static int i_has_tables_c(int model_id)
	{
		int result;
		if (!Jalnora.Specifier.Helper.Requests.ModelInfo.HasTables(model_id))
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// The cell's first int is its tag, and an int cell keeps its value at offset 12. Tag 1 is
	/// compared, tags 0 and 6 are filled in and set to tag 1, and any other tag fails. Example: a
	/// tag 1 cell holding 7 returns 1 for 7 and 0 for 8.
	/// </summary>
	internal unsafe static int putint_d(int v, t_reftype* r)
	{
		switch (*(int*)r)
		{
			case 1:
				return (v == *(int*)((nint)r + 12)) ? 1 : 0;
			case 0:
			case 6:
				{
					*(int*)((nint)r + 12) = v;
					*(int*)r = 1;
					return 1;
				}
			default:
				return 0;
		}
	}

	/// <summary>
	/// Tags 3 and 4 compare t with the text at offset 12. Tags 0 and 6 receive a _strdup copy and
	/// become tag 4, and any other tag returns 0, so a tag 3 cell is compared but never written.
	/// </summary>
	internal unsafe static int puttxt_d(string t, t_reftype* r)
	{
		switch (*(int*)r)
		{
			case 4:
			case 3:
				return t.Equals(new string(*(sbyte**)((nint)r + 12))) ? 1 : 0;
			case 0:
			case 6:
				{
					Jalnora.Interop.String2Char text = new Jalnora.Interop.String2Char(t);
					try
					{
						*(sbyte**)((nint)r + 12) = _strdup(text);
					}
					finally
					{
						((IDisposable)text).Dispose();
					}
					*(int*)r = 4;
					return 1;
				}
			default:
				return 0;
		}
	}

	/// <summary>
	/// Atoms use the same cell handling as text.
	/// </summary>
	internal unsafe static int putatm_d(string t, t_reftype* r)
	{
		return puttxt_d(t, r);
	}

	/// <summary>
	/// A tag 5 cell matches only when its arity at offset 4 equals v and its name equals t. Tags 0
	/// and 6 receive the name, tag 5, the arity and a block of v argument cells at offset 8.
	/// </summary>
	internal unsafe static int putfunctor_d(string t, int v, t_reftype* r)
	{
		switch (*(int*)r)
		{
			case 5:
				if (*(int*)((nint)r + 4) != v)
				{
					return 0;
				}
				return t.Equals(new string(*(sbyte**)((nint)r + 12))) ? 1 : 0;
			case 0:
			case 6:
				{
					Jalnora.Interop.String2Char name = new Jalnora.Interop.String2Char(t);
					try
					{
						*(sbyte**)((nint)r + 12) = _strdup(name);
					}
					finally
					{
						((IDisposable)name).Dispose();
					}
					*(int*)r = 5;
					*(int*)((nint)r + 4) = v;
					t_reftype*** arguments = (t_reftype***)((nint)r + 8);
					if (v != 0)
					{
						// v * 4 would overflow for v above 1073741823, so the size is clamped to
						// uint.MaxValue. Example: v 3 asks for 12 bytes. A negative v is also
						// clamped, and the loop then creates no cells.
						uint size = (((uint)v <= 1073741823u) ? ((uint)(v << 2)) : uint.MaxValue);
						*arguments = (t_reftype**)AllocateArray(size);
					}
					else
					{
						*arguments = null;
					}
					// Every argument slot gets its own cell from newreftype, so the block holds v
					// independent cells.
					for (int index = 0; index < v; index++)
					{
						newreftype(0, 0, *arguments + index, 0, 0);
					}
					return 1;
				}
			default:
				return 0;
		}
	}

	/// <summary>
	/// Writes the pairs with put2intlst_d under the name "pgm".
	/// </summary>
	internal unsafe static int put_classid_lst_d(IEnumerable<KeyValuePair<int, int>> vec, t_reftype* list)
	{
		return put2intlst_d(vec, list, "pgm");
	}

	/// <summary>
	/// Returns null for any tag other than the two text tags.
	/// </summary>
	internal unsafe static string gettxt_d(t_reftype* p)
	{
		switch (*(int*)p)
		{
			case 4:
			case 3:
				return new string(*(sbyte**)((nint)p + 12));
			default:
				return null;
		}
	}

	internal static int next_obj(int model_id, int obj_class, int obj_id)
	{
		return Jalnora.Specifier.Helper.ObjectInfo.next_obj(model_id, obj_class, obj_id);
	}

	internal static int i_nextobj(int mod, int obj_class, int obj)
	{
		return Jalnora.Specifier.Helper.ObjectInfo.next_obj(mod, obj_class, obj);
	}

	internal unsafe static int i_get_objs_with_pars_init(int model_id, int obj_class, sbyte* sUI, int parms_len, int bufLen)
	{
		string ui = new string(sUI);
		return Jalnora.Specifier.Helper.ObjectInfo.i_get_objs_with_pars_init(model_id, obj_class, ui, parms_len, bufLen);
	}

	/// <summary>
	/// Copies the result text within bufLen and returns the count from the helper.
	/// </summary>
	internal unsafe static int i_get_objs_with_pars(sbyte* Result, int bufLen)
	{
		string result = null;
		int count = Jalnora.Specifier.Helper.ObjectInfo.i_get_objs_with_pars(ref result);
		StrNCpy(Result, result, (uint)bufLen);
		return count;
	}

	/// <summary>
	/// Copies at most nSize characters, stops early at a terminator, and always writes a terminator
	/// where it stopped, so up to nSize + 1 bytes are written. Example: nSize 3 with "abcdef"
	/// writes a, b, c and 0; nSize 0 writes only the 0.
	/// </summary>
	internal unsafe static sbyte* CopyLimited(sbyte* p, sbyte* q, uint nSize)
	{
		sbyte* result = p;
		uint count = 0u;
		if (0 < nSize)
		{
			while (true)
			{
				sbyte current = *q;
				*p = current;
				if (current == 0)
				{
					break;
				}
				count++;
				p = p + 1;
				q = q + 1;
				if (count >= nSize)
				{
					break;
				}
			}
		}
		*p = 0;
		return result;
	}

	/// <summary>
	/// Same copy loop and nSize + 1 byte limit as CopyLimited, reading from a managed string; null
	/// is copied as an empty string.
	/// </summary>
	internal unsafe static void StrNCpy(sbyte* to, string from, uint nSize)
	{
		string text = ((from == null) ? "" : from);
		Jalnora.Interop.String2Char sourceText = new Jalnora.Interop.String2Char(text);
		try
		{
			sbyte* source = sourceText;
			sbyte* target = to;
			uint count = 0u;
			if (0 < nSize)
			{
				while (true)
				{
					sbyte current = *source;
					*target = current;
					if (current == 0)
					{
						break;
					}
					count++;
					target = target + 1;
					source = source + 1;
					if (count >= nSize)
					{
						break;
					}
				}
			}
			*target = 0;
		}
		finally
		{
			((IDisposable)sourceText).Dispose();
		}
	}

	internal unsafe static int i_attri_info(int mod, int attri, t_reftype* p_name, t_reftype* p_type, t_reftype* p_length, t_reftype* p_dec, t_reftype* p_sign, t_reftype* p_pic, t_reftype* p_title, t_reftype* p_v_list)
	{
		string name = null;
		string picture = null;
		string title = null;
		string valueList = null;
		int dec = 0;
		int length = 0;
		int type = 0;
		int sign = 0;
		// Returns 1 only when the lookup and all eight writes succeed. The ints are written before
		// the texts, and && stops at the first failure.
		if (Jalnora.Specifier.Helper.AttributeInfo.i_attri_info(mod, attri, ref name, ref type, ref length, ref dec, ref sign, ref picture, ref title, ref valueList) != 0 && putint_d(type, p_type) != 0 && putint_d(length, p_length) != 0 && putint_d(dec, p_dec) != 0 && putint_d(sign, p_sign) != 0 && puttxt_d(name, p_name) != 0 && puttxt_d(picture, p_pic) != 0 && puttxt_d(title, p_title) != 0 && puttxt_d(valueList, p_v_list) != 0)
		{
			return 1;
		}
		return 0;
	}

	internal unsafe static int i_called_pgms(int model_id, int obj_class, int obj_id, int type, t_reftype* p_pgms)
	{
		return called_pgms(model_id, obj_class, obj_id, type, p_pgms);
	}

	internal static void ResetSpecSubtypeInfo()
	{
		CacheSubtypeOf.UseSubtypeInfo(0);
	}

	/// <summary>
	/// Always throws, carrying both the first exception and the one raised during cleanup.
	/// </summary>
	internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
	{
		throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void ThrowModuleLoadException(string errorMessage)
	{
		throw new ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
	{
		throw new ModuleLoadException(errorMessage, innerException);
	}

	internal static void RegisterModuleUninitializer(EventHandler handler)
	{
		ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	[SecuritySafeCritical]
	internal unsafe static Guid ToManagedGuid(_GUID* guid)
	{
		// Reads the standard GUID layout: a 4-byte field at 0, 2-byte fields at 4 and 6, and
		// single bytes at 8 to 15.
		return new Guid(*(uint*)guid, *(ushort*)((nint)guid + 4), *(ushort*)((nint)guid + 6), *(byte*)((nint)guid + 8), *(byte*)((nint)guid + 9), *(byte*)((nint)guid + 10), *(byte*)((nint)guid + 11), *(byte*)((nint)guid + 12), *(byte*)((nint)guid + 13), *(byte*)((nint)guid + 14), *(byte*)((nint)guid + 15));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		return __scrt_native_dllmain_reason > 1u;
	}

	[SecuritySafeCritical]
	internal unsafe static int KeepAliveCallback(void* cookie)
	{
		GC.KeepAlive(2147483647);
		return 0;
	}

	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NeedsNativeInitialization()
	{
		return (bwb() && !bhh) || (bwc() && !bho && (int)__scrt_current_native_startup_state == 0);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDefaultDomainInitialized()
	{
		return bhf;
	}

	/// <summary>
	/// The Reset methods put the start-up state fields back to 0 or false one at a time.
	/// </summary>
	internal static void ResetDomainInitialized()
	{
		domainInitialized = 0;
	}

	internal static void ResetDomainUninitialized()
	{
		domainUninitialized = 0;
	}

	internal static void ResetIsDefaultDomain()
	{
		isDefaultDomain = false;
	}

	internal static void ResetInitializedPerAppDomain()
	{
		initializedPerAppDomain = (Progress)0;
	}

	internal static void ResetInitializedPerProcess()
	{
		initializedPerProcess = (Progress)0;
	}

	internal static void ResetInitializedVtables()
	{
		initializedVtables = (Progress)0;
	}

	internal static void ResetInitializedNative()
	{
		initializedNative = (Progress)0;
	}

	[SecuritySafeCritical]
	internal unsafe static void InitializeDefaultAppDomain(LanguageSupport* self)
	{
		// The text is set before bwf runs, so a failure here is reported with this stage's
		// message.
		SetHandleText((aap*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		bwf();
	}

	[SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static void RegisterUnloadEvents(LanguageSupport* self)
	{
		// Staged text as above; DomainUnload is then registered as the handler run when the module
		// is uninitialized.
		SetHandleText((aap*)self, "The C++ module failed to load during registration for the unload events.\n");
		RegisterModuleUninitializer(new EventHandler(DomainUnload));
	}

	[SecurityCritical]
	internal static void RunAppDomainExitCallbacks()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Runs the native exit callbacks and clears bhh. If bhl is set it calls _cexit, marks the
	/// native start-up state as uninitialized and clears bhl. bho is cleared last, and 0 is always
	/// returned.
	/// </summary>
	[SecurityCritical]
	internal unsafe static int NativeExitCallback(void* cookie)
	{
		_exit_callback();
		bhh = false;
		if (bhl)
		{
			_cexit();
			__scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
			bhl = false;
		}
		bho = false;
		return 0;
	}

	[SecurityCritical]
	[PrePrepareMethod]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void DomainUnload(object source, EventArgs arguments)
	{
		// Runs only when the domain was initialized and this is the first unload, which
		// Interlocked.Exchange makes true once. The counter is decremented before the exit
		// callbacks run, and bww runs only when the count reaches 0.
		if (domainInitialized != 0 && Interlocked.Exchange(ref domainUninitialized, 1) == 0)
		{
			bool lastDomain = Interlocked.Decrement(ref bhi) == 0;
			RunAppDomainExitCallbacks();
			if (lastDomain)
			{
				bww();
			}
		}
	}

	[SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void CleanupLanguageSupport(LanguageSupport* self, Exception innerException)
	{
		// Same steps as DomainUnload, without the once-only guard. Any failure is rethrown as a
		// nested module-load exception carrying the failure that started the cleanup.
		try
		{
			bool lastDomain = Interlocked.Decrement(ref bhi) == 0;
			RunAppDomainExitCallbacks();
			if (lastDomain)
			{
				bww();
			}
		}
		catch (Exception nestedException)
		{
			ThrowNestedModuleLoadException(innerException, nestedException);
		}
		catch
		{
			ThrowNestedModuleLoadException(innerException, null);
		}
	}

	[SecurityCritical]
	internal unsafe static LanguageSupport* ConstructLanguageSupport(LanguageSupport* self)
	{
		// The GCHandle kept in the first field holds the failure text; DestructLanguageSupport
		// frees it.
		AllocateHandle((aap*)self);
		return self;
	}

	[SecurityCritical]
	internal unsafe static void DestructLanguageSupport(LanguageSupport* self)
	{
		FreeHandle((aap*)self);
	}

	[System.Diagnostics.DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	internal unsafe static void InitializeLanguageSupport(LanguageSupport* self)
	{
		// incremented records whether the counter was raised, so the catch blocks only undo an
		// increment that really happened.
		bool incremented = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetHandleText((aap*)self, "The C++ module failed to load.\n");
			// The increment sits in the finally of an empty try inside a constrained region, so a
			// thread abort cannot fall between the increment and setting incremented.
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref bhi);
				incremented = true;
			}
			// If bwt throws, the counter is undone through CleanupLanguageSupport and a
			// ModuleLoadException is thrown with the text from the last stage set. The untyped
			// catch also covers throws that are not Exception objects.
			bwt(self);
		}
		catch (Exception ex)
		{
			if (incremented)
			{
				CleanupLanguageSupport(self, ex);
			}
			ThrowModuleLoadException(GetHandleText((aap*)self), ex);
		}
		catch
		{
			if (incremented)
			{
				CleanupLanguageSupport(self, null);
			}
			ThrowModuleLoadException(GetHandleText((aap*)self), null);
		}
	}

	[SecuritySafeCritical]
	internal unsafe static string GetHandleText(aap* self)
	{
		// The first field holds the GCHandle as a 32-bit int; it is widened back to an IntPtr to
		// reach the staged text.
		IntPtr intPtr = new IntPtr(*(int*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (string)gCHandle.Target;
	}

	[SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static aap* SetHandleText(aap* self, string t)
	{
		// Replaces the target of the existing handle, so AllocateHandle must have run first.
		object value = t;
		IntPtr intPtr = new IntPtr(*(int*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = value;
		return self;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeHandle(aap* self)
	{
		// Frees the handle and zeroes the field, so a later read finds 0 instead of a freed
		// handle.
		IntPtr intPtr = new IntPtr(*(int*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)self = 0;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static aap* AllocateHandle(aap* self)
	{
		// Allocates a normal handle with a null target; SetHandleText fills it later.
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(int*)self = (int)intPtr.ToPointer();
		return self;
	}

	[SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static ValueType GetLockHandle()
	{
		// Returns the stored GCHandle boxed, or null when no handle is stored.
		if (lockHandle != null)
		{
			IntPtr intPtr = new IntPtr(lockHandle);
			return (ValueType)GCHandle.FromIntPtr(intPtr);
		}
		return null;
	}

	[SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static void SetLockObject(object value)
	{
		// Clears the stored handle before handing the new object to bxi.
		lockHandle = null;
		bxi(value);
	}

	[SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsLockInitialized()
	{
		return bxj() != null;
	}

	[SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static void AddLockReference()
	{
		// On the first reference, or after the lock object was removed, a new object is created
		// and the count restarts at 0 before being incremented.
		if (!IsLockInitialized())
		{
			SetLockObject(new object());
			lockReferenceCount = 0;
		}
		lockReferenceCount++;
	}

	[SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static void RemoveLockReference()
	{
		// Removes a reference; bxk runs when the count drops to 0.
		lockReferenceCount--;
		if (lockReferenceCount == 0)
		{
			bxk();
		}
	}

	[System.Diagnostics.DebuggerStepThrough]
	[SecurityCritical]
	internal static void EnterLock()
	{
		// EnterLock and ExitLock use whatever bxj returns as the Monitor object, so each enter
		// must be matched by an exit on the same thread.
		Monitor.Enter(bxj());
	}

	[System.Diagnostics.DebuggerStepThrough]
	[SecurityCritical]
	internal static void ExitLock()
	{
		Monitor.Exit(bxj());
	}

	[SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterLock()
	{
		// Returns false without waiting when no lock object exists; otherwise it blocks until the
		// lock is held.
		bool entered = false;
		if (IsLockInitialized())
		{
			EnterLock();
			entered = true;
		}
		return entered;
	}

	[SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryExitLock()
	{
		// Mirrors TryEnterLock: it exits only when a lock object exists.
		bool exited = false;
		if (IsLockInitialized())
		{
			ExitLock();
			exited = true;
		}
		return exited;
	}

	[SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AcquireLockReference()
	{
		// Adds a reference, creating the lock if needed, and reports whether a lock object now
		// exists.
		AddLockReference();
		return IsLockInitialized();
	}

	[SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static void ReleaseLockReference()
	{
		RemoveLockReference();
	}

	[SecurityCritical]
	internal unsafe static int _atexit_helper(delegate*<void> func, uint* __pexit_list_size, delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e)
	{
		// A null function is refused with -1, and so is any call made when no lock object exists,
		// since the list is only changed under the lock.
		if ((nint)func == 0)
		{
			return -1;
		}
		bool registered = false;
		if (TryEnterLock())
		{
			try
			{
				try
				{
					delegate*<void>* begin = (delegate*<void>*)DecodePointer(*__ponexitbegin_e);
					delegate*<void>* end = (delegate*<void>*)DecodePointer(*__ponexitend_e);
					// Entries are counted as 4 bytes each throughout, so usedBytes >> 2 is the
					// number of functions already in the list.
					int usedBytes = (int)((nint)end - (nint)begin);
					// The block grows when the used entries reach the capacity. A capacity of 0
					// wraps to uint.MaxValue here, so it never grows.
					if (*__pexit_list_size - 1u < (uint)(usedBytes >> 2))
					{
						try
						{
							// The block grows by its own size, capped at 2048 bytes, and the
							// capacity by the same number of entries, capped at 512. Example: 32
							// entries of 128 bytes become 256 bytes and 64 entries; 600 entries of
							// 2400 bytes become 4448 bytes and 1112 entries.
							uint currentBytes = *__pexit_list_size * 4;
							uint growBytes = ((currentBytes < 2048u) ? currentBytes : 2048u);
							IntPtr block = Marshal.ReAllocHGlobal(new IntPtr(begin), new IntPtr((int)(currentBytes + growBytes)));
							end = (delegate*<void>*)((byte*)block.ToPointer() + usedBytes);
							begin = (delegate*<void>*)block.ToPointer();
							uint currentCount = *__pexit_list_size;
							*__pexit_list_size = currentCount + ((512u < currentCount) ? 512u : currentCount);
						}
						catch (OutOfMemoryException)
						{
							// If the larger reallocation fails, one smaller reallocation is tried
							// before the append; if that fails too, the outer catch leaves the
							// function unregistered.
							IntPtr block = Marshal.ReAllocHGlobal(new IntPtr(begin), new IntPtr((int)(*__pexit_list_size * 4 + 8)));
							end = (delegate*<void>*)((byte*)block.ToPointer() + usedBytes);
							begin = (delegate*<void>*)block.ToPointer();
							*__pexit_list_size += 4;
						}
					}
					*end = func;
					// After the append both bounds are stored encoded again, because the block may
					// have moved.
					end++;
					registered = true;
					*__ponexitbegin_e = (delegate*<void>*)EncodePointer(begin);
					*__ponexitend_e = (delegate*<void>*)EncodePointer(end);
				}
				catch (OutOfMemoryException)
				{
				}
			}
			finally
			{
				TryExitLock();
			}
		}
		// 0 means the function was appended; -1 covers a null function, a missing lock and running
		// out of memory.
		return registered ? 0 : (-1);
	}

	[System.Diagnostics.DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static int _initatexit_m()
	{
		// Allocates 128 bytes, room for 32 four-byte entries, with begin equal to end so the list
		// starts empty. It returns 1 only when a lock object exists after taking a reference.
		bool flag = true;
		int result = 0;
		if (AcquireLockReference() == flag)
		{
			IntPtr intPtr = Marshal.AllocHGlobal(128);
			bhy = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
			bic = bhy;
			bhz = 32u;
			result = 1;
		}
		return result;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static int _initatexit_app_domain()
	{
		// Same set-up for the app-domain list, except that it returns 1 even when no lock object
		// exists and the list was not created.
		if (AcquireLockReference() == true)
		{
			IntPtr intPtr = Marshal.AllocHGlobal(128);
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32u;
		}
		return 1;
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	internal unsafe static void __ehvec_dtor(void* ptr, uint size, int count, delegate*<void*, void> destructor)
	{
		// Widens count to uint and calls the uint overload.
		__ehvec_dtor(ptr, size, (uint)count, destructor);
	}

	[System.Diagnostics.DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(ThisModule).Module.ModuleHandle;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
	{
		ModuleHandle moduleHandle = GetThisModuleHandle();
		RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
		IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}

	internal unsafe static PostDllMain* ConstructPostDllMain(PostDllMain* a)
	{
		*(int*)a = 0;
		*(int*)a = AfxIsModuleDll();
		HINSTANCE__* instance = AfxGetInstanceHandleHelper();
		*(HINSTANCE__**)((nint)a + 4) = instance;
		if (*(int*)a != 0)
		{
			InternalDllMain(instance, 1u, null);
		}
		return a;
	}

	internal unsafe static void DestructPostDllMain(PostDllMain* a)
	{
		if (*(int*)a != 0)
		{
			InternalDllMain(*(HINSTANCE__**)((nint)a + 4), 0u, null);
		}
	}

	internal unsafe static PostRawDllMain* ConstructPostRawDllMain(PostRawDllMain* self)
	{
		// The constructor sends reason 1 and DestructPostRawDllMain sends reason 0, always with a
		// null instance.
		RawDllMain(null, 1u, null);
		return self;
	}

	internal unsafe static void DestructPostRawDllMain(PostRawDllMain* self)
	{
		RawDllMain(null, 0u, null);
	}

	/// <summary>
	/// Sends reason 1 now and registers DetachRawDllMain with _atexit_m, so the matching reason 0
	/// call happens at exit.
	/// </summary>
	internal unsafe static void AttachRawDllMain()
	{
		RawDllMain(null, 1u, null);
		_atexit_m(&DetachRawDllMain);
	}

	internal unsafe static void DetachRawDllMain()
	{
		RawDllMain(null, 0u, null);
	}

	internal unsafe static void setifils(void** ifils)
	{
		// setifils and setfilnos only store the caller's pointers; getisam replaces both from
		// ISAMManager.
		KBIFil = ifils;
	}

	internal unsafe static void setfilnos(int* filnos)
	{
		bih = filnos;
	}

	internal unsafe static int ct_tfilno(int IFilNro)
	{
		// Reads entry IFilNro of the int table at 4 bytes per entry, with no bounds check.
		// Example: IFilNro 3 reads the int at byte offset 12. setfilnos or getisam must have run
		// first.
		return *(int*)(IFilNro * 4 + (nint)bih);
	}

	internal unsafe static void set_ct_tfilno(int IFilNro, int nFilNo)
	{
		*(int*)(IFilNro * 4 + (nint)bih) = nFilNo;
	}

	internal unsafe static void setCurrentKBLocation(sbyte* kbLocation)
	{
		ISAMManager.SetCurrentKBLocation(new string(kbLocation));
	}

	/// <summary>
	/// Every call reopens the current ISAM and refreshes both tables before reading. A negative
	/// IFilNro still opens them and then returns -1.
	/// </summary>
	internal unsafe static int getisam(int IFilNro)
	{
		int result = -1;
		bih = ISAMManager.OpenCurrentIsam();
		IntPtr iFILs = ISAMManager.GetIFILs(ISAMManager.LocalSchemaName);
		KBIFil = (void**)(void*)iFILs;
		if (IFilNro >= 0)
		{
			result = *(int*)(IFilNro * 4 + (nint)bih);
		}
		return result;
	}

	internal static int close_isam()
	{
		ISAMManager.CloseCurrentIsam();
		return 0;
	}

	internal static int BeginIOLock()
	{
		return ISAMManager.BeginIOLock();
	}

	internal static int EndIOLock()
	{
		return ISAMManager.EndIOLock();
	}

	internal unsafe static void RegisterIsamCleanup()
	{
		_atexit_m(&bzq);
	}

	internal unsafe static void InitializeIsamStringManager()
	{
		bmc();
	}

	internal unsafe static int GetLiteralIdDotNet(int nModel, sbyte* pLiteral, int add)
	{
		string literal = new string(pLiteral);
		return Jalnora.Specifier.Helper.LangMessageInfo.GetLiteralId(nModel, literal, add);
	}

	internal static int GetKbLangIdDotNet()
	{
		return Jalnora.Specifier.Helper.LangMessageInfo.GetKBLangId();
	}

	internal unsafe static int rbld_allobj_gen(int model_id, int obj_class, int nGen)
	{
		// obj_class -1 means classes 0 to 4 in turn. The first class that create_gxpgm_gen cannot
		// create stops the rebuild with 0.
		if (obj_class != -1)
		{
			if (create_gxpgm_gen(model_id, obj_class, nGen) == 0)
			{
				return 0;
			}
		}
		else if (create_gxpgm_gen(model_id, 0, nGen) == 0 || create_gxpgm_gen(model_id, 1, nGen) == 0 || create_gxpgm_gen(model_id, 2, nGen) == 0 || create_gxpgm_gen(model_id, 3, nGen) == 0 || create_gxpgm_gen(model_id, 4, nGen) == 0)
		{
			return 0;
		}
		// Objects are fetched with obj_class as given, -1 included, and each is handed to bzw.
		IEnumerable<KBObject> objects = Jalnora.Specifier.Helper.Requests.ModelInfo.GetAll(model_id, obj_class);
		if (objects != null)
		{
			using IEnumerator<KBObject> enumerator = objects.GetEnumerator();
			while (enumerator.MoveNext())
			{
				KBObject current = enumerator.Current;
				bzw(model_id, current);
			}
		}
		// Runs after the loop, including when no objects were returned.
		gx_prg(8, 0, null, null);
		return 1;
	}

	/// <summary>
	/// Always returns 0 for any model, class and object.
	/// </summary>
	internal static int has_parm(int modelId, int objClass, int objId)
	{
		return 0;
	}
}
