using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Jalnora.Common.Helpers.SharedMemory;
using Win32Native = Jalnora.Common.Helpers.SharedMemory.Win32Native;

namespace Jalnora.Common.IPC.Local
{
	/// <summary>
	/// Named shared memory segment holding one serialized object: its length (8 bytes), then its
	/// bytes. A length of 0 means no object.
	/// </summary>
	public sealed class LocalSegment : ISegment
	{
		private const int HEADER_SIZE = 8;

		private readonly int size;
		private readonly string segmentName;
		IntPtr nativeHandle = IntPtr.Zero;
		IntPtr nativePointer = IntPtr.Zero;
		SharedMemoryCreationFlag m_ActualCreationFlag;

		public SharedMemoryCreationFlag ActualCreationFlag
		{
			get { return m_ActualCreationFlag; }
		}

		public LocalSegment( string name, SharedMemoryCreationFlag creationFlag, int size )
		{
			if ( ( name == null ) || ( name == string.Empty ) )
				throw new SharedMemoryException( "You must supply a segment name" );

			if ( ( size < 0 ) && ( creationFlag == SharedMemoryCreationFlag.Create ) )
				throw new SharedMemoryException( "Size must be postive" );

			this.size = size;
			segmentName = name;

			if ( ( creationFlag == SharedMemoryCreationFlag.Attach ) || ( creationFlag == SharedMemoryCreationFlag.AttachOrCreate ) )
			{
				nativeHandle = SHMBlock.OpenFileMapping( Win32Native.FileMap.FILE_MAP_ALL_ACCESS, true, segmentName );
				if ( nativeHandle != IntPtr.Zero )
					m_ActualCreationFlag = SharedMemoryCreationFlag.Attach;
			}

			if ( ( creationFlag == SharedMemoryCreationFlag.Create ) || ( ( creationFlag == SharedMemoryCreationFlag.AttachOrCreate ) && ( nativeHandle == IntPtr.Zero ) ) )
			{
				nativeHandle = SHMBlock.CreateFileMapping( new IntPtr( -1 ), IntPtr.Zero, Win32Native.ProtectionLevel.PAGE_READWRITE, 0, size, segmentName );
				m_ActualCreationFlag = SharedMemoryCreationFlag.Create;
			}

			if ( nativeHandle == IntPtr.Zero )
				throw new SharedMemoryException( "Unable to access shared memory segment " + segmentName );

			nativePointer = SHMBlock.MapViewOfFile( nativeHandle, Win32Native.FileMap.FILE_MAP_ALL_ACCESS, 0, 0, 0 );
			if ( nativePointer == IntPtr.Zero )
			{
				SHMBlock.CloseHandle( nativeHandle );
				nativeHandle = IntPtr.Zero;
				throw new SharedMemoryException( "Unable to map shared memory segment " + segmentName );
			}
		}

		public object GetData()
		{
			return GetData( new StreamingContext( StreamingContextStates.CrossProcess ) );
		}

		public unsafe object GetData( StreamingContext context )
		{
			byte* ptr = (byte*)nativePointer.ToPointer();
			long length = *(long*)ptr;
			if ( length == 0 )
				return null;

			byte[] data = new byte[length];
			fixed ( byte* pData = data )
				Win32Native.CopyMemory( (long)pData, (long)ptr + HEADER_SIZE, (int)length );

			using ( MemoryStream str = new MemoryStream( data ) )
				return new BinaryFormatter( null, context ).Deserialize( str );
		}

		public unsafe void SetData( object obj )
		{
			byte[] data = new byte[0];
			if ( obj != null )
			{
				using ( MemoryStream str = new MemoryStream() )
				{
					new BinaryFormatter().Serialize( str, obj );
					data = str.ToArray();
				}
			}

			if ( ( size > 0 ) && ( HEADER_SIZE + data.Length > size ) )
				throw new SharedMemoryException( "Object too large for shared memory segment " + segmentName );

			byte* ptr = (byte*)nativePointer.ToPointer();
			fixed ( byte* pData = data )
				Win32Native.CopyMemory( (long)ptr + HEADER_SIZE, (long)pData, data.Length );
			*(long*)ptr = data.Length;
		}

		~LocalSegment()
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
			if ( nativePointer != IntPtr.Zero )
			{
				SHMBlock.UnmapViewOfFile( nativePointer );
				nativePointer = IntPtr.Zero;
			}

			if ( nativeHandle != IntPtr.Zero )
			{
				SHMBlock.CloseHandle( nativeHandle );
				nativeHandle = IntPtr.Zero;
			}
		}
	}
}
