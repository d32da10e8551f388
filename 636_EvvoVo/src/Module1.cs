/*
 * Holds the static helpers of a C++ module running under the CLR. These are P/Invoke declarations
 * for Win32, C runtime, COM and native model routines; small routines that stand in for native
 * class members by reading and writing 32-bit fields at fixed byte offsets; and dispatchers that
 * turn numeric function codes into calls on per-table SqlLegacyWrapper helpers. Two cached readers
 * keep per-model row lists in dictionaries, filling them on a code 4 call and walking them on each
 * code 6 call, while GetStaticKBData and ReleaseKBMemory manage per-connection objects and native
 * blocks. Module load and unload share the FixedAddressValueType statics: Initialize counts
 * domains in bbr, DomainUnload and Cleanup run the app-domain exit callbacks, and _atexit_helper
 * appends callbacks to an encoded, growable pointer list guarded by a reference-counted lock
 * object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using ATL;
using b;
using std;

internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType pins each of these statics at one address for its whole lifetime. The
	/// Reset methods further down each put one of them back to its starting value.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress vtablesInitialized;

	/// <summary>
	/// Set to 1 by the Interlocked.Exchange in DomainUnload, so only the first unload call past the
	/// entered check runs the exit callbacks. ResetUninitializeStarted clears it again.
	/// </summary>
	[FixedAddressValueType]
	internal static int uninitializeStarted;

	[FixedAddressValueType]
	internal static Progress nativeInitialized;

	/// <summary>
	/// DomainUnload returns at once while this is 0. ResetEntered puts it back to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int entered;

	[FixedAddressValueType]
	internal static Progress perProcessInitialized;

	[FixedAddressValueType]
	internal static bool nativeInitializedFromCctor;

	[FixedAddressValueType]
	internal static Progress perAppDomainInitialized;

	/// <summary>
	/// End of the per-app-domain exit list, stored in encoded form. _initatexit_app_domain makes it
	/// equal to the begin pointer, so the list starts with no entries.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Raw GCHandle value for the lock object. GetLockHandle rebuilds a GCHandle from it only when
	/// it is non-null, and SetLockObject clears it before calling but.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void* lockHandle;

	/// <summary>
	/// Counts lock references taken through AddLockReference; RemoveLockReference calls buv when
	/// the count drops to 0. It is changed with plain ++ and --, not with Interlocked.
	/// </summary>
	[FixedAddressValueType]
	internal static int lockRefCount;

	/// <summary>
	/// Capacity of the per-app-domain exit list in entries, at 4 bytes per pointer. The initial 32
	/// entries match the 128-byte block that _initatexit_app_domain allocates.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// Start of the per-app-domain exit list, also kept in encoded form. Any code that reads it
	/// must pass it through DecodePointer first, as _atexit_helper does.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// _atexit_helper decodes the stored begin and end pointers with this function before using
	/// them and re-encodes them with EncodePointer after each append, so the list statics hold only
	/// encoded values.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	public static extern unsafe void* DecodePointer(void* _Ptr);

	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	public static extern unsafe void* EncodePointer(void* _Ptr);

	/// <summary>
	/// Imports that have an empty library name and PreserveSig but set no calling convention fall
	/// back to the platform default convention. The imports marked ThisCall instead pass their
	/// first argument as the implicit object pointer.
	/// </summary>
	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int bvi(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CAtlComModule* bvj(CAtlComModule* p0);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bvk(CAtlComModule* p0);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bvl(CAtlComModule* p0);

	/// <summary>
	/// ThisCall import: p0 is the native object, passed as the implicit this argument. The same
	/// holds for every other ThisCall declaration in the class.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bvm(bm* p0);

	/// <summary>
	/// bvn has several overloads on its trailing arguments: none, char*, byte*, bm*,
	/// IAtlStringMgr*, and byte* plus IAtlStringMgr*. ArchiveCopyConstruct uses the form with no
	/// extra argument.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe bm* bvn(bm* p0, char* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe bm* bvn(bm* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bvo(eq* p0, int p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* bvp(eq* p0, int p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* bvq(eq* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe bm* bvr(bm* p0, eq* p1);

	/// <summary>
	/// MarshalAs U1 reads a one-byte native bool into the managed bool. bwx and _Init_thread_wait
	/// use the same return marshaling.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool bvs(eq* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CIniFileCache* getIniCache(char* p0);

	/// <summary>
	/// VariantTCopyConstruct calls this on the destination before VariantCopy, so that VariantCopy
	/// does not release whatever bytes were there before.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void VariantInit(tagVARIANT* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetProcessHeap();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void free(void* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* LocalFree(void* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int UnregisterClassW(char* p0, HINSTANCE__* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int HeapDestroy(void* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SysFreeString(char* p0);

	/// <summary>
	/// The heap functions take the heap handle that HeapAllocate, HeapRelease and HeapGetSize read
	/// from offset 4 of a CWin32Heap, with the flags argument set to 0.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* HeapAlloc(void* p0, uint p1, uint p2);

	/// <summary>
	/// RaiseNativeException and SimpleArrayElementAt call this with a zero argument count and a
	/// null argument array.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void RaiseException(uint p0, uint p1, uint p2, uint* p3);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void AfxThrowMemoryException();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* HeapReAlloc(void* p0, uint p1, void* p2, uint p3);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint SysStringByteLen(char* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void AfxThrowOleException(int p0);

	/// <summary>
	/// BstrCopy pairs this with SysStringByteLen, so the copy has the same byte length as the
	/// source, and any embedded zero characters are copied too.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* SysAllocStringByteLen(byte* p0, uint p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* bvv(CIniFileCache* p0, char* p1, char* p2, char* p3);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int bvw(CIniFileCache* p0, char* p1, char* p2, char* p3);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int bvx(CIniFileCache* p0, char* p1, char* p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ISectionNamesIterator* bvy(CIniFileCache* p0, char* p1);

	/// <summary>
	/// Three-argument form. WcsTokenize passes null as the third argument.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* wcstok(char* p0, char* p1, char** p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint GetLastError();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);

	/// <summary>
	/// Two delete imports exist: this one takes a size as well as the pointer. ObjectDelete and
	/// DeallocateArray use the one-argument form declared further down.
	/// </summary>
	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void* p0, uint p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint HeapSize(void* p0, uint p1, void* p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int _wtoi(char* p0);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int append_att(lvector_s* p0, int p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _com_issue_error(int p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int HeapFree(void* p0, uint p1, void* p2);

	/// <summary>
	/// CopyModel calls this with the model pair and a 0 or 1 flag that it computes from two biw
	/// comparisons.
	/// </summary>
	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void upd_wrk_model(int p0, int p1, int p2);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bwa(void* p0, uint p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint GxGetLastMsgId();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* GxGetMsgString(uint p0);

	/// <summary>
	/// Takes a numeric ID and returns a byte string. GetUserInterfaceName returns that string, and
	/// StoreSubtypeGroup and ChangeSubtype use it as a sprintf format.
	/// </summary>
	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe byte* bxo(uint p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CRuntimeClass* bwb();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bwc(eq* p0);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe bm* bwd(bm* p0, bm* p1, int p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe bm* bwe(bm* p0, bm* p1, int p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int bwf(bm* p0, char* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bwg(px* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe px* bwh(px* p0, char* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe byte* bwi(py* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe IAtlStringMgr* bwj(bm* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe bm* bvn(bm* p0, IAtlStringMgr* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bwk(eq* p0, char* p1, int p2, char* p3, int p4);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int bwl(eq* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe bm* bwm(bm* p0, bm* p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int get_view_dsd(int p0, int p1, VIEW_DSD* p2, KEY_DSD* p3);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bwn(CStringArray* p0, int p1, bm* p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void AfxThrowInvalidArgException();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe bm* bvn(bm* p0, byte* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe bm* bvn(bm* p0, bm* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe bm* bwm(bm* p0, byte* p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe obj_rec_s* info_obj(int p0, int p1, int p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bwo(CStringArray* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CStringArray* bwp(CStringArray* p0);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void obj_info_del(int p0, int p1, int p2, int p3);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int strncpy_s(byte* p0, uint p1, byte* p2, uint p3);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int strcpy_s(byte* p0, uint p1, byte* p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe bm* bvr(bm* p0, char* p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void strip_wh(byte* p0);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe byte* get_usernm();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int _wmkdir(char* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int bwr(char* p0);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MDL_FLSTR* mdl_info(int p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe bm* bvr(bm* p0, byte p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe bm* bvr(bm* p0, byte* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int isupper(int p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe px* bws(px* p0, byte* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe px* bwh(px* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bwt(py* p0);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int GetNextObjClass(int p0);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int GetFirstObjClass();

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern GXDATE obj_update_with(int p0, int p1, int p2, GXDATE p3);

	/// <summary>
	/// Its result is the date that PushSystemDate and BeginTableChanges push onto EvvoVo.DateStack.
	/// </summary>
	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern GXDATE getsysdate();

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void upd_alltables_date(int p0, int p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte set_class_len(int p0, int p1, byte p2);

	/// <summary>
	/// ObjNameLenChanged calls this for each class with ObjOper.NameLength and treats any nonzero
	/// result as support.
	/// </summary>
	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int ClassSupports(int p0, ObjOper p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe byte* clss_to_name(int p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int _strnicmp(byte* p0, byte* p1, uint p2);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int object_delete(int p0, int p1, int p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bwv(CDWordArray* p0, int p1, uint p2);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe byte* str_replace(byte* p0, byte* p1, byte* p2);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int set_attgroupID(int p0, int p1, int p2);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int in_vector(lvector_s* p0, int p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void upd_all_subtypes(int p0, int p1, ATT_FLSTR* p2, int p3);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int err_exit(int p0, byte* p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int add_subtype(int p0, byte* p1, byte* p2, byte** p3);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe byte* translate_num(int p0, int p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void del_attgroup(int p0, int p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int get_group(int p0, int p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void del_grp_composition(int p0, int p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int all_grp_attris(int p0, int p1, lvector_s* p2, lvector_s* p3, int p4);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ch_subtype(int p0, int p1, int p2);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void del_msg();

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern GXDATE obj_update(int p0, int p1, int p2);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int stored_sub(int p0, int p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void set_msg(byte* p0, int p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int append_vec(lvector_s* p0, lvector_s* p1, lvector_s* p2);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe byte* grp_name(int p0, int p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe byte* strcpyp(byte* p0, byte* p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GetAttGroups(int p0, int p1, lvector_s* p2);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATT_FLSTR* attri_info(int p0, int p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe px* bww(px* p0, byte* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool bwx(py* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe bm* bvn(bm* p0, byte* p1, IAtlStringMgr* p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int bwy(bm* p0, char* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe byte* strncpy(byte* p0, byte* p1, uint p2);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int chkdel_oinf_line(oinf_pkey* p0, uint p1);

	/// <summary>
	/// get_gxdate_fields splits a GXDATE into six values through out pointers. get_gxdate below
	/// builds one from year, month, day, hour, minute and second, which is the order
	/// gxdate_from_DateTime uses.
	/// </summary>
	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void get_gxdate_fields(GXDATE p0, int* p1, int* p2, int* p3, int* p4, int* p5, int* p6);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern GXDATE get_gxdate(int p0, int p1, int p2, int p3, int p4, int p5);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _invalid_parameter_noinfo_noreturn();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __ExceptionPtrDestroy(void* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void bwz();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __ExceptionPtrCopy(void* p0, void* p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* @new(uint p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __std_exception_destroy(__std_exception_data* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe byte* _strdup(byte* p0);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ioc_DeleteAttribute(ATT_FLSTR* p0);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ioc_AddAttribute(ATT_FLSTR* p0);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ioc_UpdateAttribute(ATT_FLSTR* p0, int p1, int p2);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void free_names(int p0, byte** p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe byte recalc_formula_type_exp(int p0, int p1, form_s* p2, int p3);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void obj_timestamp(int p0, int p1, int p2, byte p3, GXDATE p4);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ioc_AddGXObject(objint_rec_s* p0);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void change_trn_factflag(int p0, int p1, int p2, int p3);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ioc_DeleteGXObject(objint_rec_s* p0);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ioc_UpdateGXObject(objint_rec_s* p0);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ioc_ReadGXObject(int p0, int p1, int p2, objint_rec_s* p3);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void def_tables_ind(int p0, lvector_s* p1, int p2);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int equalset(lvector_s* p0, lvector_s* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CDWordArray* bxa(CDWordArray* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bxb(CDWordArray* p0);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int rename_temp_tables(int p0, int p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void undo_trn(int p0, int p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int add_atri(int p0, byte* p1, byte p2, int* p3, byte* p4, byte p5);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int dir_super(int p0, int p1, sup_tbl_s* p2);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int process_trndsd(int p0, int p1, VIEW_DSD* p2, KEY_DSD* p3, VIEW_DSD* p4, KEY_DSD* p5, int p6);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void trn_update(int p0, int p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void def_ind(int p0, int p1, int p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bxc(byte* p0);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int _vsnprintf(byte* p0, uint p1, byte* p2, byte* p3);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void bxd(byte* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxDetectRethrow(void* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	/// <summary>
	/// CopyCharacters calls memmove only when the count is nonzero. memmove handles source and
	/// destination ranges that overlap.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* memmove(void* p0, void* p1, uint p2);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void red_att_in_tbl(int p0, int p1, lvector_s* p2);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int val_red_attris(int p0, int p1, lvector_s* p2);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void all_atris_r(int p0, int p1, lvector_s* p2, lclass_s* p3, lclass_s* p4, int p5);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ck_with_atri(int p0, int p1, tbl_s* p2);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int exist_ck(int p0, svector_s* p1, int* p2, int* p3);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int TableBestTrn(int p0, int p1, int p2);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int trnlvltbl(int p0, int p1, int p2);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int dir_subor(int p0, int p1, sup_tbl_s* p2);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void del_mdl(int p0, int p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int class_len(int p0, int p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void create_model(int p0, byte* p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern GXDATE get_objtm(int p0, int p1, int p2, byte p3);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ioc_ReadFNLGXObject(int p0, int p1, int p2, void* p3);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ioc_ReadAttribute(int p0, int p1, ATT_FLSTR* p2);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ioc_ReadNEXTGXObject(void* p0);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ioc_ReadFNLAttribute(int p0, int p1, void* p2);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void on_change_model_class_len(int p0);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ioc_ReadNEXTAttribute(void* p0);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void REDTBL_clear();

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void def_all_ind(int p0, int p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void undo_usr_redundancy(int p0, int p1, int p2);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void add_usr_redundancy(int p0, int p1, int p2, int p3);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int delete_gxprg(int p0, int p1, int p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* malloc(uint p0);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int push(lvector_s* p0, int p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int push_s(svector_s* p0, int p1);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int push_ckcmp(ck_comp_s* p0, int p1, svector_s* p2);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* _getFiberPtrId();

	/// <summary>
	/// NativeExitCallback calls _cexit only while bbu is set.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void abort();

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool _Init_thread_wait(uint p0);

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_notify();

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_unlock();

	[DllImport("", PreserveSig = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_lock();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();

	/// <summary>
	/// Passes a null context pointer to the three-argument wcstok, so no context value comes back
	/// to the caller through this wrapper.
	/// </summary>
	internal unsafe static char* WcsTokenize(char* _String, char* _Delimiter)
	{
		return wcstok(_String, _Delimiter, null);
	}

	/// <summary>
	/// Values that are 0, or that have the top bit set and so are negative as an int, pass through
	/// unchanged. Any other value keeps only its low 16 bits and gains 0x80070000. Example: 5
	/// becomes 0x80070005, and 0x12345 becomes 0x80072345 because bits 16 and up are dropped.
	/// </summary>
	internal static int HRESULT_FROM_WIN32(uint x)
	{
		uint result = default(uint);
		if ((int)x <= 0)
		{
			result = x;
		}
		else
		{
			result = ((x & 0xFFFFu) | 0x80070000u);
		}
		return (int)result;
	}

	/// <summary>
	/// Multiplies in 64 bits so the full product is seen before it is narrowed. A product above
	/// uint.MaxValue returns -2147024362 and leaves *piResult untouched; otherwise the product is
	/// stored and 0 is returned. Example: 65536 * 65536 overflows, while 65535 * 65537 = 4294967295
	/// fits exactly.
	/// </summary>
	internal unsafe static int MultiplyChecked(uint* piResult, uint iLeft, uint iRight)
	{
		ulong product = (ulong)iLeft * (ulong)iRight;
		if (product > uint.MaxValue)
		{
			return -2147024362;
		}
		*piResult = (uint)product;
		return 0;
	}

	/// <summary>
	/// Same body and result codes as MultiplyChecked, including the overflow code and the rule that
	/// *piResult is written only on success.
	/// </summary>
	internal unsafe static int MultiplyCheckedAlt(uint* piResult, uint iLeft, uint iRight)
	{
		ulong product = (ulong)iLeft * (ulong)iRight;
		if (product > uint.MaxValue)
		{
			return -2147024362;
		}
		*piResult = (uint)product;
		return 0;
	}

	/// <summary>
	/// Raises the exception with a zero argument count and a null array, so a handler sees only the
	/// code and the flags.
	/// </summary>
	internal unsafe static void RaiseNativeException(uint dwExceptionCode, uint dwExceptionFlags)
	{
		RaiseException(dwExceptionCode, dwExceptionFlags, 0u, null);
	}

	/// <summary>
	/// The code -2147024882 goes to AfxThrowMemoryException. Every other code goes to
	/// AfxThrowOleException unchanged. BstrCopyConstruct, VariantCopyConstruct and
	/// VariantInternalCopy use this to turn a failed HRESULT into an exception.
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
	/// Leaves the memory as it is. The section can be used only after CriticalSectionInit has
	/// succeeded, and CriticalSectionTerm must follow it.
	/// </summary>
	internal unsafe static void CriticalSectionConstruct(CComCriticalSection* h)
	{
	}

	/// <summary>
	/// A zero return from bvi counts as failure. In that case GetLastError is converted with the
	/// same rule as HRESULT_FROM_WIN32 and returned; on success the result is 0. Example: last
	/// error 8 gives 0x80070008.
	/// </summary>
	internal unsafe static int CriticalSectionInit(CComCriticalSection* h)
	{
		uint lastError;
		int result = 0;
		int initialized = bvi((_RTL_CRITICAL_SECTION*)h, 0u, 0u);
		if (initialized == 0)
		{
			lastError = GetLastError();
			uint hresult = default(uint);
			if ((int)lastError <= 0)
			{
				hresult = lastError;
			}
			else
			{
				hresult = ((lastError & 0xFFFFu) | 0x80070000u);
			}
			result = (int)hresult;
		}
		return result;
	}

	/// <summary>
	/// Returns 0 in every case, because DeleteCriticalSection reports no status to check.
	/// </summary>
	internal unsafe static int CriticalSectionTerm(CComCriticalSection* h)
	{
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*)h);
		return 0;
	}

	/// <summary>
	/// Reads the instance handle as a 32-bit value at offset 4. This and the other offset helpers
	/// store pointers in int-sized slots, so they assume 32-bit pointers.
	/// </summary>
	internal unsafe static HINSTANCE__* GetModuleInstance(CAtlBaseModule* h)
	{
		return (HINSTANCE__*)(*(int*)((nint)h + 4));
	}

	/// <summary>
	/// With flags 0, HeapAlloc neither zeroes the memory nor raises on failure. A failed allocation
	/// therefore comes back as null and the caller must check for it.
	/// </summary>
	internal unsafe static void* HeapAllocate(CWin32Heap* h, uint nBytes)
	{
		return HeapAlloc((void*)(*(int*)((nint)h + 4)), 0u, nBytes);
	}

	/// <summary>
	/// A null p is skipped, so releasing nothing never reaches HeapFree.
	/// </summary>
	internal unsafe static void HeapRelease(CWin32Heap* h, void* p)
	{
		if (p != null)
		{
			HeapFree((void*)(*(int*)((nint)h + 4)), 0u, p);
		}
	}

	internal unsafe static uint HeapGetSize(CWin32Heap* h, void* p)
	{
		return HeapSize((void*)(*(int*)((nint)h + 4)), 0u, p);
	}

	/// <summary>
	/// The copy is stored in h before it is checked, so h always holds either null or the new BSTR.
	/// Only a non-null source whose copy comes back null is treated as an allocation failure and
	/// thrown through ThrowHResult. A null source gives a null copy and no error.
	/// </summary>
	[SpecialName]
	internal unsafe static CComBSTR* BstrCopyConstruct(CComBSTR* h, CComBSTR* src)
	{
		char* copy = BstrCopy(src);
		*(int*)h = (int)copy;
		if (*(int*)src != 0 && copy == null)
		{
			ThrowHResult(-2147024882);
		}
		return h;
	}

	/// <summary>
	/// The BSTR pointer is the first 32-bit field of the CComBSTR. When that field is zero, the
	/// method returns null without calling SysAllocStringByteLen.
	/// </summary>
	internal unsafe static char* BstrCopy(CComBSTR* h)
	{
		uint bstr = (uint)(*(int*)h);
		if (bstr == 0u)
		{
			return null;
		}
		return SysAllocStringByteLen((byte*)bstr, SysStringByteLen((char*)bstr));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool BstrIsNull(CComBSTR* h)
	{
		return *(int*)h == 0;
	}

	/// <summary>
	/// Frees the string but leaves the old pointer in the field. The CComBSTR must not be read or
	/// freed again until something new is stored in it.
	/// </summary>
	internal unsafe static void BstrFree(CComBSTR* h)
	{
		SysFreeString((char*)(*(int*)h));
	}

	/// <summary>
	/// Zeroing the first 16-bit field, which is the type tag of a tagVARIANT, gives VariantCopy an
	/// empty destination to overwrite. On a negative HRESULT the tag becomes 10 and hr is stored at
	/// offset 8 before ThrowHResult runs, so the object is left holding the error code.
	/// </summary>
	[SpecialName]
	internal unsafe static CComVariant* VariantCopyConstruct(CComVariant* h, CComVariant* varSrc)
	{
		*(short*)h = 0;
		int hr = VariantCopy((tagVARIANT*)h, (tagVARIANT*)varSrc);
		if (hr < 0)
		{
			*(short*)h = 10;
			*(int*)((nint)h + 8) = hr;
			ThrowHResult(hr);
		}
		return h;
	}

	/// <summary>
	/// Returns the HRESULT from VariantCopy to the caller instead of throwing. Any failure handling
	/// is left to the caller.
	/// </summary>
	internal unsafe static int VariantCopyRaw(CComVariant* h, tagVARIANT* pSrc)
	{
		return VariantCopy((tagVARIANT*)h, pSrc);
	}

	/// <summary>
	/// Unlike VariantCopyConstruct, it does not clear the destination first, so VariantCopy works
	/// on whatever value the variant already holds. On failure it does the same as
	/// VariantCopyConstruct: tag 10, hr at offset 8, then ThrowHResult.
	/// </summary>
	internal unsafe static void VariantInternalCopy(CComVariant* h, tagVARIANT* pSrc)
	{
		int hr = VariantCopy((tagVARIANT*)h, pSrc);
		if (hr < 0)
		{
			*(short*)h = 10;
			*(int*)((nint)h + 8) = hr;
			ThrowHResult(hr);
		}
	}

	/// <summary>
	/// Sets bytes 0 through 19: zero at offsets 0, 4 and 8, the value 2 at offset 12, and two zero
	/// 16-bit values at 16 and 18. NilStringDataSetManager later writes the manager pointer into
	/// offset 0.
	/// </summary>
	internal unsafe static CNilStringData* NilStringDataConstruct(CNilStringData* h)
	{
		*(int*)h = 0;
		*(int*)((nint)h + 12) = 2;
		*(int*)((nint)h + 4) = 0;
		*(int*)((nint)h + 8) = 0;
		*(short*)((nint)h + 16) = 0;
		*(short*)((nint)h + 18) = 0;
		return h;
	}

	internal unsafe static void NilStringDataSetManager(CNilStringData* h, IAtlStringMgr* pMgr)
	{
		*(int*)h = (int)pMgr;
	}

	/// <summary>
	/// Copies the one 64-bit value in a single write and returns h.
	/// </summary>
	[SpecialName]
	internal unsafe static CFileTimeSpan* FileTimeSpanAssign(CFileTimeSpan* h, CFileTimeSpan* span)
	{
		*(long*)h = *(long*)span;
		return h;
	}

	/// <summary>
	/// Returns 0 without doing any setup.
	/// </summary>
	internal static int _AfxInitManaged()
	{
		return 0;
	}

	/// <summary>
	/// Only the bm member at offset 20 is set up, through the one-argument bvn. Nothing is read
	/// from arSrc.
	/// </summary>
	[SpecialName]
	internal unsafe static CArchive* ArchiveCopyConstruct(CArchive* h, CArchive* arSrc)
	{
		bvn((bm*)((nint)h + 20));
		return h;
	}

	/// <summary>
	/// Ignores dcSrc and returns h unchanged.
	/// </summary>
	[SpecialName]
	internal unsafe static CDumpContext* DumpContextCopyConstruct(CDumpContext* h, CDumpContext* dcSrc)
	{
		return h;
	}

	/// <summary>
	/// Reads the source handle, zeroes the source, then stores the handle in n, so exactly one
	/// object holds it afterwards. Because the value is kept in a local first, passing the same
	/// object as n and h leaves the handle in place.
	/// </summary>
	[SpecialName]
	internal unsafe static CHandle* HandleMoveConstruct(CHandle* n, CHandle* h)
	{
		void* handle = (void*)(*(int*)h);
		*(int*)h = 0;
		*(int*)n = (int)handle;
		return n;
	}

	/// <summary>
	/// Overwrites the stored handle without closing the one that was there. Any previous handle
	/// must be detached or closed first, or it is lost.
	/// </summary>
	internal unsafe static void HandleAttach(CHandle* n, void* h)
	{
		*(int*)n = (int)h;
	}

	/// <summary>
	/// Returns the stored handle and zeroes the field, so ownership passes to the caller.
	/// </summary>
	internal unsafe static void* HandleDetach(CHandle* h)
	{
		int result = *(int*)h;
		*(int*)h = 0;
		return (void*)result;
	}

	internal unsafe static CAtlReleaseManagedClassFactories* ReleaseClassFactoriesConstruct(CAtlReleaseManagedClassFactories* h)
	{
		return h;
	}

	/// <summary>
	/// Registers bfq through _atexit_m and ignores the result. RegisterExitCallbackB, C and D
	/// differ only in the function they pass: bna, boo and bsy.
	/// </summary>
	internal unsafe static void RegisterExitCallbackA()
	{
		_atexit_m((delegate*<void>)(&bfq));
	}

	/// <summary>
	/// Copies the three 32-bit fields at offsets 0, 4 and 8 into locals, zeroes them in key, and
	/// then writes them into h. Because the values are saved first, moving an object onto itself
	/// keeps them.
	/// </summary>
	[SpecialName]
	internal unsafe static CRegKey* RegKeyMoveConstruct(CRegKey* h, CRegKey* key)
	{
		uint samWow64 = (uint)(*(int*)((nint)key + 4));
		void* transactionManager = (void*)(*(int*)((nint)key + 8));
		void* hKey = (void*)(*(int*)key);
		*(int*)key = 0;
		*(int*)((nint)key + 4) = 0;
		*(int*)((nint)key + 8) = 0;
		*(int*)h = (int)hKey;
		*(int*)((nint)h + 4) = (int)samWow64;
		*(int*)((nint)h + 8) = (int)transactionManager;
		return h;
	}

	/// <summary>
	/// Returns the value at offset 0 and zeroes all three fields, so the object no longer holds a
	/// key.
	/// </summary>
	internal unsafe static HKEY__* RegKeyDetach(CRegKey* h)
	{
		int result = *(int*)h;
		*(int*)h = 0;
		*(int*)((nint)h + 4) = 0;
		*(int*)((nint)h + 8) = 0;
		return (HKEY__*)result;
	}

	/// <summary>
	/// Stores hKey and zeroes offsets 4 and 8. A key already held is overwritten without being
	/// closed.
	/// </summary>
	internal unsafe static void RegKeyAttach(CRegKey* h, HKEY__* hKey)
	{
		*(int*)h = (int)hKey;
		*(int*)((nint)h + 4) = 0;
		*(int*)((nint)h + 8) = 0;
	}

	/// <summary>
	/// A null pointer, or a structure whose first 32-bit field is not 44, returns -2147024809.
	/// Otherwise offset 28 is cleared and the critical section at offset 4 is set up, and the
	/// HRESULT from CriticalSectionInit is returned.
	/// </summary>
	internal unsafe static int WinModuleInit(_ATL_WIN_MODULE70* pWinModule)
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
		return CriticalSectionInit((CComCriticalSection*)((nint)pWinModule + 4));
	}

	/// <summary>
	/// The CAtlStringMgr pointer is returned as the interface pointer itself, so the interface has
	/// to sit at offset 0 of the object.
	/// </summary>
	internal unsafe static IAtlStringMgr* GetStringManager(CAtlStringMgr* h)
	{
		return (IAtlStringMgr*)h;
	}

	/// <summary>
	/// Runs bfy and returns true whatever bfy did.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool InitializeStaticsCheck()
	{
		bfy();
		return true;
	}

	/// <summary>
	/// Runs bfy and then sets avu. InitializeStaticsB, C and D have the same body.
	/// </summary>
	internal unsafe static void InitializeStaticsA()
	{
		bfy();
		avu = true;
	}

	/// <summary>
	/// Only negative values count as failures and reach _com_issue_error. Zero and positive codes
	/// return without any action.
	/// </summary>
	internal static void CheckHResult(int hr)
	{
		if (hr < 0)
		{
			_com_issue_error(hr);
		}
	}

	/// <summary>
	/// VariantInit gives VariantCopy an empty destination. On failure, control goes to
	/// _com_issue_error; unlike VariantCopyConstruct, the error code is not written into the
	/// variant.
	/// </summary>
	[SpecialName]
	internal unsafe static _variant_t* VariantTCopyConstruct(_variant_t* h, _variant_t* varSrc)
	{
		VariantInit((tagVARIANT*)h);
		int hr = VariantCopy((tagVARIANT*)h, (tagVARIANT*)varSrc);
		if (hr < 0)
		{
			_com_issue_error(hr);
		}
		return h;
	}

	internal unsafe static void StringDispIdFree(CComTypeInfoHolder.stringdispid* h)
	{
		SysFreeString((char*)(*(int*)h));
	}

	/// <summary>
	/// The index is checked against the count at offset 4; elements are 2 bytes each, starting at
	/// the pointer held at offset 0. Example: index 3 with data at 0x1000 gives 0x1006. A negative
	/// or too-large index raises exception 3221225612 with flags 1 instead of returning a pointer.
	/// </summary>
	internal unsafe static ushort* SimpleArrayElementAt(ep* h, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((nint)h + 4))
		{
			return (ushort*)(nIndex * 2 + *(int*)h);
		}
		RaiseException(3221225612u, 1u, 0u, null);
		return null;
	}

	/// <summary>
	/// Frees the data block only when one is present, then zeroes the fields at 4 and 8 in every
	/// case. Calling it twice in a row does nothing the second time.
	/// </summary>
	internal unsafe static void SimpleArrayRemoveAll(ep* h)
	{
		uint data = (uint)(*(int*)h);
		if (data != 0)
		{
			free((void*)data);
			*(int*)h = 0;
		}
		*(int*)((nint)h + 4) = 0;
		*(int*)((nint)h + 8) = 0;
	}

	internal unsafe static int SimpleArrayGetSize(ep* h)
	{
		return *(int*)((nint)h + 4);
	}

	/// <summary>
	/// Zeroes the data pointer and both counters, so SimpleArrayRemoveAll on a freshly built array
	/// calls no free.
	/// </summary>
	internal unsafe static ep* SimpleArrayConstruct(ep* h)
	{
		*(int*)h = 0;
		*(int*)((nint)h + 4) = 0;
		*(int*)((nint)h + 8) = 0;
		return h;
	}

	internal static void EmptyHookA()
	{
	}

	internal static void EmptyHookB()
	{
	}

	/// <summary>
	/// Tests uint.MaxValue - tLeft &lt; tRight instead of adding first, so the test itself cannot
	/// wrap. Example: 4000000000 + 300000000 gives 294967295 &lt; 300000000, so the method returns
	/// -2147024362 and leaves *ptResult unchanged.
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
	/// TraceCategoryInit01 through TraceCategoryInit23 all ignore the name and return their object
	/// unchanged.
	/// </summary>
	internal unsafe static fd* TraceCategoryInit01(fd* h, char* pszCategoryName)
	{
		return h;
	}

	internal unsafe static ff* TraceCategoryInit02(ff* h, char* pszCategoryName)
	{
		return h;
	}

	internal unsafe static fh* TraceCategoryInit03(fh* h, char* pszCategoryName)
	{
		return h;
	}

	internal unsafe static fj* TraceCategoryInit04(fj* h, char* pszCategoryName)
	{
		return h;
	}

	internal unsafe static fl* TraceCategoryInit05(fl* h, char* pszCategoryName)
	{
		return h;
	}

	internal unsafe static fn* TraceCategoryInit06(fn* h, char* pszCategoryName)
	{
		return h;
	}

	internal unsafe static fp* TraceCategoryInit07(fp* h, char* pszCategoryName)
	{
		return h;
	}

	internal unsafe static fr* TraceCategoryInit08(fr* h, char* pszCategoryName)
	{
		return h;
	}

	internal unsafe static ft* TraceCategoryInit09(ft* h, char* pszCategoryName)
	{
		return h;
	}

	internal unsafe static fv* TraceCategoryInit10(fv* h, char* pszCategoryName)
	{
		return h;
	}

	internal unsafe static fx* TraceCategoryInit11(fx* h, char* pszCategoryName)
	{
		return h;
	}

	internal unsafe static fz* TraceCategoryInit12(fz* h, char* pszCategoryName)
	{
		return h;
	}

	internal unsafe static gb* TraceCategoryInit13(gb* h, char* pszCategoryName)
	{
		return h;
	}

	internal unsafe static gd* TraceCategoryInit14(gd* h, char* pszCategoryName)
	{
		return h;
	}

	internal unsafe static gf* TraceCategoryInit15(gf* h, char* pszCategoryName)
	{
		return h;
	}

	internal unsafe static gh* TraceCategoryInit16(gh* h, char* pszCategoryName)
	{
		return h;
	}

	internal unsafe static gj* TraceCategoryInit17(gj* h, char* pszCategoryName)
	{
		return h;
	}

	internal unsafe static gl* TraceCategoryInit18(gl* h, char* pszCategoryName)
	{
		return h;
	}

	internal unsafe static gn* TraceCategoryInit19(gn* h, char* pszCategoryName)
	{
		return h;
	}

	internal unsafe static gp* TraceCategoryInit20(gp* h, char* pszCategoryName)
	{
		return h;
	}

	internal unsafe static gr* TraceCategoryInit21(gr* h, char* pszCategoryName)
	{
		return h;
	}

	internal unsafe static gt* TraceCategoryInit22(gt* h, char* pszCategoryName)
	{
		return h;
	}

	internal unsafe static gv* TraceCategoryInit23(gv* h, char* pszCategoryName)
	{
		return h;
	}

	/// <summary>
	/// Same test, result code and write rule as AddChecked.
	/// </summary>
	internal unsafe static int AddCheckedAlt(uint* ptResult, uint tLeft, uint tRight)
	{
		if (uint.MaxValue - tLeft < tRight)
		{
			return -2147024362;
		}
		*(int*)ptResult = (int)(tLeft + tRight);
		return 0;
	}

	/// <summary>
	/// Tests only against the upper limit, int.MaxValue - tLeft &lt; tRight. Example: 2000000000 +
	/// 200000000 gives 147483647 &lt; 200000000, so the method returns -2147024362 without writing
	/// the result.
	/// </summary>
	internal unsafe static int AddCheckedSigned(int* ptResult, int tLeft, int tRight)
	{
		if (int.MaxValue - tLeft < tRight)
		{
			return -2147024362;
		}
		*ptResult = tLeft + tRight;
		return 0;
	}

	internal unsafe static void SimpleArrayDestruct(ep* h)
	{
		SimpleArrayRemoveAll(h);
	}

	/// <summary>
	/// Rounds n up to a multiple of nAlign. The mask only works when nAlign is a power of two.
	/// Example: n = 13, nAlign = 8 gives (8 + 13 - 1) &amp; ~7 = 20 &amp; ~7 = 16.
	/// </summary>
	internal static int AlignUp(int n, uint nAlign)
	{
		return ((int)nAlign + n - 1) & ~((int)nAlign - 1);
	}

	/// <summary>
	/// Zeroes offsets 0 and 4 only. Offset 8, which the copy overloads also carry, is left as it
	/// was.
	/// </summary>
	internal unsafe static CPromptValues* PromptValuesConstruct(CPromptValues* h)
	{
		*(int*)h = 0;
		*(int*)((nint)h + 4) = 0;
		return h;
	}

	/// <summary>
	/// Copies the three 32-bit fields at offsets 0, 4 and 8 one by one. PromptValuesAssign and
	/// PromptValuesCopy do exactly the same copy.
	/// </summary>
	[SpecialName]
	internal unsafe static CPromptValues* PromptValuesConstruct(CPromptValues* h, CPromptValues* rOther)
	{
		*(int*)h = *(int*)rOther;
		*(int*)((nint)h + 4) = *(int*)((nint)rOther + 4);
		*(int*)((nint)h + 8) = *(int*)((nint)rOther + 8);
		return h;
	}

	internal unsafe static CPromptValues* PromptValuesAssign(CPromptValues* h, CPromptValues* rOther)
	{
		*(int*)h = *(int*)rOther;
		*(int*)((nint)h + 4) = *(int*)((nint)rOther + 4);
		*(int*)((nint)h + 8) = *(int*)((nint)rOther + 8);
		return h;
	}

	internal unsafe static void PromptValuesCopy(CPromptValues* h, CPromptValues* rOther)
	{
		*(int*)h = *(int*)rOther;
		*(int*)((nint)h + 4) = *(int*)((nint)rOther + 4);
		*(int*)((nint)h + 8) = *(int*)((nint)rOther + 8);
	}

	/// <summary>
	/// Clears offsets 0 and 4 only, so offset 8 keeps its value.
	/// </summary>
	internal unsafe static void PromptValuesClear(CPromptValues* h)
	{
		*(int*)h = 0;
		*(int*)((nint)h + 4) = 0;
	}

	/// <summary>
	/// Zeroes the first two words of the groups at offsets 4 and 16. PromptOptionsCopy then
	/// overwrites every word from 0 to 24 anyway.
	/// </summary>
	[SpecialName]
	internal unsafe static CPromptOptions* PromptOptionsCopyConstruct(CPromptOptions* h, CPromptOptions* rOther)
	{
		*(int*)((nint)h + 4) = 0;
		*(int*)((nint)h + 4 + 4) = 0;
		*(int*)((nint)h + 16) = 0;
		*(int*)((nint)h + 16 + 4) = 0;
		PromptOptionsCopy(h, rOther);
		return h;
	}

	internal unsafe static CPromptOptions* PromptOptionsAssign(CPromptOptions* h, CPromptOptions* rOther)
	{
		PromptOptionsCopy(h, rOther);
		return h;
	}

	/// <summary>
	/// Copies seven 32-bit words: offset 0, then 16, 20 and 24, then 4, 8 and 12.
	/// </summary>
	internal unsafe static void PromptOptionsCopy(CPromptOptions* h, CPromptOptions* rOther)
	{
		*(int*)h = *(int*)rOther;
		*(int*)((nint)h + 16) = *(int*)((nint)rOther + 16);
		*(int*)((nint)h + 16 + 4) = *(int*)((nint)rOther + 16 + 4);
		*(int*)((nint)h + 16 + 8) = *(int*)((nint)rOther + 16 + 8);
		*(int*)((nint)h + 4) = *(int*)((nint)rOther + 4);
		*(int*)((nint)h + 4 + 4) = *(int*)((nint)rOther + 4 + 4);
		*(int*)((nint)h + 4 + 8) = *(int*)((nint)rOther + 4 + 8);
	}

	/// <summary>
	/// Returns 0 in every case.
	/// </summary>
	internal static int ki_canceled()
	{
		return 0;
	}

	/// <summary>
	/// When bCheckDatesUsed is 0, biy(toModel) runs before biz(fromModel, toModel). Otherwise only
	/// biz runs.
	/// </summary>
	internal static void CopyModelContents(int fromModel, int toModel, int bCheckDatesUsed)
	{
		if (bCheckDatesUsed == 0)
		{
			biy(toModel);
		}
		biz(fromModel, toModel);
	}

	/// <summary>
	/// Returns 0 only when biw reports 0 in both directions. A nonzero result in either direction
	/// gives 1.
	/// </summary>
	internal static int ModelsDiffer(int fromModel, int toModel)
	{
		return (biw(fromModel, toModel) == 0 && biw(toModel, fromModel) == 0) ? 0 : 1;
	}

	/// <summary>
	/// Computes checkDates with the same two-way biw test as ModelsDiffer and passes it to
	/// upd_wrk_model. It then follows the order of CopyModelContents: biy(toModel) only when
	/// checkDates is 0, then biz. It returns 1 whatever those calls report.
	/// </summary>
	internal static int CopyModel(int fromModel, int toModel)
	{
		int checkDates = (biw(fromModel, toModel) != 0 || biw(toModel, fromModel) != 0) ? 1 : 0;
		upd_wrk_model(fromModel, toModel, checkDates);
		if (checkDates == 0)
		{
			biy(toModel);
		}
		biz(fromModel, toModel);
		return 1;
	}

	internal unsafe static char* GetMsgString(uint nID)
	{
		return GxGetMsgString(nID);
	}

	internal static uint GetLastMsgId()
	{
		return GxGetLastMsgId();
	}

	internal unsafe static CRuntimeClass* GetObjectRuntimeClass()
	{
		return bwb();
	}

	/// <summary>
	/// Web maps to ID 63372 and every other eUI value maps to 63373, both looked up through bxo.
	/// </summary>
	internal unsafe static byte* GetUserInterfaceName(CGenerator.eUI ui)
	{
		return (ui != CGenerator.eUI.Web) ? bxo(63373u) : bxo(63372u);
	}

	/// <summary>
	/// Stores nGen at offset 4 and passes the eq member at offset 8 to bwc.
	/// </summary>
	internal unsafe static void GeneratorInit(CGenerator* h, int nGen)
	{
		*(int*)((nint)h + 4) = nGen;
		bwc((eq*)((nint)h + 8));
	}

	/// <summary>
	/// ObjectDump, ObjectAssertValid, ObjectSerialize and ObjectDestruct all have empty bodies.
	/// </summary>
	internal unsafe static void ObjectDump(CObject* h, CDumpContext* dc)
	{
	}

	internal unsafe static void ObjectAssertValid(CObject* h)
	{
	}

	internal unsafe static void ObjectSerialize(CObject* h, CArchive* ar)
	{
	}

	internal unsafe static void ObjectDelete(void* p)
	{
		delete(p);
	}

	internal unsafe static void ObjectDestruct(CObject* h)
	{
	}

	internal unsafe static CObject* ObjectConstruct(CObject* h)
	{
		return h;
	}

	/// <summary>
	/// Packs key and type into one number as nKeyId * 10 + nType, so nType must stay between 0 and
	/// 9 or values for different keys collide. Example: key 4 with type 2 gives 42, and key 3 with
	/// type 12 also gives 42. The info type 19 is the same one ClearLevelInfo deletes.
	/// </summary>
	internal unsafe static void SaveLevelInfo(int nModelId, int nTrnId, int nKeyId, int nType, byte* sValue)
	{
		SaveString(nModelId, 0, nTrnId, 19, nKeyId * 10 + nType, sValue, 0, 0);
	}

	/// <summary>
	/// Deletes through obj_info_del with class 0 and info type 19, which matches the rows
	/// SaveLevelInfo writes.
	/// </summary>
	internal static void ClearLevelInfo(int nModelId, int nTrnId)
	{
		obj_info_del(nModelId, 0, nTrnId, 19);
	}

	/// <summary>
	/// The index is checked against the count at offset 8; element slots are 4 bytes each, starting
	/// at the pointer held at offset 4, and bwm writes newElement into the chosen slot. An
	/// out-of-range index goes to AfxThrowInvalidArgException.
	/// </summary>
	internal unsafe static void StringArraySetAt(CStringArray* h, int nIndex, bm* newElement)
	{
		if (nIndex >= 0 && nIndex < *(int*)((nint)h + 8))
		{
			bwm((bm*)(nIndex * 4 + *(int*)((nint)h + 4)), newElement);
		}
		else
		{
			AfxThrowInvalidArgException();
		}
	}

	internal unsafe static int StringArrayGetSize(CStringArray* h)
	{
		return *(int*)((nint)h + 8);
	}

	/// <summary>
	/// Uses the same bounds rule and slot layout as StringArraySetAt.
	/// </summary>
	internal unsafe static bm* StringArrayElementAt(CStringArray* h, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((nint)h + 8))
		{
			return (bm*)(nIndex * 4 + *(int*)((nint)h + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	/// <summary>
	/// The current count at offset 8 is passed to bwn as the target index and is also returned.
	/// Example: adding to a 3-element array returns 3.
	/// </summary>
	internal unsafe static int StringArrayAdd(CStringArray* h, bm* newElement)
	{
		int index = *(int*)((nint)h + 8);
		bwn(h, index, newElement);
		return index;
	}

	/// <summary>
	/// Only classes 0, 5 and 7 get a check. Any other class returns 0 without looking at nNewLen or
	/// sObjInErr.
	/// </summary>
	internal unsafe static int AnythingChangeWithNewLen(int obj_cl, int nNewLen, px* sObjInErr)
	{
		switch (obj_cl)
		{
		case 0:
			return bjy(nNewLen, sObjInErr);
		case 5:
			return bjx(nNewLen, sObjInErr);
		case 7:
			return bka(nNewLen, sObjInErr);
		default:
			return 0;
		}
	}

	/// <summary>
	/// Returns 0 at once when the length is unchanged. Otherwise it walks the classes from
	/// GetFirstObjClass until GetNextObjClass gives -1, and sets the new length for each class that
	/// supports ObjOper.NameLength, except classes 7 and 6. The length is narrowed to a byte, so
	/// 300 becomes 44.
	/// </summary>
	internal static int ObjNameLenChanged(int model_id, int nOldLen, int nNewLen)
	{
		if (nNewLen == nOldLen)
		{
			return 0;
		}
		int objClass = GetFirstObjClass();
		if (objClass != -1)
		{
			do
			{
				if (ClassSupports(objClass, ObjOper.NameLength) != 0 && objClass != 7 && objClass != 6)
				{
					set_class_len(model_id, objClass, (byte)nNewLen);
				}
				objClass = GetNextObjClass(objClass);
			}
			while (objClass != -1);
		}
		return 1;
	}

	/// <summary>
	/// Writes the array pointer into the 32-bit slot that static_notify_delete_data(4) returns.
	/// BeginTableChanges calls this before it pushes a date.
	/// </summary>
	internal unsafe static void SetArrayForDeletedTables(CDWordArray* pTablesToDelete)
	{
		*(int*)static_notify_delete_data(4u) = (int)pTablesToDelete;
	}

	/// <summary>
	/// Passes the current count at offset 8 to bwv as the index and returns it, in the same way as
	/// StringArrayAdd.
	/// </summary>
	internal unsafe static int DWordArrayAdd(CDWordArray* h, uint newElement)
	{
		int index = *(int*)((nint)h + 8);
		bwv(h, index, newElement);
		return index;
	}

	/// <summary>
	/// Formats a message into the buffer at offset 69 of the global block, shows it with set_msg,
	/// and removes it with del_msg at the end, so the two calls stay paired. In between it stores
	/// the group, calls obj_update with class 10 when bTouch is nonzero, and sets bit 2 in the word
	/// at offset 8072.
	/// </summary>
	internal unsafe static void StoreSubtypeGroup(int model_id, int grp_id, int bTouch)
	{
		byte* message = (byte*)((nint)kb_global_variables() + 69);
		sprintf(message, bxo(62271u), grp_name(model_id, grp_id));
		set_msg(message, 0);
		stored_sub(model_id, grp_id);
		if (bTouch != 0)
		{
			obj_update(model_id, 10, grp_id);
		}
		nint flags = (nint)kb_global_variables() + 8072;
		*(int*)flags |= 2;
		del_msg();
	}

	/// <summary>
	/// Uses the same set_msg and del_msg bracket as StoreSubtypeGroup around ch_subtype, and
	/// returns the byte that ch_subtype gives.
	/// </summary>
	internal unsafe static byte ChangeSubtype(int model_id, int att_id, int bNewSuper, byte* attri_name)
	{
		byte* message = (byte*)((nint)kb_global_variables() + 69);
		sprintf(message, bxo(62269u), attri_name);
		set_msg(message, 0);
		byte result = ch_subtype(model_id, att_id, bNewSuper);
		del_msg();
		return result;
	}

	internal unsafe static int DWordArrayGetSize(CDWordArray* h)
	{
		return *(int*)((nint)h + 8);
	}

	internal static void EmptyHookC()
	{
	}

	internal unsafe static int WordArrayGetSize(CWordArray* h)
	{
		return *(int*)((nint)h + 8);
	}

	/// <summary>
	/// Counts bytes up to a zero byte but stops at bufferLen, so an unterminated buffer is read no
	/// further than bufferLen bytes. A bufferLen of 0 or less gives 0 without reading. Example:
	/// "abc" in a 10-byte buffer gives 3, and ten nonzero bytes with bufferLen 10 give 10.
	/// </summary>
	internal unsafe static int BoundedStrLen(byte* String, int bufferLen)
	{
		int length = 0;
		if (0 < bufferLen)
		{
			while (*(byte*)(length + (nint)String) != 0)
			{
				length++;
				if (length >= bufferLen)
				{
					break;
				}
			}
		}
		return (length <= bufferLen) ? length : (length - 2);
	}

	/// <summary>
	/// Passes str1, together with the result of bvq for str2, to bwy. Any nonzero result from bwy
	/// counts as a difference.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool StringsDiffer(bm* str1, bm* str2)
	{
		return bwy(str1, bvq((eq*)str2)) != 0;
	}

	/// <summary>
	/// DateTime.MinValue maps straight to date0. Local values are converted to UTC first, while Utc
	/// and Unspecified values are used as they are. Fractions of a second are dropped, so
	/// 10:30:15.900 gives hour 10, minute 30, second 15.
	/// </summary>
	internal static GXDATE gxdate_from_DateTime(DateTime dateTime)
	{
		if (dateTime == DateTime.MinValue)
		{
			return date0;
		}
		DateTime universal = ((dateTime.Kind != DateTimeKind.Local) ? dateTime : dateTime.ToUniversalTime());
		return get_gxdate(universal.Year, universal.Month, universal.Day, universal.Hour, universal.Minute, universal.Second);
	}

	/// <summary>
	/// The value is marked as Utc before both the comparison and the conversion, so
	/// gxdate_from_DateTime applies no local-to-UTC shift. A value equal to SqlDateTime.MinValue
	/// returns date0.
	/// </summary>
	internal static GXDATE gxdate_from_SqlDateTime(DateTime dateTime)
	{
		DateTime utcDateTime = DateTime.SpecifyKind(dateTime, DateTimeKind.Utc);
		if (utcDateTime == System.Data.SqlTypes.SqlDateTime.MinValue.Value)
		{
			return date0;
		}
		return gxdate_from_DateTime(utcDateTime);
	}

	internal unsafe static void ExceptionPtrDestruct(std.exception_ptr* h)
	{
		__ExceptionPtrDestroy((void*)h);
	}

	[SpecialName]
	internal unsafe static std.exception_ptr* ExceptionPtrCopyConstruct(std.exception_ptr* h, std.exception_ptr* _Rhs)
	{
		__ExceptionPtrCopy((void*)h, (void*)_Rhs);
		return h;
	}

	/// <summary>
	/// Clears the first field and takes nothing from other.
	/// </summary>
	[SpecialName]
	internal unsafe static std._Container_base12* ContainerBaseConstruct(std._Container_base12* h, std._Container_base12* other)
	{
		*(int*)h = 0;
		return h;
	}

	/// <summary>
	/// Copies the parent's first field into the iterator. A null parent leaves the iterator's field
	/// unchanged.
	/// </summary>
	internal unsafe static void IteratorAdoptParent(std._Iterator_base12* h, std._Container_base12* _Parent)
	{
		if (_Parent != null)
		{
			*(int*)h = *(int*)_Parent;
		}
	}

	/// <summary>
	/// A count of zero returns null without allocating. When allocation fails,
	/// _invalid_parameter_noinfo_noreturn is called rather than returning null.
	/// </summary>
	internal unsafe static void* AllocateArray(uint _Count, uint _Sz, [MarshalAs(UnmanagedType.U1)] bool _Try_aligned_allocation)
	{
		if (_Count == 0)
		{
			return null;
		}
		// The product overflow check is done by dividing before multiplying. Example: element size
		// 8 with a count above 536870911 calls bwz.
		if (uint.MaxValue / _Sz < _Count)
		{
			bwz();
		}
		void* result;
		uint size = _Count * _Sz;
		// Only requests that ask for aligned allocation and are 4096 bytes or larger use the
		// padded layout. DeallocateArray decides the layout from the size alone, so every caller
		// must ask for aligned allocation, as AllocatorAllocate and StringAllocate do.
		if (_Try_aligned_allocation && 4096u <= size)
		{
			// Adds 35 bytes of padding. If the addition wraps around, the sum is not larger than
			// size, and bwz runs.
			uint blockSize = size + 35u;
			if (blockSize <= size)
			{
				bwz();
			}
			uint block = (uint)@new(blockSize);
			if (block == 0u)
			{
				_invalid_parameter_noinfo_noreturn();
			}
			// Rounds the block address plus 35 down to a multiple of 32, then stores the real
			// block address in the 4 bytes just before the result. Example: a block at 0x1004
			// gives 0x1020, with 0x1004 stored at 0x101C.
			result = (void*)((block + 35u) & 0xFFFFFFE0u);
			*(int*)((nint)result - 4) = (int)block;
		}
		else
		{
			result = @new(size);
			if (result == null)
			{
				_invalid_parameter_noinfo_noreturn();
			}
		}
		return result;
	}

	/// <summary>
	/// Undoes the layout of AllocateArray and needs the same count and size. For 4096 bytes or more
	/// it requires a 32-byte-aligned pointer, reads the real block address from the 4 bytes before
	/// it, and checks that the gap is 4 to 35 bytes before freeing that block. Any failed check
	/// calls _invalid_parameter_noinfo_noreturn. Example: pointer 0x1020 with 0x1004 stored gives a
	/// gap of 28.
	/// </summary>
	internal unsafe static void DeallocateArray(void* _Ptr, uint _Count, uint _Sz)
	{
		if (_Count > uint.MaxValue / _Sz)
		{
			_invalid_parameter_noinfo_noreturn();
		}
		if (4096u <= _Count * _Sz)
		{
			if (((nint)_Ptr & 0x1F) != 0)
			{
				_invalid_parameter_noinfo_noreturn();
			}
			uint block = (uint)(*(int*)((nint)_Ptr - 4));
			if (!(block < (nuint)(nint)_Ptr))
			{
				_invalid_parameter_noinfo_noreturn();
			}
			uint offset = (uint)(int)((nint)_Ptr - (int)block);
			if (offset < 4u)
			{
				_invalid_parameter_noinfo_noreturn();
			}
			if (offset > 35u)
			{
				_invalid_parameter_noinfo_noreturn();
			}
			_Ptr = (void*)block;
		}
		delete(_Ptr);
	}

	[SpecialName]
	internal unsafe static ri* AllocatorTypeConstruct(ri* h, ri* other)
	{
		return h;
	}

	internal unsafe static uint AllocatorMaxSize(std.rj* h)
	{
		return uint.MaxValue;
	}

	/// <summary>
	/// Both overloads allocate _Count single bytes in aligned mode, which matches the size-only
	/// layout check in AllocatorDeallocate.
	/// </summary>
	internal unsafe static byte* AllocatorAllocate(std.rj* h, uint _Count, void* __unnamed001)
	{
		return (byte*)AllocateArray(_Count, 1u, true);
	}

	internal unsafe static byte* AllocatorAllocate(std.rj* h, uint _Count)
	{
		return (byte*)AllocateArray(_Count, 1u, true);
	}

	internal unsafe static void AllocatorDeallocate(std.rj* h, byte* _Ptr, uint _Count)
	{
		DeallocateArray(_Ptr, _Count, 1u);
	}

	[SpecialName]
	internal unsafe static std.rj* AllocatorConstruct(std.rj* h, std.rj* other)
	{
		return h;
	}

	internal unsafe static std.rj* AllocatorConstruct(std.rj* h)
	{
		return h;
	}

	/// <summary>
	/// AllocatorAddress, AllocatorConstAddress, ForwardChars, ForwardCharsAlt, UnfancyChars and
	/// UnfancyCharsAlt all return their argument unchanged.
	/// </summary>
	internal unsafe static byte* AllocatorAddress(std.rj* h, byte* _Val)
	{
		return _Val;
	}

	internal unsafe static byte* AllocatorConstAddress(std.rj* h, byte* _Val)
	{
		return _Val;
	}

	internal unsafe static byte* ForwardChars(byte* _Val)
	{
		return _Val;
	}

	internal unsafe static byte* ForwardCharsAlt(byte* _Val)
	{
		return _Val;
	}

	internal unsafe static byte* UnfancyChars(byte* _Val, qm tag)
	{
		return _Val;
	}

	internal unsafe static byte* UnfancyCharsAlt(byte* _Val, qm tag)
	{
		return _Val;
	}

	/// <summary>
	/// A null string is treated as empty. At most nSize bytes are copied, stopping at the first
	/// zero byte, and then a zero is written at the current target position, so to must hold nSize
	/// + 1 bytes. Example: "abcdef" with nSize 3 writes a, b, c and then 0.
	/// </summary>
	internal unsafe static void CopyStringToBuffer(byte* to, string from, int nSize)
	{
		using (EvvoVo.String2Char source = ((from != null) ? new EvvoVo.String2Char(from) : new EvvoVo.String2Char("")))
		{
			byte* sourceChars = source;
			byte* target = to;
			uint copied = 0u;
			if (0u < (uint)nSize)
			{
				// The loop reads through target plus a fixed offset between the two buffers, so
				// one moving pointer serves as both the source and the target position.
				int offset = (int)((nint)sourceChars - (nint)to);
				byte current;
				do
				{
					current = *(byte*)(offset + (nint)target);
					*target = current;
					if (current == 0)
					{
						break;
					}
					copied++;
					target++;
				}
				while (copied < (uint)nSize);
			}
			*(sbyte*)target = 0;
		}
	}

	/// <summary>
	/// Runs the same limited copy as CopyStringToBuffer on raw pointers: up to n bytes, stopping at
	/// a zero byte, and then a zero is always written where it stopped, so p needs n + 1 bytes.
	/// With n = 0, only the zero is written. It returns the start of the destination.
	/// </summary>
	internal unsafe static byte* CopyBytes(byte* p, byte* q, uint n)
	{
		byte* result = p;
		uint copied = 0u;
		if (0u < n)
		{
			int offset = (int)((nint)q - (nint)p);
			byte current;
			do
			{
				current = *(byte*)(offset + (nint)p);
				*p = current;
				if (current == 0)
				{
					break;
				}
				copied++;
				p++;
			}
			while (copied < n);
		}
		*(sbyte*)p = 0;
		return result;
	}

	internal static Guid ObjClass2Guid(int objClass)
	{
		return Jalnora.Elderen.Common.ObjClass.FromShortObjClass(objClass);
	}

	/// <summary>
	/// The boxed value is unboxed as a Guid. A boxed value of any other type throws
	/// InvalidCastException.
	/// </summary>
	internal static int Guid2ObjClass(ValueType guid)
	{
		return Jalnora.Elderen.Common.ObjClass.ToShortObjClass((Guid)(object)guid);
	}

	internal unsafe static void RegisterExitCallbackB()
	{
		_atexit_m((delegate*<void>)(&bna));
	}

	internal unsafe static void InitializeStaticsB()
	{
		bfy();
		avu = true;
	}

	internal unsafe static int DWordArrayCount(CDWordArray* h)
	{
		return *(int*)((nint)h + 8);
	}

	internal unsafe static void RegisterExitCallbackC()
	{
		_atexit_m((delegate*<void>)(&boo));
	}

	internal unsafe static void InitializeStaticsC()
	{
		bfy();
		avu = true;
	}

	/// <summary>
	/// Each push needs a matching PopSystemDate or EndTableChanges, because EndTableChanges uses
	/// whatever date is on top of the stack.
	/// </summary>
	internal static void PushSystemDate()
	{
		EvvoVo.DateStack.Push(getsysdate());
	}

	internal static void PopSystemDate()
	{
		EvvoVo.DateStack.Pop();
	}

	/// <summary>
	/// Registers the table array and pushes the current system date. EndTableChanges reads that
	/// date back with Top, so the two calls must be paired, with no unbalanced push or pop between
	/// them.
	/// </summary>
	internal unsafe static void BeginTableChanges(CDWordArray* modifiedTables)
	{
		SetArrayForDeletedTables(modifiedTables);
		EvvoVo.DateStack.Push(getsysdate());
	}

	/// <summary>
	/// Reads the top date before popping, so boq receives the date pushed by BeginTableChanges.
	/// </summary>
	internal unsafe static void EndTableChanges(int nModel, int nId, CDWordArray* modifiedTables)
	{
		GXDATE date = EvvoVo.DateStack.Top();
		boq(nModel, date, modifiedTables);
		EvvoVo.DateStack.Pop();
	}

	/// <summary>
	/// Reads a level count from offset 0 and walks the levels from offset 12 in steps of 148 bytes.
	/// For each level it recurses into the KEY_DSD pointer stored at the start of that level. A
	/// count of 0 or less ends the recursion, and nModel and pSubordinatedTables are only passed
	/// down.
	/// </summary>
	internal unsafe static void VisitKeyLevels(int nModel, KEY_DSD* key_dsd, lvector_s* pSubordinatedTables)
	{
		if (0 < *(int*)key_dsd)
		{
			KEY_DSD* level = (KEY_DSD*)((nint)key_dsd + 12);
			int index = 0;
			do
			{
				VisitKeyLevels(nModel, (KEY_DSD*)(*(int*)level), pSubordinatedTables);
				index++;
				level = (KEY_DSD*)((nint)level + 148);
			}
			while (index < *(int*)key_dsd);
		}
	}

	/// <summary>
	/// Different level counts return true at once. Otherwise each pair of 148-byte levels is
	/// compared on its first field, and on the vectors at level offset 4 through equalset. If every
	/// level matches, box is applied to the view descriptions in both directions, and a difference
	/// either way returns true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TransactionStructureChanged(int nModel, VIEW_DSD* old_view_dsd, KEY_DSD* old_key_dsd, VIEW_DSD* view_dsd, KEY_DSD* key_dsd)
	{
		int levelCount = *(int*)key_dsd;
		if (*(int*)old_key_dsd != levelCount)
		{
			return true;
		}
		if (0 < levelCount)
		{
			KEY_DSD* oldLevel = (KEY_DSD*)((nint)old_key_dsd + 16);
			KEY_DSD* newLevel = (KEY_DSD*)((nint)key_dsd + 12);
			// With this distance, newLevel + distance addresses the matching level in old_key_dsd,
			// so one pointer reads the same field of both structures. oldLevel starts 4 bytes
			// further in to line up with newLevel + 4.
			int distance = (int)((nint)old_key_dsd - (nint)key_dsd);
			int index = 0;
			do
			{
				if (*(int*)(distance + (nint)newLevel) != *(int*)newLevel || equalset((lvector_s*)oldLevel, (lvector_s*)((nint)newLevel + 4)) == 0)
				{
					return true;
				}
				index++;
				newLevel = (KEY_DSD*)((nint)newLevel + 148);
				oldLevel = (KEY_DSD*)((nint)oldLevel + 148);
			}
			while (index < *(int*)key_dsd);
		}
		return box(nModel, old_view_dsd, view_dsd) || box(nModel, view_dsd, old_view_dsd);
	}

	/// <summary>
	/// Makes the same boq call as EndTableChanges, but passes date0 instead of a date from the
	/// stack.
	/// </summary>
	internal unsafe static void ResetTablesDate(int nModel, CDWordArray* tables)
	{
		boq(nModel, date0, tables);
	}

	/// <summary>
	/// Placement form: returns _Where without allocating and ignores _Size.
	/// </summary>
	internal unsafe static void* @new(uint _Size, void* _Where)
	{
		return _Where;
	}

	/// <summary>
	/// A zero count skips memmove and returns the destination unchanged.
	/// </summary>
	internal unsafe static byte* CopyCharacters(byte* _First1, byte* _First2, uint _Count)
	{
		return (_Count != 0) ? ((byte*)memmove(_First1, _First2, _Count)) : _First1;
	}

	internal unsafe static void AssignCharacter(byte* _Left, byte* _Right)
	{
		*_Left = *_Right;
	}

	internal static int __use_char_max()
	{
		return __do_unsigned_char_lconv_initialization;
	}

	/// <summary>
	/// Ignores the text and returns 1.
	/// </summary>
	internal unsafe static int set_warning(byte* warn)
	{
		return 1;
	}

	/// <summary>
	/// Calls bpz with true and 0. StringCopyConstruct calls bpz with false and 0 after zeroing the
	/// size and capacity fields.
	/// </summary>
	internal unsafe static void StringDestruct(ux* h)
	{
		bpz(h, true, 0u);
	}

	/// <summary>
	/// The fields at 16 and 20 are zeroed before bpz runs. bqb then copies _Right starting at
	/// position 0, with uint.MaxValue as the count.
	/// </summary>
	[SpecialName]
	internal unsafe static ux* StringCopyConstruct(ux* h, ux* _Right)
	{
		*(int*)((nint)h + 16) = 0;
		*(int*)((nint)h + 20) = 0;
		bpz(h, false, 0u);
		bqb(h, _Right, 0u, uint.MaxValue);
		return h;
	}

	internal unsafe static wj* AllocatorRebind(wj* h, wj* n, _Nil tag)
	{
		return n;
	}

	/// <summary>
	/// In this layout the size is at offset 16 and the capacity at offset 20. StringLength,
	/// StringSizeRefConst and StringCapacityRef use the same two positions.
	/// </summary>
	internal unsafe static uint* StringSizeRef(wl* h)
	{
		return (uint*)((nint)h + 16);
	}

	internal unsafe static wj* StringGetAllocator(wl* h)
	{
		return (wj*)h;
	}

	internal unsafe static wj* StringGetAllocatorConst(wl* h)
	{
		return (wj*)h;
	}

	internal unsafe static wl* StringValConstruct(wl* h, rj* _Al)
	{
		*(int*)((nint)h + 16) = 0;
		*(int*)((nint)h + 20) = 0;
		return h;
	}

	internal unsafe static uint StringLength(ux* h)
	{
		return (uint)(*(int*)((nint)h + 16));
	}

	internal unsafe static wj* PairGetAllocator(wy* h)
	{
		return (wj*)h;
	}

	internal unsafe static wj* PairGetAllocatorConst(wy* h)
	{
		return (wj*)h;
	}

	internal unsafe static rj* AllocatorCopyConstruct(rj* h, rj* _Al)
	{
		return h;
	}

	internal unsafe static void StringDeallocate(wj* h, byte* _Ptr, uint _Count)
	{
		DeallocateArray(_Ptr, _Count, 1u);
	}

	internal unsafe static wj* AllocatorConvertConstruct(wj* h, rj* _Right)
	{
		return h;
	}

	internal unsafe static uint* StringCapacityRef(wl* h)
	{
		return (uint*)((nint)h + 20);
	}

	internal unsafe static uint* StringSizeRefConst(wl* h)
	{
		return (uint*)((nint)h + 16);
	}

	/// <summary>
	/// StringBuffer, StringValue, StringValueConst, PairGetValue and PairGetValueConst reinterpret
	/// the same address as another type without moving it.
	/// </summary>
	internal unsafe static wz._Bxty* StringBuffer(wl* h)
	{
		return (wz._Bxty*)h;
	}

	internal unsafe static wz* StringValue(wl* h)
	{
		return (wz*)h;
	}

	internal unsafe static wz* StringValueConst(wl* h)
	{
		return (wz*)h;
	}

	internal unsafe static wz* PairGetValue(wy* h)
	{
		return (wz*)h;
	}

	internal unsafe static wz* PairGetValueConst(wy* h)
	{
		return (wz*)h;
	}

	/// <summary>
	/// Returns uint.MaxValue - 1 whatever string is passed.
	/// </summary>
	internal unsafe static uint StringMaxSize(ux* h)
	{
		return uint.MaxValue - 1;
	}

	[SpecialName]
	internal unsafe static wi* AllocatorWrapperConstruct(wi* h, wi* other)
	{
		return h;
	}

	internal unsafe static uint AllocatorMaxSizeNil(wj* h, _Nil tag)
	{
		return uint.MaxValue;
	}

	internal unsafe static byte* StringAllocate(wj* h, uint _Count)
	{
		return (byte*)AllocateArray(_Count, 1u, true);
	}

	internal unsafe static uint AllocatorTraitsMaxSize(rj* _Al)
	{
		return uint.MaxValue;
	}

	internal static void EmptyHookD()
	{
	}

	internal unsafe static rj* ForwardAllocator(rj* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Zeroes the size and capacity fields at 16 and 20, as StringValConstruct and StringValInit
	/// also do.
	/// </summary>
	internal unsafe static wy* PairConstruct(wy* h, _One_then_variadic_args_t tag, rj* _Val1)
	{
		*(int*)((nint)h + 16) = 0;
		*(int*)((nint)h + 20) = 0;
		return h;
	}

	internal unsafe static void DestroyPointer(wj* h, byte** _Ptr)
	{
	}

	/// <summary>
	/// Copies one pointer value into *_Ptr and skips a null destination. TraitsConstructPointer and
	/// AllocatorConstructPointer do the same, while the three DestroyPointer variants have empty
	/// bodies.
	/// </summary>
	internal unsafe static void ConstructPointer(wj* h, byte** _Ptr, byte** n)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)n;
		}
	}

	internal unsafe static wz* StringValInit(wz* h)
	{
		*(int*)((nint)h + 16) = 0;
		*(int*)((nint)h + 20) = 0;
		return h;
	}

	[SpecialName]
	internal unsafe static we* WrapperConstructE(we* h, we* other)
	{
		return h;
	}

	[SpecialName]
	internal unsafe static wg* WrapperConstructG(wg* h, wg* other)
	{
		return h;
	}

	internal unsafe static rj* ForwardAllocatorAlt(rj* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void TraitsDestroyPointer(rj* _Al, byte** _Ptr)
	{
	}

	internal unsafe static byte** ForwardPointerRef(byte** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void TraitsConstructPointer(rj* _Al, byte** _Ptr, byte** h)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)h;
		}
	}

	internal unsafe static void AllocatorDestroyPointer(rj* h, byte** _Ptr)
	{
	}

	internal unsafe static void AllocatorConstructPointer(rj* h, byte** _Ptr, byte** n)
	{
		if (_Ptr != null)
		{
			*(int*)_Ptr = *(int*)n;
		}
	}

	/// <summary>
	/// Takes the id from offset 8, a zero-terminated name from offset 12 and a zero-terminated
	/// description from offset 148 of the native record. The sbyte* string constructor decodes the
	/// two strings.
	/// </summary>
	internal unsafe static void FillTableFromRecord(Jalnora.Elderen.Common.Objects.Table table, objint_rec_s* pobjr)
	{
		table.Id = *(int*)((nint)pobjr + 8);
		((Jalnora.Udm.Framework.Entity)table).Name = new string((sbyte*)((nint)pobjr + 12));
		((Jalnora.Udm.Framework.Entity)table).Description = new string((sbyte*)((nint)pobjr + 148));
	}

	/// <summary>
	/// Returns the Id of the design model that OldCTreeStructures.KBContext gives for model_id.
	/// </summary>
	internal static int get_design_model(int model_id)
	{
		return ((Jalnora.Udm.Framework.Entity)OldCTreeStructures.KBContext.GetDesignModel(model_id)).Id;
	}

	internal unsafe static void* AllocateMemory(uint nSize)
	{
		return @new(nSize);
	}

	internal unsafe static void RegisterExitCallbackD()
	{
		_atexit_m((delegate*<void>)(&bsy));
	}

	internal unsafe static void InitializeStaticsD()
	{
		bfy();
		avu = true;
	}

	/// <summary>
	/// Keeps per-connection objects in a dictionary stored under Cache.CACHE_NAME_MANAGED, created
	/// on first use, with all work done under Cache.ThreadLock. An existing entry for *key is
	/// returned. Otherwise the parameterless constructor of dataType builds a new object, which is
	/// stored and returned.
	/// </summary>
	internal unsafe static object GetStaticKBData(int* key, Type dataType)
	{
		lock (Cache.ThreadLock)
		{
			Dictionary<int, object> dictionary = (Dictionary<int, object>)Jalnora.Udm.Layers.Data.SQL.GxConnectionProvider.GetCurrentConnectionData(Cache.CACHE_NAME_MANAGED);
			if (dictionary == null)
			{
				dictionary = new Dictionary<int, object>();
				Jalnora.Udm.Layers.Data.SQL.GxConnectionProvider.SetCurrentConnectionData(Cache.CACHE_NAME_MANAGED, dictionary);
			}
			// A zero key is replaced with random.Next() values until one is nonzero and not
			// already used. Each try is written to *key, so the caller's slot ends up holding the
			// key that is stored and is reused on later calls.
			if (*key == 0)
			{
				Random random = new Random();
				int candidate;
				do
				{
					*key = random.Next();
					candidate = *key;
				}
				while (candidate == 0 || dictionary.ContainsKey(candidate));
			}
			object value = null;
			if (dictionary.TryGetValue(*key, out value))
			{
				return value;
			}
			// GetConstructor with an empty type array finds only a public parameterless
			// constructor. Types without one end in InvalidOperationException.
			ConstructorInfo constructor = dataType.GetConstructor(new Type[0]);
			if (constructor == null)
			{
				throw new InvalidOperationException("GetStaticKBData cannot be used with types with no default constructors.");
			}
			value = constructor.Invoke(null);
			dictionary.Add(*key, value);
			return value;
		}
	}

	/// <summary>
	/// Frees every native block in the CACHE_NAME_NATIVE dictionary with free, empties that
	/// dictionary and detaches it. The managed dictionary is detached too, so the next
	/// GetStaticKBData call builds a new one. Keys already written into callers' slots stay as they
	/// are and are reused against the new dictionary.
	/// </summary>
	internal unsafe static void ReleaseKBMemory()
	{
		lock (Cache.ThreadLock)
		{
			Dictionary<int, IntPtr> dictionary = (Dictionary<int, IntPtr>)Jalnora.Udm.Layers.Data.SQL.GxConnectionProvider.GetCurrentConnectionData(Cache.CACHE_NAME_NATIVE);
			if (dictionary != null)
			{
				foreach (IntPtr value in dictionary.Values)
				{
					free(value.ToPointer());
				}
				dictionary.Clear();
				Jalnora.Udm.Layers.Data.SQL.GxConnectionProvider.SetCurrentConnectionData(Cache.CACHE_NAME_NATIVE, null);
			}
			Jalnora.Udm.Layers.Data.SQL.GxConnectionProvider.SetCurrentConnectionData(Cache.CACHE_NAME_MANAGED, null);
		}
	}

	/// <summary>
	/// Sets isam_fil to 57 before dispatching, so the value stays set even when the code is
	/// rejected. Codes 4 and 5 pass true as the last argument and codes 24 and 25 pass false to the
	/// same readers. Code 11 uses key_id as the saved position, and any code not listed throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	internal unsafe static int view_key(int fun, int key_id, void* pKey, VWK_FLSTR* pRecord)
	{
		isam_fil = 57;
		switch (fun)
		{
		case 1:
			return SqlLegacyWrapper.VIEW_KEYHelper.Add(pRecord);
		case 2:
			return SqlLegacyWrapper.VIEW_KEYHelper.Delete(pRecord);
		case 3:
			return SqlLegacyWrapper.VIEW_KEYHelper.Update(pRecord);
		case 4:
			return SqlLegacyWrapper.VIEW_KEYHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, true);
		case 5:
			return SqlLegacyWrapper.VIEW_KEYHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, true);
		case 6:
			return SqlLegacyWrapper.VIEW_KEYHelper.ReadNextEqual(key_id, (void*)pKey, pRecord);
		case 7:
			return SqlLegacyWrapper.VIEW_KEYHelper.ReadNext(key_id, pRecord);
		case 8:
			return SqlLegacyWrapper.VIEW_KEYHelper.Close();
		case 10:
			return SqlLegacyWrapper.VIEW_KEYHelper.SavePosition();
		case 11:
			return SqlLegacyWrapper.VIEW_KEYHelper.RestorePosition(key_id);
		case 12:
			return SqlLegacyWrapper.VIEW_KEYHelper.DeleteCurrent();
		case 24:
			return SqlLegacyWrapper.VIEW_KEYHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, false);
		case 25:
			return SqlLegacyWrapper.VIEW_KEYHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, false);
		default:
			throw new ArgumentOutOfRangeException("fun");
		}
	}

	/// <summary>
	/// In each SavePos and RestorePos pair, RestorePos restores pos on the same helper and returns
	/// 0 whatever RestorePosition reports. It does not look at buffer or bReread.
	/// </summary>
	internal static int vwk_SavePos()
	{
		return SqlLegacyWrapper.VIEW_KEYHelper.SavePosition();
	}

	internal unsafe static int vwk_RestorePos(int pos, VWK_FLSTR* buffer, int bReread)
	{
		SqlLegacyWrapper.VIEW_KEYHelper.RestorePosition(pos);
		return 0;
	}

	/// <summary>
	/// Uses the same code table as view_key with isam_fil 50 and OBJECTHelper, plus code 9, which
	/// calls ReadFirstPartial with false.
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
			return SqlLegacyWrapper.OBJECTHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, true);
		case 5:
			return SqlLegacyWrapper.OBJECTHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, true);
		case 6:
			return SqlLegacyWrapper.OBJECTHelper.ReadNextEqual(key_id, (void*)pKey, pRecord);
		case 7:
			return SqlLegacyWrapper.OBJECTHelper.ReadNext(key_id, pRecord);
		case 8:
			return SqlLegacyWrapper.OBJECTHelper.Close();
		case 9:
			return SqlLegacyWrapper.OBJECTHelper.ReadFirstPartial(key_id, (void*)pKey, pRecord, false);
		case 10:
			return SqlLegacyWrapper.OBJECTHelper.SavePosition();
		case 11:
			return SqlLegacyWrapper.OBJECTHelper.RestorePosition(key_id);
		case 12:
			return SqlLegacyWrapper.OBJECTHelper.DeleteCurrent();
		case 24:
			return SqlLegacyWrapper.OBJECTHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, false);
		case 25:
			return SqlLegacyWrapper.OBJECTHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, false);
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
	/// Uses the same code table as object_io, including code 9, with isam_fil 68 and INDEXHelper.
	/// </summary>
	internal unsafe static int index(int fun, int key_id, void* pKey, IDX_FLSTR* pRecord)
	{
		isam_fil = 68;
		switch (fun)
		{
		case 1:
			return SqlLegacyWrapper.INDEXHelper.Add(pRecord);
		case 2:
			return SqlLegacyWrapper.INDEXHelper.Delete(pRecord);
		case 3:
			return SqlLegacyWrapper.INDEXHelper.Update(pRecord);
		case 4:
			return SqlLegacyWrapper.INDEXHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, true);
		case 5:
			return SqlLegacyWrapper.INDEXHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, true);
		case 6:
			return SqlLegacyWrapper.INDEXHelper.ReadNextEqual(key_id, (void*)pKey, pRecord);
		case 7:
			return SqlLegacyWrapper.INDEXHelper.ReadNext(key_id, pRecord);
		case 8:
			return SqlLegacyWrapper.INDEXHelper.Close();
		case 9:
			return SqlLegacyWrapper.INDEXHelper.ReadFirstPartial(key_id, (void*)pKey, pRecord, false);
		case 10:
			return SqlLegacyWrapper.INDEXHelper.SavePosition();
		case 11:
			return SqlLegacyWrapper.INDEXHelper.RestorePosition(key_id);
		case 12:
			return SqlLegacyWrapper.INDEXHelper.DeleteCurrent();
		case 24:
			return SqlLegacyWrapper.INDEXHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, false);
		case 25:
			return SqlLegacyWrapper.INDEXHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, false);
		default:
			throw new ArgumentOutOfRangeException("fun");
		}
	}

	internal static int idx_SavePos()
	{
		return SqlLegacyWrapper.INDEXHelper.SavePosition();
	}

	internal unsafe static int idx_RestorePos(int pos, IDX_FLSTR* buffer, int bReread)
	{
		SqlLegacyWrapper.INDEXHelper.RestorePosition(pos);
		return 0;
	}

	/// <summary>
	/// Uses the same code table as view_key, with no code 9, with isam_fil 33 and MODELHelper.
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
			return SqlLegacyWrapper.MODELHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, true);
		case 5:
			return SqlLegacyWrapper.MODELHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, true);
		case 6:
			return SqlLegacyWrapper.MODELHelper.ReadNextEqual(key_id, (void*)pKey, pRecord);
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
			return SqlLegacyWrapper.MODELHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, false);
		case 25:
			return SqlLegacyWrapper.MODELHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, false);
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
	/// Uses the object_io table with code 9 and isam_fil 36. The status from Close has
	/// hint_load_attribute added, so a nonzero hint changes what callers of code 8 see.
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
			return SqlLegacyWrapper.ATTRIBUTEHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, true);
		case 5:
			return SqlLegacyWrapper.ATTRIBUTEHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, true);
		case 6:
			return SqlLegacyWrapper.ATTRIBUTEHelper.ReadNextEqual(key_id, (void*)pKey, pRecord);
		case 7:
			return SqlLegacyWrapper.ATTRIBUTEHelper.ReadNext(key_id, pRecord);
		case 8:
			return SqlLegacyWrapper.ATTRIBUTEHelper.Close() + hint_load_attribute;
		case 9:
			return SqlLegacyWrapper.ATTRIBUTEHelper.ReadFirstPartial(key_id, (void*)pKey, pRecord, false);
		case 10:
			return SqlLegacyWrapper.ATTRIBUTEHelper.SavePosition();
		case 11:
			return SqlLegacyWrapper.ATTRIBUTEHelper.RestorePosition(key_id);
		case 12:
			return SqlLegacyWrapper.ATTRIBUTEHelper.DeleteCurrent();
		case 24:
			return SqlLegacyWrapper.ATTRIBUTEHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, false);
		case 25:
			return SqlLegacyWrapper.ATTRIBUTEHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, false);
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
	/// att_class_sub_mdl, get_class_subtype and all_subtypes pass their arguments unchanged to
	/// AttSubtypeCache.
	/// </summary>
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

	/// <summary>
	/// Uses the view_key code table with isam_fil 60 and OBJ_INFOHelper. ReadObjectInfoCached calls
	/// this with codes 4 and 6 to fill its cache.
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
			return SqlLegacyWrapper.OBJ_INFOHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, true);
		case 5:
			return SqlLegacyWrapper.OBJ_INFOHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, true);
		case 6:
			return SqlLegacyWrapper.OBJ_INFOHelper.ReadNextEqual(key_id, (void*)pKey, pRecord);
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
			return SqlLegacyWrapper.OBJ_INFOHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, false);
		case 25:
			return SqlLegacyWrapper.OBJ_INFOHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, false);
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
	/// Uses the view_key code table with isam_fil 71 and IDX_ATRIHelper.
	/// </summary>
	internal unsafe static int idx_atri(int fun, int key_id, void* pKey, IXA_FLSTR* pRecord)
	{
		isam_fil = 71;
		switch (fun)
		{
		case 1:
			return SqlLegacyWrapper.IDX_ATRIHelper.Add(pRecord);
		case 2:
			return SqlLegacyWrapper.IDX_ATRIHelper.Delete(pRecord);
		case 3:
			return SqlLegacyWrapper.IDX_ATRIHelper.Update(pRecord);
		case 4:
			return SqlLegacyWrapper.IDX_ATRIHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, true);
		case 5:
			return SqlLegacyWrapper.IDX_ATRIHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, true);
		case 6:
			return SqlLegacyWrapper.IDX_ATRIHelper.ReadNextEqual(key_id, (void*)pKey, pRecord);
		case 7:
			return SqlLegacyWrapper.IDX_ATRIHelper.ReadNext(key_id, pRecord);
		case 8:
			return SqlLegacyWrapper.IDX_ATRIHelper.Close();
		case 10:
			return SqlLegacyWrapper.IDX_ATRIHelper.SavePosition();
		case 11:
			return SqlLegacyWrapper.IDX_ATRIHelper.RestorePosition(key_id);
		case 12:
			return SqlLegacyWrapper.IDX_ATRIHelper.DeleteCurrent();
		case 24:
			return SqlLegacyWrapper.IDX_ATRIHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, false);
		case 25:
			return SqlLegacyWrapper.IDX_ATRIHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, false);
		default:
			throw new ArgumentOutOfRangeException("fun");
		}
	}

	internal static int ixa_SavePos()
	{
		return SqlLegacyWrapper.IDX_ATRIHelper.SavePosition();
	}

	internal unsafe static int ixa_RestorePos(int pos, IXA_FLSTR* buffer, int bReread)
	{
		SqlLegacyWrapper.IDX_ATRIHelper.RestorePosition(pos);
		return 0;
	}

	/// <summary>
	/// This method and the CK_ATRI_Cache wrappers after it pass their arguments unchanged to the
	/// matching CK_ATRI_Cache method.
	/// </summary>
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
	/// Drops the table from CK_ATRI_Cache and then clears its cached attributes through
	/// remove_all_tba.
	/// </summary>
	internal static void remove_all_ck(int mdl, int tbl)
	{
		CK_ATRI_Cache.RemoveTable(mdl, tbl);
		remove_all_tba(mdl, tbl);
	}

	/// <summary>
	/// Looks up the model and the table without creating them, by passing false. Key ck is removed
	/// only when both exist, while the table's attribute cache is cleared in every case.
	/// </summary>
	internal static void remove_all_cka(int mdl, int tbl, int ck)
	{
		CK_ATRI_Cache_Table cacheTable = null;
		CK_ATRI_Cache_Model cacheModel = CK_ATRI_Cache.GetModel(mdl, false);
		if (cacheModel != null)
		{
			cacheTable = cacheModel.GetTable(tbl, false);
		}
		if (cacheTable != null)
		{
			CK_ATRI_Cache.RemoveTableKey(cacheTable, ck);
		}
		remove_all_tba(mdl, tbl);
	}

	internal static void remove_ck_att(int mdl, int tbl, int ck, int att)
	{
		CK_ATRI_Cache.RemoveTableKeyAttribute(mdl, tbl, ck, att);
		remove_all_tba(mdl, tbl);
	}

	/// <summary>
	/// Calls all_atris_f with inferredOption 1.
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
	/// Drops every cached attribute of the table through remove_all_tba; no single entry for att is
	/// added.
	/// </summary>
	internal static void insert_tbl_att(int mdl, int tbl, int att)
	{
		CacheTableAttributes.remove_all_tba(mdl, tbl);
	}

	/// <summary>
	/// Serves tbl_atri reads from TBL_ATRI_Cache, keyed by model and then attribute. Code 8 clears
	/// the whole cache. Only codes 4 and 6 with key 1 are accepted, and the key must hold a nonzero
	/// model id and attribute id. Until the cache is cleared, tbl_atri is called only when code 4
	/// loads a pair that is not yet cached.
	/// </summary>
	internal unsafe static int ReadTableAttributesCached(int fun, int key_id, TBA_ATTRI_s* pKey, TBATT_FLSTR* pRecord)
	{
		Dictionary<int, List<TBA_REC_Holder>> modelCache = null;
		List<TBA_REC_Holder> records = null;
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
		int model_id = *(int*)pKey;
		int att_id = *(int*)((nint)pKey + 4);
		// For code 6, the caller must leave the table id returned by the previous call at offset 4
		// of pRecord. Code 4 ignores this value.
		int lastTableId = *(int*)((nint)pRecord + 4);
		if (!TBL_ATRI_Cache.Cache().TryGetValue(model_id, out modelCache))
		{
			modelCache = new Dictionary<int, List<TBA_REC_Holder>>();
			TBL_ATRI_Cache.Cache()[model_id] = modelCache;
		}
		// A pair that is not yet cached can only be loaded by code 4: it reads every matching row
		// with tbl_atri codes 4 and 6 until the status is nonzero. Code 6 on an uncached pair
		// throws InvalidOperationException.
		if (!modelCache.TryGetValue(att_id, out records))
		{
			if (fun != 4)
			{
				throw new InvalidOperationException("tbl_atri_cached: NXTEQ not valid in this context, REDFEQ should have been called previously.");
			}
			records = new List<TBA_REC_Holder>();
			int status = tbl_atri(4, 1, (void*)pKey, pRecord);
			while (status == 0)
			{
				TBA_REC_Holder holder = new TBA_REC_Holder();
				holder.ReadFrom(pRecord);
				records.Add(holder);
				status = tbl_atri(6, 1, (void*)pKey, pRecord);
			}
			modelCache[att_id] = records;
		}
		// Code 4 returns the first cached row. Code 6 finds the row whose table_id equals
		// lastTableId, with the first match winning, and returns the row after it. Example: cached
		// tables 10, 20, 30 with lastTableId 20 give table 30, and lastTableId 30 gives status 3.
		int position = 0;
		if (fun == 6)
		{
			if (lastTableId == 0)
			{
				throw new ArgumentException("tbl_atri_cached: NXTEQ must be called with the last table returned as table_id of TBA_REC.");
			}
			int found = 0;
			while (found < records.Count && records[found].table_id != lastTableId)
			{
				found++;
			}
			if (found >= records.Count)
			{
				throw new ArgumentException("tbl_atri_cached: Last table returned as table_id of TBA_REC is not valid in call with NXTEQ.");
			}
			position = found + 1;
		}
		// The model and attribute ids are written at offsets 0 and 8 before WriteTo fills in the
		// rest. Past the last row this method returns 3 and writes nothing more to pRecord.
		if (position < records.Count)
		{
			*(int*)pRecord = model_id;
			*(int*)((nint)pRecord + 8) = att_id;
			records[position].WriteTo(pRecord);
			return 0;
		}
		return 3;
	}

	internal unsafe static int tbl_atri_cached(int fun, int key_id, TBA_ATTRI_s* pKey, TBATT_FLSTR* pRecord)
	{
		return ReadTableAttributesCached(fun, key_id, pKey, pRecord);
	}

	/// <summary>
	/// Uses the same scheme as ReadTableAttributesCached over OBJ_INFO_Cache, keyed by model and
	/// object id. The first key field must be nonzero and the second must be 999. An object id of 0
	/// returns 3 before any lookup.
	/// </summary>
	internal unsafe static int ReadObjectInfoCached(int fun, int key_id, oinf_attk* pKey, oinf_rec* pRecord)
	{
		Dictionary<int, List<OINF_REC_Holder>> modelCache = null;
		List<OINF_REC_Holder> records = null;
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
		int obj_id = *(int*)((nint)pKey + 8);
		if (obj_id == 0)
		{
			return 3;
		}
		int model_id = *(int*)pKey;
		// For code 6, the caller must leave the object id returned by the previous call at offset
		// 8 of pRecord.
		int lastObjectId = *(int*)((nint)pRecord + 8);
		if (!OBJ_INFO_Cache.Cache().TryGetValue(model_id, out modelCache))
		{
			modelCache = new Dictionary<int, List<OINF_REC_Holder>>();
			OBJ_INFO_Cache.Cache()[model_id] = modelCache;
		}
		if (!modelCache.TryGetValue(obj_id, out records))
		{
			if (fun != 4)
			{
				throw new InvalidOperationException("obj_info_cached: NXTEQ not valid in this context, REDFEQ should have been called previously.");
			}
			records = new List<OINF_REC_Holder>();
			int status = obj_info(4, 1, (void*)pKey, pRecord);
			while (status == 0)
			{
				OINF_REC_Holder holder = new OINF_REC_Holder();
				holder.ReadFrom(pRecord);
				records.Add(holder);
				status = obj_info(6, 1, (void*)pKey, pRecord);
			}
			modelCache[obj_id] = records;
		}
		int position = 0;
		if (fun == 6)
		{
			if (lastObjectId == 0)
			{
				throw new ArgumentException("obj_info_cached: NXTEQ must be called with the last object returned as obj_id of OINF_REC.");
			}
			int found = 0;
			while (found < records.Count && records[found].obj_id != lastObjectId)
			{
				found++;
			}
			if (found >= records.Count)
			{
				throw new ArgumentException("obj_info_cached: Last object returned as obj_id of OINF_REC is not valid in call with NXTEQ.");
			}
			position = found + 1;
		}
		// Writes the model id, 999 at offset 28 and the object id at offset 32 before WriteTo
		// fills in the rest. Past the last row the status is 3.
		if (position < records.Count)
		{
			*(int*)pRecord = model_id;
			*(int*)((nint)pRecord + 28) = 999;
			*(int*)((nint)pRecord + 32) = obj_id;
			records[position].WriteTo(pRecord);
			return 0;
		}
		return 3;
	}

	internal unsafe static int obj_info_cached(int fun, int key_id, oinf_attk* pKey, oinf_rec* pRecord)
	{
		return ReadObjectInfoCached(fun, key_id, pKey, pRecord);
	}

	/// <summary>
	/// Drops the cached rows of one object within a model. A model or object that is not in the
	/// cache is left alone with no error.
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
	/// Uses the view_key code table with isam_fil 74 and OBJ_CLSSHelper.
	/// </summary>
	internal unsafe static int obj_class(int fun, int key_id, ocls_pkey* pKey, ocls_rec* pRecord)
	{
		isam_fil = 74;
		switch (fun)
		{
		case 1:
			return SqlLegacyWrapper.OBJ_CLSSHelper.Add(pRecord);
		case 2:
			return SqlLegacyWrapper.OBJ_CLSSHelper.Delete(pRecord);
		case 3:
			return SqlLegacyWrapper.OBJ_CLSSHelper.Update(pRecord);
		case 4:
			return SqlLegacyWrapper.OBJ_CLSSHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, true);
		case 5:
			return SqlLegacyWrapper.OBJ_CLSSHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, true);
		case 6:
			return SqlLegacyWrapper.OBJ_CLSSHelper.ReadNextEqual(key_id, (void*)pKey, pRecord);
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
			return SqlLegacyWrapper.OBJ_CLSSHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, false);
		case 25:
			return SqlLegacyWrapper.OBJ_CLSSHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, false);
		default:
			throw new ArgumentOutOfRangeException("fun");
		}
	}

	internal static int ocls_SavePos()
	{
		return SqlLegacyWrapper.OBJ_CLSSHelper.SavePosition();
	}

	internal unsafe static int ocls_RestorePos(int pos, ocls_rec* buffer, int bReread)
	{
		SqlLegacyWrapper.OBJ_CLSSHelper.RestorePosition(pos);
		return 0;
	}

	/// <summary>
	/// Uses the view_key code table with isam_fil 65 and OBJ_UPDHelper.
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
			return SqlLegacyWrapper.OBJ_UPDHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, true);
		case 5:
			return SqlLegacyWrapper.OBJ_UPDHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, true);
		case 6:
			return SqlLegacyWrapper.OBJ_UPDHelper.ReadNextEqual(key_id, (void*)pKey, pRecord);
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
			return SqlLegacyWrapper.OBJ_UPDHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, false);
		case 25:
			return SqlLegacyWrapper.OBJ_UPDHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, false);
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
	/// Uses the view_key code table with isam_fil 46. The status from Close has hint_load_ck_atri
	/// added.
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
			return SqlLegacyWrapper.CK_ATRIHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, true);
		case 5:
			return SqlLegacyWrapper.CK_ATRIHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, true);
		case 6:
			return SqlLegacyWrapper.CK_ATRIHelper.ReadNextEqual(key_id, (void*)pKey, pRecord);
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
			return SqlLegacyWrapper.CK_ATRIHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, false);
		case 25:
			return SqlLegacyWrapper.CK_ATRIHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, false);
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
	/// Uses the view_key code table with isam_fil 42. The status from Close has hint_load_tbl_atri
	/// added, and ReadTableAttributesCached relies on codes 4 and 6 here.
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
			return SqlLegacyWrapper.TBL_ATRIHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, true);
		case 5:
			return SqlLegacyWrapper.TBL_ATRIHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, true);
		case 6:
			return SqlLegacyWrapper.TBL_ATRIHelper.ReadNextEqual(key_id, (void*)pKey, pRecord);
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
			return SqlLegacyWrapper.TBL_ATRIHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, false);
		case 25:
			return SqlLegacyWrapper.TBL_ATRIHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, false);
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
	/// Info type 0 goes to obj_info_del_obj_id. Any other value is narrowed to a byte and goes to
	/// obj_info_del_info_type, so 300 is passed as 44. The method returns 0 in every case.
	/// </summary>
	internal static int obj_info_del_partial(int model_id, int obj_class, int obj_id, int info_type)
	{
		if (info_type == 0)
		{
			obj_info_del_obj_id(model_id, obj_class, obj_id);
		}
		else
		{
			obj_info_del_info_type(model_id, obj_class, obj_id, (byte)info_type);
		}
		return 0;
	}

	/// <summary>
	/// Uses the view_key code table with isam_fil 63. The status from Close has hint_load_ck added.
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
			return SqlLegacyWrapper.CKHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, true);
		case 5:
			return SqlLegacyWrapper.CKHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, true);
		case 6:
			return SqlLegacyWrapper.CKHelper.ReadNextEqual(key_id, (void*)pKey, pRecord);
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
			return SqlLegacyWrapper.CKHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, false);
		case 25:
			return SqlLegacyWrapper.CKHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, false);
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
	/// Uses the view_key code table with isam_fil 40 and TABLESHelper.
	/// </summary>
	internal unsafe static int table(int fun, int key_id, TBL_PRIMARY_KEY_s* pKey, TBL_FLSTR* pRecord)
	{
		isam_fil = 40;
		switch (fun)
		{
		case 1:
			return SqlLegacyWrapper.TABLESHelper.Add(pRecord);
		case 2:
			return SqlLegacyWrapper.TABLESHelper.Delete(pRecord);
		case 3:
			return SqlLegacyWrapper.TABLESHelper.Update(pRecord);
		case 4:
			return SqlLegacyWrapper.TABLESHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, true);
		case 5:
			return SqlLegacyWrapper.TABLESHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, true);
		case 6:
			return SqlLegacyWrapper.TABLESHelper.ReadNextEqual(key_id, (void*)pKey, pRecord);
		case 7:
			return SqlLegacyWrapper.TABLESHelper.ReadNext(key_id, pRecord);
		case 8:
			return SqlLegacyWrapper.TABLESHelper.Close();
		case 10:
			return SqlLegacyWrapper.TABLESHelper.SavePosition();
		case 11:
			return SqlLegacyWrapper.TABLESHelper.RestorePosition(key_id);
		case 12:
			return SqlLegacyWrapper.TABLESHelper.DeleteCurrent();
		case 24:
			return SqlLegacyWrapper.TABLESHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, false);
		case 25:
			return SqlLegacyWrapper.TABLESHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, false);
		default:
			throw new ArgumentOutOfRangeException("fun");
		}
	}

	internal static int tbl_SavePos()
	{
		return SqlLegacyWrapper.TABLESHelper.SavePosition();
	}

	internal unsafe static int tbl_RestorePos(int pos, TBL_FLSTR* buffer, int bReread)
	{
		SqlLegacyWrapper.TABLESHelper.RestorePosition(pos);
		return 0;
	}

	internal static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException)
	{
		throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void ThrowModuleLoadException(string errorMessage)
	{
		throw new ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException)
	{
		throw new ModuleLoadException(errorMessage, innerException);
	}

	internal static void RegisterModuleUninitializer(EventHandler handler)
	{
		ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	/// <summary>
	/// Reads the native GUID field by field: a 32-bit value at offset 0, 16-bit values at 4 and 6,
	/// then single bytes at 8 through 15. That matches the argument order of the Guid constructor.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Guid ToManagedGuid(_GUID* guid)
	{
		return new Guid(*(int*)guid, *(short*)((nint)guid + 4), *(short*)((nint)guid + 6), *(byte*)((nint)guid + 8), *(byte*)((nint)guid + 9), *(byte*)((nint)guid + 10), *(byte*)((nint)guid + 11), *(byte*)((nint)guid + 12), *(byte*)((nint)guid + 13), *(byte*)((nint)guid + 14), *(byte*)((nint)guid + 15));
	}

	/// <summary>
	/// Returns false while __scrt_native_dllmain_reason is 1 or less, and true for any larger
	/// value.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		int result;
		if (__scrt_native_dllmain_reason <= 1)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return result != 0;
	}

	/// <summary>
	/// Does nothing but call GC.KeepAlive on a boxed constant, and returns 0.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static int DefaultDomainCallback(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// True when btm() holds and bbq is false, or when btn() holds, bbx is false and native startup
	/// is still in the uninitialized state.
	/// </summary>
	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsExitCleanupPending()
	{
		int result;
		if ((btm() && !bbq) || (btn() && !bbx && __scrt_current_native_startup_state == __scrt_native_startup_state.__scrt_uninitialized))
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetStartupFlag()
	{
		return bbo;
	}

	/// <summary>
	/// ResetEntered and the Reset methods after it each put one startup field back to its initial
	/// value.
	/// </summary>
	internal static void ResetEntered()
	{
		entered = 0;
	}

	internal static void ResetUninitializeStarted()
	{
		uninitializeStarted = 0;
	}

	internal static void ResetNativeInitializedFromCctor()
	{
		nativeInitializedFromCctor = false;
	}

	internal static void ResetPerAppDomainInitialized()
	{
		perAppDomainInitialized = Progress.NotStarted;
	}

	internal static void ResetPerProcessInitialized()
	{
		perProcessInitialized = Progress.NotStarted;
	}

	internal static void ResetVtablesInitialized()
	{
		vtablesInitialized = Progress.NotStarted;
	}

	internal static void ResetNativeInitialized()
	{
		nativeInitialized = Progress.NotStarted;
	}

	/// <summary>
	/// Replaces the failure text in the handle before btq runs. If Initialize's catch reads the
	/// handle after a failure here, it reports this text.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static void InitializeDefaultDomain(LanguageSupport* h)
	{
		SetHandleString((abr*)h, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		btq();
	}

	/// <summary>
	/// Sets its own failure text and then registers DomainUnload with ModuleUninitializer.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void InitializeUninitializer(LanguageSupport* h)
	{
		SetHandleString((abr*)h, "The C++ module failed to load during registration for the unload events.\n");
		RegisterModuleUninitializer(new EventHandler(DomainUnload));
	}

	[SecurityCritical]
	internal static void RunAppDomainExitCallbacks()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Runs _exit_callback and clears bbq. Only while bbu is set does it also call _cexit, mark
	/// native startup as uninitialized and clear bbu. It then clears bbx and returns 0.
	/// </summary>
	[SecurityCritical]
	internal unsafe static int NativeExitCallback(void* cookie)
	{
		_exit_callback();
		bbq = false;
		if (bbu)
		{
			_cexit();
			__scrt_current_native_startup_state = __scrt_native_startup_state.__scrt_uninitialized;
			bbu = false;
		}
		bbx = false;
		return 0;
	}

	/// <summary>
	/// Returns when entered is 0. Interlocked.Exchange lets only the first caller through, so
	/// repeated or concurrent unload events run the callbacks once. Decrementing bbr shows whether
	/// this was the last counted domain, and only then does buh run, after the app-domain
	/// callbacks.
	/// </summary>
	[SecurityCritical]
	[PrePrepareMethod]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void DomainUnload(object A_0, EventArgs A_1)
	{
		if (entered == 0 || Interlocked.Exchange(ref uninitializeStarted, 1) != 0)
		{
			return;
		}
		bool lastDomain = Interlocked.Decrement(ref bbr) == 0;
		RunAppDomainExitCallbacks();
		if (lastDomain)
		{
			buh();
		}
	}

	/// <summary>
	/// Runs the same decrement and callback steps as DomainUnload, for a failed load. Any exception
	/// raised here is combined with the original one into a nested load exception, and the untyped
	/// catch also covers throws that are not System.Exception.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void Cleanup(LanguageSupport* h, System.Exception innerException)
	{
		try
		{
			bool lastDomain = Interlocked.Decrement(ref bbr) == 0;
			RunAppDomainExitCallbacks();
			if (lastDomain)
			{
				buh();
			}
		}
		catch (System.Exception nestedException)
		{
			ThrowNestedModuleLoadException(innerException, nestedException);
		}
		catch
		{
			ThrowNestedModuleLoadException(innerException, null);
		}
	}

	/// <summary>
	/// Allocates an empty GCHandle whose target later holds the failure text.
	/// LanguageSupportDestruct frees it.
	/// </summary>
	[SecurityCritical]
	internal unsafe static LanguageSupport* LanguageSupportConstruct(LanguageSupport* h)
	{
		AllocHandle((abr*)h);
		return h;
	}

	[SecurityCritical]
	internal unsafe static void LanguageSupportDestruct(LanguageSupport* h)
	{
		FreeHandle((abr*)h);
	}

	/// <summary>
	/// The bbr increment sits in the finally of an empty try, which the runtime does not interrupt
	/// with a thread abort, so the count and the counted flag change together. If bue throws,
	/// Cleanup undoes the count only when it was taken, and the load fails with the text the handle
	/// holds at that moment.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void Initialize(LanguageSupport* h)
	{
		bool counted = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetHandleString((abr*)h, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref bbr);
				counted = true;
			}
			bue(h);
		}
		catch (System.Exception innerException)
		{
			if (counted)
			{
				Cleanup(h, innerException);
			}
			ThrowModuleLoadException(GetHandleString((abr*)h), innerException);
		}
		catch
		{
			if (counted)
			{
				Cleanup(h, null);
			}
			ThrowModuleLoadException(GetHandleString((abr*)h), null);
		}
	}

	/// <summary>
	/// The slot holds the GCHandle as a 32-bit value. Its target is cast to string, so it must be a
	/// string or null.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static string GetHandleString(abr* h)
	{
		IntPtr pointer = new IntPtr(*(int*)h);
		GCHandle handle = (GCHandle)pointer;
		return (string)handle.Target;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static abr* SetHandleString(abr* h, string t)
	{
		IntPtr pointer = new IntPtr(*(int*)h);
		GCHandle handle = (GCHandle)pointer;
		handle.Target = t;
		return h;
	}

	/// <summary>
	/// Frees the handle and zeroes the slot, so later reads find 0 rather than a freed handle
	/// value.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeHandle(abr* h)
	{
		IntPtr pointer = new IntPtr(*(int*)h);
		GCHandle handle = (GCHandle)pointer;
		handle.Free();
		*(int*)h = 0;
	}

	/// <summary>
	/// Allocates a normal handle with a null target and stores it in the 32-bit slot at h.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static abr* AllocHandle(abr* h)
	{
		IntPtr pointer = (IntPtr)GCHandle.Alloc(null);
		*(int*)h = (int)pointer.ToPointer();
		return h;
	}

	/// <summary>
	/// Rebuilds and boxes a GCHandle from lockHandle. It returns null when no handle is stored.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static ValueType GetLockHandle()
	{
		if (lockHandle != null)
		{
			IntPtr pointer = new IntPtr(lockHandle);
			return (ValueType)GCHandle.FromIntPtr(pointer);
		}
		return null;
	}

	/// <summary>
	/// Clears lockHandle before value is passed to but.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void SetLockObject(object value)
	{
		lockHandle = null;
		but(value);
	}

	/// <summary>
	/// Any non-null result from buu() counts as an initialized lock.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsLockInitialized()
	{
		return buu() != null;
	}

	/// <summary>
	/// When no lock exists, it creates a new lock object and restarts the count at 0, then counts
	/// this reference, so the first call leaves lockRefCount at 1.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void AddLockReference()
	{
		if (!IsLockInitialized())
		{
			SetLockObject(new object());
			lockRefCount = 0;
		}
		lockRefCount++;
	}

	/// <summary>
	/// When the count reaches 0, buv runs.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void RemoveLockReference()
	{
		lockRefCount--;
		if (lockRefCount == 0)
		{
			buv();
		}
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void EnterLock()
	{
		Monitor.Enter(buu());
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ExitLock()
	{
		Monitor.Exit(buu());
	}

	/// <summary>
	/// Enters the monitor only when the lock exists and reports whether it did. TryExitLock mirrors
	/// this for leaving.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterLock()
	{
		bool result = false;
		if (IsLockInitialized())
		{
			EnterLock();
			result = true;
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryExitLock()
	{
		bool result = false;
		if (IsLockInitialized())
		{
			ExitLock();
			result = true;
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool InitializeLock()
	{
		AddLockReference();
		return IsLockInitialized();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ReleaseLock()
	{
		RemoveLockReference();
	}

	/// <summary>
	/// Appends func to an exit list whose begin and end pointers are stored encoded. A null func, a
	/// missing lock, or an OutOfMemoryException in the outer try returns -1, and a stored entry
	/// returns 0. TryExitLock runs in finally, so the lock is released even when growing the list
	/// fails.
	/// </summary>
	[SecurityCritical]
	internal unsafe static int _atexit_helper(delegate*<void> func, uint* __pexit_list_size, delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e)
	{
		bool expected = true;
		delegate*<void> registered = null;
		if (func == null)
		{
			return -1;
		}
		if (TryEnterLock() == expected)
		{
			try
			{
				try
				{
					delegate*<void>* begin = (delegate*<void>*)DecodePointer((void*)(*(int*)__ponexitbegin_e));
					delegate*<void>* end = (delegate*<void>*)DecodePointer((void*)(*(int*)__ponexitend_e));
					// usedBytes / 4 entries are in use, and the list grows once that number
					// reaches the capacity. Example: capacity 32 with 128 used bytes gives 31 <
					// 32, so the list grows.
					int usedBytes = (int)((nint)end - (nint)begin);
					if ((uint)(*(int*)__pexit_list_size - 1) < ((uint)usedBytes >> 2))
					{
						try
						{
							// The byte size doubles, with at most 2048 bytes added per step, and
							// the capacity grows by the same amount, with at most 512 entries
							// added. Example: 32 entries grow to 64, and 1024 entries grow to
							// 1536.
							uint currentBytes = (uint)(*(int*)__pexit_list_size * 4);
							uint growBytes = ((currentBytes < 2048u) ? currentBytes : 2048u);
							IntPtr newSize = new IntPtr((int)(currentBytes + growBytes));
							IntPtr block = Marshal.ReAllocHGlobal(new IntPtr((void*)begin), newSize);
							// ReAllocHGlobal may move the block, so end is rebuilt from the new
							// base plus the old used byte count.
							end = (delegate*<void>*)((nint)block.ToPointer() + usedBytes);
							begin = (delegate*<void>*)block.ToPointer();
							uint listSize = (uint)(*(int*)__pexit_list_size);
							uint growEntries = ((512u < listSize) ? 512u : listSize);
							*(int*)__pexit_list_size = (int)(listSize + growEntries);
						}
						catch (OutOfMemoryException)
						{
							// The retry asks for the current size plus 8 bytes and then adds 4 to
							// the stored capacity. If this retry also fails, the outer catch
							// leaves registered null.
							IntPtr newSize = new IntPtr(*(int*)__pexit_list_size * 4 + 8);
							IntPtr block = Marshal.ReAllocHGlobal(new IntPtr((void*)begin), newSize);
							end = (delegate*<void>*)((nint)block.ToPointer() - (nint)begin + (nint)end);
							begin = (delegate*<void>*)block.ToPointer();
							*(int*)__pexit_list_size = *(int*)__pexit_list_size + 4;
						}
					}
					*end = func;
					// Once the entry is written, end moves forward 4 bytes and both pointers are
					// encoded again. Setting registered marks success for the return value.
					end = (delegate*<void>*)((nint)end + 4);
					registered = func;
					*(int*)__ponexitbegin_e = (int)EncodePointer((void*)begin);
					*(int*)__ponexitend_e = (int)EncodePointer((void*)end);
				}
				catch (OutOfMemoryException)
				{
				}
			}
			finally
			{
				TryExitLock();
			}
			if (registered != null)
			{
				return 0;
			}
		}
		return -1;
	}

	/// <summary>
	/// Takes a lock reference, allocates a 128-byte block for 32 entries, and sets begin and end to
	/// the same encoded pointer. It returns 1 on success, and 0 without touching the list when the
	/// lock is not set up.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		bool expected = true;
		int result = 0;
		if (InitializeLock() == expected)
		{
			IntPtr block = Marshal.AllocHGlobal(128);
			bch = (delegate*<void>*)EncodePointer(block.ToPointer());
			bcl = bch;
			bci = 32u;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Sets up the app-domain list in the same way as _initatexit_m, but returns 1 even when the
	/// lock is not set up and the list is left as it was.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		bool expected = true;
		if (InitializeLock() == expected)
		{
			IntPtr block = Marshal.AllocHGlobal(128);
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(block.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32u;
		}
		return 1;
	}

	/// <summary>
	/// Converts count to uint and calls the uint overload of __ehvec_dtor.
	/// </summary>
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void __ehvec_dtor(void* ptr, uint size, int count, delegate*<void*, void> destructor)
	{
		__ehvec_dtor(ptr, size, (uint)count, destructor);
	}

	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// Resolves methodToken through this module's handle and returns the native entry point of the
	/// resulting method as a function pointer.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
	{
		IntPtr functionPointer = GetThisModuleHandle().ResolveMethodHandle(methodToken).GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}

	/// <summary>
	/// Uses the view_key code table with isam_fil 54 and TRN_DSDHelper. The status from Close has
	/// hint_load_trn_dsd added.
	/// </summary>
	internal unsafe static int view_dsd(int fun, int key_id, void* pKey, VWD_FLSTR* pRecord)
	{
		isam_fil = 54;
		switch (fun)
		{
		case 1:
			return SqlLegacyWrapper.TRN_DSDHelper.Add(pRecord);
		case 2:
			return SqlLegacyWrapper.TRN_DSDHelper.Delete(pRecord);
		case 3:
			return SqlLegacyWrapper.TRN_DSDHelper.Update(pRecord);
		case 4:
			return SqlLegacyWrapper.TRN_DSDHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, true);
		case 5:
			return SqlLegacyWrapper.TRN_DSDHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, true);
		case 6:
			return SqlLegacyWrapper.TRN_DSDHelper.ReadNextEqual(key_id, (void*)pKey, pRecord);
		case 7:
			return SqlLegacyWrapper.TRN_DSDHelper.ReadNext(key_id, pRecord);
		case 8:
			return SqlLegacyWrapper.TRN_DSDHelper.Close() + hint_load_trn_dsd;
		case 10:
			return SqlLegacyWrapper.TRN_DSDHelper.SavePosition();
		case 11:
			return SqlLegacyWrapper.TRN_DSDHelper.RestorePosition(key_id);
		case 12:
			return SqlLegacyWrapper.TRN_DSDHelper.DeleteCurrent();
		case 24:
			return SqlLegacyWrapper.TRN_DSDHelper.ReadFirstEqual(key_id, (void*)pKey, pRecord, false);
		case 25:
			return SqlLegacyWrapper.TRN_DSDHelper.ReadFirstNotLess(key_id, (void*)pKey, pRecord, false);
		default:
			throw new ArgumentOutOfRangeException("fun");
		}
	}

	internal static int vwd_SavePos()
	{
		return SqlLegacyWrapper.TRN_DSDHelper.SavePosition();
	}

	internal unsafe static int vwd_RestorePos(int pos, VWD_FLSTR* buffer, int bReread)
	{
		SqlLegacyWrapper.TRN_DSDHelper.RestorePosition(pos);
		return 0;
	}
}
