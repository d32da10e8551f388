/*
 * Holds binary data either in a byte array or, from 85000 bytes up, in a temporary file created
 * with DeleteOnClose; BinaryStream's factory methods choose the form by size. ImageWrapper loads a
 * System.Drawing image from such a stream, from bytes or from a file, and through m_NeedDispose
 * decides whether it owns the image and any stream or file copy behind it. Enumeration maps enum
 * members to and from EnumerationValueAttribute values by reflection. ProductVersionHelper keeps
 * one process-wide Info, filled with assembly defaults in its static constructor and replaceable
 * once by SetProductInfo. Range offers comparisons over Comparer<T>.Default, and StackedFlag is a
 * nesting counter that also counts on a chain of parent flags.
 */
using Jalnora.Common.Resources;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Reflection;
using System.IO;
using System.Threading.Tasks;

namespace Jalnora.Common
{
	/// <summary>
	/// Clase que representa stream con datos. De momento soporta lectura d disco y en memoria.
	/// Intenta leer en disco, und stream. Su alcance es el necesario para simplificar la implementacion de deployer. Este stream esta pensado, para streams grandes de datos. Ej. datos de imagenes.
	/// </summary>
	public abstract class BinaryStream
	{
		/// <summary>
		/// Being private, this constructor lets only types nested in BinaryStream derive from it,
		/// so callers get instances only through the static factory methods.
		/// </summary>
		private BinaryStream()
		{
		}

		/// <summary>
		/// Devuelve stream para leer o para escribir. No se puede hacer seek. (para escribir hay que definir uno nuevo, pq seguro que no se pueden hacer cosas desde el stream de leer y el seek just in case)
		/// </summary>
		/// <returns></returns>
		public abstract System.IO.Stream GetStream();
		/// <summary>
		/// TempFileStream builds a new array by reading its file, while ByteArrayStream hands back
		/// the array it holds, so writes to that result change the stored data.
		/// </summary>
		public abstract byte[] GetBytes();
		public abstract long Length { get; }

		/// <summary>
		/// Sobre que size se almacenan los streams en Temp o en memoria
		/// </summary>
		public const int LOH_MAGIC_NUMBER = 85000;

		/// <summary>
		/// Copies the file's contents into a new BinaryStream and closes the source handle before
		/// returning, so the result no longer depends on the file at path. The handle is read-only
		/// and shares read, write and delete access.
		/// </summary>
		public static BinaryStream FromPath(string path)
		{
			using (System.IO.FileStream stream = TempFileStream.OpenSharedTempFile(path, true))
			{
				return FromStream(stream);
			}
		}

		/// <summary>
		/// Async form of FromPath; the source handle stays open until the copy completes because
		/// the await sits inside the using block.
		/// </summary>
		public static async System.Threading.Tasks.Task<BinaryStream> FromPathAsync(string path)
		{
			using (System.IO.FileStream stream = TempFileStream.OpenSharedTempFile(path, true))
			{
				return await FromStreamAsync(stream).ConfigureAwait(false);
			}
		}

