using System;
using System.Runtime.InteropServices;

// The C runtime, COM and start-up pieces the module calls, written over the managed heap and
// marshaller so that they run wherever the module runs.
internal unsafe partial class Module1
{
	internal static void* malloc(uint _Size) { return (void*)Marshal.AllocHGlobal((int)_Size); }

	internal static void* realloc(void* _Block, uint _Size)
	{
		if (_Block == null)
			return malloc(_Size);
		return (void*)Marshal.ReAllocHGlobal((IntPtr)_Block, (IntPtr)_Size);
	}

	internal static void free(void* _Block)
	{
		if (_Block != null)
			Marshal.FreeHGlobal((IntPtr)_Block);
	}

	/// <summary>
	/// A BSTR of len bytes: the byte length in the 4 bytes before the returned pointer, then the
	/// bytes of psz (left as allocated when psz is null) and two zero bytes.
	/// </summary>
	internal static char* SysAllocStringByteLen(sbyte* psz, uint len)
	{
		byte* block = (byte*)Marshal.AllocCoTaskMem((int)len + 6);
		*(uint*)block = len;
		if (psz != null)
			Buffer.MemoryCopy(psz, block + 4, len, len);
		block[4 + len] = 0;
		block[5 + len] = 0;
		return (char*)(block + 4);
	}

	internal static uint SysStringByteLen(char* bstr)
	{
		return bstr == null ? 0u : *(uint*)((byte*)bstr - 4);
	}

	internal static int VariantCopy(tagVARIANT* pvargDest, tagVARIANT* pvargSrc)
	{
		try
		{
			object value = Marshal.GetObjectForNativeVariant((IntPtr)pvargSrc);
			Marshal.GetNativeVariantForObject(value, (IntPtr)pvargDest);
			return 0;
		}
		catch (Exception ex)
		{
			return Marshal.GetHRForException(ex);
		}
	}

	internal static void AfxThrowMemoryException() { throw new OutOfMemoryException(); }

	internal static void AfxThrowOleException(int sc) { throw new COMException(null, sc); }

	/// <summary>Runs the unwind action dtor on the block p.</summary>
	internal static void ___CxxCallUnwindDelDtor(delegate*<void*, void> dtor, void* p) { dtor(p); }

	// Start-up state of the module. The default domain's progress: per-process initializers run
	// (aok), native initializers run (aor), native run by the class constructor (aoo), initialized
	// (aoi). This domain's: initialized (aom), uninitialized (aog), default domain (aop), and the
	// progress of the vtables (aoq), native (aon), per-process (aoe) and per-domain (aoh)
	// initializers. aol counts the domains the module is loaded in.
	internal static bool aok;
	internal static bool aor;
	internal static bool aoo;
	internal static bool aoi;
	internal static int aom;
	internal static int aog;
	internal static bool aop;
	internal static d.Progress aoq;
	internal static d.Progress aon;
	internal static d.Progress aoe;
	internal static d.Progress aoh;
	internal static int aol;

	/// <summary>No DllMain call is in progress: managed code may run.</summary>
	internal static uint __scrt_native_dllmain_reason = uint.MaxValue;

	internal static __scrt_native_startup_state __scrt_current_native_startup_state;

	// The module, as built here, has neither per-process nor native initializers.
	internal static bool bfc() { return false; }

	internal static bool bfd() { return false; }

	/// <summary>Initializes the default domain: runs what NeedsInitialization finds not yet run.</summary>
	internal static void bfg()
	{
		if (NeedsInitialization())
		{
			aok = bfc();
			aor = bfd();
		}
		aoi = true;
	}

	/// <summary>Uninitializes the native side once the last domain is gone.</summary>
	internal static void bfx()
	{
		if (aok || aor)
			UninitializeNative(null);
	}

	// The domain and process exit lists: nothing in this build registers on them.
	internal static void _app_exit_callback() { }

	internal static void _exit_callback() { }

	internal static void _cexit() { }

	// The language support keeps, in its 4-byte handle cell, the message of the step being run.
	internal static qb* bgg(qb* b)
	{
		*(int*)b = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt32();
		return b;
	}

	internal static void bge(qb* b, string message)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)b));
		handle.Target = message;
	}

	internal static void bgf(qb* b)
	{
		GCHandle.FromIntPtr(new IntPtr(*(int*)b)).Free();
		*(int*)b = 0;
	}
}
