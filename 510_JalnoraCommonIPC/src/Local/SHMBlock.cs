using System;
using System.Collections.Generic;
using System.IO;
using System.IO.MemoryMappedFiles;
using Jalnora.Common.Helpers.SharedMemory;

namespace Jalnora.Common.IPC.Local
{
	/// <summary>
	/// Named shared memory blocks of the local segments, with the file-mapping calls of Win32Native.
	/// A handle stands for an open block and a view is the address of its first byte. Blocks are
	/// memory-mapped files of the given name, shared by every process that opens that name.
	/// </summary>
	internal static class SHMBlock
	{
		static readonly Dictionary<IntPtr, MemoryMappedFile> blocks = new Dictionary<IntPtr, MemoryMappedFile>();
		static readonly Dictionary<IntPtr, MemoryMappedViewAccessor> views = new Dictionary<IntPtr, MemoryMappedViewAccessor>();
		static long lastHandle;

		/// <summary>
		/// Opens the block of that name; IntPtr.Zero when no such block exists.
		/// </summary>
		public static IntPtr OpenFileMapping( Win32Native.FileMap desiredAccess, bool inheritHandle, string name )
		{
			try
			{
				return Add( MemoryMappedFile.OpenExisting( name ) );
			}
			catch ( FileNotFoundException )
			{
				return IntPtr.Zero;
			}
		}

		/// <summary>
		/// Creates the block of that name in the paging file, or opens it if it already exists.
		/// </summary>
		public static IntPtr CreateFileMapping( IntPtr file, IntPtr attributes, Win32Native.ProtectionLevel protection, int maximumSizeHigh, int maximumSizeLow, string name )
		{
			return Add( MemoryMappedFile.CreateOrOpen( name, ( (long)maximumSizeHigh << 32 ) | (uint)maximumSizeLow ) );
		}

		/// <summary>
		/// Maps the block from the offset on; a length of 0 maps it to the end.
		/// </summary>
		public static unsafe IntPtr MapViewOfFile( IntPtr handle, Win32Native.FileMap desiredAccess, int offsetHigh, int offsetLow, int length )
		{
			lock ( blocks )
			{
				MemoryMappedFile block;
				if ( !blocks.TryGetValue( handle, out block ) )
					return IntPtr.Zero;

				MemoryMappedViewAccessor view = block.CreateViewAccessor( ( (long)offsetHigh << 32 ) | (uint)offsetLow, length );
				byte* pointer = null;
				view.SafeMemoryMappedViewHandle.AcquirePointer( ref pointer );
				IntPtr address = new IntPtr( pointer + view.PointerOffset );
				views[address] = view;
				return address;
			}
		}

		public static bool UnmapViewOfFile( IntPtr address )
		{
			lock ( blocks )
			{
				MemoryMappedViewAccessor view;
				if ( !views.TryGetValue( address, out view ) )
					return false;

				views.Remove( address );
				view.SafeMemoryMappedViewHandle.ReleasePointer();
				view.Dispose();
				return true;
			}
		}

		public static bool CloseHandle( IntPtr handle )
		{
			lock ( blocks )
			{
				MemoryMappedFile block;
				if ( !blocks.TryGetValue( handle, out block ) )
					return false;

				blocks.Remove( handle );
				block.Dispose();
				return true;
			}
		}

		static IntPtr Add( MemoryMappedFile block )
		{
			lock ( blocks )
			{
				IntPtr handle = new IntPtr( ++lastHandle );
				blocks[handle] = block;
				return handle;
			}
		}
	}
}
