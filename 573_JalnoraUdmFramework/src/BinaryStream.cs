using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Jalnora.Udm.Framework
{
	/// <summary>A seekable stream over stored entity data, read and written in the store's binary format.</summary>
	public class BinaryStream : Stream, IEnumerable<byte>
	{
		private readonly Stream m_Stream;

		public BinaryStream() : this(new MemoryStream()) { }

		public BinaryStream(byte[] data) : this(new MemoryStream(data)) { }

		public BinaryStream(Stream stream)
		{
			m_Stream = stream;
		}

		public void Write(byte[] data) { m_Stream.Write(data, 0, data.Length); }

		public void Write(byte value) { m_Stream.WriteByte(value); }

		public void Write(int value) { Write(BitConverter.GetBytes(value)); }

		public int ReadInt32() { return BitConverter.ToInt32(ReadBytes(4), 0); }

		/// <summary>Reads up to count bytes; fewer come back at the end of the stream.</summary>
		public byte[] ReadBytes(int count)
		{
			byte[] buffer = new byte[count];
			int read = 0, n;
			while (read < count && (n = m_Stream.Read(buffer, read, count - read)) > 0)
				read += n;
			if (read < count)
				Array.Resize(ref buffer, read);
			return buffer;
		}

		/// <summary>The whole content, whatever the position.</summary>
		public byte[] ToArray()
		{
			long position = m_Stream.Position;
			m_Stream.Position = 0;
			byte[] data = ReadBytes((int)m_Stream.Length);
			m_Stream.Position = position;
			return data;
		}

		public static implicit operator byte[](BinaryStream stream) { return stream == null ? null : stream.ToArray(); }

		public static implicit operator BinaryStream(byte[] data) { return data == null ? null : new BinaryStream(data); }

		public IEnumerator<byte> GetEnumerator() { return ((IEnumerable<byte>)ToArray()).GetEnumerator(); }

		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

		public override bool CanRead => m_Stream.CanRead;
		public override bool CanSeek => m_Stream.CanSeek;
		public override bool CanWrite => m_Stream.CanWrite;
		public override long Length => m_Stream.Length;
		public override long Position { get { return m_Stream.Position; } set { m_Stream.Position = value; } }
		public override void Flush() { m_Stream.Flush(); }
		public override int Read(byte[] buffer, int offset, int count) { return m_Stream.Read(buffer, offset, count); }
		public override long Seek(long offset, SeekOrigin origin) { return m_Stream.Seek(offset, origin); }
		public override void SetLength(long value) { m_Stream.SetLength(value); }
		public override void Write(byte[] buffer, int offset, int count) { m_Stream.Write(buffer, offset, count); }

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				m_Stream.Dispose();
			base.Dispose(disposing);
		}
	}
}
