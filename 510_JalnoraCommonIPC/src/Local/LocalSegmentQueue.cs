using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using Jalnora.Common.Helpers.SharedMemory;
using Win32Native = Jalnora.Common.Helpers.SharedMemory.Win32Native;

using System.IO;

namespace Jalnora.Common.IPC.Local
{
	public sealed partial class LocalSegmentQueue : ISegmentQueue
	{
		private bool localCopy = false;

		private int size;
		private int actualSize;

		private const int HEADER_SIZE = 24;
		private const int MESSAGE_HEADER_SIZE = 8;

		SharedMemoryCreationFlag m_ActualCreationFlag;

		public SharedMemoryCreationFlag ActualCreationFlag
		{
			get
			{
				return m_ActualCreationFlag;
			}
		}

		#region Non-BCL
		IntPtr nativeHandle = IntPtr.Zero;
		IntPtr nativePointer = IntPtr.Zero;
		readonly string segmentName = string.Empty;
		#endregion Non-BCL

		public LocalSegmentQueue( string name, SharedMemoryCreationFlag creationFlag, int size )
		{
			if ( ( name == null ) || ( name == string.Empty ) )
				throw new SharedMemoryException( "You must supply a segment name" );

			if ( ( size < 0 ) && ( creationFlag == SharedMemoryCreationFlag.Create ) )
				throw new SharedMemoryException( "Size must be postive" );

			actualSize = size;
			this.size = actualSize - HEADER_SIZE - ( MESSAGE_HEADER_SIZE * 4 );

			segmentName = name;

			// Only create the segment if needed
			if ( ( size > 0 ) || ( creationFlag == SharedMemoryCreationFlag.Attach ) )
				this.CreateOrAttach( creationFlag );
		}

		unsafe private LocalSegmentQueue( byte* pointer, int actualSize )
		{
			this.actualSize = actualSize;
			this.size = actualSize - HEADER_SIZE - ( MESSAGE_HEADER_SIZE * 4 );
			this.segmentName = "Copy";

			nativeHandle = IntPtr.Zero;
			nativePointer = new IntPtr( (void*)pointer );
			localCopy = true;
		}

		private void CreateOrAttach( SharedMemoryCreationFlag creationFlag )
		{
			nativeHandle = IntPtr.Zero;

			if ( ( creationFlag == SharedMemoryCreationFlag.Attach ) || ( creationFlag == SharedMemoryCreationFlag.AttachOrCreate ) )
			{
				// Attempt to attach to an existing segment
				nativeHandle = SHMBlock.OpenFileMapping( Win32Native.FileMap.FILE_MAP_ALL_ACCESS, true, segmentName );

				if ( nativeHandle != IntPtr.Zero )
					m_ActualCreationFlag = SharedMemoryCreationFlag.Attach;
			}

			if ( ( creationFlag == SharedMemoryCreationFlag.Create ) || ( ( creationFlag == SharedMemoryCreationFlag.AttachOrCreate ) && ( nativeHandle == IntPtr.Zero ) ) )
			{
				// Create the shared memory file-mapping
				nativeHandle = SHMBlock.CreateFileMapping( new IntPtr( -1 ), IntPtr.Zero, Win32Native.ProtectionLevel.PAGE_READWRITE, 0, actualSize, segmentName );
				m_ActualCreationFlag = SharedMemoryCreationFlag.Create;
			}

			if ( nativeHandle == IntPtr.Zero )
			{
				uint error = Win32Native.GetLastError(); // Cache the error
				if ( error == 6 )
					throw new SharedMemoryException( "Shared memory segment already in use" );
				else
					throw new SharedMemoryException( "Unable to access shared memory segment. GetLastError = " + error );

			}

			// Map the memory for the process
			nativePointer = SHMBlock.MapViewOfFile( nativeHandle, Win32Native.FileMap.FILE_MAP_ALL_ACCESS, 0, 0, 0 );
			if ( nativePointer == IntPtr.Zero )
			{
				uint error = Win32Native.GetLastError(); // Cache the error 
				SHMBlock.CloseHandle( nativeHandle ); // Need some way to relay lastError from releasing non-null handle before 
														// returning due to the null handle
				nativeHandle = IntPtr.Zero;
				throw new SharedMemoryException( "Unable to map shared memory segment. GetLastError = " + error );
			}

			// If this is a new segment, empty it
			if ( m_ActualCreationFlag == SharedMemoryCreationFlag.Create )
				this.Clear();
		}