		/// <summary>
		/// Arrays shorter than LOH_MAGIC_NUMBER are wrapped as they are, without copying; larger
		/// ones are copied through a read-only MemoryStream into a temporary file by FromStream.
		/// </summary>
		public static BinaryStream FromBytes(byte[] buffer)
		{
			if (buffer.Length < LOH_MAGIC_NUMBER)
			{
				return ByteArrayStream.Create(buffer);
			}
			else
			{
				using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer, 0, buffer.Length, false))
				{
					return BinaryStream.FromStream(stream);
				}
			}
		}

		/// <summary>
		/// Same size split as FromBytes; the small case returns an already completed task.
		/// </summary>
		public static System.Threading.Tasks.Task<BinaryStream> FromBytesAsync(byte[] buffer)
		{
			if (buffer.Length < LOH_MAGIC_NUMBER)
			{
				return System.Threading.Tasks.Task.FromResult((BinaryStream)ByteArrayStream.Create(buffer));
			}
			else
			{
				using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer, 0, buffer.Length, false))
				{
					return BinaryStream.FromStreamAsync(stream);
				}
			}
		}
		/// <summary>
		/// Estimates whether the decoded data would reach the large size without scanning the whole
		/// string. Only the length of the first line, found within the 200 characters after index
		/// 2, is used to estimate how many line-ending characters the whole string holds.
		/// </summary>
		private static bool IsBase64InLOH(string base64)
		{
			// Base64 turns 3 bytes into 4 characters, so (85000 - 1) * 4 / 3 = 113332 characters
			// decode to about 84999 bytes; any shorter string returns false and is decoded in
			// memory.
			const int LOH_BYTES = (LOH_MAGIC_NUMBER - 1) * 4 / 3;
			// It's a base64 string formatted to maximum 64 chars per lines
			if (base64.Length >= LOH_BYTES)
			{
				// Let's find if base64 is formatted in multiple lines
				int indexOfNL = base64.IndexOf('\n', 2, 200);	// We check lines < 200 chars
				bool NLFound = (indexOfNL > -1);
				int indexOfCR = base64.IndexOf('\r', 2, 200);
				bool CRFound = (indexOfCR > -1);
				if (NLFound || CRFound)
				{
					// Let's find where is the first
					int lineEndingIndex;
					int lineEndingLength;
					// With both characters present the line ending is taken to be
					// Environment.NewLine, and the first of them marks the end of the first line.
					// A leading line ending at index 0, which the search from index 2 skips, is
					// subtracted so the index equals the line's length.
					if (CRFound && NLFound)
					{
						lineEndingIndex = Math.Min(indexOfCR, indexOfNL);
						lineEndingLength = Environment.NewLine.Length;
						if (base64.StartsWith(Environment.NewLine))
						{
							lineEndingIndex -= lineEndingLength;
						}
					}
					else
					{
						// Only one character was found, so the other index is -1 and Max picks the
						// found one; a leading single line ending is discounted in the same way.
						lineEndingIndex = Math.Max(indexOfCR, indexOfNL);
						lineEndingLength = 1;
						char lineEnding = CRFound ? '\r' : '\n';
						if (base64[0] == lineEnding)
						{
							lineEndingIndex -= lineEndingLength;
						}
					}

					// Adds one line ending per line of text. With 64-character lines and a
					// two-character line ending, the threshold is 113332 + 113332 * 2 / 64 =
					// 113332 + 3541 = 116873 characters.
					int LOH_BYTES_WITH_NEW_LINE = LOH_BYTES + (LOH_BYTES * lineEndingLength) / lineEndingIndex;
					return (base64.Length >= LOH_BYTES_WITH_NEW_LINE);
				}
				else
				{
					// No line ending was found near the start, so the string is treated as one
					// unbroken line that is already long enough.
					return true;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Small inputs are decoded in one call. Large ones are decoded in slices into a
		/// delete-on-close temporary file, so the decoded bytes are never held in one large array.
		/// </summary>
		public static BinaryStream FromBase64String(string base64)
		{


			if (!IsBase64InLOH(base64))
			{
				return ByteArrayStream.Create(Convert.FromBase64String(base64));
			}
			else
			{
				string tempFile;
				FileStream tempStream = TempFileStream.InitializeTempStream(out tempFile);
				// 1200 is a multiple of 4, so each full slice holds whole base64 groups and
				// decodes on its own to 900 bytes; padding at the end of the text lands in the
				// last slice.
				const int CHUNCKS = 1200;
				char[] charBuffer = new char[CHUNCKS];
				int charCount = 0;
				foreach (char c in base64)
				{
					// Characters of Environment.NewLine are dropped and not counted toward the
					// slice, so line breaks never shift the 4-character grouping.
					if (Environment.NewLine.IndexOf(c) == -1)
					{
						charBuffer[charCount++] = c;
						if (charCount == CHUNCKS)
						{
							byte[] temp = Convert.FromBase64CharArray(charBuffer, 0, CHUNCKS);
							tempStream.Write(temp, 0, temp.Length);
							charCount = 0;
						}
					}
				}
				// Decodes whatever is left. When the text without line breaks is an exact multiple
				// of 1200 characters, nothing remains and this step is skipped.
				if (charCount != 0)
				{
					byte[] temp = Convert.FromBase64CharArray(charBuffer, 0, charCount);
					tempStream.Write(temp, 0, temp.Length);
				}
				// Create flushes the writes, so handles opened later by GetStream see them. The
				// write position staying at the end does not matter, because readers open their
				// own handles at position 0.
				return TempFileStream.Create(tempFile, tempStream);
			}
		}

		/// <summary>
		/// Async twin of FromBase64String: the size test and slicing are the same, and only the
		/// file writes are awaited.
		/// </summary>
		public static async System.Threading.Tasks.Task<BinaryStream> FromBase64StringAsync(string base64)
		{
			if (!IsBase64InLOH(base64))
			{
				return ByteArrayStream.Create(Convert.FromBase64String(base64));
			}
			else
			{
				string tempFile;
				FileStream tempStream = TempFileStream.InitializeTempStream(out tempFile);
				const int CHUNCKS = 1200;
				char[] charBuffer = new char[CHUNCKS];
				int charCount = 0;
				foreach (char c in base64)
				{
					if (Environment.NewLine.IndexOf(c) == -1)
					{
						charBuffer[charCount++] = c;
						if (charCount == CHUNCKS)
						{
							byte[] temp = Convert.FromBase64CharArray(charBuffer, 0, CHUNCKS);
							await tempStream.WriteAsync(temp, 0, temp.Length).ConfigureAwait(false);
							charCount = 0;
						}
					}
				}
				if (charCount != 0)
				{
					byte[] temp = Convert.FromBase64CharArray(charBuffer, 0, charCount);
					await tempStream.WriteAsync(temp, 0, temp.Length).ConfigureAwait(false);
				}
				return TempFileStream.Create(tempFile, tempStream);
			}
		}

		/// <summary>
		/// Below LOH_MAGIC_NUMBER the result is a new zeroed array, and from that size up it is a
		/// temporary file extended to capacity bytes. A capacity of zero or less yields the shared
		/// empty stream.
		/// </summary>
		public static BinaryStream FromCapacity(int capacity)
		{
			if (capacity < LOH_MAGIC_NUMBER)
			{
				return ByteArrayStream.Create(capacity);
			}
			else
			{
				return TempFileStream.Create(capacity);
			}
		}

		/// <summary>
		/// Takes the bytes from the stream's current position to its end, so the stream must
		/// support Length and Position. For example, a 100000-byte stream at Position 20000 leaves
		/// 80000 bytes, which is under the limit, so they are read into an array.
		/// </summary>
		public static BinaryStream FromStream(System.IO.Stream stream)
		{
			int length = (int)(stream.Length - stream.Position);
			if (length < LOH_MAGIC_NUMBER)
			{
				return ByteArrayStream.Create(stream, length);
			}
			else
			{
				return TempFileStream.Create(stream);
			}
		}

		/// <summary>
		/// Same split as FromStream, with the read or copy done asynchronously.
		/// </summary>
		public static System.Threading.Tasks.Task<BinaryStream> FromStreamAsync(System.IO.Stream stream)
		{
			int length = (int)(stream.Length - stream.Position);
			if (length < LOH_MAGIC_NUMBER)
			{
				return ByteArrayStream.CreateAsync(stream, length);
			}
			else
			{
				return TempFileStream.CreateAsync(stream);
			}
		}

		/// <summary>
		/// Data lives in a temporary file opened with DeleteOnClose. m_TempStream is the owning
		/// handle, and each GetStream call opens a further shared handle on the same file. The file
		/// is removed when the owning handle closes, which happens in the finalizer.
		/// </summary>
		internal class TempFileStream : BinaryStream
		{

			#region BinaryStream class Members

			private TempFileStream(string tempFile, FileStream tempStream)
			{
				TempFile = tempFile;
				m_TempStream = tempStream;
				// Flushes the owning handle's buffered writes so that readers opened on separate
				// handles see the full content.
				tempStream.Flush();
				m_Streams = new System.Collections.Generic.List<TempStream>();
			}

			/// <summary>
			/// Closes every reader still tracked before the owning handle, whose closing deletes
			/// the file. m_Streams is set to null first so that Disposed, called back from each
			/// reader's InternalDispose, leaves the list alone while it is being enumerated.
			/// </summary>
			~TempFileStream()
			{
				var streams = m_Streams;
				m_Streams = null;
				foreach (var stream in streams)
				{
					stream.Dispose();
				}
				m_TempStream.Dispose();
			}

			/// <summary>
			/// Copies from the source stream's current position to its end; CopyTo does not rewind
			/// the source.
			/// </summary>
			public static BinaryStream Create(System.IO.Stream stream)
			{
				string tempFile;
				FileStream tempStream = InitializeTempStream(out tempFile);
				stream.CopyTo(tempStream);
				return Create(tempFile, tempStream);
			}

			public static async System.Threading.Tasks.Task<BinaryStream> CreateAsync(System.IO.Stream stream)
			{
				string tempFile;
				FileStream tempStream = InitializeTempStream(out tempFile);
				await stream.CopyToAsync(tempStream).ConfigureAwait(false);
				return Create(tempFile, tempStream);
			}

			public static BinaryStream Create(int capacity)
			{
				string tempFile;
				FileStream tempStream = InitializeTempStream(out tempFile);
				tempStream.SetLength(capacity);
				return Create(tempFile, tempStream);
			}

			public static BinaryStream Create(string tempFile, FileStream tempStream)
			{
				return new TempFileStream(tempFile, tempStream);
			}

			/// <summary>
			/// GetTempFileName creates an empty, uniquely named file, which is reopened here with
			/// DeleteOnClose so that it is removed once this handle closes. FileShare.ReadWrite
			/// admits the reader handles from OpenSharedTempFile.
			/// </summary>
			public static FileStream InitializeTempStream(out string tempFile)
			{
				tempFile = System.IO.Path.GetTempFileName();
				return new FileStream(tempFile, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite, 4096, FileOptions.DeleteOnClose);
			}

			/// <summary>
			/// Opens another handle on an existing file. FileShare.Delete lets it coexist with a
			/// handle opened with DeleteOnClose; forCopying selects read-only access, and otherwise
			/// the handle is read-write.
			/// </summary>
			public static System.IO.FileStream OpenSharedTempFile(string tempFile, bool forCopying)
			{
				return File.Open(tempFile, FileMode.Open, forCopying ? FileAccess.Read : FileAccess.ReadWrite, FileShare.Delete | FileShare.ReadWrite);
			}

			public override long Length
			{
				get { return m_TempStream.Length; }
			}

			/// <summary>
			/// Each call opens a new handle at position 0, independent of other readers, and
			/// records it so the finalizer can close it; disposing the returned stream removes it
			/// from the list again.
			/// </summary>
			public override System.IO.Stream GetStream()
			{
				TempStream stream = new TempStream(this);
				m_Streams.Add(stream);
				return stream;
			}

			/// <summary>
			/// Reads Length bytes through a fresh reader that is closed before returning, so the
			/// reader also leaves m_Streams.
			/// </summary>
			public override byte[] GetBytes()
			{
				using (Stream stream = GetStream())
				using (BinaryReader reader = new BinaryReader(stream))
					return reader.ReadBytes((int)this.Length);
			}

			#endregion

			#region TempFileStream Members

			/// <summary>
			/// Forwards the Stream members it overrides to its own file handle. Its only added work
			/// is on close, dispose and finalization, when it releases that handle and unregisters
			/// from the owning TempFileStream.
			/// </summary>
			private class TempStream : System.IO.Stream
			{
				public TempStream(TempFileStream tempFile)
				{
					m_FileStream = tempFile;
					// The handle is opened read-write, so writes through this stream change the
					// data that every other reader sees.
					m_RealStream = TempFileStream.OpenSharedTempFile(m_FileStream.TempFile, false);
				}

				/// <summary>
				/// Finalizer path: it releases the handle without calling GC.SuppressFinalize.
				/// </summary>
				~TempStream()
				{
					InternalDispose(false);
				}

				#region Stream Implementation
				#region Stream Class Members
				public override void Flush()
				{
					m_RealStream.Flush();
				}

				public override long Seek(long offset, System.IO.SeekOrigin origin)
				{
					return m_RealStream.Seek(offset, origin);
				}

				public override void SetLength(long value)
				{
					m_RealStream.SetLength(value);
				}

				public override int Read(byte[] buffer, int offset, int count)
				{
					return m_RealStream.Read(buffer, offset, count);
				}

				public override void Write(byte[] buffer, int offset, int count)
				{
					m_RealStream.Write(buffer, offset, count);
				}

				public override Task CopyToAsync(Stream destination, int bufferSize, System.Threading.CancellationToken cancellationToken)
				{
					return m_RealStream.CopyToAsync(destination, bufferSize, cancellationToken);
				}

				public override Task<int> ReadAsync(byte[] buffer, int offset, int count, System.Threading.CancellationToken cancellationToken)
				{
					return m_RealStream.ReadAsync(buffer, offset, count, cancellationToken);
				}

				public override Task WriteAsync(byte[] buffer, int offset, int count, System.Threading.CancellationToken cancellationToken)
				{
					return m_RealStream.WriteAsync(buffer, offset, count, cancellationToken);
				}

				public override Task FlushAsync(System.Threading.CancellationToken cancellationToken)
				{
					return m_RealStream.FlushAsync(cancellationToken);
				}

				public override bool CanRead
				{
					get { return m_RealStream.CanRead; }
				}

				public override bool CanSeek
				{
					get { return m_RealStream.CanSeek; }
				}

				public override bool CanWrite
				{
					get { return m_RealStream.CanWrite; }
				}

				public override long Length
				{
					get { return m_RealStream.Length; }
				}

				public override long Position
				{
					get
					{
						return m_RealStream.Position;
					}
					set
					{
						m_RealStream.Position = value;
					}
				}
				#endregion
				#region MarshalByRefObject Class Members
				public override System.IAsyncResult BeginRead(byte[] buffer, int offset, int count, AsyncCallback callback, object state)
				{
					return m_RealStream.BeginRead(buffer, offset, count, callback, state);
				}

				public override System.IAsyncResult BeginWrite(byte[] buffer, int offset, int count, AsyncCallback callback, object state)
				{
					return m_RealStream.BeginWrite(buffer, offset, count, callback, state);
				}

				public override bool CanTimeout
				{
					get { return m_RealStream.CanTimeout; }
				}

				/// <summary>
				/// Stream.Dispose() calls Close, so both routes reach InternalDispose(true).
				/// </summary>
				public override void Close()
				{
					InternalDispose(true);
				}

				public override System.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
				{
					return m_RealStream.CreateObjRef(requestedType);
				}

				public override int EndRead(System.IAsyncResult asyncResult)
				{
					return m_RealStream.EndRead(asyncResult);
				}

				public override void EndWrite(System.IAsyncResult asyncResult)
				{
					m_RealStream.EndWrite(asyncResult);
				}

				public override object InitializeLifetimeService()
				{
					return m_RealStream.InitializeLifetimeService();
				}

				public override int ReadByte()
				{
					return m_RealStream.ReadByte();
				}

				public override int ReadTimeout
				{
					get
					{
						return m_RealStream.ReadTimeout;
					}
					set
					{
						m_RealStream.ReadTimeout = value;
					}
				}

				public override void WriteByte(byte value)
				{
					m_RealStream.WriteByte(value);
				}

				public override int WriteTimeout
				{
					get
					{
						return m_RealStream.WriteTimeout;
					}
					set
					{
						m_RealStream.WriteTimeout = value;
					}
				}
				#endregion
				#region IDisposable Implementation
				protected override void Dispose(bool disposing)
				{
					InternalDispose(disposing);
				}
				#endregion
				#endregion
				#region Specific Implementation

				/// <summary>
				/// Checking m_FileStream makes repeated calls harmless. The first call closes the
				/// handle, unregisters from the owner and clears the reference, and later calls do
				/// nothing.
				/// </summary>
				private void InternalDispose(bool disposing)
				{
					if (m_FileStream != null)
					{
						m_RealStream.Dispose();

						m_FileStream.Disposed(this);
						m_FileStream = null;

						if (disposing)
						{
							GC.SuppressFinalize(this);
						}
					}
				}
				/// <summary>
				/// Besides naming the owner, this reference keeps the owning TempFileStream, and
				/// with it the file, alive while this reader is reachable and not yet disposed.
				/// </summary>
				private TempFileStream m_FileStream;
				private readonly FileStream m_RealStream;
				#endregion
			}

			#endregion

			/// <summary>
			/// Path of the temporary file; ImageWrapper reads it to copy the file on disk before
			/// loading an image.
			/// </summary>
			internal readonly string TempFile;
			private readonly FileStream m_TempStream;

			/// <summary>
			/// Readers returned by GetStream and not yet disposed; the list becomes null once the
			/// finalizer starts.
			/// </summary>
			private System.Collections.Generic.List<TempStream> m_Streams;

			/// <summary>
			/// Called from a reader's InternalDispose; the null check covers readers that the
			/// finalizer loop closes.
			/// </summary>
			private void Disposed(TempStream tmp)
			{
				if (m_Streams != null)
					m_Streams.Remove(tmp);
			}
		}

		/// <summary>
		/// In-memory form for data shorter than LOH_MAGIC_NUMBER; it keeps the caller's array
		/// without copying it.
		/// </summary>
		private class ByteArrayStream : BinaryStream
		{
			private readonly byte[] m_Bytes;

			private ByteArrayStream(byte[] bytes)
			{
				m_Bytes = bytes;
			}

			/// <summary>
			/// Reads length bytes from the stream's current position with a single Read call and
			/// wraps the new array.
			/// </summary>
			public static BinaryStream Create(System.IO.Stream stream, int length)
			{
				byte[] buffer = new byte[length];
				stream.Read(buffer, 0, length);
				return Create(buffer);
			}

			public static async System.Threading.Tasks.Task<BinaryStream> CreateAsync(System.IO.Stream stream, int length)
			{
				byte[] buffer = new byte[length];
				await stream.ReadAsync(buffer, 0, length).ConfigureAwait(false);
				return Create(buffer);
			}

			/// <summary>
			/// A capacity of zero or less maps to the shared empty instance through Create(byte[]).
			/// </summary>
			public static BinaryStream Create(int capacity)
			{
#pragma warning disable CS0618 // Type or member is obsolete
				return Create(capacity > 0 ? new byte[capacity] : new byte[] { });
#pragma warning restore CS0618 // Type or member is obsolete
			}

			/// <summary>
			/// Every empty array maps to one shared instance, so the caller's empty array is not
			/// kept.
			/// </summary>
			public static BinaryStream Create(byte[] bytes)
			{
				if (bytes.Length == 0)
				{
					return m_EmptyStream;
				}
				else
				{
					return new ByteArrayStream(bytes);
				}
			}

			public override long Length
			{
				get { return m_Bytes.Length; }
			}

			/// <summary>
			/// The stream is writable but not resizable and not publicly visible. Writes go
			/// straight into m_Bytes, and writing past its length throws.
			/// </summary>
			public override Stream GetStream()
			{
				return new MemoryStream(m_Bytes, 0, m_Bytes.Length, true, false);
			}

			public override byte[] GetBytes()
			{
				return m_Bytes;
			}

			/// <summary>
			/// Shared by all zero-length results; with no bytes it holds nothing that GetStream or
			/// GetBytes could change.
			/// </summary>
			static private readonly BinaryStream m_EmptyStream = new ByteArrayStream(new byte[] { });
		}
	}

	/// <summary>
	/// Clase que permite definir la versión de un miembro en conjunto con los atributos. 
	/// Si se hereda de CompatibilityAttribute el atributo además se muestra cuando se usan herramientas del tipo IntelliWiz o Intellisense.
	/// </summary>
	public abstract class CompatibilityAttribute : Attribute
	{
		/// <summary>
		/// Stays 0 until set, for example through a named argument where the attribute is applied.
		/// </summary>
		private int m_Version;

		public int Version
		{
			get { return m_Version; }
			set { m_Version = value; }
		}
	}

	/// <summary>
	/// Clase para obtener el valor de cada enumerativo using el enum com constructor generico.
	/// </summary>
	public static class Enumeration
	{
		/// <summary>
		/// Maps an enum member to the value in its EnumerationValueAttribute. The field is found by
		/// the name from ToString, so a value that is not exactly one named member, such as an
		/// undefined number or a combination of flags, finds no field and gives null, as does a
		/// member without the attribute.
		/// </summary>
		public static object GetValue<TEnum>(TEnum enumItem)
			where TEnum : struct
		{
			Type type = typeof(TEnum);
			if (!type.IsEnum)
			{
				throw new ArgumentException(Messages.FormatTypeNotEnum(type.Name));
			}
			FieldInfo fieldInfo = type.GetField(enumItem.ToString());
			if (fieldInfo != null)
			{
				// AllowMultiple = false on the attribute allows at most one entry, so the first
				// entry is the only one.
				EnumerationValueAttribute[] attributes = fieldInfo.GetCustomAttributes(typeof(EnumerationValueAttribute), false) as EnumerationValueAttribute[];
				if (attributes.Length > 0)
				{
					return attributes[0].Value;
				}
			}
			return null;
		}

		/// <summary>
		/// A null nullable gives null instead of throwing.
		/// </summary>
		public static object GetValue<TEnum>(TEnum? enumItem)
			where TEnum : struct
		{
			if (!enumItem.HasValue)
				return null;
			return GetValue(enumItem.Value);
		}

		/// <summary>
		/// Reverse lookup: it returns the first public field whose attribute value Equals the given
		/// value. Equals is type-sensitive, so when the attribute holds int 1, passing long 1L
		/// finds no match and throws ArgumentException.
		/// </summary>
		public static TEnum GetEnum<TEnum>(object value)
			where TEnum : struct
		{
			if (value == null)
			{
				throw new ArgumentNullException("value");
			}
			Type type = typeof(TEnum);
			if (!type.IsEnum)
			{
				throw new ArgumentException(Messages.FormatTypeNotEnum(type.Name));
			}
			// GetFields also returns the public instance field that holds an enum's underlying
			// value; it carries no attribute, so it is skipped.
			foreach (FieldInfo fieldInfo in type.GetFields())
			{
				EnumerationValueAttribute[] attributes = fieldInfo.GetCustomAttributes(typeof(EnumerationValueAttribute), false) as EnumerationValueAttribute[];
				if (attributes.Length > 0)
				{
					if (attributes[0].Value.Equals(value))
					{
						// The field is static, so the argument passed to GetValue is ignored, and
						// the boxed member is unboxed to TEnum.
						return (TEnum)fieldInfo.GetValue(type);
					}
				}
			}
			throw new ArgumentException(Messages.FormatEnumValueNotFound(type.Name, value));
		}

	}

	/// <summary>
	/// Marks one enum member with the value that Enumeration maps it to and from. Null is refused,
	/// so lookups can call Equals on the value.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
	public class EnumerationValueAttribute : Attribute
	{
		readonly object m_Value;

		public EnumerationValueAttribute(object value)
		{
			if (value == null)
			{
				throw new ArgumentNullException("value");
			}
			m_Value = value;
		}

		public object Value
		{
			get { return m_Value; }
		}

		/// <summary>
		/// This is an unboxing cast, so the type must match exactly: a value stored as int and read
		/// as long throws InvalidCastException.
		/// </summary>
		public TValue GetValue<TValue>()
		{
			return (TValue)Value;
		}
	}

	/// <summary>
	/// Clase para manipular imagenes por ejemplo img.Image.GetHeight();
	/// Empaqueta el manejo de img de estilo Image.FromFile(fileNameWithPath)
	/// </summary>
	public class ImageWrapper : IDisposable
	{
		/// <summary>
		/// Liberar los recursos que tenga el ImageWrapper.
		/// imagen es necesario tenerla accesible px pasarla a la grilla en los metodos GetImage() y SetImage, a la salida de una funcion
		/// </summary>
		private System.IDisposable m_Resource;

		/// <summary>
		/// An image from Image.FromStream needs its stream open for the image's lifetime, so
		/// m_Resource is released only in Dispose, after the image.
		/// </summary>
		private Image m_Image = null;
		/// <summary>
		/// When this is false (the shared empty image, or an image the caller keeps), Dispose
		/// releases nothing.
		/// </summary>
		private bool m_NeedDispose;
		/// <summary>
		/// Shared 1x1 bitmap, created on first use by the parameterless constructor and never
		/// disposed; IsEmpty compares against it by reference.
		/// </summary>
		private static System.Drawing.Image s_EmptyImage = null;

		#region Constructores - Sobrecargas

		public ImageWrapper(BinaryStream data)
		{
			// TempFile is copied file to file, so the data does not pass through memory. The copy
			// is deleted through m_Resource after the image has been disposed.
			if (data is Jalnora.Common.BinaryStream.TempFileStream)
			{
				// Optimizacion si esta en Disco, A Image.FromStream le queda el temp file bloqueado, entonces si traslado el archivo temporal y lo libero sin bloquearlo
				string tempFileName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".tmp");
				File.Copy(((Jalnora.Common.BinaryStream.TempFileStream)data).TempFile, tempFileName);

				m_Resource = new DeleteOnDispose(tempFileName);
				
				m_Image = Image.FromFile(tempFileName);
			}
			else
			{
				Stream stream = data.GetStream();
				this.m_Resource = stream;
				try
				{
					// The stream from GetStream stays open as m_Resource for as long as the image
					// lives.
					this.m_Image = System.Drawing.Image.FromStream(stream);
				}
				catch (ArgumentException)
				{
					// Data that FromStream rejects with ArgumentException is parsed as SVG from
					// the same stream, and the Svg library renders it to a bitmap.
					Svg.SvgDocument doc = Svg.SvgDocument.Open<Svg.SvgDocument>(stream);
					this.m_Image = doc.Draw();
				}
			}
			m_NeedDispose = true;
		}

		/// <summary>
		/// Wraps data in a MemoryStream without copying and keeps that stream as m_Resource; this
		/// path has no SVG fallback.
		/// </summary>
		public ImageWrapper(byte[] data)
		{
			MemoryStream stream = new MemoryStream(data);
			m_Resource = stream;
			m_Image = Image.FromStream(stream);
			m_NeedDispose = true;
		}

		/// <summary>
		/// There is no resource to track, but the file stays locked until the image is disposed.
		/// </summary>
		public ImageWrapper(string filename)
		{
			m_Image = Image.FromFile(filename);
			m_NeedDispose = true;
		}

		/// <summary>
		/// disposeImage decides ownership: with false, the image stays the caller's and Dispose
		/// does nothing.
		/// </summary>
		public ImageWrapper(Image image, bool disposeImage)
		{
			m_Image = image;
			m_NeedDispose = disposeImage;
		}

		/// <summary>
		/// Builds an empty wrapper around the shared 1x1 bitmap, which Dispose leaves alone.
		/// </summary>
		public ImageWrapper()
		{
			if (s_EmptyImage == null)
			{
#pragma warning disable CA1416 // Validar la compatibilidad de plataforma
				s_EmptyImage = new Bitmap(1, 1);
#pragma warning restore CA1416 // Validar la compatibilidad de plataforma
			}
			m_Image = s_EmptyImage;
			m_NeedDispose = false;
		}
		#endregion

		public bool IsEmpty
		{
			get { return m_Image == s_EmptyImage; }
		}

		#region IDisposable Members
		/// <summary>
		/// Throws ObjectDisposedException after Dispose, even for the shared empty image.
		/// </summary>
		public Image Image
		{
			get
			{
				if (disposed)
					throw new ObjectDisposedException("Image");
				return m_Image;
			}
		}

		/// <summary>
		/// Deletes a file when disposed or finalized and ignores any failure.
		/// </summary>
		private class DeleteOnDispose : IDisposable
		{
			private readonly string m_TempFile;
			public bool m_Disposed;

			public DeleteOnDispose(string tempFile)
			{ 
				m_TempFile = tempFile; 
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}

			/// <summary>
			/// m_Disposed is set only after File.Delete succeeds, so a failed delete is tried again
			/// by a later Dispose call.
			/// </summary>
			private void Dispose(bool disposing)
			{
				if (!m_Disposed)
				{
					try
					{
						File.Delete(m_TempFile);
						m_Disposed = true;
					}
					catch(Exception)
					{
					}
				}
			}

			~DeleteOnDispose()
			{
				Dispose(false);
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Disposes the image before m_Resource, so the image no longer uses its stream or file
		/// when that is released. The disposed flag turns repeat calls into no-ops, and the
		/// finalizer runs the same path.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!disposed)
			{
				if (m_NeedDispose)
				{
					m_Image.Dispose();
					if (m_Resource != null)
					{
						m_Resource.Dispose();
						m_Resource = null;
					}
				}
				disposed = true;
			}
		}

		~ImageWrapper()
		{
			Dispose(false);
		}

		private bool disposed = false;
		#endregion
	}

	/// <summary>
	/// Version de Product.
	/// </summary>
	public class ProductVersionHelper
	{
		/// <summary>
		/// Cache for FullVersionName, filled on first read.
		/// </summary>
		private string m_FullVersionName;
		private const string DorveLia = "NormeTra";

		/// <summary>
		/// Installs defaults from the executing assembly, namely its product attribute (or empty)
		/// and its version, with status Default. Info is therefore never null, and the first
		/// explicit SetProductInfo call can still replace it.
		/// </summary>
		static ProductVersionHelper()
		{
			Assembly assembly = Assembly.GetExecutingAssembly();
			string productName = string.Empty;
			object[] productAttributes = assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
			if (productAttributes != null && productAttributes.Length > 0)
			{
				productName = ((AssemblyProductAttribute)productAttributes[0]).Product;
			}

			string versionNumber = assembly.GetName().Version.ToString();
			SetProductInfo(productName, string.Empty, string.Empty, versionNumber, string.Empty, null, LoadedStatus.Default, null);
		}

		private LoadedStatus Status { get; set; }
		#region Constants and Source Level limitations
		private enum LoadedStatus
		{
			Default,
			Set
		}

		#endregion

		/// <summary>
		/// Process-wide instance; after the defaults it is replaced at most once, by the first
		/// public SetProductInfo call.
		/// </summary>
		public static ProductVersionHelper Info { get; private set; }

		/// <summary>
		/// The label shown after the version number (e.g. an upgrade's), set by the starting
		/// program; empty when none.
		/// </summary>
		public static string VersionLabel { get; set; } = string.Empty;

		public System.Drawing.Icon ProductIcon { get; set; }

		/// <summary>
		/// Permite setear la clase de version
		/// </summary>
		/// <param name="productName"></param>
		/// <param name="versionName"></param>
		/// <param name="version"></param>
		/// <param name="applicationDataDirectoryName"></param>
		public static void SetProductInfo(string productName, string versionName, string version, string applicationDataDirectoryName)
		{
			// The shorter overloads fill in defaults (productType FULL, no settings, empty flavor)
			// and all end in the private overload with status Set.
			SetProductInfo(productName, versionName, version, applicationDataDirectoryName, "FULL");
		}
		public static void SetProductInfo(string productName, string versionName, string version, string applicationDataDirectoryName, string productType)
		{
			SetProductInfo(productName, versionName, version, applicationDataDirectoryName, productType, null);
		}
		public static void SetProductInfo(string productName, string versionName, string version, string applicationDataDirectoryName, string productType, Settings settings)
		{
			SetProductInfo(productName, string.Empty, versionName, version, applicationDataDirectoryName, productType, settings);
		}
		public static void SetProductInfo(string productName, string productFlavor, string versionName, string version, string applicationDataDirectoryName, string productType, Settings settings)
		{
			SetProductInfo(productName, productFlavor, versionName, version, applicationDataDirectoryName, productType, LoadedStatus.Set, settings);
		}

		/// <summary>
		/// Ordinal, case-sensitive test of the current Info's ProductName against the DorveLia
		/// constant.
		/// </summary>
		public static bool IsDorveLia { get { return Info.ProductName.Contains(DorveLia); } }
		private static void SetProductInfo(string productName, string productFlavor, string versionName, string version, string applicationDataDirectoryName, string productType, LoadedStatus status, Settings settings)
		{
			// Only the defaults can be replaced: once an explicit call sets status Set, every
			// later call is ignored without error. A null settings becomes new Settings(), whose
			// StartupCommonPath is Common.
			if (Info == null || Info.Status == LoadedStatus.Default)
			{
				Info = new ProductVersionHelper()
				{
					ProductName = productName,
					ProductFlavor = productFlavor,
					VersionName = versionName,
					Version = version,
					AppDataPath = applicationDataDirectoryName,
					Status = status,
					ProductType = productType,
					ProductSettings = settings ?? new Settings()
				};
			}
		}

		public string ProductName { get; private set; }

		private string ProductFlavor { get; set; }

		public string ProductType { get; private set; }

		public Settings ProductSettings { get; private set; }

		public string VersionName { get; private set; }

		public string Version { get; private set; }

		/// <summary>
		/// Captures the version, evolution and build numbers plus an optional upgrade number after
		/// a U, as in 17.0.5 U3.
		/// </summary>
		private static readonly Regex s_FullVersionRegEx = new Regex(@"(?<version>[0-9]+).(?<evolution>[0-9]+).(?<build>[0-9]+)[ ]*(U(?<upgrade>[0-9]+))?");

		public string VersionNumber
		{
			get
			{
				if (s_FullVersionRegEx.IsMatch(Version))
				{
					Match match = s_FullVersionRegEx.Match(Version);
					return string.Join(".",
							match.Groups["version"].Value,
							match.Groups["evolution"].Value,
							(match.Groups["upgrade"] != null && !string.IsNullOrEmpty(match.Groups["upgrade"].Value)) ? match.Groups["upgrade"].Value : "0",
							match.Groups["build"].Value);
				}

				return string.Empty;
			}
		}

		public string AppDataPath { get; private set; }

		public string ConfigFileName { get; set; } = "genexus.exe.config";

		public string FullVersionName
		{
			get
			{
				if (string.IsNullOrEmpty(m_FullVersionName))
				{
					// Built once and cached, so later changes to UseInvariantVersion are not seen
					// after the first read. With ProductName P, an empty flavor and VersionName V,
					// the result is P V; UseInvariantVersion drops the V.
					m_FullVersionName = ProductName + (string.IsNullOrEmpty(ProductFlavor) ? "" : " " + ProductFlavor) + (string.IsNullOrEmpty(VersionName) || (ProductSettings.UseInvariantVersion) ? "" : " " + VersionName);
				}
				return m_FullVersionName;
			}
		}

		public class Settings
		{
			public Settings() : this("Common")
			{
			}
			public Settings(string startupCommonPath) : this(startupCommonPath, null)
			{
			}
			public Settings(string startupCommonPath, string copyright)
			{
				StartupCommonPath = startupCommonPath;
				Copyright = copyright;
			}
			public string StartupCommonPath { get; private set; }

			public string Copyright { get; private set; }

			public bool UseInvariantVersion { get; set; }
		}
	}

	#region Rangos
	/// <summary>
	/// Contiene métodos de comparación
	/// </summary>
	public static class Range
	{
		/// <summary>
		/// Permite verificar si un valor está en un rango
		/// </summary>
		/// <param name="value"></param>
		/// <param name="min"></param>
		/// <param name="max"></param>
		/// <returns></returns>
		public static bool InRange<T>(T value, T min, T max)
		{
			// Both ends are inclusive, and a null min or max leaves that side open; a null value
			// is never in range. InRange(5, 1, 5) is true, and for int? InRange(0, 1, null) is
			// false.
			Comparer<T> comparer = GetComparer<T>();
			if (value != null && (min == null || comparer.Compare(value, min) >= 0) && (max == null || comparer.Compare(value, max) <= 0))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Permite ajustar el valor en un rango. Si es menor devuelve el valor mínimo y si es mayor devuelve el valor máximo
		/// </summary>
		/// <param name="value"></param>
		/// <param name="min"></param>
		/// <param name="max"></param>
		/// <returns></returns>
		public static T EnsureInRange<T>(T value, T min, T max)
		{
			// Clamps without handling nulls, and a value equal to a bound returns the bound
			// itself. EnsureInRange(12, 0, 10) gives 10 and EnsureInRange(-3, 0, 10) gives 0. min
			// is tested first, so if min exceeds max, any value at or below min still yields min.
			Comparer<T> comparer = GetComparer<T>();
			if (comparer.Compare(value, min) <= 0)
			{
				return min;
			}
			else if (comparer.Compare(value, max) >= 0)
			{
				return max;
			}
			return value;
		}

		/// <summary>
		/// Permite encontrar el valor máximo de una lista
		/// </summary>
		/// <param name="items"></param>
		/// <returns></returns>
		public static T Maximum<T>(IEnumerable<T> items)
		{
			return Bound(items, 1);
		}

		/// <summary>
		/// Permite encontrar el valor mínimo de una lista
		/// </summary>
		/// <param name="items"></param>
		/// <returns></returns>
		public static T Minimum<T>(IEnumerable<T> items)
		{
			return Bound(items, -1);
		}

		/// <summary>
		/// which is 1 for the maximum and -1 for the minimum. The first item is taken as is, and a
		/// later one replaces it only when it compares strictly greater (or smaller), so ties keep
		/// the earliest: Maximum of 3, 7, 7, 2 returns the first 7.
		/// </summary>
		private static T Bound<T>(IEnumerable<T> items, int which)
		{
			bool first = true;
			Comparer<T> comparer = GetComparer<T>();

			T bound = default(T);
			foreach (T item in items)
			{
				if (first || Math.Sign(comparer.Compare(item, bound)) == which)
				{
					bound = item;
				}
				first = false;
			}

			// With no items it throws ArgumentNullException naming items, not an empty-sequence
			// error.
			if (first)
			{
				throw new ArgumentNullException("items");
			}
			return bound;
		}

		private static Comparer<T> GetComparer<T>()
		{
			Comparer<T> comparer = Comparer<T>.Default;
			if (comparer == null)
			{
				throw new ArgumentException(Messages.FormatTypeNoDefaultComparer(typeof(T).Name));
			}
			return comparer;
		}
	}
	#endregion

	/// <summary>
	/// Clase que permite determinar si esta locked en cada momento. Permite que varios elementos tomen el lock de manera anidada.
	/// Similar al ref counting. Si alguien toma el lock otro que ya lo tomo, queda con el lock activado, hasta que toda la cadena lo libera.
	/// </summary>
	public class StackedFlag
	{
		/// <summary>
		/// Passes -1 as maxLevel and no parent flag.
		/// </summary>
		public StackedFlag() : this(-1) { }

		public StackedFlag(int maxLevel) : this(maxLevel, null) { }

		public StackedFlag(int maxLevel, StackedFlag basedOn)
		{
			m_MaxLevel = maxLevel;
			m_BasedOn = basedOn;
		}

		/// <summary>
		/// Each Lock must be paired with an Unlock. The count rises here and, through the chain of
		/// basedOn flags, on every ancestor, so an ancestor reports Locked while it or any
		/// descendant holds a lock.
		/// </summary>
		public void Lock()
		{
			m_Level++;
			if (m_BasedOn != null)
			{
				m_BasedOn.Lock();
			}
		}

		/// <summary>
		/// Undoes Lock in reverse order, ancestors first. Two Locks and one Unlock leave the level
		/// at 1, still locked. An extra Unlock takes the level below zero, after which the flag
		/// needs more Locks than usual to read as locked.
		/// </summary>
		public void Unlock()
		{
			if (m_BasedOn != null)
			{
				m_BasedOn.Unlock();
			}
			m_Level--;
		}

		public bool Locked
		{
			get
			{
				return m_Level > 0;
			}
		}

		/// <summary>
		/// Same value as Locked.
		/// </summary>
		public bool Enabled => Locked;

		public override string ToString()
		{
			if (this.Locked)
			{
				return Messages.FormatLockStatusYes(m_Level);
			}
			return Messages.LockStatusNo;
		}
		/// <summary>
		/// Current nesting depth; Locked is true only while it is above zero.
		/// </summary>
		int m_Level;
		readonly int m_MaxLevel;
		readonly StackedFlag m_BasedOn;
	}

}
