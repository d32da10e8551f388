/*
 * Connects a native specifier and Prolog-style runtime to managed model data. Part of the class is
 * startup and shutdown support for a mixed native and managed module: stage markers, a
 * reference-counted lock, a GC handle that holds the current load-failure text, and growable
 * exit-callback lists guarded by that lock. Most remaining methods are entry points called from
 * native code. Table dispatchers map a numeric function code onto the helper for one storage
 * table, and two memoizing readers sit on top of them. putint_d, puttxt_d and putfunctor_d bind
 * managed values into native terms, and the other entry points forward to managed info classes and
 * copy strings back into caller buffers.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Language.ComponentModel;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Interop;
using Jalnora.Interop.Specifier;
using Jalnora.Specifier;
using Jalnora.Specifier.Helper;
using Jalnora.Specifier.Helper.Helpers;
using Jalnora.Specifier.Helper.Prompts;
using Jalnora.Specifier.Helper.Requests;
using Jalnora.Specifier.Helper.ToProlog;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Layers.Data.SQL;

internal unsafe partial class Module1 {
  /// <summary>
  /// Startup stage marker; each Progress field here starts at, and is put back to,
  /// Progress.NotStarted by its Reset method below. FixedAddressValueType keeps the static at one
  /// fixed address, so native code can refer to it.
  /// </summary>
  [FixedAddressValueType]
  internal static Progress nativeProgress;

  /// <summary>
  /// Set to 1 by the first DomainUnload through Interlocked.Exchange, so the unload body runs only
  /// once; ResetUninitializeStarted clears it again.
  /// </summary>
  [FixedAddressValueType]
  internal static int uninitializeStarted;

  [FixedAddressValueType]
  internal static Progress processProgress;

  /// <summary>
  /// DomainUnload does nothing while this is 0; ResetDefaultDomainInitialized returns it to 0.
  /// </summary>
  [FixedAddressValueType]
  internal static int defaultDomainInitialized;

  [FixedAddressValueType]
  internal static Progress vtablesProgress;

  [FixedAddressValueType]
  internal static bool moduleEntered;

  [FixedAddressValueType]
  internal static Progress appDomainProgress;

  /// <summary>
  /// End of the per-domain exit list, stored encoded with EncodePointer like
  /// __onexitbegin_app_domain; it equals the begin pointer while the list is empty.
  /// </summary>
  [FixedAddressValueType]
  internal static delegate*<void>* __onexitend_app_domain;

  /// <summary>
  /// Raw GCHandle value for the lock object, or null when none has been stored; GetLockHandle turns
  /// it back into a handle.
  /// </summary>
  [FixedAddressValueType]
  internal static void * lockHandle;

  /// <summary>
  /// Number of outstanding EnsureLock references; RemoveLockReference destroys the lock object when
  /// this drops to 0.
  /// </summary>
  [FixedAddressValueType]
  internal static int lockRefCount;

  /// <summary>
  /// Capacity of the per-domain exit list counted in 4-byte entries; _initatexit_app_domain starts
  /// it at 32.
  /// </summary>
  [FixedAddressValueType]
  internal static uint __exit_list_size_app_domain;

  /// <summary>
  /// Start of the per-domain exit list, kept encoded and decoded only while the lock is held in
  /// _atexit_helper.
  /// </summary>
  [FixedAddressValueType]
  internal static delegate*<void>* __onexitbegin_app_domain;

  /// <summary>
  /// Exit-list pointers are stored only in encoded form; this pair converts them back and forth
  /// around every use in _atexit_helper and the _initatexit methods.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
  [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
  [SecurityCritical]
  public static extern unsafe void * DecodePointer(void * _Ptr);

  [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
  [SecurityCritical]
  [SuppressUnmanagedCodeSecurity]
  [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
  public static extern unsafe void * EncodePointer(void * _Ptr);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void TerminateAtlComModule(ATL.CAtlComModule* p0);

  [DllImport("atl140.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe ATL.ModuleObject * ConstructModuleObject(ATL.ModuleObject* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe sbyte* prolog_call(sbyte* p0);

  [DllImport("msvcr120.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int _putenv_s(sbyte* p0, sbyte* p1);

  [DllImport("KERNEL32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe AFX_MODULE_STATE* AfxGetStaticModuleState();

  [DllImport("msvcr120.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void free(void* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void prolog_call_cut();

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void* AllocateMemory(uint p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int set_warning(sbyte* p0);

  [DllImport("msvcr120.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe sbyte* get_exepath();

  [DllImport("mfc120u.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AfxThrowMemoryException();

  [DllImport("mfc120u.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AfxThrowOleException(int p0);

  [DllImport("msvcr120.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void clearIniCaches();

  [DllImport("mfc120u.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe AFX_MAINTAIN_STATE2* EnterModuleState(AFX_MAINTAIN_STATE2* p0, AFX_MODULE_STATE* p1);

  [DllImport("mfc120u.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void LeaveModuleState(AFX_MAINTAIN_STATE2* p0);

  [DllImport("KERNEL32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern uint GetLastError();

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe sbyte* prolog_call_backtrack();

  [DllImport("KERNEL32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe uint FormatMessageW(uint p0, void* p1, uint p2, uint p3, char* p4, uint p5, sbyte** p6);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void delete(void* p0, uint p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void delete(void* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void prolog_assert(sbyte* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void ResetKeywords();

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void ResetPrivateProfile();

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void* @new(uint p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe GXplorerSpecifier* ConstructSpecifier(GXplorerSpecifier* p0, sbyte* p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int RunSpecifier(GXplorerSpecifier* p0, short p1, short p2, sbyte* p3, sbyte* p4, sbyte* p5, sbyte* p6);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern int CancelProlog();

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern int i_close_xml_file();

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe CGxSpecifierCommon* ConstructSpecifierCommon(CGxSpecifierCommon* p0, sbyte* p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int SpecifierCommonOperation1(CGxSpecifierCommon* p0, sbyte* p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int SpecifierCommonOperation2(CGxSpecifierCommon* p0, sbyte* p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int SpecifierCommonOperation3(CGxSpecifierCommon* p0, sbyte* p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int SpecifierCommonOperation4(CGxSpecifierCommon* p0, short p1, short p2);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int SpecifierCommonOperation5(CGxSpecifierCommon* p0, short p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void FreeNativeObject(void* p0, uint p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void FreeNativeObject(void* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void SetSpecListener(iSpecListener* p0);

  [DllImport("atl140.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void DestroyModuleObject(ATL.ModuleObject* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void* _getFiberPtrId();

  [DllImport("msvcr120.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void _cexit();

  [DllImport("KERNEL32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void Sleep(uint p0);

  [DllImport("msvcr120.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void abort();

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void __security_init_cookie();

  [DllImport("msvcr120.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void _Init_thread_wait(uint p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void _Init_thread_notify();

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void _Init_thread_unlock();

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void _Init_thread_lock();

  [DllImport("msvcr120.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void terminate();

  [DllImport("msvcr120.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe byte* strncpy(byte* p0, byte* p1, uint p2);

  [DllImport("msvcr120.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int _strnicmp(byte* p0, byte* p1, uint p2);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern int class_len(int p0, int p1);

  [DllImport("msvcr120.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void* malloc(uint p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int push(lvector_s* p0, int p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int push_s(svector_s* p0, int p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int push_ckcmp(ck_comp_s* p0, int p1, svector_s* p2);

  [DllImport("msvcr120.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int strncpy_s(sbyte* p0, uint p1, sbyte* p2, uint p3);

  [DllImport("KERNEL32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void* LocalFree(void* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern GXDATE get_gxdate(int p0, int p1, int p2, int p3, int p4, int p5);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void get_gxdate_fields(GXDATE p0, int* p1, int* p2, int* p3, int* p4, int* p5, int* p6);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void _com_issue_error(int p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe ocls_rec* objcl_info(int p0, int p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void set_specifier_output_file(sbyte* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void ClearTranslateExceptionsCache();

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void AssertModelInfo(int p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void SetModelsAndPlatform(int p0, int p1, int p2, int p3);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void SetSpecModel(int p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe MDL_FLSTR* mdl_info(int p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void ResetModel();

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern int win_init_de(int p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void CleanUpSource();

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void debugger_busy_flag(int p0);

  [DllImport("msvcr120.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int ferror(_iobuf* p0);

  [DllImport("msvcr120.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int ftell(_iobuf* p0);

  [DllImport("msvcr120.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe _iobuf* fopen(sbyte* p0, sbyte* p1);

  [DllImport("msvcr120.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int fclose(_iobuf* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int gettxt_c(t_reftype* p0, sbyte* p1, int p2);

  [DllImport("msvcr120.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int strcpy_s(sbyte* p0, uint p1, sbyte* p2);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void newreftype(int p0, int p1, t_reftype** p2, int p3, int p4);

  [DllImport("msvcr120.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe sbyte* _strdup(sbyte* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int putint_c(int p0, t_reftype* p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int getfuncarg_c(t_reftype* p0, int p1, t_reftype** p2);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int getfunctor_c(t_reftype* p0, sbyte* p1, uint* p2, int* p3);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int getint_c(t_reftype* p0, int* p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int gettxt_t(t_reftype* p0, sbyte* p1, int p2);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void deleteref(t_reftype* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void freestring(sbyte* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe sbyte* makestring(t_reftype* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern int get_group(int p0, int p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern int next_group();

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int putfunctor_c(byte* p0, uint p1, int p2, t_reftype* p3);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int putatm_c(byte* p0, uint p1, t_reftype* p2);

  [DllImport("atl140.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe ATL.StringA* ConstructCString(ATL.StringA* p0, sbyte* p1);

  [DllImport("atl140.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void DestroyCString(ATL.StringA* p0);

  [DllImport("atl140.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe ATL.StringA* ConstructEmptyCString(ATL.StringA* p0);

  [DllImport("atl140.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe sbyte* GetCStringChars(ATL.SimpleStringA* p0);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern int GetIsTextGenerator();

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern int GetIsWebGenerator();

  [DllImport("mfc120u.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AfxTryCleanup();

  [DllImport("KERNEL32.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe uint GetTempFileNameW(char* p0, char* p1, uint p2, char* p3);

  [DllImport("atl140.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void SetByteArraySize(CByteArray* p0, int p1, int p2);

  [DllImport("mfc120u.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.StdCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AfxThrowInvalidArgException();

  [DllImport("atl140.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void SetWordArraySize(CWordArray* p0, int p1, int p2);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int ltois(t_reftype* p0, lvector_s* p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int puttxt_c(sbyte* p0, uint p1, t_reftype* p2);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void att_type_str(ATT_FLSTR* p0, sbyte* p1, uint p2);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int append_att(lvector_s* p0, int p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void free_names(int p0, sbyte** p1);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern unsafe sbyte load_formula(int p0, int p1, form_s* p2);

  [DllImport("atl140.dll", ExactSpelling = false, SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern unsafe int CompareCString(ATL.StringA* p0, sbyte* p1);

  /// <summary>
  /// Does no work and reports 0.
  /// </summary>
  internal static int _AfxInitManaged() {
    return 0;
  }
  /// <summary>
  /// Frees p through the native delete, so p must come from the matching native allocation.
  /// </summary>
  internal static unsafe void DeletePointer(void * p) {
    delete(p);
  }

  /// <summary>
  /// Queues _AfxInitManaged_Exit on the module exit list through _atexit_m, so it runs when that
  /// list is processed.
  /// </summary>
  internal static unsafe void RegisterAfxExit() {
    _atexit_m(&_AfxInitManaged_Exit);
  }

  /// <summary>
  /// The holder's first pointer-sized field is the native object; that object is freed, not the
  /// holder itself.
  /// </summary>
  internal static unsafe void ReleaseHolder(NativeHolder* holder) {
    FreeNativeObject(*(void **)(holder));
  }

  /// <summary>
  /// Native listener callback: converts the stage text and forwards it to the managed listener.
  /// When BusinessExpertCommon.Listener is null the notification is dropped. The native listener
  /// pointer is not used by this or the other On callbacks.
  /// </summary>
  internal static unsafe void OnNotifyStage(CSpecListener* listener, sbyte* pData) {
    if (BusinessExpertCommon.Listener != null) {
      BusinessExpertCommon.Listener.NotifyStage(new string(pData));
    }
  }

  /// <summary>
  /// All three native strings become managed strings before forwarding, so the listener holds no
  /// pointers into native memory.
  /// </summary>
  internal static unsafe void OnObjectStarted(
    CSpecListener* listener,
    sbyte* name,
    sbyte* type,
    sbyte* desc) {
    if (BusinessExpertCommon.Listener != null) {
      BusinessExpertCommon.Listener.OnObjectStarted(new string(name), new string(type), new string(desc));
    }
  }

  internal static unsafe void OnNotifyMessage(CSpecListener* listener, sbyte* pData) {
    if (BusinessExpertCommon.Listener != null) {
      BusinessExpertCommon.Listener.NotifyMessage(new string(pData));
    }
  }

  /// <summary>
  /// Passes the numeric code through unchanged alongside the converted message text.
  /// </summary>
  internal static unsafe void OnNotifyMessageEx(CSpecListener* listener, int code, sbyte* pData) {
    if (BusinessExpertCommon.Listener != null) {
      BusinessExpertCommon.Listener.NotifyMessageEx(code, new string(pData));
    }
  }

  /// <summary>
  /// Range and increment callbacks carry no text; the int or the tick is forwarded as is, and
  /// dropped when no listener is set.
  /// </summary>
  internal static unsafe void OnProgressRange(CSpecListener* listener, int progress) {
    if (BusinessExpertCommon.Listener != null) {
      BusinessExpertCommon.Listener.ProgressRange(progress);
    }
  }

  internal static unsafe void OnIncrementProgress(CSpecListener* listener) {
    if (BusinessExpertCommon.Listener != null) {
      BusinessExpertCommon.Listener.IncrementProgress();
    }
  }

  /// <summary>
  /// File-level progress is reported separately from the overall range above.
  /// </summary>
  internal static unsafe void OnSetFileProgressRange(CSpecListener* listener, int progress) {
    if (BusinessExpertCommon.Listener != null) {
      BusinessExpertCommon.Listener.SetFileProgressRange(progress);
    }
  }

  internal static unsafe void OnIncrementProgressFile(CSpecListener* listener) {
    if (BusinessExpertCommon.Listener != null) {
      BusinessExpertCommon.Listener.IncrementProgressFile();
    }
  }

  /// <summary>
  /// Used when undoing a failed load throws in turn; the first exception and the one from the
  /// cleanup are both kept.
  /// </summary>
  internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException) {
    throw new ModuleLoadExceptionHandlerException(
            "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n",
            innerException,
            nestedException);
  }

  /// <summary>
  /// Wraps the stored failure text as the exception message.
  /// </summary>
  internal static void ThrowModuleLoadException(string errorMessage) {
    throw new ModuleLoadException(errorMessage);
  }

  internal static void ThrowModuleLoadException(string errorMessage, Exception innerException) {
    throw new ModuleLoadException(errorMessage, innerException);
  }

  /// <summary>
  /// Adds the handler to ModuleUninitializer so it runs on domain unload; InitializeUnloadHandler
  /// registers DomainUnload this way.
  /// </summary>
  internal static void RegisterUnloadHandler(EventHandler handler) {
    ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
  }

  /// <summary>
  /// Reads the 16-byte native GUID field by field in the order the Guid constructor takes them.
  /// That is a 4-byte value at offset 0, 2-byte values at 4 and 6, and the eight single bytes at
  /// offsets 8 to 15. The wider fields are read in the machine's byte order.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe Guid ToManagedGuid(_GUID* guid) {
    byte * bytes = (byte *) guid;
    return new Guid(
            *(uint *)(bytes),
            *(ushort *)(bytes + 4),
            *(ushort *)(bytes + 6),
            *(bytes + 8),
            *(bytes + 9),
            *(bytes + 10),
            *(bytes + 11),
            *(bytes + 12),
            *(bytes + 13),
            *(bytes + 14),
            *(bytes + 15));
  }

  /// <summary>
  /// True only when __scrt_native_dllmain_reason, read as unsigned, is above 1. The values 0 and 1
  /// give false, and a negative value, cast to a large unsigned number, gives true.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool __scrt_is_safe_for_managed_code() {
    return (uint) __scrt_native_dllmain_reason  > 1U;
  }

  /// <summary>
  /// Ignores the cookie and returns 0.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe int NoOpCallback(void * cookie) {
    GC.KeepAlive(int.MaxValue);
    return 0;
  }

  /// <summary>
  /// Initialization is needed when the app-domain stage is required and not done, or when the
  /// process stage is required, not done, and native startup is still uninitialized. Because
  /// &amp;&amp; binds tighter than ||, the two halves are tested independently.
  /// </summary>
  [SecuritySafeCritical]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsInitializationNeeded() {
    return (IsAppDomainInitNeeded() && !appDomainInitialized || IsProcessInitNeeded() && !processInitialized && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized ? 1 : 0) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsModuleLoaded() {
    return moduleLoaded;
  }

  /// <summary>
  /// Each Reset method returns one startup marker to its initial value, so a later load starts from
  /// the first stage again.
  /// </summary>
  internal static void ResetDefaultDomainInitialized() {
    defaultDomainInitialized = 0;
  }

  internal static void ResetUninitializeStarted() {
    uninitializeStarted = 0;
  }

  internal static void ResetModuleEntered() {
    moduleEntered = false;
  }

  internal static void ResetAppDomainProgress() {
    appDomainProgress = Progress.NotStarted;
  }

  internal static void ResetVtablesProgress() {
    vtablesProgress = Progress.NotStarted;
  }

  internal static void ResetNativeProgress() {
    nativeProgress = Progress.NotStarted;
  }

  internal static void ResetProcessProgress() {
    processProgress = Progress.NotStarted;
  }

  /// <summary>
  /// The stage text is stored before the work starts, so a caller that reads the root string after
  /// a failure gets the message for this stage.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe void InitializeDefaultDomain(LanguageSupport* support) {
    SetRootString((GcRoot *) support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
    InitializeDefaultAppDomainCore();
  }

  /// <summary>
  /// Same pattern: sets the failure text for the unload-registration stage, then registers
  /// DomainUnload.
  /// </summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void InitializeUnloadHandler(LanguageSupport* support) {
    SetRootString((GcRoot *) support, "The C++ module failed to load during registration for the unload events.\n");
    RegisterUnloadHandler(DomainUnload);
  }

  /// <summary>
  /// Called by DomainUnload and CleanupOnFailure before any native teardown.
  /// </summary>
  [SecurityCritical]
  internal static void RunAppExitCallback() {
    _app_exit_callback();
  }

  /// <summary>
  /// Tears down in order. It runs _exit_callback and marks the domain uninitialized. Only when
  /// native code was initialized does it run _cexit, reset the native startup state and clear
  /// nativeInitialized. processInitialized is cleared in every case, and the result is 0.
  /// </summary>
  [SecurityCritical]
  internal static unsafe int UninitializeCallback(void * cookie) {
    _exit_callback();
    appDomainInitialized = false;
    if (nativeInitialized) {
      _cexit();
      __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
      nativeInitialized = false;
    }
    processInitialized = false;
    return 0;
  }

  /// <summary>
  /// Runs at most once per unload, because of the Exchange on uninitializeStarted, and only after
  /// defaultDomainInitialized is set. initializedCount is decremented before the exit callbacks
  /// run, and only the caller that brings it to 0 uninitializes native code. With two loads counted
  /// (count 2), the first unload leaves native state alone and the second tears it down.
  /// </summary>
  [SecurityCritical]
  [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
  [PrePrepareMethod]
  internal static void DomainUnload(object sender, EventArgs e) {
    if (defaultDomainInitialized != 0 && Interlocked.Exchange(ref uninitializeStarted, 1) == 0) {
      bool flag = Interlocked.Decrement(ref initializedCount) == 0;
      RunAppExitCallback();
      if (flag) {
        UninitializeNative();
      }
    }
  }

  /// <summary>
  /// Same undo as DomainUnload, used when loading throws after initializedCount was incremented.
  /// Any exception from the undo is wrapped together with the original in a
  /// ModuleLoadExceptionHandlerException. The bare catch covers thrown values that are not
  /// Exception objects.
  /// </summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
  internal static unsafe void CleanupOnFailure(LanguageSupport* support, Exception innerException) {
    try {
      bool flag = Interlocked.Decrement(ref initializedCount) == 0;
      RunAppExitCallback();
      if (flag) {
        UninitializeNative();
      }
    } catch (Exception nestedException) {
      ThrowNestedModuleLoadException(innerException, nestedException);
    } catch {
      ThrowNestedModuleLoadException(innerException, null);
    }
  }

  /// <summary>
  /// Allocates the GC handle that holds the failure text. It must run before SetRootString or
  /// GetRootString on the same block, and DestroyLanguageSupport frees it.
  /// </summary>
  [SecurityCritical]
  internal static unsafe LanguageSupport* ConstructLanguageSupport(LanguageSupport* support) {
    AllocateRoot((GcRoot *) support);
    return support;
  }

  [SecurityCritical]
  internal static unsafe void DestroyLanguageSupport(LanguageSupport* support) {
    FreeRoot((GcRoot *) support);
  }

  /// <summary>
  /// Sets a default failure text, counts this load, then runs InitializeModule. On failure, the
  /// count is undone through CleanupOnFailure only if the increment happened. The root string at
  /// that moment, possibly replaced by a later stage, becomes the ModuleLoadException message.
  /// </summary>
  [DebuggerStepThrough]
  [SecurityCritical]
  [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
  internal static unsafe void InitializeLanguageSupport(LanguageSupport* support) {
    bool flag = false;
    RuntimeHelpers.PrepareConstrainedRegions();
    try {
      SetRootString((GcRoot *) support, "The C++ module failed to load.\n");
      // The increment sits in the finally of an empty constrained try, so an asynchronous abort
      // cannot land between the increment and setting flag. The catch blocks use flag to decide
      // whether there is a count to undo.
      RuntimeHelpers.PrepareConstrainedRegions();
      try {
      } finally {
        Interlocked.Increment(ref initializedCount);
        flag = true;
      }
      InitializeModule(support);
    } catch (Exception exception) {
      if (flag) {
        CleanupOnFailure(support, exception);
      }
      ThrowModuleLoadException(GetRootString((GcRoot *) support), exception);
    } catch {
      if (flag) {
        CleanupOnFailure(support, null);
      }
      ThrowModuleLoadException(GetRootString((GcRoot *) support), null);
    }
  }

  /// <summary>
  /// The first 4 bytes of the root hold the handle value stored by AllocateRoot. The handle's
  /// target is the last string given to SetRootString, or null if none was set.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe string GetRootString(GcRoot* root) {
    IntPtr intPtr = new IntPtr(*(int *)(root));
    GCHandle gCHandle = (GCHandle) intPtr;
    return (string) gCHandle.Target;
  }

  /// <summary>
  /// Replaces the handle's target in place; the value stored in the root stays the same.
  /// </summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe GcRoot* SetRootString(GcRoot* root, string t) {
    IntPtr intPtr = new IntPtr(*(int *)(root));
    GCHandle gCHandle = (GCHandle) intPtr;
    gCHandle.Target = t;
    return root;
  }

  /// <summary>
  /// Frees the handle and then zeroes the slot, so the root no longer holds the freed handle's
  /// value.
  /// </summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void FreeRoot(GcRoot* root) {
    IntPtr intPtr = new IntPtr(*(int *)(root));
    GCHandle gCHandle = (GCHandle) intPtr;
    gCHandle.Free();
    *(int *)(root) = 0;
  }

  /// <summary>
  /// Allocates a handle with a null target and stores its value, as an int, in the root's first 4
  /// bytes.
  /// </summary>
  [SecuritySafeCritical]
  [DebuggerStepThrough]
  internal static unsafe GcRoot* AllocateRoot(GcRoot* root) {
    IntPtr intPtr = (IntPtr) GCHandle.Alloc(null);
    *(int *)(root) = (int) intPtr;
    return root;
  }

  /// <summary>
  /// Rebuilds the GCHandle from lockHandle and returns it boxed; returns null when no handle has
  /// been stored.
  /// </summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe ValueType GetLockHandle() {
    if (lockHandle != null) {
      IntPtr intPtr = new IntPtr(lockHandle);
      return (ValueType) GCHandle.FromIntPtr(intPtr);
    }

    return null;
  }

  /// <summary>
  /// Clears any stored handle, then hands the new object to StoreLockObject.
  /// </summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe void CreateLock(object value) {
    lockHandle = null;
    StoreLockObject(value);
  }

  /// <summary>
  /// The lock counts as created exactly when GetLockObject returns non-null.
  /// </summary>
  [DebuggerStepThrough]
  [SecurityCritical]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsLockCreated() {
    return (GetLockObject() != null ? 1 : 0) != 0;
  }

  /// <summary>
  /// Creates the lock on first use and restarts the count at 0 before counting this caller, so the
  /// first caller leaves lockRefCount at 1.
  /// </summary>
  [DebuggerStepThrough]
  [SecurityCritical]
  internal static void AddLockReference() {
    if (!IsLockCreated()) {
      CreateLock(new object());
      lockRefCount = 0;
    }

    lockRefCount++;
  }

  /// <summary>
  /// Destroys the lock object when the last reference goes. For example, a count of 2 going to 1
  /// keeps it, and 1 going to 0 destroys it, after which IsLockCreated reports false.
  /// </summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static void RemoveLockReference() {
    lockRefCount--;
    if (lockRefCount == 0) {
      DestroyLockObject();
    }
  }

  /// <summary>
  /// Monitor on the shared lock object; each EnterLock must be matched by ExitLock on the same
  /// thread.
  /// </summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static void EnterLock() {
    Monitor.Enter(GetLockObject());
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static void ExitLock() {
    Monitor.Exit(GetLockObject());
  }

  /// <summary>
  /// Enters only if the lock exists and reports whether it did; with no lock it returns false at
  /// once without blocking.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static bool TryEnterLock() {
    bool flag = false;
    if (IsLockCreated()) {
      EnterLock();
      flag = true;
    }

    return flag;
  }

  /// <summary>
  /// Mirrors TryEnterLock: exits only when the lock object still exists.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static bool TryExitLock() {
    bool flag = false;
    if (IsLockCreated()) {
      ExitLock();
      flag = true;
    }

    return flag;
  }

  /// <summary>
  /// Adds a reference, creating the lock if needed, and reports whether the lock now exists; each
  /// call should be balanced by ReleaseLock.
  /// </summary>
  [DebuggerStepThrough]
  [SecurityCritical]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool EnsureLock() {
    AddLockReference();
    return IsLockCreated();
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal static void ReleaseLock() {
    RemoveLockReference();
  }

  /// <summary>
  /// Appends func to an exit list given as pointers to its encoded begin, encoded end and capacity.
  /// Returns -1 for a null func, when no lock exists, or when memory runs out. Returns 0 once the
  /// function is stored and both list pointers are saved back encoded.
  /// </summary>
  [SecurityCritical]
  internal static unsafe int _atexit_helper(
    delegate*<void> func,
    uint * __pexit_list_size,
    delegate*<void>** __ponexitend_e,
    delegate*<void>** __ponexitbegin_e) {
    delegate*<void> registered = null;
    if (func == null) {
      return -1;
    }

    if (TryEnterLock()) {
      try {
        try {
          delegate*<void>* destPtr = (delegate*<void>*) DecodePointer(*__ponexitbegin_e);
          delegate*<void>* sourcePtr = (delegate*<void>*) DecodePointer(*__ponexitend_e);
          // Bytes in use between begin and end; since entries are 4 bytes, usedBytes >> 2 is the
          // entry count.
          int usedBytes = (int) ((byte *) sourcePtr - (byte *) destPtr);
          // Grows once the entry count reaches capacity. With capacity 32 and 32 entries, 31 < 32
          // holds and the block is reallocated. With 31 entries, 31 < 31 is false, and the new
          // entry takes the last free slot.
          if (*__pexit_list_size - 1 < (uint) (usedBytes >> 2)) {
            try {
              // Grows the byte size by its current value capped at 2048, and the capacity by its
              // current count capped at 512. Example: capacity 32 is 128 bytes, which becomes 256
              // bytes and capacity 64. At capacity 1000, 4000 bytes become 6048 and capacity
              // becomes 1512.
              uint currentBytes = *__pexit_list_size * 4;
              uint growBytes = currentBytes < 2048 ? currentBytes : 2048;
              IntPtr newSize = new IntPtr((int) (currentBytes + growBytes));
              IntPtr newBlock = Marshal.ReAllocHGlobal(new IntPtr((void*) destPtr), newSize);
              // The end pointer is rebuilt from usedBytes because ReAllocHGlobal may move the
              // block.
              sourcePtr = (delegate*<void>*) ((byte *) newBlock.ToPointer() + usedBytes);
              destPtr = (delegate*<void>*) newBlock.ToPointer();
              uint listSize = *__pexit_list_size;
              uint growEntries = 512 < listSize ? 512 : listSize;
              *__pexit_list_size = listSize + growEntries;
            } catch (OutOfMemoryException) {
              // Fallback when the larger reallocation fails. If this smaller one also fails, the
              // outer catch leaves registered null and the call returns -1 without changing the
              // stored pointers.
              IntPtr newSize = new IntPtr(*__pexit_list_size * 4 + 8);
              IntPtr newBlock = Marshal.ReAllocHGlobal(new IntPtr((void*) destPtr), newSize);
              sourcePtr = (delegate*<void>*) ((byte *) newBlock.ToPointer() + usedBytes);
              destPtr = (delegate*<void>*) newBlock.ToPointer();
              *__pexit_list_size += 4;
            }
          }

          *sourcePtr = func;
          // After the entry is written at the old end, end moves past it; both pointers are saved
          // encoded only after the write.
          sourcePtr++;
          registered = func;
          *__ponexitbegin_e = (delegate*<void>*) EncodePointer(destPtr);
          *__ponexitend_e = (delegate*<void>*) EncodePointer(sourcePtr);
        } catch (OutOfMemoryException) {
        }
      } finally {
        // Runs whether or not the append succeeded, releasing the lock taken by TryEnterLock.
        TryExitLock();
      }
    }

    return registered != null ? 0 : -1;
  }

  /// <summary>
  /// Creates the module exit list as 128 bytes, room for 32 entries of 4 bytes, with begin equal to
  /// end meaning empty. Returns 1 only when EnsureLock reported a lock, otherwise 0 with nothing
  /// allocated.
  /// </summary>
  [DebuggerStepThrough]
  [SecurityCritical]
  internal static unsafe int _initatexit_m() {
    int num = 0;
    if (EnsureLock()) {
      IntPtr intPtr = Marshal.AllocHGlobal(128);
      onExitBegin = (delegate*<void>*) EncodePointer(intPtr.ToPointer());
      onExitEnd = onExitBegin;
      exitListSize = 32;
      num = 1;
    }

    return num;
  }

  /// <summary>
  /// Same setup for the per-domain exit list, whose pointers and capacity live in the
  /// __*_app_domain fields.
  /// </summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe int _initatexit_app_domain() {
    if (EnsureLock()) {
      IntPtr intPtr = Marshal.AllocHGlobal(128);
      __onexitbegin_app_domain = (delegate*<void>*) EncodePointer(intPtr.ToPointer());
      __onexitend_app_domain = __onexitbegin_app_domain;
      __exit_list_size_app_domain = 32;
    }

    return 1;
  }

  /// <summary>
  /// The module that contains the ThisModule type; ResolveMethodPointer resolves tokens against it.
  /// </summary>
  [DebuggerStepThrough]
  internal static ModuleHandle GetThisModuleHandle() {
    return typeof(ThisModule).Module.ModuleHandle;
  }

  /// <summary>
  /// The incoming pointer value is read as a metadata method token. It is resolved in this module
  /// and returned as a callable function pointer.
  /// </summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static unsafe delegate*<void *> ResolveMethodPointer(delegate*<void *> methodToken) {
    IntPtr functionPointer = GetThisModuleHandle().ResolveMethodHandle((int) (void *) methodToken).GetFunctionPointer();
    return (delegate*<void *>) functionPointer.ToPointer();
  }

  /// <summary>
  /// Runs one storage operation on the OBJECT helper, chosen by function code. The codes are: 1
  /// add, 2 delete, 3 update, 4 and 5 read first equal or not-less, 6 next equal, 7 next, 8 close,
  /// 9 partial read, 10 and 11 save and restore position, 12 delete current. Codes 24 and 25 repeat
  /// 4 and 5 with the last argument false. Any other code throws ArgumentOutOfRangeException.
  /// </summary>
  internal static unsafe int object_io(int fun, int key_id, void * pKey, objint_rec_s * pRecord) {
    // isam_fil is set to this table's number before every dispatch, including for codes that then
    // throw.
    isam_fil = 50;
    switch (fun) {
      case 1: {
        return SqlLegacyWrapper.OBJECTHelper.Add(pRecord);
      }

      case 2: {
        return SqlLegacyWrapper.OBJECTHelper.Delete(pRecord);
      }

      case 3: {
        return SqlLegacyWrapper.OBJECTHelper.Update(pRecord);
      }

      case 4: {
        return SqlLegacyWrapper.OBJECTHelper.ReadFirstEqual(key_id, pKey, pRecord, true);
      }

      case 5: {
        return SqlLegacyWrapper.OBJECTHelper.ReadFirstNotLess(key_id, pKey, pRecord, true);
      }

      case 6: {
        return SqlLegacyWrapper.OBJECTHelper.ReadNextEqual(key_id, pKey, pRecord);
      }

      case 7: {
        return SqlLegacyWrapper.OBJECTHelper.ReadNext(key_id, pRecord);
      }

      case 8: {
        return SqlLegacyWrapper.OBJECTHelper.Close();
      }

      case 9: {
        return SqlLegacyWrapper.OBJECTHelper.ReadFirstPartial(key_id, pKey, pRecord, false);
      }

      case 10: {
        return SqlLegacyWrapper.OBJECTHelper.SavePosition();
      }

      case 11: {
        return SqlLegacyWrapper.OBJECTHelper.RestorePosition(key_id);
      }

      case 12: {
        return SqlLegacyWrapper.OBJECTHelper.DeleteCurrent();
      }

      case 24: {
        return SqlLegacyWrapper.OBJECTHelper.ReadFirstEqual(key_id, pKey, pRecord, false);
      }

      case 25: {
        return SqlLegacyWrapper.OBJECTHelper.ReadFirstNotLess(key_id, pKey, pRecord, false);
      }
    }

    throw new ArgumentOutOfRangeException("fun");
  }

  /// <summary>
  /// Returns the object stored under *key in a dictionary attached to the current connection,
  /// creating the dictionary and the object on first use. All of it runs under Cache.ThreadLock, so
  /// two threads cannot both create the entry for one key.
  /// </summary>
  internal static unsafe object GetStaticKBData(int * key, Type dataType) {
    lock (Cache.ThreadLock) {
      Dictionary<int, object> currentConnectionData = (Dictionary<int, object>) GxConnectionProvider.GetCurrentConnectionData(Cache.CACHE_NAME_MANAGED);
      if (currentConnectionData == null) {
        currentConnectionData = new Dictionary<int, object>();
        GxConnectionProvider.SetCurrentConnectionData(Cache.CACHE_NAME_MANAGED, currentConnectionData);
      }

      // A zero key means the caller has no slot yet. Random keys are drawn until one is nonzero
      // and unused, and it is written back through key, so the next call with the same variable
      // reuses the entry. Example: *key 0, a draw of 0 is rejected, a draw of 12345 is free, and
      // *key becomes 12345.
      if (*key == 0) {
        Random random = new Random();
        int num;
        while (true) {
          num = *key;
          if (num != 0 && !currentConnectionData.ContainsKey(num)) {
            break;
          }

          *key = random.Next();
        }
      }

      object value = null;
      if (currentConnectionData.TryGetValue(*key, out value)) {
        return value;
      }

      // Only types with a public parameterless constructor can be created; other types throw
      // before anything is stored.
      ConstructorInfo constructor = dataType.GetConstructor(new Type[] { });
      if (constructor == null) {
        throw new InvalidOperationException("GetStaticKBData cannot be used with types with no default constructors.");
      }

      value = constructor.Invoke(null);
      currentConnectionData.Add(*key, value);
      return value;
    }
  }

  /// <summary>
  /// Same function codes as object_io, here on the OBJ_UPD helper, except that code 9 is not
  /// accepted and throws.
  /// </summary>
  internal static unsafe int obj_upd(int fun, int key_id, void * pKey, obj_upd_rec_s * pRecord) {
    isam_fil = 65;
    switch (fun) {
      case 1: {
        return SqlLegacyWrapper.OBJ_UPDHelper.Add(pRecord);
      }

      case 2: {
        return SqlLegacyWrapper.OBJ_UPDHelper.Delete(pRecord);
      }

      case 3: {
        return SqlLegacyWrapper.OBJ_UPDHelper.Update(pRecord);
      }

      case 4: {
        return SqlLegacyWrapper.OBJ_UPDHelper.ReadFirstEqual(key_id, pKey, pRecord, true);
      }

      case 5: {
        return SqlLegacyWrapper.OBJ_UPDHelper.ReadFirstNotLess(key_id, pKey, pRecord, true);
      }

      case 6: {
        return SqlLegacyWrapper.OBJ_UPDHelper.ReadNextEqual(key_id, pKey, pRecord);
      }

      case 7: {
        return SqlLegacyWrapper.OBJ_UPDHelper.ReadNext(key_id, pRecord);
      }

      case 8: {
        return SqlLegacyWrapper.OBJ_UPDHelper.Close();
      }

      case 10: {
        return SqlLegacyWrapper.OBJ_UPDHelper.SavePosition();
      }

      case 11: {
        return SqlLegacyWrapper.OBJ_UPDHelper.RestorePosition(key_id);
      }

      case 12: {
        return SqlLegacyWrapper.OBJ_UPDHelper.DeleteCurrent();
      }

      case 24: {
        return SqlLegacyWrapper.OBJ_UPDHelper.ReadFirstEqual(key_id, pKey, pRecord, false);
      }

      case 25: {
        return SqlLegacyWrapper.OBJ_UPDHelper.ReadFirstNotLess(key_id, pKey, pRecord, false);
      }
    }

    throw new ArgumentOutOfRangeException("fun");
  }

  /// <summary>
  /// Same codes as object_io, including 9, on the ATTRIBUTE helper; close (8) adds
  /// hint_load_attribute to the helper's result.
  /// </summary>
  internal static unsafe int attribute(int fun, int key_id, void * pKey, ATT_FLSTR * pRecord) {
    isam_fil = 36;
    switch (fun) {
      case 1: {
        return SqlLegacyWrapper.ATTRIBUTEHelper.Add(pRecord);
      }

      case 2: {
        return SqlLegacyWrapper.ATTRIBUTEHelper.Delete(pRecord);
      }

      case 3: {
        return SqlLegacyWrapper.ATTRIBUTEHelper.Update(pRecord);
      }

      case 4: {
        return SqlLegacyWrapper.ATTRIBUTEHelper.ReadFirstEqual(key_id, pKey, pRecord, true);
      }

      case 5: {
        return SqlLegacyWrapper.ATTRIBUTEHelper.ReadFirstNotLess(key_id, pKey, pRecord, true);
      }

      case 6: {
        return SqlLegacyWrapper.ATTRIBUTEHelper.ReadNextEqual(key_id, pKey, pRecord);
      }

      case 7: {
        return SqlLegacyWrapper.ATTRIBUTEHelper.ReadNext(key_id, pRecord);
      }

      case 8: {
        return SqlLegacyWrapper.ATTRIBUTEHelper.Close() + hint_load_attribute;
      }

      case 9: {
        return SqlLegacyWrapper.ATTRIBUTEHelper.ReadFirstPartial(key_id, pKey, pRecord, false);
      }

      case 10: {
        return SqlLegacyWrapper.ATTRIBUTEHelper.SavePosition();
      }

      case 11: {
        return SqlLegacyWrapper.ATTRIBUTEHelper.RestorePosition(key_id);
      }

      case 12: {
        return SqlLegacyWrapper.ATTRIBUTEHelper.DeleteCurrent();
      }

      case 24: {
        return SqlLegacyWrapper.ATTRIBUTEHelper.ReadFirstEqual(key_id, pKey, pRecord, false);
      }

      case 25: {
        return SqlLegacyWrapper.ATTRIBUTEHelper.ReadFirstNotLess(key_id, pKey, pRecord, false);
      }
    }

    throw new ArgumentOutOfRangeException("fun");
  }

  /// <summary>
  /// Attribute subtype questions are answered by AttSubtypeCache.
  /// </summary>
  internal static int att_class_sub_mdl(int model_id) {
    return AttSubtypeCache.att_class_sub_mdl(model_id);
  }

  internal static unsafe int get_class_subtype(int model_id, int attri, byte * attClass) {
    return AttSubtypeCache.get_class_subtype(model_id, attri, attClass);
  }

  internal static unsafe void all_subtypes(int model_id, lvector_s * atris, lvector_s * dom_atris) {
    AttSubtypeCache.all_subtypes(model_id, atris, dom_atris);
  }

  /// <summary>
  /// Hands the changed key record to CK_ATRI_Cache so its cached primary-key state follows the
  /// update.
  /// </summary>
  internal static unsafe void after_update_ck(CK_FLSTR * pRecord) {
    CK_ATRI_Cache.UpdateKeyIsPrimary(pRecord);
  }

  /// <summary>
  /// Key composition and table walks are served from CK_ATRI_Cache rather than by reading the ck
  /// tables here.
  /// </summary>
  internal static unsafe void all_cks(int model_id, int table_id, ck_comp_s * cks) {
    CK_ATRI_Cache.AllKeys(model_id, table_id, cks);
  }

  internal static unsafe void obt_key_comp(int model_id, int table_id, int ck_num, svector_s * atris_key) {
    CK_ATRI_Cache.ObtainKeyComposition(model_id, table_id, ck_num, atris_key);
  }

  internal static unsafe tbl_ck_s * load_next_tbl(int model_id, int tbl_id, int attri, tbl_ck_s * aux_tbl) {
    return CK_ATRI_Cache.LoadNextTable(model_id, tbl_id, attri, aux_tbl);
  }

  /// <summary>
  /// Empties CK_ATRI_Cache entirely.
  /// </summary>
  internal static void reset_tbl() {
    CK_ATRI_Cache.RemoveAll();
  }

  /// <summary>
  /// Same as all_atris_f with inferredOption fixed at 1.
  /// </summary>
  internal static unsafe int all_atris(int model_id, int table_id, lvector_s * atris) {
    return CacheTableAttributes.all_atris_f(model_id, table_id, atris, 1);
  }

  internal static unsafe int all_atris_f(int model_id, int table_id, lvector_s * atris, int inferredOption) {
    return CacheTableAttributes.all_atris_f(model_id, table_id, atris, inferredOption);
  }

  internal static void reset_tba_tbl() {
    CacheTableAttributes.reset_tba_tbl();
  }

  internal static void remove_all_tba(int mdl, int tbl) {
    CacheTableAttributes.remove_all_tba(mdl, tbl);
  }

  internal static void remove_tbl_att(int mdl, int tbl, int att) {
    CacheTableAttributes.remove_tbl_att(mdl, tbl, att);
  }

  internal static void insert_tbl_att(int mdl, int tbl, int att) {
    CacheTableAttributes.remove_all_tba(mdl, tbl);
  }

  /// <summary>
  /// Memoizing front for tbl_atri, limited to key 1 equal reads. Fun 4 returns the first record for
  /// the (attriId, tableId) pair, fun 6 the record after the table named in pRecord-&gt;table_id,
  /// and fun 8 empties the whole cache. Records for a pair are read once through tbl_atri and kept
  /// until fun 8. Returns 0 with pRecord filled, or 3 when past the end.
  /// </summary>
  internal static unsafe int ReadTableAttributeCached(int fun, int key_id, TBA_ATTRI_s * pKey, TBATT_FLSTR * pRecord) {
    if (fun == 8) {
      TBL_ATRI_Cache.Cache().Clear();
      return 0;
    }

    // Only codes 4, 6 and 8 are served; key 1 and a key with both ids nonzero are required, and
    // anything else throws.
    if (fun != 4 && fun != 6) {
      throw new ArgumentException("tbl_atri_cached: Invalid fun");
    }
    if (key_id != 1) {
      throw new ArgumentException("tbl_atri_cached: Invalid key_id");
    }
    if (pKey == null || pKey->attriId == 0 || pKey->tableId == 0) {
      throw new ArgumentException("tbl_atri_cached: Invalid pKey");
    }

    int attriId = pKey->attriId;
    int tableId = pKey->tableId;
    // Read before any tbl_atri call below, because that scan uses pRecord as its buffer and
    // overwrites it.
    int lastTableId = pRecord->table_id;
    Dictionary<int, List<TBA_REC_Holder>> tBAs = null;
    if (!TBL_ATRI_Cache.Cache().TryGetValue(attriId, out tBAs)) {
      tBAs = new Dictionary<int, List<TBA_REC_Holder>>();
      TBL_ATRI_Cache.Cache()[attriId] = tBAs;
    }
    List<TBA_REC_Holder> tBARecHolders = null;
    int position = 0;
    // On a miss, the list is built with a full 4-then-6 scan; status 0 means a record was read,
    // and any other value ends the scan. An empty result is cached too, so later calls for that
    // pair return 3 without reading again.
    if (!tBAs.TryGetValue(tableId, out tBARecHolders)) {
      // A miss with fun 6 throws, since next-equal needs the list that fun 4 loads.
      if (fun != 4) {
        throw new InvalidOperationException("tbl_atri_cached: NXTEQ not valid in this context, REDFEQ should have been called previously.");
      }
      tBARecHolders = new List<TBA_REC_Holder>();
      int status = tbl_atri(4, 1, pKey, pRecord);
      while (status == 0) {
        TBA_REC_Holder tBARecHolder = new TBA_REC_Holder();
        tBARecHolder.ReadFrom(pRecord);
        tBARecHolders.Add(tBARecHolder);
        status = tbl_atri(6, 1, pKey, pRecord);
      }
      tBAs[tableId] = tBARecHolders;
    } else if (fun == 6) {
      // Fun 6 finds the previous answer by its table_id and returns the entry after the first
      // match. Example: cached tables 10, 20, 30 and table_id 20 give index 1 and position 2, so
      // table 30 is returned. Calling again with 30 gives position 3 and the result 3.
      if (lastTableId == 0) {
        throw new ArgumentException("tbl_atri_cached: NXTEQ must be called with the last table returned as table_id of TBA_REC.");
      }
      int lastIndex = tBARecHolders.FindIndex(holder => holder.table_id == lastTableId);
      if (lastIndex < 0) {
        throw new ArgumentException("tbl_atri_cached: Last table returned as table_id of TBA_REC is not valid in call with NXTEQ.");
      }
      position = lastIndex + 1;
    }

    if (position >= tBARecHolders.Count) {
      return 3;
    }
    // The key ids are written into the record first, then the cached record's fields are copied
    // into pRecord.
    pRecord->attri_id = attriId;
    pRecord->tba_table_id = tableId;
    tBARecHolders[position].WriteTo(pRecord);
    return 0;
  }

  internal static unsafe int tbl_atri_cached(int fun, int key_id, TBA_ATTRI_s * pKey, TBATT_FLSTR * pRecord) {
    return ReadTableAttributeCached(fun, key_id, pKey, pRecord);
  }

  /// <summary>
  /// Memoizing front for obj_info with the same rules as ReadTableAttributeCached, keyed by
  /// obj_class and then obj_id. The key's obj_class2 must be 999. An obj_id of 0 returns 3 at once,
  /// without touching the cache.
  /// </summary>
  internal static unsafe int ReadObjectInfoCached(int fun, int key_id, oinf_attk * pKey, oinf_rec * pRecord) {
    if (fun == 8) {
      OBJ_INFO_Cache.Cache().Clear();
      return 0;
    }

    if (fun != 4 && fun != 6) {
      throw new ArgumentException("obj_info_cached: Invalid fun");
    }
    if (key_id != 1) {
      throw new ArgumentException("obj_info_cached: Invalid key_id");
    }
    if (pKey == null || pKey->obj_class == 0 || pKey->obj_class2 != 999) {
      throw new ArgumentException("obj_info_cached: Invalid pKey");
    }

    int objId = pKey->obj_id;
    if (objId == 0) {
      return 3;
    }
    int objClass = pKey->obj_class;
    // For fun 6, the previous answer's obj_id is taken from the has_sap_online field of pRecord.
    // It is read before obj_info can overwrite the record.
    int lastObjId = pRecord->has_sap_online;
    Dictionary<int, List<OINF_REC_Holder>> oINFRECHolders = null;
    if (!OBJ_INFO_Cache.Cache().TryGetValue(objClass, out oINFRECHolders)) {
      oINFRECHolders = new Dictionary<int, List<OINF_REC_Holder>>();
      OBJ_INFO_Cache.Cache()[objClass] = oINFRECHolders;
    }
    List<OINF_REC_Holder> records = null;
    int position = 0;
    if (!oINFRECHolders.TryGetValue(objId, out records)) {
      if (fun != 4) {
        throw new InvalidOperationException("obj_info_cached: NXTEQ not valid in this context, REDFEQ should have been called previously.");
      }
      records = new List<OINF_REC_Holder>();
      int status = obj_info(4, 1, pKey, pRecord);
      while (status == 0) {
        OINF_REC_Holder oINFRECHolder = new OINF_REC_Holder();
        oINFRECHolder.ReadFrom(pRecord);
        records.Add(oINFRECHolder);
        status = obj_info(6, 1, pKey, pRecord);
      }
      oINFRECHolders[objId] = records;
    } else if (fun == 6) {
      if (lastObjId == 0) {
        throw new ArgumentException("obj_info_cached: NXTEQ must be called with the last object returned as obj_id of OINF_REC.");
      }
      // Example: cached entries with obj_id 5, 8 and 9 and a previous value of 8 give position 2,
      // returning the entry with 9.
      int lastIndex = records.FindIndex(holder => holder.obj_id == lastObjId);
      if (lastIndex < 0) {
        throw new ArgumentException("obj_info_cached: Last object returned as obj_id of OINF_REC is not valid in call with NXTEQ.");
      }
      position = lastIndex + 1;
    }

    if (position >= records.Count) {
      return 3;
    }
    // The key fields, with obj_class2 fixed at 999, are written before the cached fields are
    // copied in.
    pRecord->obj_class = objClass;
    pRecord->obj_class2 = 999;
    pRecord->obj_id = objId;
    records[position].WriteTo(pRecord);
    return 0;
  }

  internal static unsafe int obj_info_cached(int fun, int key_id, oinf_attk * pKey, oinf_rec * pRecord) {
    return ReadObjectInfoCached(fun, key_id, pKey, pRecord);
  }

  /// <summary>
  /// Codes as in obj_upd, with no code 9, on the OBJ_INFO helper; ReadObjectInfoCached calls it
  /// with 4 and 6 to fill its cache.
  /// </summary>
  internal static unsafe int obj_info(int fun, int key_id, void * pKey, oinf_rec * pRecord) {
    isam_fil = 60;
    switch (fun) {
      case 1: {
        return SqlLegacyWrapper.OBJ_INFOHelper.Add(pRecord);
      }

      case 2: {
        return SqlLegacyWrapper.OBJ_INFOHelper.Delete(pRecord);
      }

      case 3: {
        return SqlLegacyWrapper.OBJ_INFOHelper.Update(pRecord);
      }

      case 4: {
        return SqlLegacyWrapper.OBJ_INFOHelper.ReadFirstEqual(key_id, pKey, pRecord, true);
      }

      case 5: {
        return SqlLegacyWrapper.OBJ_INFOHelper.ReadFirstNotLess(key_id, pKey, pRecord, true);
      }

      case 6: {
        return SqlLegacyWrapper.OBJ_INFOHelper.ReadNextEqual(key_id, pKey, pRecord);
      }

      case 7: {
        return SqlLegacyWrapper.OBJ_INFOHelper.ReadNext(key_id, pRecord);
      }

      case 8: {
        return SqlLegacyWrapper.OBJ_INFOHelper.Close();
      }

      case 10: {
        return SqlLegacyWrapper.OBJ_INFOHelper.SavePosition();
      }

      case 11: {
        return SqlLegacyWrapper.OBJ_INFOHelper.RestorePosition(key_id);
      }

      case 12: {
        return SqlLegacyWrapper.OBJ_INFOHelper.DeleteCurrent();
      }

      case 24: {
        return SqlLegacyWrapper.OBJ_INFOHelper.ReadFirstEqual(key_id, pKey, pRecord, false);
      }

      case 25: {
        return SqlLegacyWrapper.OBJ_INFOHelper.ReadFirstNotLess(key_id, pKey, pRecord, false);
      }
    }

    throw new ArgumentOutOfRangeException("fun");
  }

  /// <summary>
  /// Codes as in obj_upd, on the CK_ATRI helper; close adds hint_load_ck_atri to the helper's
  /// result.
  /// </summary>
  internal static unsafe int ck_atri(int fun, int key_id, void * pKey, CKATT_FLSTR * pRecord) {
    isam_fil = 46;
    switch (fun) {
      case 1: {
        return SqlLegacyWrapper.CK_ATRIHelper.Add(pRecord);
      }

      case 2: {
        return SqlLegacyWrapper.CK_ATRIHelper.Delete(pRecord);
      }

      case 3: {
        return SqlLegacyWrapper.CK_ATRIHelper.Update(pRecord);
      }

      case 4: {
        return SqlLegacyWrapper.CK_ATRIHelper.ReadFirstEqual(key_id, pKey, pRecord, true);
      }

      case 5: {
        return SqlLegacyWrapper.CK_ATRIHelper.ReadFirstNotLess(key_id, pKey, pRecord, true);
      }

      case 6: {
        return SqlLegacyWrapper.CK_ATRIHelper.ReadNextEqual(key_id, pKey, pRecord);
      }

      case 7: {
        return SqlLegacyWrapper.CK_ATRIHelper.ReadNext(key_id, pRecord);
      }

      case 8: {
        return SqlLegacyWrapper.CK_ATRIHelper.Close() + hint_load_ck_atri;
      }

      case 10: {
        return SqlLegacyWrapper.CK_ATRIHelper.SavePosition();
      }

      case 11: {
        return SqlLegacyWrapper.CK_ATRIHelper.RestorePosition(key_id);
      }

      case 12: {
        return SqlLegacyWrapper.CK_ATRIHelper.DeleteCurrent();
      }

      case 24: {
        return SqlLegacyWrapper.CK_ATRIHelper.ReadFirstEqual(key_id, pKey, pRecord, false);
      }

      case 25: {
        return SqlLegacyWrapper.CK_ATRIHelper.ReadFirstNotLess(key_id, pKey, pRecord, false);
      }
    }

    throw new ArgumentOutOfRangeException("fun");
  }

  /// <summary>
  /// Codes as in obj_upd with a typed primary key, on the CK helper; close adds hint_load_ck.
  /// </summary>
  internal static unsafe int ck(int fun, int key_id, CK_PRIMARY_KEY_s * pKey, CK_FLSTR * pRecord) {
    isam_fil = 63;
    switch (fun) {
      case 1: {
        return SqlLegacyWrapper.CKHelper.Add(pRecord);
      }

      case 2: {
        return SqlLegacyWrapper.CKHelper.Delete(pRecord);
      }

      case 3: {
        return SqlLegacyWrapper.CKHelper.Update(pRecord);
      }

      case 4: {
        return SqlLegacyWrapper.CKHelper.ReadFirstEqual(key_id, pKey, pRecord, true);
      }

      case 5: {
        return SqlLegacyWrapper.CKHelper.ReadFirstNotLess(key_id, pKey, pRecord, true);
      }

      case 6: {
        return SqlLegacyWrapper.CKHelper.ReadNextEqual(key_id, pKey, pRecord);
      }

      case 7: {
        return SqlLegacyWrapper.CKHelper.ReadNext(key_id, pRecord);
      }

      case 8: {
        return SqlLegacyWrapper.CKHelper.Close() + hint_load_ck;
      }

      case 10: {
        return SqlLegacyWrapper.CKHelper.SavePosition();
      }

      case 11: {
        return SqlLegacyWrapper.CKHelper.RestorePosition(key_id);
      }

      case 12: {
        return SqlLegacyWrapper.CKHelper.DeleteCurrent();
      }

      case 24: {
        return SqlLegacyWrapper.CKHelper.ReadFirstEqual(key_id, pKey, pRecord, false);
      }

      case 25: {
        return SqlLegacyWrapper.CKHelper.ReadFirstNotLess(key_id, pKey, pRecord, false);
      }
    }

    throw new ArgumentOutOfRangeException("fun");
  }

  /// <summary>
  /// Codes as in obj_upd, on the TBL_ATRI helper; close adds hint_load_tbl_atri.
  /// ReadTableAttributeCached drives it with codes 4 and 6.
  /// </summary>
  internal static unsafe int tbl_atri(int fun, int key_id, void * pKey, TBATT_FLSTR * pRecord) {
    isam_fil = 42;
    switch (fun) {
      case 1: {
        return SqlLegacyWrapper.TBL_ATRIHelper.Add(pRecord);
      }

      case 2: {
        return SqlLegacyWrapper.TBL_ATRIHelper.Delete(pRecord);
      }

      case 3: {
        return SqlLegacyWrapper.TBL_ATRIHelper.Update(pRecord);
      }

      case 4: {
        return SqlLegacyWrapper.TBL_ATRIHelper.ReadFirstEqual(key_id, pKey, pRecord, true);
      }

      case 5: {
        return SqlLegacyWrapper.TBL_ATRIHelper.ReadFirstNotLess(key_id, pKey, pRecord, true);
      }

      case 6: {
        return SqlLegacyWrapper.TBL_ATRIHelper.ReadNextEqual(key_id, pKey, pRecord);
      }

      case 7: {
        return SqlLegacyWrapper.TBL_ATRIHelper.ReadNext(key_id, pRecord);
      }

      case 8: {
        return SqlLegacyWrapper.TBL_ATRIHelper.Close() + hint_load_tbl_atri;
      }

      case 10: {
        return SqlLegacyWrapper.TBL_ATRIHelper.SavePosition();
      }

      case 11: {
        return SqlLegacyWrapper.TBL_ATRIHelper.RestorePosition(key_id);
      }

      case 12: {
        return SqlLegacyWrapper.TBL_ATRIHelper.DeleteCurrent();
      }

      case 24: {
        return SqlLegacyWrapper.TBL_ATRIHelper.ReadFirstEqual(key_id, pKey, pRecord, false);
      }

      case 25: {
        return SqlLegacyWrapper.TBL_ATRIHelper.ReadFirstNotLess(key_id, pKey, pRecord, false);
      }
    }

    throw new ArgumentOutOfRangeException("fun");
  }

  /// <summary>
  /// Looks up the header strings and binds them into the name, folder and description terms, in
  /// that order. Returns 0 at the first failure, and terms bound before it stay bound.
  /// </summary>
  internal static unsafe int i_objheader(int model_id, int obj_class, int obj_id, t_reftype * p_name, t_reftype * p_folder, t_reftype * p_desc, t_reftype * p_data) {
    string name = null;
    string objFolder = null;
    string objTypeDesc = null;
    if (ObjectInfo.i_objheader(model_id, obj_class, obj_id, ref name, ref objFolder, ref objTypeDesc) == 0) {
      return 0;
    }
    if (puttxt_d(name, p_name) == 0) {
      return 0;
    }
    if (puttxt_d(objFolder, p_folder) == 0) {
      return 0;
    }
    return (puttxt_d(objTypeDesc, p_desc) != 0) ? 1 : 0;
  }

  internal static unsafe int i_obj_name(int model_id, int obj_class, int obj_id, t_reftype * p_name) {
    string objName = null;
    if (ObjectInfo.i_obj_name(model_id, obj_class, obj_id, ref objName) == 0) {
      return 0;
    }
    return (puttxt_d(objName, p_name) != 0) ? 1 : 0;
  }

  /// <summary>
  /// Returns the lookup's own result only when binding the module text succeeds, otherwise 0.
  /// </summary>
  internal static unsafe int i_obj_module(int model_id, int obj_class, int obj_id, t_reftype * p_module) {
    string objModule = null;
    int result = ObjectInfo.i_obj_module(model_id, obj_class, obj_id, ref objModule);
    return (puttxt_d(objModule, p_module) != 0) ? result : 0;
  }

  /// <summary>
  /// Same rule as i_obj_module, for the model's default module.
  /// </summary>
  internal static unsafe int i_default_module(int model_id, t_reftype * p_module) {
    string defaultModule = null;
    int result = ObjectInfo.i_default_module(model_id, ref defaultModule);
    return (puttxt_d(defaultModule, p_module) != 0) ? result : 0;
  }

  /// <summary>
  /// Writes the resolved id into *real_obj_id and binds the GUID text; returns 1 whether or not the
  /// binding succeeds.
  /// </summary>
  internal static unsafe int i_objclassid_guidid(int obj_class, int obj_id, t_reftype * p_obj_class_guid, int * real_obj_id) {
    string strGuid = null;
    *real_obj_id = ObjectInfo.i_objclassid_guidid(obj_class, obj_id, ref strGuid);
    puttxt_d(strGuid, p_obj_class_guid);
    return 1;
  }

  /// <summary>
  /// Binds the GUID first and then the category; a failure at either step returns 0.
  /// </summary>
  internal static unsafe int i_obj_guid(int model_id, int obj_class, int obj_id, t_reftype * p_guid, t_reftype * p_idx_category) {
    string strGuid = null;
    string strCategory = null;
    if (ObjectInfo.i_obj_guid(model_id, obj_class, obj_id, ref strGuid, ref strCategory) == 0) {
      return 0;
    }
    if (puttxt_d(strGuid, p_guid) == 0) {
      return 0;
    }
    return (puttxt_d(strCategory, p_idx_category) != 0) ? 1 : 0;
  }

  /// <summary>
  /// *objClass is written only when an object was found, that is, when the returned id is nonzero.
  /// </summary>
  internal static unsafe int i_obj_id_by_guid(int modelId, sbyte * objGuid, int * objClass) {
    int foundClass = 0;
    int objId = ObjectInfo.i_obj_id_by_guid(modelId, new string(objGuid), ref foundClass);
    if (objId != 0) {
      *objClass = foundClass;
    }
    return objId;
  }

  internal static unsafe int getobj_id(int model_id, sbyte * name, int obj_class) {
    string typeName = new string(name);
    return ObjectInfo.i_obj_id(model_id, obj_class, typeName);
  }

  /// <summary>
  /// Existence comes from the header lookup's result; the fetched strings are discarded.
  /// </summary>
  internal static int obj_exist(int model_id, int obj_class, int obj_id) {
    string objName = null;
    string objFolder = null;
    string objTypeDesc = null;
    return ObjectInfo.i_objheader(model_id, obj_class, obj_id, ref objName, ref objFolder, ref objTypeDesc);
  }

  /// <summary>
  /// *maxlen always receives the lookup value, and the result is 1.
  /// </summary>
  internal static unsafe int i_attri_name_maxlen(int model_id, int * maxlen) {
    *maxlen = AttributeInfo.i_attri_name_maxlen(model_id);
    return 1;
  }

  /// <summary>
  /// Copies the hash text into hash up to and including its terminating zero. The copy is driven
  /// only by that zero, so hash must have room for the whole converted text.
  /// </summary>
  internal static unsafe int i_get_hash(sbyte * term, sbyte * hash) {
    using (String2Char converter = new String2Char(ObjectInfo.GetHash(new string(term)))) {
      sbyte * source = converter;
      sbyte character;
      do {
        character = *source++;
        *hash++ = character;
      } while (character != 0);
    }

    return 1;
  }

  /// <summary>
  /// Same zero-terminated copy, for the hash of a file's contents named by filename.
  /// </summary>
  internal static unsafe int i_get_file_hash(sbyte * filename, sbyte * hash) {
    using (String2Char converter = new String2Char(ObjectInfo.GetFileHash(new string(filename)))) {
      sbyte * source = converter;
      sbyte character;
      do {
        character = *source++;
        *hash++ = character;
      } while (character != 0);
    }

    return 1;
  }

  /// <summary>
  /// Writes a temporary file name into filename, with the same zero-terminated copy.
  /// </summary>
  internal static unsafe int i_get_tempfilename(sbyte * filename) {
    using (String2Char converter = new String2Char(ObjectInfo.GetTempFilename())) {
      sbyte * source = converter;
      sbyte character;
      do {
        character = *source++;
        *filename++ = character;
      } while (character != 0);
    }

    return 1;
  }

  internal static unsafe int i_get_usercontrols_filename(int modelId, sbyte * filename) {
    string userControlsFilename = ModelInfo.GetUserControlsFilename(modelId);
    // Returns 0 without touching filename when the model has no user-controls file name.
    if (userControlsFilename == null) {
      return 0;
    }
    using (String2Char converter = new String2Char(userControlsFilename)) {
      sbyte * source = converter;
      sbyte character;
      do {
        character = *source++;
        *filename++ = character;
      } while (character != 0);
    }

    return 1;
  }

  internal static int i_get_domain(int model_id, int attid) {
    return AttributeInfo.GetAttributeDomain(model_id, attid);
  }

  /// <summary>
  /// DateTime.MinValue maps to date0. Local times are converted to UTC first, while Utc and
  /// Unspecified values are used as they are. Example: 10:00 Local on a machine at UTC+2 yields
  /// 08:00 in the GXDATE.
  /// </summary>
  internal static GXDATE gxdate_from_DateTime(DateTime dateTime) {
    if (dateTime == DateTime.MinValue) {
      return date0;
    }

    DateTime utc;
    if (dateTime.Kind == DateTimeKind.Local) {
      utc = dateTime.ToUniversalTime();
    }
    else {
      utc = dateTime;
    }
    DateTime dateTime1 = utc;
    return get_gxdate(dateTime1.Year, dateTime1.Month, dateTime1.Day, dateTime1.Hour, dateTime1.Minute, dateTime1.Second);
  }

  /// <summary>
  /// Marks the value as UTC without shifting it, so gxdate_from_DateTime will not convert it again.
  /// SqlDateTime.MinValue, the smallest SQL date, maps to date0 as DateTime.MinValue does.
  /// </summary>
  internal static GXDATE gxdate_from_SqlDateTime(DateTime dateTime) {
    DateTime dateTime1 = DateTime.SpecifyKind(dateTime, DateTimeKind.Utc);
    SqlDateTime minValue = SqlDateTime.MinValue;
    if (dateTime1 == minValue.Value) {
      return date0;
    }
    else {
      return Module1.gxdate_from_DateTime(dateTime1);
    }
  }

  /// <summary>
  /// Raises the debugger busy flag around the daemon request and lowers it once the next task is
  /// known.
  /// </summary>
  internal static int i_daemon_te(int cmd, int cmd_parms) {
    debugger_busy_flag(1);
    int nextTask = WinteDaemon.GetNextTask(cmd, cmd_parms);
    debugger_busy_flag(0);
    return nextTask;
  }

  /// <summary>
  /// Resets native model state for nWorkModel in a fixed order: source cleanup, model init, XML
  /// file close, model reset, INI caches, model info load and spec model. Models and platform are
  /// then set both before and after AssertModelInfo asserts the properties model. Returns 1.
  /// </summary>
  internal static unsafe int i_assert_model_info(int nPropertiesModel, int nWorkModel, int nDesignModel, int nIsReorg) {
    CleanUpSource();
    win_init_de(nWorkModel);
    i_close_xml_file();
    ResetModel();
    clearIniCaches();
    mdl_info(nWorkModel);
    SetSpecModel(nWorkModel);
    SetModelsAndPlatform(nWorkModel, nDesignModel, nPropertiesModel, nIsReorg);
    AssertModelInfo(nPropertiesModel);
    SetModelsAndPlatform(nWorkModel, nDesignModel, nPropertiesModel, nIsReorg);
    ClearTranslateExceptionsCache();
    return 1;
  }

  internal static unsafe int i_set_specifier_output_file(sbyte * sOutputFile) {
    set_specifier_output_file(sOutputFile);
    return 1;
  }

  /// <summary>
  /// sFiles is turned into a managed string before being forwarded with the other result values.
  /// </summary>
  internal static unsafe int i_daemon_obj_spec(Int16 gen_id, int model_id, int obj_class, int obj_id, Int16 result_cod, Int16 result_flags, sbyte * sFiles) {
    WinteDaemon.ObjectSpec(gen_id, model_id, obj_class, obj_id, result_cod, result_flags, new string(sFiles));
    return 1;
  }

  /// <summary>
  /// Returns 0, leaving sLTbls untouched, when no tables are reported; otherwise copies the text
  /// through its zero, as i_get_hash does.
  /// </summary>
  internal static unsafe int i_get_dyntrn_tables_referenced_by(int model_id, sbyte * sLAtts, sbyte * sLTbls) {
    string tablesReferencedBy = ObjectInfo.GetDynTrnTablesReferencedBy(model_id, new string(sLAtts));
    if (tablesReferencedBy == null) {
      return 0;
    }
    using (String2Char converter = new String2Char(tablesReferencedBy)) {
      sbyte * source = converter;
      sbyte character;
      do {
        character = *source++;
        *sLTbls++ = character;
      } while (character != 0);
    }

    return 1;
  }

  /// <summary>
  /// Ground facts are passed to WinteDaemon as managed text; the global assert, call, abolish and
  /// dump entry points below share that store.
  /// </summary>
  internal static unsafe int i_daemon_global_assert_ground_te(sbyte * fact) {
    WinteDaemon.GlobalAssertGround(new string(fact));
    return 1;
  }

  /// <summary>
  /// Maps the boolean outcome to 1 or 0.
  /// </summary>
  internal static unsafe int i_daemon_global_call_ground_te(sbyte * fact) {
    return WinteDaemon.GlobalCallGround(new string(fact)) ? 1 : 0;
  }

  internal static int i_daemon_global_abolish_ground_te(int dummy) {
    WinteDaemon.GlobalAbolishGround();
    return 1;
  }

  internal static int i_daemon_global_dump_to_local_ground_te(int dummy) {
    WinteDaemon.GlobalDumpToLocalGround();
    return 1;
  }

  /// <summary>
  /// On success fills two caller buffers: the statement, and separately the SQL options text
  /// returned through the ref argument. Returns 0 without writing either when no statement is
  /// produced.
  /// </summary>
  internal static unsafe int i_gen_dynservice_select_te(int modelId, sbyte * lParms, sbyte * dynServiceStmt, sbyte * nSQLOptions) {
    string sqlOptions = null;
    string text = DynServiceHelper.GenDynServiceQuery(modelId, new string(lParms), ref sqlOptions);
    if (text == null) {
      return 0;
    }
    using (String2Char converter = new String2Char(text)) {
      sbyte * source = converter;
      sbyte character;
      do {
        character = *source++;
        *dynServiceStmt++ = character;
      } while (character != 0);
    }
    using (String2Char converter2 = new String2Char(sqlOptions)) {
      sbyte * source2 = converter2;
      sbyte character2;
      do {
        character2 = *source2++;
        *nSQLOptions++ = character2;
      } while (character2 != 0);
    }

    return 1;
  }

  /// <summary>
  /// Returns 0 and leaves value untouched when the property is not found; otherwise copies it
  /// through its zero.
  /// </summary>
  internal static unsafe int i_get_dynservice_property_te(int modelId, sbyte * connId, sbyte * prop, sbyte * value) {
    string dynServiceProperty = DynServiceHelper.GetDynServiceProperty(modelId, new string(connId), new string(prop));
    if (dynServiceProperty == null) {
      return 0;
    }
    using (String2Char converter = new String2Char(dynServiceProperty)) {
      sbyte * source = converter;
      sbyte character;
      do {
        character = *source++;
        *value++ = character;
      } while (character != 0);
    }

    return 1;
  }

  internal static int i_is_object_called(int modelId, int objClass, int objId, int isTextUI) {
    return ObjectInfo.i_is_object_called(modelId, objClass, objId, isTextUI);
  }

  /// <summary>
  /// Reads the int at byte offset 8 of the class 7 record returned by objcl_info; 0 when that
  /// record is missing.
  /// </summary>
  internal static unsafe int i_get_last_table_id(int model_id) {
    ocls_rec* classInfo = objcl_info(model_id, 7);
    if (classInfo != null) {
      return *(int *)((byte *) classInfo + 8);
    }
    return 0;
  }

  /// <summary>
  /// *pDomId receives the attribute's domain in every case, and the result tells whether that
  /// domain is enumerated.
  /// </summary>
  internal static unsafe int i_isEnumerated(int model_id, int attid, int * pDomId) {
    int attributeDomain = AttributeInfo.GetAttributeDomain(model_id, attid);
    *pDomId = attributeDomain;
    return DomainInfo.IsEnumerated(model_id, attributeDomain);
  }

  internal static int i_isEnumeratedDomain(int model_id, int domid) {
    return DomainInfo.IsEnumerated(model_id, domid);
  }

  /// <summary>
  /// Asks for enum values starting at seqNbr, with a limit of half the buffer length (bufLen 200
  /// gives 100). The text is copied only when the returned number is at least seqNbr; the number
  /// goes back to the caller either way.
  /// </summary>
  internal static unsafe int EnumValueList(int model_id, int DomId, int seqNbr, sbyte * psValList, int bufLen) {
    string output = null;
    int enumInfo = DomainInfo.GetEnumInfo(model_id, DomId, seqNbr, bufLen >> 1, ref output);
    if (enumInfo >= seqNbr) {
      Module1.StrNCpy(psValList, output, (uint) bufLen);
    }
    return enumInfo;
  }

  /// <summary>
  /// A null result is copied as an empty string by StrNCpy.
  /// </summary>
  internal static unsafe void get_attri_info(int nModel, int nAttId, sbyte * output, int buflen) {
    string result = null;
    AttributeInfo.i_get_attri_info(nModel, nAttId, ref result);
    Module1.StrNCpy(output, result, (uint) buflen);
  }

  /// <summary>
  /// Makes this object's navigation key current and creates its string builder if absent.
  /// print_nav_string and print_nav_string_n append to it until save_close_nav_string saves and
  /// discards it.
  /// </summary>
  internal static void create_select_nav_string(int modelId, int objClass, int objId, int generator, int navIndex) {
    ObjectInfo.CurrentNavKey = ObjectInfo.NavStringKey(modelId, objClass, objId, generator, navIndex);
    if (!StringBuilderManager.Has(ObjectInfo.CurrentNavKey)) {
      StringBuilderManager.Create(ObjectInfo.CurrentNavKey);
    }
  }

  /// <summary>
  /// Does nothing when no key is current. Otherwise it saves, deletes the builder and clears the
  /// key, so later prints are ignored.
  /// </summary>
  internal static void save_close_nav_string() {
    if (ObjectInfo.CurrentNavKey != null) {
      ObjectInfo.SaveNavigation(ObjectInfo.CurrentNavKey);
      StringBuilderManager.Delete(ObjectInfo.CurrentNavKey);
      ObjectInfo.CurrentNavKey = null;
    }
  }

  /// <summary>
  /// Takes exactly count bytes from str, so zero bytes inside that range are kept; with no current
  /// key the text is dropped.
  /// </summary>
  internal static unsafe void print_nav_string_n(sbyte * str, int count) {
    if (ObjectInfo.CurrentNavKey != null) {
      StringBuilderManager.Append(ObjectInfo.CurrentNavKey, new string(str, 0, count));
    }
  }

  internal static unsafe void print_nav_string(sbyte * str) {
    if (ObjectInfo.CurrentNavKey != null) {
      StringBuilderManager.Append(ObjectInfo.CurrentNavKey, new string(str));
    }
  }

  internal static unsafe int c_feature_flag(sbyte * sFlag) {
    return ModelInfo.FeatureFlag(new string(sFlag));
  }

  /// <summary>
  /// strcpy_s is told the target holds 512 bytes, so version must point to a buffer at least that
  /// large.
  /// </summary>
  internal static unsafe int get_product_version(sbyte * version) {
    using (String2Char converter = new String2Char(ProductVersionInfo.i_product_version())) {
      strcpy_s(version, 512, (sbyte *) converter);
    }

    return 1;
  }

  /// <summary>
  /// Same 512-byte contract as get_product_version.
  /// </summary>
  internal static unsafe int get_product_revision(sbyte * revision) {
    using (String2Char converter = new String2Char(ProductVersionInfo.i_product_revision())) {
      strcpy_s(revision, 512, (sbyte *) converter);
    }

    return 1;
  }

  /// <summary>
  /// finit and fend start and end a generation run on the shared GenerationServices.Service.
  /// </summary>
  internal static unsafe void finit(sbyte * fn) {
    GenerationServices.Service.StartGeneration(new string(fn));
  }

  internal static void fend() {
    GenerationServices.Service.EndGeneration();
  }

  /// <summary>
  /// Closes specFile and ends the specification only when a file is open, then clears the field. A
  /// second call finds null and just returns 1.
  /// </summary>
  internal static unsafe int i_close_spc_file() {
    if (specFile != null) {
      fclose(specFile);
      GenerationServices.Service.EndSpecification();
      specFile = null;
    }
    return 1;
  }

  /// <summary>
  /// Returns 0 when there is no output text; otherwise copies it into info through its zero.
  /// </summary>
  internal static unsafe int i_get_entity_output(int modelId, int objClass, int objId, int outputType, sbyte * info) {
    string entityOutput = ObjectInfo.GetEntityOutput(modelId, objClass, objId, outputType);
    if (entityOutput == null) {
      return 0;
    }
    using (String2Char converter = new String2Char(entityOutput)) {
      sbyte * source = converter;
      sbyte character;
      do {
        character = *source++;
        *info++ = character;
      } while (character != 0);
    }

    return 1;
  }

  /// <summary>
  /// The text is copied to a managed string, and the boolean save result becomes 1 or 0.
  /// </summary>
  internal static unsafe int i_set_entity_output(int modelId, int objClass, int objId, int outputType, sbyte * info) {
    string str = new string(info);
    return ObjectInfo.SetEntityOutput(modelId, objClass, objId, outputType, str) ? 1 : 0;
  }

  /// <summary>
  /// Binds or checks an integer term, working like unification. The tag is the int at offset 0, and
  /// the value lives at offset 12. Tag 1 succeeds only when the stored value equals v. Tags 0 and 6
  /// are treated as free: they receive v and become tag 1. Any other tag gives 0. Example: a free
  /// term and v 7 gives tag 1, value 7 and result 1; a second call with 8 then returns 0.
  /// </summary>
  internal static unsafe int putint_d(int v, t_reftype * r) {
    switch (*(int *)(r)) {
      case 1: {
        return (v == *(int *)((byte *)(r) + 12)) ? 1 : 0;
      }

      case 0:
      case 6: {
        *(int *)((byte *)(r) + 12) = v;
        *(int *)(r) = 1;
        break;
      }

      default: {
        return 0;
      }
    }

    return 1;
  }

  /// <summary>
  /// Text counterpart of putint_d. Tags 3 and 4 compare t with the C string at offset 12. Tags 0
  /// and 6 store a _strdup copy of t there and become tag 4, so the term owns that copy. Other tags
  /// return 0.
  /// </summary>
  internal static unsafe int puttxt_d(string t, t_reftype * r) {
    switch (*(int *)(r)) {
      case 4:
      case 3: {
        return t.Equals(new string(*(sbyte **)((byte *)(r) + 12))) ? 1 : 0;
      }

      case 0:
      case 6: {
        using (String2Char converter = new String2Char(t)) {
          *(sbyte **)((byte *)(r) + 12) = _strdup((sbyte *) converter);
        }

        *(int *)(r) = 4;
        break;
      }

      default: {
        return 0;
      }
    }

    return 1;
  }

  /// <summary>
  /// Atoms are stored and compared exactly like text, ending up as tag 4.
  /// </summary>
  internal static unsafe int putatm_d(string t, t_reftype * r) {
    return puttxt_d(t, r);
  }

  /// <summary>
  /// Tag 5 succeeds when both the arity at offset 4 and the name at offset 12 match v and t. A free
  /// term (tag 0 or 6) gets a copied name, tag 5 and arity v. It also gets an argument array at
  /// offset 8, holding one fresh term per argument made by newreftype.
  /// </summary>
  internal static unsafe int putfunctor_d(string t, int v, t_reftype * r) {
    switch (*(int *)(r)) {
      case 5: {
        if (*(int *)((byte *)(r) + 4) != v) {
          return 0;
        }
        return (t.Equals(new string(*(sbyte **)((byte *)(r) + 12))) ? 1 : 0) == 0 ? 0 : 1;
      }

      case 0:
      case 6: {
        using (String2Char converter = new String2Char(t)) {
          *(sbyte **)((byte *)(r) + 12) = _strdup((sbyte *) converter);
        }

        *(int *)(r) = 5;
        *(int *)((byte *)(r) + 4) = v;
        t_reftype*** argumentsSlot = (t_reftype ***)((byte *)(r) + 8);
        if (v != 0) {
          // Byte size for v pointers of 4 bytes, clamped to 0xFFFFFFFF when v exceeds 1073741823
          // so that v << 2 cannot overflow. Example: v 3 asks for 12 bytes; v 0 stores a null
          // array and creates no arguments.
          uint nRequiredSize = ((uint) v <= 1073741823u) ? ((uint) (v << 2)) : 4294967295u;
          *argumentsSlot = (t_reftype **) AllocateMemory(nRequiredSize);
        }
        else {
          *argumentsSlot = null;
        }
        for (int i = 0; i < v; i++) {
          newreftype(0, 0, *argumentsSlot + i, 0, 0);
        }
        break;
      }

      default: {
        return 0;
      }
    }

    return 1;
  }

  /// <summary>
  /// Binds a list of class and id pairs using the functor name pgm.
  /// </summary>
  internal static unsafe int put_classid_lst_d(IEnumerable<KeyValuePair<int, int>> vec, t_reftype * list) {
    return put2intlst_d(vec, list, "pgm");
  }

  /// <summary>
  /// Returns a managed copy of the text in a tag 3 or 4 term, or null for any other tag.
  /// </summary>
  internal static unsafe string gettxt_d(t_reftype * p) {
    switch (*(int *)(p)) {
      case 4:
      case 3: {
        return new string(*(sbyte **)((byte *)(p) + 12));
      }

      default: {
        return null;
      }
    }
  }

  internal static unsafe int i_called_pgms(int model_id, int obj_class, int obj_id, int type, t_reftype * p_pgms) {
    return called_pgms(model_id, obj_class, obj_id, type, p_pgms);
  }

  /// <summary>
  /// Returns 2 when the prompt has no id, when it needs specification on the check whose flag is
  /// true, or when it is header only. Otherwise it returns 0 when the plain check says no
  /// specification is needed, and 1 when it is. A negative id returns 0.
  /// </summary>
  internal static unsafe int GetPromptSpecificationState(int generator, int mdl_id, int obj_class, sbyte * obj_name, sbyte * spc_path) {
    string itemName = new string(obj_name);
    int num = PromptInfo.i_prompt_id(mdl_id, obj_class, itemName);
    if (num == 0) {
      return 2;
    }
    if (num > 0) {
      if (ObjectInfo.i_specification_needed(generator, mdl_id, obj_class, num, true) != 0 || ObjectInfo.IsHeaderOnly(mdl_id, obj_class, num)) {
        return 2;
      }
      else {
        // IsHeaderOnly is already known to be false here, so the outcome depends only on the plain
        // specification check.
        if (ObjectInfo.i_specification_needed(generator, mdl_id, obj_class, num, false) == 0 && !ObjectInfo.IsHeaderOnly(mdl_id, obj_class, num)) {
          return 0;
        }
        return 1;
      }
    }
    return 0;
  }

  internal static int i_pmpt_needs_recreate(int mdl_id, int obj_class, int obj_id) {
    return ObjectInfo.i_pmpt_needs_recreate(mdl_id, obj_class, obj_id);
  }

  internal static int i_is_automatic_prompt(int mdl_id, int obj_class, int obj_id) {
    return ObjectInfo.IsAutomaticPrompt(mdl_id, obj_class, obj_id);
  }

  internal static int i_nextobj(int mod, int obj_class, int obj) {
    return ObjectInfo.next_obj(mod, obj_class, obj);
  }

  internal static unsafe int i_get_objs_with_pars_init(int model_id, int obj_class, sbyte * sUI, int parms_len, int bufLen) {
    string s = new string(sUI);
    return ObjectInfo.i_get_objs_with_pars_init(model_id, obj_class, s, parms_len, bufLen);
  }

  /// <summary>
  /// The text is copied with StrNCpy, so Result needs room for bufLen plus one bytes.
  /// </summary>
  internal static unsafe int i_get_objs_with_pars(sbyte * Result, int bufLen) {
    string result = null;
    int objs_with_pars = ObjectInfo.i_get_objs_with_pars(ref result);
    Module1.StrNCpy(Result, result, (uint) bufLen);
    return objs_with_pars;
  }

  internal static void i_start_obj(int model_id, int obj_class, int obj_id) {
    ObjectInfo.i_start_obj(model_id, obj_class, obj_id);
  }

  internal static void i_end_obj(int model_id, int obj_class, int obj_id) {
    ObjectInfo.i_end_obj(model_id, obj_class, obj_id);
  }

  internal static void i_set_specification_date(int generator, int model_id, int obj_class, int obj_id) {
    ObjectInfo.i_set_specification_date(generator, model_id, obj_class, obj_id);
  }

  /// <summary>
  /// The fifth ObjectInfo argument is fixed to false; only the exclusion check comes from the
  /// caller, where any nonzero value means true.
  /// </summary>
  internal static int i_specification_needed(int generator, int model_id, int obj_class, int obj_id, int check_generate_exclusion) {
    bool checkExclusion = check_generate_exclusion != 0;
    return ObjectInfo.i_specification_needed(generator, model_id, obj_class, obj_id, false, checkExclusion);
  }

  /// <summary>
  /// Binds the four integer terms first and then the four text terms. Evaluation stops at the first
  /// failing binding, and earlier bindings are not undone.
  /// </summary>
  internal static unsafe int i_attri_info(int mod, int attri, t_reftype * p_name, t_reftype * p_type, t_reftype * p_length, t_reftype * p_dec, t_reftype * p_sign, t_reftype * p_pic, t_reftype * p_title, t_reftype * p_v_list) {
    int dom_class = 0;
    int length = 0;
    int dec = 0;
    int sign = 0;
    string name = null;
    string pic = null;
    string title = null;
    string vlist = null;
    if (AttributeInfo.i_attri_info(mod, attri, ref name, ref dom_class, ref length, ref dec, ref sign, ref pic, ref title, ref vlist) != 0 && putint_d(dom_class, p_type) != 0 && putint_d(length, p_length) != 0 && putint_d(dec, p_dec) != 0 && putint_d(sign, p_sign) != 0 && puttxt_d(name, p_name) != 0 && puttxt_d(pic, p_pic) != 0 && puttxt_d(title, p_title) != 0 && puttxt_d(vlist, p_v_list) != 0) {
      return 1;
    }
    return 0;
  }

  internal static int is_accessible_from(int mod, int module, int tbl) {
    return TableInfo.is_accessible_from(mod, module, tbl);
  }

  /// <summary>
  /// *hasImplRef is written only when the lookup succeeds.
  /// </summary>
  internal static unsafe int i_assert_module_info(int model_id, int module_id, int * hasImplRef) {
    int imports = 0;
    int num = ObjectInfo.i_assert_module_info(model_id, module_id, ref imports);
    if (num != 0) {
      *hasImplRef = imports;
    }
    return num;
  }

  internal static int i_is_from_external_module(int model_id, int obj_class, int obj_id) {
    return ObjectInfo.i_is_from_external_module(model_id, obj_class, obj_id);
  }

  /// <summary>
  /// Binds the rows as pairs with the functor name trnlvl; returns 1 only when both the lookup and
  /// the binding succeed.
  /// </summary>
  internal static unsafe int i_table_base_trn_list(int model_id, int table_id, t_reftype * p_trnlevels) {
    IEnumerable<KeyValuePair<int, int>> rows = null;
    int num = TableInfo.i_table_base_trn_list(model_id, table_id, ref rows);
    if (num != 0 && 0 != put2intlst_d(rows, p_trnlevels, "trnlvl")) {
      num = 1;
    }
    else {
      num = 0;
    }
    return num;
  }

  /// <summary>
  /// Copies up to nSize characters of the converted string, stopping after a zero, and then writes
  /// a zero at the current target, so up to nSize + 1 bytes are written. Example: nSize 4 with
  /// abcdef writes abcd and a zero at index 4. With ab it writes a, b and a zero at index 2, which
  /// the final store writes again. A null source is copied as an empty string.
  /// </summary>
  internal static unsafe void StrNCpy(sbyte * to, string from, uint nSize) {
    string value;
    if (from != null) {
      value = from;
    }
    else {
      value = "";
    }
    using (String2Char converter = new String2Char(value)) {
      sbyte * source = converter;
      sbyte * target = to;
      for (uint copied = 0; copied < nSize; copied++) {
        sbyte character = *source++;
        *target = character;
        if (character == 0) {
          break;
        }
        target++;
      }
      *target = 0;
    }
  }

  /// <summary>
  /// Needs the lookup and all four bindings to succeed; the attribute ids are bound as an integer
  /// list.
  /// </summary>
  internal static unsafe int i_index(int mod, int tbl, int idx, t_reftype * p_name, t_reftype * p_fullname, t_reftype * p_type, t_reftype * p_att) {
    int type = 0;
    IEnumerable<int> ints = null;
    string name = null;
    string fullName = null;
    int num2 = IndexInfo.i_index(mod, tbl, idx, ref name, ref fullName, ref type, ref ints);
    if (num2 != 0 && puttxt_d(name, p_name) != 0 && puttxt_d(fullName, p_fullname) != 0 && putint_d(type, p_type) != 0 && putintlst_d(ints, p_att) != 0) {
      num2 = 1;
    }
    else {
      num2 = 0;
    }
    return num2;
  }

  /// <summary>
  /// Binds the index ids as an integer list; 1 only when both steps succeed.
  /// </summary>
  internal static unsafe int i_all_indexes(int mod, int tbl, t_reftype * p_indexes) {
    IEnumerable<int> indexes = null;
    int num = TableInfo.i_all_indexes(mod, tbl, ref indexes);
    if (num != 0 && 0 != putintlst_d(indexes, p_indexes)) {
      num = 1;
    }
    else {
      num = 0;
    }
    return num;
  }

  internal static int i_need_reorg(int model_id, int table_id) {
    return DataViewInfo.i_need_reorg(model_id, table_id);
  }

  /// <summary>
  /// The helper receives bufLen as its limit, and the text is then copied with StrNCpy, which may
  /// write one more byte for the terminator.
  /// </summary>
  internal static unsafe int get_object_parm(int Model, int Class, int Id, sbyte * Ambient, sbyte * Result, int bufLen) {
    string ambientType = new string(Ambient);
    string output = null;
    int objectParm = Jalnora.Specifier.Helper.ObjectInfo.GetObjectParm(Model, Class, Id, ambientType, ref output, bufLen);
    Module1.StrNCpy(Result, output, (uint) bufLen);
    return objectParm;
  }

  /// <summary>
  /// Same as get_object_parm, using the extended lookup with its last flag set to true.
  /// </summary>
  internal static unsafe int get_object_parm_ex(int Model, int Class, int Id, sbyte * Ambient, sbyte * Result, int bufLen) {
    string ambientType = new string(Ambient);
    string output = null;
    int objectParmEx = ObjectInfo.GetObjectParmEx(Model, Class, Id, ambientType, ref output, bufLen, true);
    Module1.StrNCpy(Result, output, (uint) bufLen);
    return objectParmEx;
  }

  /// <summary>
  /// Looks up a named sub-method's parameters, with the same copy into Result as get_object_parm.
  /// </summary>
  internal static unsafe int get_object_sub_parm(int Model, int Class, int Id, sbyte * SubName, sbyte * Ambient, sbyte * Result, int bufLen) {
    string sName = new string(SubName);
    string ambientType = new string(Ambient);
    string output = null;
    int publicMethodParm = ObjectInfo.GetPublicMethodParm(Model, Class, Id, sName, ambientType, ref output, bufLen);
    Module1.StrNCpy(Result, output, (uint) bufLen);
    return publicMethodParm;
  }

  /// <summary>
  /// Binds the matched file names as a string list; the result is 1 only if both the lookup and the
  /// binding succeed.
  /// </summary>
  internal static unsafe int i_directory(sbyte * filespec, int flags, t_reftype * p_files) {
    int result;
    string name = new string(filespec);
    IEnumerable<string> filenames = null;
    if ((result = GenerationServices.Service.TryGetDirectory(name, flags, ref filenames)) != 0 && 0 != putstrlst_d(filenames, p_files)) {
      result = 1;
    }
    else {
      result = 0;
    }
    return result;
  }

  internal static unsafe int i_delete_file_wild(sbyte * filespec) {
    string name = new string(filespec);
    return GenerationServices.Service.TryDeleteFileWildcard(name);
  }

  /// <summary>
  /// The property text is copied into Result even when the lookup reports failure; a null text
  /// becomes an empty string.
  /// </summary>
  internal static unsafe int get_trnlevel_prop(int Model, int TrnId, int LvlNo, int PropertyId, sbyte * Result, int bufLen) {
    string result = null;
    int trnLevelProperty = ObjectInfo.i_getTrnLevelProperty(Model, TrnId, LvlNo, PropertyId, ref result);
    Module1.StrNCpy(Result, result, (uint) bufLen);
    return trnLevelProperty;
  }

  /// <summary>
  /// Wraps p_cond for the parser helper and disposes the wrapper before returning 1 or 0.
  /// </summary>
  [HandleProcessCorruptedStateExceptions]
  internal static unsafe int i_att_v_list(int mod, int attri, t_reftype * p_cond) {
    int num;
    using (ReftypeStructureWrapper reftypeStructureWrapper = new ReftypeStructureWrapper(p_cond)) {
      num = (ParserHelper.GetAttributeValueRange(mod, attri, reftypeStructureWrapper) ? 1 : 0);
    }
    return num;
  }

  /// <summary>
  /// Same as i_att_v_list, for the value range of a variable expression in an object.
  /// </summary>
  [HandleProcessCorruptedStateExceptions]
  internal static unsafe int i_var_valuerange(int mod, int objClass, int objId, sbyte * vExp, t_reftype * valRange) {
    int num;
    string vExp1 = new string(vExp);
    using (ReftypeStructureWrapper reftypeStructureWrapper = new ReftypeStructureWrapper(valRange)) {
      num = (ParserHelper.GetVariableValueRange(mod, objClass, objId, vExp1, reftypeStructureWrapper) ? 1 : 0);
    }
    return num;
  }

  /// <summary>
  /// Narrows the domain type to sbyte and the decimals to Int16 when writing them out; the lookup's
  /// boolean output is not passed on. The outputs are written even when the lookup reports failure.
  /// </summary>
  internal static unsafe int attri_type_intL(int mod, int attri, sbyte * type, int * length, Int16 * dec) {
    int decimals = 0;
    int len = 0;
    bool flag = false;
    int domtipo = 0;
    int num3 = AttributeInfo.i_attri_type(mod, attri, ref domtipo, ref len, ref decimals, ref flag);
    *type = (sbyte) domtipo;
    *length = len;
    *dec = (Int16) decimals;
    return num3;
  }

  internal static unsafe int i_attri_pic(int mod, int attri, t_reftype * p_pic) {
    string pic = null;
    if (AttributeInfo.i_attri_pic(mod, attri, ref pic) != 0 && puttxt_d(pic, p_pic) != 0) {
      return 1;
    }
    return 0;
  }

  internal static unsafe int i_domain_name(int mod, int domain, t_reftype * p_name, t_reftype * p_fullname) {
    string name = null;
    string fullName = null;
    if (DomainInfo.i_domain_name(mod, domain, ref name, ref fullName) != 0 && puttxt_d(name, p_name) != 0 && 0 != puttxt_d(fullName, p_fullname)) {
      return 1;
    }
    return 0;
  }

  internal static unsafe int i_attri_name(int mod, int attri, t_reftype * p_name, t_reftype * p_fullname) {
    string name = null;
    string fullName = null;
    if (AttributeInfo.i_attri_name(mod, attri, ref name, ref fullName) != 0 && puttxt_d(name, p_name) != 0 && 0 != puttxt_d(fullName, p_fullname)) {
      return 1;
    }
    return 0;
  }

  /// <summary>
  /// Same shape as attri_type_intL, using the domain lookup.
  /// </summary>
  internal static unsafe int domain_type(int mod, int attri, sbyte * type, int * length, Int16 * dec) {
    int decimals = 0;
    int len = 0;
    bool flag = false;
    int domtipo = 0;
    int result = DomainInfo.i_domain_type(mod, attri, ref domtipo, ref len, ref decimals, ref flag);
    *type = (sbyte) domtipo;
    *length = len;
    *dec = (Int16) decimals;
    return result;
  }

  internal static int i_allow_nulls(int mod, int tbl, int attri) {
    return TableInfo.i_allow_nulls(mod, tbl, attri);
  }

  /// <summary>
  /// Copies the preference value into value with StrNCpy; if the lookup leaves the text null, an
  /// empty string is copied.
  /// </summary>
  internal static unsafe int dstorepref_c(sbyte * name, int datsto, int modelid, sbyte * value, int valuelen) {
    string pref = new string(name);
    string output = null;
    int result = DataStoreInfo.i_dstorepref(modelid, datsto, pref, ref output);
    Module1.StrNCpy(value, output, (uint) valuelen);
    return result;
  }

  /// <summary>
  /// The value buffer is filled even when the property is not found, with an empty string if no
  /// text came back.
  /// </summary>
  internal static unsafe int i_environment_prop_c(int model_id, sbyte * name, sbyte * value, int valuelen) {
    string propName = new string(name);
    string s = null;
    int num = (ModelInfo.GetPropValue(model_id, propName, ref s) ? 1 : 0);
    Module1.StrNCpy(value, s, (uint) valuelen);
    return num;
  }

  internal static int i_has_sync_by_row_c(int model_id) {
    return ModelInfo.HasSyncByRow(model_id) ? 1 : 0;
  }

  internal static int i_has_tables_c(int model_id) {
    return ModelInfo.HasTables(model_id) ? 1 : 0;
  }

  /// <summary>
  /// Reads the name from a text term. A term that is not text, or a name with no class 6 object,
  /// returns 0 and leaves *pxid alone.
  /// </summary>
  internal static unsafe int i_xfileid(int model_id, t_reftype * p_xname, int * pxid) {
    string text = gettxt_d(p_xname);
    if (!(text == null)) {
      int num = ObjectInfo.i_obj_id(model_id, 6, text);
      if (num != 0) {
        *pxid = num;
        return 1;
      }
    }
    return 0;
  }

  /// <summary>
  /// *pxid is written from the lookup in every case; the result is 1 only when the lookup succeeds
  /// and the name binds.
  /// </summary>
  internal static unsafe int i_xmap(int model_id, int table_id, int * pxid, t_reftype * p_xname) {
    int idx = 0;
    int result;
    string xname = null;
    result = DataViewInfo.i_xmap(model_id, table_id, ref idx, ref xname);
    *pxid = idx;
    if (result != 0 && 0 != puttxt_d(xname, p_xname)) {
      result = 1;
    }
    else {
      result = 0;
    }
    return result;
  }

  /// <summary>
  /// All names come back as one text and are bound into a single text term.
  /// </summary>
  internal static unsafe int i_all_xmaps(int model_id, int table_id, t_reftype * p_xnames) {
    int result;
    string xnames = null;
    if ((result = DataViewInfo.i_all_xmaps(model_id, table_id, ref xnames)) != 0 && 0 != puttxt_d(xnames, p_xnames)) {
      result = 1;
    }
    else {
      result = 0;
    }
    return result;
  }

  /// <summary>
  /// Returns the binding result directly.
  /// </summary>
  internal static unsafe int i_prompt_name(int mod, int clsId, int table, sbyte * parmSizeStr, t_reftype * pFullName) {
    string promptName = PromptInfo.i_prompt_name(mod, clsId, table, new string(parmSizeStr));
    return puttxt_d(promptName, pFullName);
  }

  /// <summary>
  /// Turns subtype information off by passing 0.
  /// </summary>
  internal static void ResetSpecSubtypeInfo() {
    CacheSubtypeOf.UseSubtypeInfo(0);
  }

  internal static void clear_formula_cache() {
    Jalnora.Specifier.Helper.Helpers.FormulaCache.Clear();
  }

  /// <summary>
  /// The specifier keeps a buffer pointer at offset 8 and its size at offset 12. The buffer is
  /// replaced when it is missing or smaller than minSize, with the new size recorded before
  /// allocating; a large enough buffer is kept. Example: size 100 and minSize 150 gives a new
  /// 150-byte buffer; minSize 80 keeps the old one.
  /// </summary>
  internal static unsafe void EnsureScreenBuffer(ScreenSpecifier* specifier, uint minSize) {
    void ** bufferSlot = (void **)((byte *) specifier + 8);
    int * bufferSize = (int *)((byte *) specifier + 12);
    void * buffer = *bufferSlot;
    if (buffer == null || minSize > (uint) *bufferSize) {
      *bufferSize = (int) minSize;
      if (buffer != null) {
        delete(buffer, 1u);
      }
      *bufferSlot = malloc((uint) *bufferSize);
    }
  }

  /// <summary>
  /// The int at offset 4 of the native specifier selects its managed counterpart in
  /// ScreenSpecManager.
  /// </summary>
  internal static unsafe void InitScreenSpec(ScreenSpecifier* specifier) {
    Global.SpecifierFacade.ScreenSpecManager.Get(*(int *)((byte *) specifier + 4)).InitSpec();
  }

  internal static unsafe int IsScreenSpecValid(ScreenSpecifier* specifier) {
    return Global.SpecifierFacade.ScreenSpecManager.Get(*(int *)((byte *) specifier + 4)).IsValidForSpec() ? 1 : 0;
  }

  /// <summary>
  /// Sets the model, object key and generator that later specifier steps read from Global.
  /// </summary>
  internal static void SetCurrentObject(int nModelId, int nObjClass, int nObjId, int nGen) {
    Global.CurrentModel = Interop.GetModel(nModelId);
    Global.CurrentObjectKey = GetObjectKey(nObjClass, nObjId);
    Global.CurrentGenerator = nGen;
  }

  internal static void SetCurrentGen(int nGen) {
    Global.CurrentGenerator = nGen;
  }

  /// <summary>
  /// Resets the object assertion state before looking up the object, so the reset happens even when
  /// the object is missing and 0 is returned.
  /// </summary>
  internal static int GXObject_InitializeObject(int nMod, int nObjClass, int nObjId) {
    Global.SpecifierFacade.InitializeObjectAssertion();
    KBObject dotNetObject = GetDotNetObject(nMod, nObjClass, nObjId);
    if (dotNetObject != null) {
      Global.SpecifierFacade.StartObjectSpecification(dotNetObject);
      return 1;
    }
    return 0;
  }

  /// <summary>
  /// Returns 1 for any existing object; variables are asserted only when the object has a
  /// VariablesPart.
  /// </summary>
  internal static int GXObject_Variables(int nMod, int nObjClass, int nObjId) {
    KBObject dotNetObject = GetDotNetObject(nMod, nObjClass, nObjId);
    if (dotNetObject != null) {
      KBObjectPart variables = null;
      dotNetObject.Parts.TryGetValue(typeof(VariablesPart).GUID, out variables);
      VariablesPart variablesPart = variables as VariablesPart;
      if ((object)variablesPart != null) {
        Global.SpecifierFacade.AssertVariables(variablesPart);
      }

      return 1;
    }

    return 0;
  }

  internal static int GXObject_ReferencedStructures(int nMod, int nObjClass, int nObjId) {
    KBObject dotNetObject = GetDotNetObject(nMod, nObjClass, nObjId);
    if (dotNetObject != null) {
      Global.SpecifierFacade.AssertReferencedStructures(dotNetObject);
      return 1;
    }
    return 0;
  }

  /// <summary>
  /// A fresh SpecifierContext carries the generator for this one assertion.
  /// </summary>
  internal static int GXObject_BusinessComponent(int gen, int modelId, int objClass, int objId) {
    KBObject dotNetObject = GetDotNetObject(modelId, objClass, objId);
    if (dotNetObject != null) {
      SpecifierContext specifierContext = new SpecifierContext();
      specifierContext.SetGenerator(gen);
      Global.SpecifierFacade.AssertBusinessComponent(specifierContext, dotNetObject);
      return 1;
    }
    return 0;
  }

  internal static int GXObject_DataSelectors(int nMod, int nObjClass, int nObjId) {
    KBObject dotNetObject = GetDotNetObject(nMod, nObjClass, nObjId);
    if (dotNetObject != null) {
      Global.SpecifierFacade.AssertDataSelectors(dotNetObject);
      return 1;
    }
    return 0;
  }

  /// <summary>
  /// Delegates to GXObject_PropertiesToRules with the final argument 1.
  /// </summary>
  internal static int objproperties_to_prolog(int nMod, int nObjClass, int nObjId) {
    return GXObject_PropertiesToRules(nMod, nObjClass, nObjId, 1);
  }

  internal static int GXObject_LayoutInfo(int nMod, int nObjClass, int nObjId) {
    KBObject dotNetObject = GetDotNetObject(nMod, nObjClass, nObjId);
    if (dotNetObject != null) {
      Global.SpecifierFacade.AssertLayoutInfo(dotNetObject);
      return 1;
    }
    return 0;
  }

  internal static int GXObject_DataView(int nMod, int nObjClass, int nObjId) {
    KBObject dotNetObject = GetDotNetObject(nMod, nObjClass, nObjId);
    if (dotNetObject != null) {
      Global.SpecifierFacade.AssertDataView(dotNetObject);
      return 1;
    }
    return 0;
  }

  internal static int GXObject_Menubar(int nMod, int nObjClass, int nObjId) {
    KBObject dotNetObject = GetDotNetObject(nMod, nObjClass, nObjId);
    if (dotNetObject != null) {
      Global.SpecifierFacade.AssertMenubar(dotNetObject);
      return 1;
    }
    return 0;
  }

  /// <summary>
  /// Returns the assertion's own outcome, unlike the other GXObject helpers, which return 1 once
  /// the object exists.
  /// </summary>
  internal static int GXObject_Help(int nMod, int nObjClass, int nObjId) {
    KBObject dotNetObject = GetDotNetObject(nMod, nObjClass, nObjId);
    if (dotNetObject != null) {
      return (Global.SpecifierFacade.AssertHelp(dotNetObject) ? 1 : 0);
    }
    return 0;
  }

  /// <summary>
  /// Loads a business component structure with generator 22 and class 0.
  /// </summary>
  internal static int i_load_business_component_structure(int model_id, int obj_id) {
    return GXObject_BusinessComponent(22, model_id, 0, obj_id);
  }

  /// <summary>
  /// Only classes 0, 14 and 26 are handled, with generator 0; any other class returns 0.
  /// </summary>
  internal static int i_assert_structure(int model_id, int obj_class, int obj_id) {
    switch (obj_class) {
      case 0:
      case 14:
      case 26:
        return GXObject_BusinessComponent(0, model_id, obj_class, obj_id);
    }
    return 0;
  }

  internal static int i_assert_structure_control_props(int model_id, int obj_class, int obj_id) {
    return SDTsSpec.AssertStructureControlProps(model_id, obj_class, obj_id) ? 1 : 0;
  }

  /// <summary>
  /// Buffer types 4 and 5 map to Procedure; 25, 30, 38 and 45 to Events; 58 to DataProviderSource;
  /// 59 to ServiceGroupSource. Types 12 to 15, 21, 28, 41 and 48 map to Help, and anything else to
  /// Guid.Empty.
  /// </summary>
  internal static Guid MapBufferType2PartType(int bufferType) {
    switch (bufferType) {
      case 4:
      case 5:
        return PartType.Procedure;
      case 30:
      case 25:
      case 38:
      case 45:
        return PartType.Events;
    }
    if (bufferType == 58) {
      return PartType.DataProviderSource;
    }
    if (bufferType == 59) {
      return PartType.ServiceGroupSource;
    }
    switch (bufferType) {
      case 12:
      case 13:
      case 14:
      case 15:
      case 21:
      case 28:
      case 41:
      case 48:
        return PartType.Help;
    }
    return Guid.Empty;
  }

  /// <summary>
  /// Only bit 0 of flag is used.
  /// </summary>
  internal static void parser_flag(int flag) {
    ParserWrapper.m_bBC = ((flag & 1) != 0);
  }

  internal static void parser_initialize() {
    ParserWrapper.Initialize();
  }

  /// <summary>
  /// Parses with the parser info registered for partType, feeding tokens into the structure term
  /// through the wrapper. Returns 1 only when parsing succeeds and the tokenizer can close the
  /// structure.
  /// </summary>
  [HandleProcessCorruptedStateExceptions]
  internal static unsafe int parse_source_part(Guid partType, t_reftype * structure) {
    ParserInfo parserInfo = ParserWrapper.GetParserInfo(partType);
    using (ReftypeStructureWrapper reftypeStructureWrapper = new ReftypeStructureWrapper(structure)) {
      RulesTokenizer rulesTokenizer = new RulesTokenizer(parserInfo, reftypeStructureWrapper);
      if (!ParserWrapper.ParseSource(parserInfo, rulesTokenizer)) {
        return 0;
      }
      if (!rulesTokenizer.EndStructure()) {
        return 0;
      }
      return 1;
    }
  }

  internal static unsafe int parse_rules(t_reftype * structure) {
    return parse_source_part(PartType.Rules, structure);
  }

  internal static unsafe int parse_conditions(t_reftype * structure) {
    return parse_source_part(PartType.Conditions, structure);
  }

  internal static void DataTypesToProlog(int model_id) {
    UserDatatypesSpec.AssertUserTypes(Interop.GetModel(model_id));
  }

  /// <summary>
  /// The template keeps {0}, {1} and {2} as literal placeholders for AssertProperties to fill; only
  /// the model and table ids are interpolated. Example: model 3 and table 7 give tbl_prop_i(3, 7,
  /// {0}, {1}, {2}).
  /// </summary>
  internal static int tblproperties_to_prolog(int nMod, int nObjClass, int nTblId, int InfoType, int nGen) {
    KBObject dotNetTable = GetDotNetTable(nMod, nTblId);
    if (dotNetTable != null) {
      string text = $"tbl_prop_i({nMod}, {nTblId}," + " {0}, {1}, {2})";
      Global.SpecifierFacade.AssertProperties(dotNetTable, text, false, true, false);
      return 1;
    }
    return 0;
  }

  /// <summary>
  /// Passes fixed values 7, 9 and 0 for class, info type and generator.
  /// </summary>
  internal static void assert_tblproperties(int nMod, int nTblId) {
    tblproperties_to_prolog(nMod, 7, nTblId, 9, 0);
  }

  internal static unsafe uint GetTempFileName(char * lpPathName, char * lpPrefixString, uint uUnique, char * lpTempFileName) {
    return GetTempFileNameW(lpPathName, lpPrefixString, uUnique, lpTempFileName);
  }

  /// <summary>
  /// Sets the array's size to 0.
  /// </summary>
  internal static unsafe void ClearByteArray(CByteArray * array) {
    SetByteArraySize(array, 0, -1);
  }

  /// <summary>
  /// Indexes 0 to m_nSize - 1 return a pointer into the array's data; any other index goes to
  /// AfxThrowInvalidArgException.
  /// </summary>
  internal static unsafe byte * GetByteArrayElement(CByteArray * array, int nIndex) {
    if (nIndex >= 0 && nIndex < array->m_nSize) {
      return array->m_pData + nIndex;
    }
    AfxThrowInvalidArgException();
    return null;
  }

  /// <summary>
  /// The message is the string object at byte offset 8 of the exception.
  /// </summary>
  internal static unsafe sbyte * GetTreeExceptionMessage(CCTreeException * exception) {
    return GetCStringChars((ATL.SimpleStringA *)((byte *) exception + 8));
  }

  /// <summary>
  /// Class 32 objects are cast to DataSelector before being asserted.
  /// </summary>
  internal static int i_load_dataselector_info(int model_id, int obj_id) {
    DataSelector dotNetObject = (DataSelector)GetDotNetObject(model_id, 32, obj_id);
    if (dotNetObject != null) {
      DataSelectorsSpec.AssertDataSelector(dotNetObject);
      return 1;
    }
    return 0;
  }

  /// <summary>
  /// Returns 0 for a missing object; otherwise returns 1 only when the title, icon and location all
  /// bind.
  /// </summary>
  internal static unsafe int i_objmaininfo(int model_id, int obj_class, int obj_id, t_reftype * p_wintit, t_reftype * p_icon, t_reftype * p_loc) {
    KBObject dotNetObject = GetDotNetObject(model_id, obj_class, obj_id);
    if (dotNetObject != null) {
      string title = null;
      string icon = null;
      string location = null;
      if (ObjectInfo.i_objmaininfo(dotNetObject, ref title, ref icon, ref location) != 0 && puttxt_d(title, p_wintit) != 0 && puttxt_d(icon, p_icon) != 0 && puttxt_d(location, p_loc) != 0) {
        return 1;
      }
      return 0;
    }
    return 0;
  }

  internal static unsafe int i_genname(int GenNro, t_reftype * pGenName) {
    return puttxt_d(ModelInfo.i_genname(GenNro), pGenName);
  }

  internal static unsafe int i_modgens(int model_id, t_reftype * p_Gens) {
    return putintlst_d(ModelInfo.i_modgens(model_id), p_Gens);
  }

  internal static unsafe int i_sdgens(int model_id, t_reftype * p_Gens) {
    return putintlst_d(ModelInfo.i_sdgens(model_id), p_Gens);
  }

  /// <summary>
  /// Both lists must bind for a result of 1; the main objects are bound as class and id pairs.
  /// </summary>
  internal static unsafe int i_objallgen(int model_id, int obj_class, int obj_id, t_reftype * p_Gens, t_reftype * p_MainList) {
    int num;
    IEnumerable<KeyValuePair<int, int>> mainObjects = null;
    IEnumerable<int> generatorsToRegenerate = null;
    ModelInfo.i_objallgen(model_id, obj_class, obj_id, ref generatorsToRegenerate, ref mainObjects);
    if (0 != putintlst_d(generatorsToRegenerate, p_Gens) && 0 != put_classid_lst_d(mainObjects, p_MainList)) {
      num = 1;
    }
    else {
      num = 0;
    }
    return num;
  }

  internal static unsafe int i_objallgen_ex(int model_id, int obj_class, int obj_id, t_reftype * p_Gens) {
    IEnumerable<int> generatorsToRegenerate = null;
    ModelInfo.i_objallgen_ex(model_id, obj_class, obj_id, ref generatorsToRegenerate);
    return putintlst_d(generatorsToRegenerate, p_Gens);
  }

  /// <summary>
  /// Generates prompt objects for the generator and copies them, with their parts, from the design
  /// model into this model. It then resets object caches and lists the referenced entities that
  /// still need specification. *prompts is assigned before the early return, so it holds an empty
  /// list when no prompts were made. Otherwise it receives class and id pairs not already in the
  /// spec queue. Returns 1.
  /// </summary>
  internal static unsafe int GeneratePrompts(int model_id, int gen_id, IEnumerable<KeyValuePair<int, int>>* prompts) {
    KBModel model = Interop.KB.Models.Get(EntityKey.CreateKey<KBModel>(model_id));
    List<KBObject> list = new List<KBObject>();
    PromptGenerator promptGenerator = new PromptGenerator(model, BusinessExpertCommon.Listener);
    promptGenerator.Generate(list, gen_id);
    List<KeyValuePair<int, int>> list2 = new List<KeyValuePair<int, int>>();
    *prompts = list2;
    if (list.Count <= 0) {
      return 1;
    }
    List<EntityKey> list3 = new List<EntityKey>();
    foreach (KBObject refItem in list) {
      list3.Add(((Entity)refItem).Key);
      list3.AddRange(refItem.Parts.PartKeys);
    }
    model.KB.CopyEntities(model.GetDesignModel(), model, list3, promptGenerator.CopyModelDate);
    // The key list is cleared and reused as the output of GetReferencesToSpecify.
    list3.Clear();
    IKBModelObjectsConfiguration kBModelObjectsConfiguration = model.Objects as IKBModelObjectsConfiguration;
    if (kBModelObjectsConfiguration != null) {
      kBModelObjectsConfiguration.ResetCaches();
    }
    SpecificationListHelper.GetReferencesToSpecify(model, gen_id, list, list3);
    foreach (EntityKey item in list3) {
      if (!WinteDaemon.IsInSpecQueue(ObjClass.ToShortObjClass(item.Type), item.Id)) {
        Guid type = item.Type;
        KeyValuePair<int, int> item2 = new KeyValuePair<int, int>(ObjClass.ToShortObjClass(type), item.Id);
        list2.Add(item2);
      }
    }
    return 1;
  }

  /// <summary>
  /// Same pattern as tblproperties_to_prolog, using the att_prop_i template for an attribute.
  /// </summary>
  internal static int attproperties_to_prolog(int nMod, int nAttId, int __unnamed002, int InfoType, int nGen) {
    Jalnora.Elderen.Common.Objects.Attribute dotNetAttribute = GetDotNetAttribute(nMod, nAttId);
    if (dotNetAttribute != null) {
      string text = $"att_prop_i({nMod}, {nAttId}," + " {0}, {1}, {2})";
      Global.SpecifierFacade.AssertProperties(dotNetAttribute, text, false, true);
      return 1;
    }
    return 0;
  }

  internal static EntityKey GetObjectKey(int nObjClass, int nObjId) {
    return Interop.GetObjectKey(nObjClass, nObjId);
  }

  internal static KBObject GetDotNetObject(int nMod, int nObjClass, int nObjId) {
    return Interop.GetObject(nMod, nObjClass, nObjId);
  }

  internal static KBObject GetDotNetTable(int nMod, int nTblId) {
    return Interop.GetTable(nMod, nTblId);
  }

  internal static unsafe KBObject GetDotNetObjectByName(int nMod, int nObjClass, sbyte * name) {
    return Interop.GetObject(nMod, nObjClass, new string(name), true);
  }

  /// <summary>
  /// Attributes are class 5; a missing object or one that is not an Attribute gives null.
  /// </summary>
  internal static Jalnora.Elderen.Common.Objects.Attribute GetDotNetAttribute(int nMod, int nAttId) {
    return Interop.GetObject(nMod, 5, nAttId) as Jalnora.Elderen.Common.Objects.Attribute;
  }

  internal static GXDATE get_gxdate_ex(int year, int month, int day, int hour, int min, int sec) {
    return CreateGxDate(year, month, day, hour, min, sec);
  }

  /// <summary>
  /// A missing object gives date0; otherwise the timestamp fields are used as stored, with no time
  /// zone conversion.
  /// </summary>
  internal static GXDATE GetGXModificationDate(int nMod, int nObjClass, int nObjId) {
    KBObject objectEx = Interop.GetObjectEx(nMod, nObjClass, nObjId);
    if (objectEx == null) {
      return date0;
    }
    DateTime timestamp = objectEx.Timestamp;
    return CreateGxDate(timestamp.Year, timestamp.Month, timestamp.Day, timestamp.Hour, timestamp.Minute, timestamp.Second);
  }

  /// <summary>
  /// Builds an Entity from the object to ask whether it is the current version; a missing object
  /// counts as current and returns 1.
  /// </summary>
  internal static int IsObjCurrentVersion(int nMod, int nObjClass, int nObjId) {
    KBObject objectEx = Interop.GetObjectEx(nMod, nObjClass, nObjId);
    if (objectEx != null) {
      Entity entity = new Entity((Model)objectEx.Model, objectEx.Type);
      Entity.LoadFrom(entity, objectEx);
      return (entity.IsCurrentVersion ? 1 : 0);
    }
    return 1;
  }

  /// <summary>
  /// Function codes as in obj_upd, on the MODEL helper.
  /// </summary>
  internal static unsafe int model(int fun, int key_id, void * pKey, MDL_FLSTR * pRecord) {
    isam_fil = 33;
    switch (fun) {
      case 1: {
        return SqlLegacyWrapper.MODELHelper.Add(pRecord);
      }

      case 2: {
        return SqlLegacyWrapper.MODELHelper.Delete(pRecord);
      }

      case 3: {
        return SqlLegacyWrapper.MODELHelper.Update(pRecord);
      }

      case 4: {
        return SqlLegacyWrapper.MODELHelper.ReadFirstEqual(key_id, pKey, pRecord, true);
      }

      case 5: {
        return SqlLegacyWrapper.MODELHelper.ReadFirstNotLess(key_id, pKey, pRecord, true);
      }

      case 6: {
        return SqlLegacyWrapper.MODELHelper.ReadNextEqual(key_id, pKey, pRecord);
      }

      case 7: {
        return SqlLegacyWrapper.MODELHelper.ReadNext(key_id, pRecord);
      }

      case 8: {
        return SqlLegacyWrapper.MODELHelper.Close();
      }

      case 10: {
        return SqlLegacyWrapper.MODELHelper.SavePosition();
      }

      case 11: {
        return SqlLegacyWrapper.MODELHelper.RestorePosition(key_id);
      }

      case 12: {
        return SqlLegacyWrapper.MODELHelper.DeleteCurrent();
      }

      case 24: {
        return SqlLegacyWrapper.MODELHelper.ReadFirstEqual(key_id, pKey, pRecord, false);
      }

      case 25: {
        return SqlLegacyWrapper.MODELHelper.ReadFirstNotLess(key_id, pKey, pRecord, false);
      }
    }
    throw new ArgumentOutOfRangeException("fun");
  }

  /// <summary>
  /// Function codes as in obj_upd, on the OBJ_CLSS helper, with typed key and record pointers.
  /// </summary>
  internal static unsafe int obj_class(int fun, int key_id, ocls_pkey * pKey, ocls_rec * pRecord) {
    isam_fil = 74;
    switch (fun) {
      case 1: {
        return SqlLegacyWrapper.OBJ_CLSSHelper.Add(pRecord);
      }

      case 2: {
        return SqlLegacyWrapper.OBJ_CLSSHelper.Delete(pRecord);
      }

      case 3: {
        return SqlLegacyWrapper.OBJ_CLSSHelper.Update(pRecord);
      }

      case 4: {
        return SqlLegacyWrapper.OBJ_CLSSHelper.ReadFirstEqual(key_id, pKey, pRecord, true);
      }

      case 5: {
        return SqlLegacyWrapper.OBJ_CLSSHelper.ReadFirstNotLess(key_id, pKey, pRecord, true);
      }

      case 6: {
        return SqlLegacyWrapper.OBJ_CLSSHelper.ReadNextEqual(key_id, pKey, pRecord);
      }

      case 7: {
        return SqlLegacyWrapper.OBJ_CLSSHelper.ReadNext(key_id, pRecord);
      }

      case 8: {
        return SqlLegacyWrapper.OBJ_CLSSHelper.Close();
      }

      case 10: {
        return SqlLegacyWrapper.OBJ_CLSSHelper.SavePosition();
      }

      case 11: {
        return SqlLegacyWrapper.OBJ_CLSSHelper.RestorePosition(key_id);
      }

      case 12: {
        return SqlLegacyWrapper.OBJ_CLSSHelper.DeleteCurrent();
      }

      case 24: {
        return SqlLegacyWrapper.OBJ_CLSSHelper.ReadFirstEqual(key_id, pKey, pRecord, false);
      }

      case 25: {
        return SqlLegacyWrapper.OBJ_CLSSHelper.ReadFirstNotLess(key_id, pKey, pRecord, false);
      }
    }
    throw new ArgumentOutOfRangeException("fun");
  }

  internal static unsafe int GetLiteralIdDotNet(int nModel, sbyte * pLiteral, int add) {
    string text = new string(pLiteral);
    return Jalnora.Specifier.Helper.LangMessageInfo.GetLiteralId(nModel, text, add);
  }

  internal static int GetKbLangIdDotNet() {
    return Jalnora.Specifier.Helper.LangMessageInfo.GetKBLangId();
  }

  /// <summary>
  /// The vector holds its count at offset 0, followed by that many ints from offset 4. Example:
  /// count 3 with 7, 8 and 9 gives the array {7, 8, 9}; count 0 gives an empty array.
  /// </summary>
  internal static unsafe int[] lvectorToArray(lvector_s * vec) {
    int count = *(int *)(vec);
    int * values = (int *)((byte *)(vec) + 4);
    int * end = values + count;
    int index = 0;
    int[] numArray = new int[count];
    while (values < end) {
      numArray[index] = *values;
      index++;
      values++;
    }
    return numArray;
  }

  /// <summary>
  /// Maps a property reference id to a property name, the value that means true and the default
  /// used when the property is unset. Ids 1 to 9, except 2 and 3, return a name; anything else
  /// returns an empty name with both strings empty. Ids 4 and 6 take the default from the model
  /// property and fall back to False or No.
  /// </summary>
  internal static string GetObjPropDefinition(int nMdlId, int nRefId, ref string sExpectedValue, ref string sDefaultValue) {
    sExpectedValue = "";
    sDefaultValue = "";
    switch (nRefId) {
      case 1: {
        sDefaultValue = "No";
        sExpectedValue = "Yes";
        return "WEB_COMP";
      }

      // Ids 2 and 3 fall through to the empty result.
      case 2:
      case 3: {
        break;
      }

      case 4: {
        string propertyName = "idISBUSINESSCOMPONENT";
        ModelInfo.GetPropValue(nMdlId, propertyName, ref sDefaultValue);
        if (sDefaultValue.Length == 0)
        sDefaultValue = "False";
        sExpectedValue = "True";
        return propertyName;
      }

      case 5: {
        sDefaultValue = "No";
        sExpectedValue = "Master";
        return "WEB_COMP";
      }

      case 6: {
        ModelInfo.GetPropValue(nMdlId, "URLAccess", ref sDefaultValue);
        if (sDefaultValue.Length == 0)
        sDefaultValue = "No";
        sExpectedValue = "Yes";
        return "URLAccess";
      }

      case 7: {
        sDefaultValue = "0";
        return "Codepage";
      }

      case 8: {
        sDefaultValue = "True";
        return "GenerateObject";
      }

      case 9: {
        sDefaultValue = "Internal";
        return "CALL_PROTOCOL";
      }
    }
    return "";
  }

  /// <summary>
  /// Ids 1 to 9 return 1. When there is no expected value, the raw property text is copied.
  /// Otherwise 1 or 0 is written as text, and a missing or empty value falls back to the default.
  /// Example: id 6 with no object value and no model value defaults to No, which is not Yes, so 0
  /// is written.
  /// </summary>
  internal static unsafe int GetObjProp(int nMdlId, int nClsId, int nObjId, int nRefId, sbyte * sValue, int bufLen) {
    string sValueSrc = null;
    string sExpectedValue = null;
    string sDefaultValue = null;
    switch (nRefId) {
      case 1:
      case 2:
      case 3:
      case 4:
      case 5:
      case 6:
      case 7:
      case 8:
      case 9: {
        string propName = GetObjPropDefinition(nMdlId, nRefId, ref sExpectedValue, ref sDefaultValue);
        sValueSrc = null;
        if (sExpectedValue.Length == 0) {
          ObjectInfo.GetPropValue(nMdlId, nClsId, nObjId, propName, ref sValueSrc);
          Module1.StrNCpy(sValue, sValueSrc, (uint) bufLen);
        }
        else {
          Module1.StrNCpy(sValue, "0", (uint) bufLen);
          if ((!ObjectInfo.GetPropValue(nMdlId, nClsId, nObjId, propName, ref sValueSrc) || sValueSrc.Length == 0)) {
            sValueSrc = sDefaultValue;
          }
          if (sValueSrc == sExpectedValue) {
            Module1.StrNCpy(sValue, "1", (uint) bufLen);
          }
        }
        return 1;
      }
    }
    // An unknown id leaves an empty string in sValue and returns 0.
    Debug.WriteLine(string.Format("GetObjProp: Invalid property identifier '{0}'", nRefId));
    *sValue = 0;
    return 0;
  }

  /// <summary>
  /// Nothing is copied when the property is not found.
  /// </summary>
  internal static unsafe int GetObjPropByName(int nMdlId, int nClsId, int nObjId, sbyte * sPropId, sbyte * sValue, int bufLen) {
    string sPropName = new string(sPropId);
    string sPropValue = null;
    if (ObjectInfo.GetPropValue(nMdlId, nClsId, nObjId, sPropName, ref sPropValue)) {
      Module1.StrNCpy(sValue, sPropValue, (uint) bufLen);
      return 1;
    }
    return 0;
  }

  /// <summary>
  /// Empties the vector by setting its count to 0, appends each formula attribute, and returns 1
  /// only when at least one was appended.
  /// </summary>
  internal static unsafe int all_formulas(int model_id, int attri_num, lvector_s * attris) {
    *(int *)(attris) = 0;
    IEnumerable<int> enumerable = null;
    if (AttributeInfo.all_formulas(model_id, attri_num, ref enumerable) == 0) {
      return 0;
    }
    foreach (int key in enumerable) {
      append_att(attris, key);
    }
    int result;
    if (*(int *)(attris) == 0) {
      result = 0;
    }
    else {
      result = 1;
    }
    return result;
  }

  /// <summary>
  /// Function codes as in obj_upd, on the VIEW_KEY helper.
  /// </summary>
  internal static unsafe int view_key(int fun, int key_id, void * pKey, VWK_FLSTR * pRecord) {
    isam_fil = 57;
    switch (fun) {
      case 1: {
        return SqlLegacyWrapper.VIEW_KEYHelper.Add(pRecord);
      }

      case 2: {
        return SqlLegacyWrapper.VIEW_KEYHelper.Delete(pRecord);
      }

      case 3: {
        return SqlLegacyWrapper.VIEW_KEYHelper.Update(pRecord);
      }

      case 4: {
        return SqlLegacyWrapper.VIEW_KEYHelper.ReadFirstEqual(key_id, pKey, pRecord, true);
      }

      case 5: {
        return SqlLegacyWrapper.VIEW_KEYHelper.ReadFirstNotLess(key_id, pKey, pRecord, true);
      }

      case 6: {
        return SqlLegacyWrapper.VIEW_KEYHelper.ReadNextEqual(key_id, pKey, pRecord);
      }

      case 7: {
        return SqlLegacyWrapper.VIEW_KEYHelper.ReadNext(key_id, pRecord);
      }

      case 8: {
        return SqlLegacyWrapper.VIEW_KEYHelper.Close();
      }

      case 10: {
        return SqlLegacyWrapper.VIEW_KEYHelper.SavePosition();
      }

      case 11: {
        return SqlLegacyWrapper.VIEW_KEYHelper.RestorePosition(key_id);
      }

      case 12: {
        return SqlLegacyWrapper.VIEW_KEYHelper.DeleteCurrent();
      }

      case 24: {
        return SqlLegacyWrapper.VIEW_KEYHelper.ReadFirstEqual(key_id, pKey, pRecord, false);
      }

      case 25: {
        return SqlLegacyWrapper.VIEW_KEYHelper.ReadFirstNotLess(key_id, pKey, pRecord, false);
      }
    }
    throw new ArgumentOutOfRangeException("fun");
  }

  /// <summary>
  /// Function codes as in obj_upd, on the TRN_DSD helper; close adds hint_load_trn_dsd.
  /// </summary>
  internal static unsafe int view_dsd(int fun, int key_id, void * pKey, VWD_FLSTR * pRecord) {
    isam_fil = 54;
    switch (fun) {
      case 1: {
        return SqlLegacyWrapper.TRN_DSDHelper.Add(pRecord);
      }

      case 2: {
        return SqlLegacyWrapper.TRN_DSDHelper.Delete(pRecord);
      }

      case 3: {
        return SqlLegacyWrapper.TRN_DSDHelper.Update(pRecord);
      }

      case 4: {
        return SqlLegacyWrapper.TRN_DSDHelper.ReadFirstEqual(key_id, pKey, pRecord, true);
      }

      case 5: {
        return SqlLegacyWrapper.TRN_DSDHelper.ReadFirstNotLess(key_id, pKey, pRecord, true);
      }

      case 6: {
        return SqlLegacyWrapper.TRN_DSDHelper.ReadNextEqual(key_id, pKey, pRecord);
      }

      case 7: {
        return SqlLegacyWrapper.TRN_DSDHelper.ReadNext(key_id, pRecord);
      }

      case 8: {
        return SqlLegacyWrapper.TRN_DSDHelper.Close() + hint_load_trn_dsd;
      }

      case 10: {
        return SqlLegacyWrapper.TRN_DSDHelper.SavePosition();
      }

      case 11: {
        return SqlLegacyWrapper.TRN_DSDHelper.RestorePosition(key_id);
      }

      case 12: {
        return SqlLegacyWrapper.TRN_DSDHelper.DeleteCurrent();
      }

      case 24: {
        return SqlLegacyWrapper.TRN_DSDHelper.ReadFirstEqual(key_id, pKey, pRecord, false);
      }

      case 25: {
        return SqlLegacyWrapper.TRN_DSDHelper.ReadFirstNotLess(key_id, pKey, pRecord, false);
      }
    }
    throw new ArgumentOutOfRangeException("fun");
  }

  /// <summary>
  /// Function codes as in obj_upd, on the TABLES helper, with a typed primary key.
  /// </summary>
  internal static unsafe int table(int fun, int key_id, TBL_PRIMARY_KEY_s * pKey, TBL_FLSTR * pRecord) {
    isam_fil = 40;
    switch (fun) {
      case 1: {
        return SqlLegacyWrapper.TABLESHelper.Add(pRecord);
      }

      case 2: {
        return SqlLegacyWrapper.TABLESHelper.Delete(pRecord);
      }

      case 3: {
        return SqlLegacyWrapper.TABLESHelper.Update(pRecord);
      }

      case 4: {
        return SqlLegacyWrapper.TABLESHelper.ReadFirstEqual(key_id, pKey, pRecord, true);
      }

      case 5: {
        return SqlLegacyWrapper.TABLESHelper.ReadFirstNotLess(key_id, pKey, pRecord, true);
      }

      case 6: {
        return SqlLegacyWrapper.TABLESHelper.ReadNextEqual(key_id, pKey, pRecord);
      }

      case 7: {
        return SqlLegacyWrapper.TABLESHelper.ReadNext(key_id, pRecord);
      }

      case 8: {
        return SqlLegacyWrapper.TABLESHelper.Close();
      }

      case 10: {
        return SqlLegacyWrapper.TABLESHelper.SavePosition();
      }

      case 11: {
        return SqlLegacyWrapper.TABLESHelper.RestorePosition(key_id);
      }

      case 12: {
        return SqlLegacyWrapper.TABLESHelper.DeleteCurrent();
      }

      case 24: {
        return SqlLegacyWrapper.TABLESHelper.ReadFirstEqual(key_id, pKey, pRecord, false);
      }

      case 25: {
        return SqlLegacyWrapper.TABLESHelper.ReadFirstNotLess(key_id, pKey, pRecord, false);
      }
    }
    throw new ArgumentOutOfRangeException("fun");
  }

  /// <summary>
  /// True when CompareCString reports any difference.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool StringDiffers(ATL.StringA * str1, sbyte * psz2) {
    return (CompareCString(str1, psz2) != 0 ? 1 : 0) != 0;
  }

  internal static int i_daemon_dynq(int cmd, int cmd_parms) {
    return DynQDaemon.GetNextTask(cmd, cmd_parms);
  }

  /// <summary>
  /// Casts the number to GeneratorType for the helper check and returns 1 or 0.
  /// </summary>
  internal static int IsTextGenerator(int nGen) {
    return GeneratorHelper.IsTextGenerator((GeneratorType)nGen) ? 1 : 0;
  }

  internal static int IsWebGenerator(int nGen) {
    return GeneratorHelper.IsWebGenerator((GeneratorType)nGen) ? 1 : 0;
  }
}