		~LocalSegmentQueue()
		{
			Dispose( false );
		}

		public void Dispose()
		{
			GC.SuppressFinalize( this );
			Dispose( true );
		}

		private void Dispose( bool disposing )
		{
			// Do Not dispose Local copies
			if ( localCopy )
				return;

			// cant do much locally
			if ( nativePointer != IntPtr.Zero )
			{
				// Detachment fails when not attached.
				SHMBlock.UnmapViewOfFile( nativePointer );
				nativePointer = IntPtr.Zero;
			}

			if ( nativeHandle != IntPtr.Zero )
			{
				try
				{
					// We return a 0 error code, for some reason, 
					// which SHMBlock interprets as a failure. 
					// Still not sure if this is really a bug, 
					//  or if we're doing something wrong.
					// In any event, there is no reason to crash
					// when we dtor.
					SHMBlock.CloseHandle( nativeHandle );
				}
				catch ( System.Runtime.InteropServices.SEHException seh )
				{
					// Log the exception message, and swallow the exception
					System.Diagnostics.Trace.WriteLine( "Segment.Dispose(" + segmentName +  ") failed: "  + seh.Message + "\n" + seh.StackTrace );
				}
				// Set Handle back to 0
				nativeHandle = IntPtr.Zero;
			}

		}

		public unsafe int Count
		{
			get
			{
				return (int)( *(long*)( (byte*)( nativePointer ).ToPointer() + 16 ) );
			}
		}

		public unsafe void Clear()
		{
			void* ptr = ( nativePointer ).ToPointer();
			*(long*)ptr = 0;
			*(long*)( (byte*)ptr + 8 ) = 0;
			*(long*)( (byte*)ptr + 16 ) = 0;
		}

		public bool Enqueue( object obj )
		{
			if ( !obj.GetType().IsSerializable )
				throw new SharedMemoryException( "stored objects must be serializable" );

			using ( MemoryStream str = new MemoryStream() )
			{
				BinaryFormatter bf = new BinaryFormatter();
				bf.Serialize( str, obj );

				using ( MemoryStream retStream = new MemoryStream() )
				{
					bf.Serialize( retStream, obj );
					retStream.Seek( 0, SeekOrigin.Begin );
					return CopyStreamToSharedMemory( retStream );
				}
			}
		}

		public object Dequeue()
		{
			using ( MemoryStream str = new MemoryStream() )
			{
				if ( !this.CopySharedMemoryToStream( str, true ) )
					throw new System.ArgumentException( "Empty queue" );

				BinaryFormatter bf = new BinaryFormatter();
				return str.Length > 0 ? bf.Deserialize( str ) : null;
			}
		}

		public object Peek()
		{
			using ( MemoryStream str = new MemoryStream() )
			{
				if ( !this.CopySharedMemoryToStream( str, false ) )
					throw new System.ArgumentException( "Empty queue" );

				BinaryFormatter bf = new BinaryFormatter();
				return str.Length > 0 ? bf.Deserialize( str ) : null;
			}
		}

		unsafe private bool CopyStreamToSharedMemory( Stream stream )
		{
			void* ptr = nativePointer.ToPointer();
			long head = *(long*)ptr;
			long tail = *(long*)( (byte*)ptr + 8 );
			long count = *(long*)( (byte*)ptr + 16 );
			int len = (int)stream.Length;

			byte[] arr = new BinaryReader( stream ).ReadBytes( len );

			// get the projected tail location
			if ( ( tail + len + MESSAGE_HEADER_SIZE ) < size ) // fits at the end
			{
				// the message will fit into the remaining buffer
				// make sure the message we are writing doesn't wrap the buffer or do more
				// then writes the current tail value (tail can only increment
				if ( ( tail < head ) && ( tail + len > head ) )
					return false;

				fixed ( byte* pBytes = arr )
				{
					// nativePointer points to the entire block of shared memory (Queue)
					byte* pMsg = (byte*)ptr + (int)HEADER_SIZE + tail; // the current spot for a message

					// first copy the length (8-Bytes) 
					*(long*)pMsg = len;

					Win32Native.CopyMemory( (long)pMsg + MESSAGE_HEADER_SIZE, (long)pBytes, (int)len );  // then the message bytes
					tail += len + MESSAGE_HEADER_SIZE;
				}
			}
			else  // wrap the message around the buffer
			{
				// figure out how many bytes will fit at the end of the buffer
				int bytesEnd = (int)( size - tail - MESSAGE_HEADER_SIZE );

				if ( bytesEnd < 0 )
					bytesEnd = 0;

				// that leaves
				int bytesFront = (int)( len - bytesEnd );

				// make sure the fron portion doesn't front the current head
				// also, we can not fit more bytes then the queue can hold
				if ( ( head > tail ) || ( bytesFront > head ) )
					return false;

				fixed ( byte* pBytes = arr )
				{
					byte* pMsg = (byte*)ptr + (int)HEADER_SIZE;

					pMsg = pMsg + tail;
					// Write the projected length, just like the above case
					// 8 Bytes
					*(long*)pMsg = len;
					pMsg += MESSAGE_HEADER_SIZE;

					if ( bytesEnd != 0 )
						Win32Native.CopyMemory( (long)pMsg, (long)pBytes, (int)bytesEnd );

					// some bytes are still outstanding, write them to the
					// beginning of the queue
					if ( bytesFront != 0 )
						Win32Native.CopyMemory( (long)ptr + (int)HEADER_SIZE, (long)pBytes + (int)bytesEnd, (int)bytesFront );
				}
				tail = (int)bytesFront;
			}

			// update the tail
			*(long*)( (byte*)ptr + 8 ) = tail;
			// update the count
			*(long*)( (byte*)ptr + 16 ) = count + 1;

			return true;
		}

		unsafe private bool CopySharedMemoryToStream( Stream stream, bool removeFromQueue )
		{
			void* ptr = nativePointer.ToPointer();

			long head = *(long*)ptr;
			long tail = *(long*)( (byte*)ptr + 8 );
			long count = *(long*)( (byte*)ptr + 16 );

			// there is nothing in the queue
			if ( count == 0 )
				return false;

			// calculate the projected head
			byte* pMsg = (byte*)ptr + (int)HEADER_SIZE;

			pMsg = pMsg + head;
			long projectedHead = *(long*)pMsg;
			pMsg += MESSAGE_HEADER_SIZE;

			byte[] arrData = new byte[projectedHead];

			if ( ( head + projectedHead + MESSAGE_HEADER_SIZE ) < size ) // canCopy at current offset
			{
				// the message will fit into the remaining buffer
				fixed ( byte* pShmSeg = arrData )
				{
					Win32Native.CopyMemory( (long)pShmSeg, (long)pMsg, (int)projectedHead );
				}

				head = head + projectedHead + MESSAGE_HEADER_SIZE;
			}
			else  // wrap the message around the buffer
			{
				// figure out how many bytes will fit at the end of the buffer
				int bytesEnd = (int)( size - head - MESSAGE_HEADER_SIZE );
				if ( bytesEnd < 0 )
					bytesEnd = 0;

				// that leaves
				int bytesFront = (int)( projectedHead - bytesEnd );

				fixed ( byte* pShmSeg = arrData )
				{
					if ( bytesEnd != 0 )
						Win32Native.CopyMemory( (long)pShmSeg, (long)pMsg, (int)bytesEnd );

					// some bytes are still outstanding, read them from the
					// beginning of the buffer (not the queue)
					if ( bytesFront != 0 )
						Win32Native.CopyMemory( (long)pShmSeg + (int)bytesEnd, (long)ptr + (int)HEADER_SIZE, (int)bytesFront );
				}

				head = (int)bytesFront;
			}

			new BinaryWriter( stream ).Write( arrData );

			stream.Seek( 0, SeekOrigin.Begin );

			if ( removeFromQueue )
			{
				*(long*)( (byte*)ptr ) = head;
				*(long*)( (byte*)ptr + 16 ) = count - 1;
			}

			return true;
		}
	}
}
