/*
 * Compresses bytes, streams and strings with GZip into one layout: a 4-byte BitConverter Int32
 * holding the uncompressed length, followed by the GZip data. The Decompress overloads read that
 * prefix to size their output before inflating. Large inputs avoid single large arrays.
 * CompressToBinaryStream writes to a temporary file from 85000 bytes, the large-object heap limit,
 * and CompressString streams long text through an encoder that produces UTF-8 one char at a time.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Jalnora.Common.Helpers.Compression
{
	public class Compressor {
        // Source: CLR Profiler, large object = 85000 bytes
        private const int LOH_LIMIT = 85000;
        private const int BF_SIZE = 1024;
        public static byte[] Compress(byte[] buffer) {
            using (MemoryStream storage = new MemoryStream()) {
                // The GZipStream is opened with leaveOpen so storage survives its disposal.
                // Disposing it flushes the last compressed block before the length is used.
                storage.Write(BitConverter.GetBytes(buffer.Length), 0, 4);
                using (System.IO.Compression.GZipStream zipStream = new System.IO.Compression.GZipStream(storage, System.IO.Compression.CompressionMode.Compress, true)) {
                    zipStream.Write(buffer, 0, buffer.Length);
                }
                // Trims the internal buffer to the written length, so GetBuffer returns exactly
                // the prefix and the GZip data with no spare bytes.
                storage.Capacity = (int)storage.Length;
                return storage.GetBuffer();
            }
        }

        public static BinaryStream CompressToBinaryStream(byte[] buffer, int offset)
        {
            BinaryStream compressed;
            // The test uses the uncompressed size. Example: a 1000-byte buffer at offset 0 stays
            // in memory, while an 85000-byte buffer goes to a temporary file.
            if (offset + buffer.Length < LOH_LIMIT) {
                using (MemoryStream storage = new MemoryStream()) {
                    // The first offset bytes are left for the caller. Setting Position past the
                    // end and then writing fills them with zeros.
                    storage.Position = offset;
                    storage.Write(BitConverter.GetBytes(buffer.Length), 0, 4);
                    using (System.IO.Compression.GZipStream zipStream = new System.IO.Compression.GZipStream(storage, System.IO.Compression.CompressionMode.Compress, true)) {
                        zipStream.Write(buffer, 0, buffer.Length);
                    }
                    storage.Position = 0;
                    compressed = BinaryStream.FromStream(storage);
                }
            }
            else {
                string tempFile = System.IO.Path.GetTempFileName();
                // FileShare.Read lets the temporary file be opened for reading while this handle
                // is open. DeleteOnClose removes the file when this handle is disposed.
                using (FileStream storage = new FileStream(tempFile, FileMode.Open, FileAccess.ReadWrite, FileShare.Read, 4096, FileOptions.DeleteOnClose)) {
                    storage.Position = offset;
                    storage.Write(BitConverter.GetBytes(buffer.Length), 0, 4);
                    using (System.IO.Compression.GZipStream zipStream = new System.IO.Compression.GZipStream(storage, System.IO.Compression.CompressionMode.Compress, true)) {
                        zipStream.Write(buffer, 0, buffer.Length);
                    }
                    storage.Flush();
                    compressed = BinaryStream.FromPath(tempFile);
                }
            }
            return compressed;
        }

        public static byte[] Compress(Stream input)
        {
            using (MemoryStream tmpStream = new MemoryStream()) {
                // Skips the 4 prefix bytes, because the total length is known only after the whole
                // input has been read.
                tmpStream.Position = Marshal.SizeOf(typeof(Int32));
                int pos = 0;
                using (System.IO.Compression.GZipStream zipStream = new System.IO.Compression.GZipStream(tmpStream, System.IO.Compression.CompressionMode.Compress, true)) {
                    byte[] oryginalbuffer = new byte[BF_SIZE];
                    int nByte;
                    while ((nByte = input.Read(oryginalbuffer, 0, BF_SIZE)) > 0) {
                        pos += nByte;
                        zipStream.Write(oryginalbuffer, 0, nByte);
                    }
                }

                tmpStream.Position = 0;
                // This runs after the GZipStream is disposed, so the compressed data is complete
                // and only the reserved prefix is overwritten.
                tmpStream.Write(BitConverter.GetBytes(pos), 0, 4);
                tmpStream.Capacity = (int)tmpStream.Length;
                return tmpStream.GetBuffer();
            }
        }

        public static byte[] Decompress(byte[] compressedBuffer)
        {
            return Decompress(compressedBuffer, 0);
        }

        public static byte[] Decompress(byte[] compressedBuffer, int offset)
        {
            // The prefix gives the exact output size, so the result array is allocated only once.
            int iFileSize = BitConverter.ToInt32(compressedBuffer, offset);
            offset += 4;

            using (MemoryStream storage = new MemoryStream(compressedBuffer, offset, compressedBuffer.Length - offset, false)) {
                byte[] gzBuffer = new byte[iFileSize];
                using (System.IO.Compression.GZipStream zipStream = new System.IO.Compression.GZipStream(storage, System.IO.Compression.CompressionMode.Decompress)) {
                    int nSize = 0;
                    int nRead;
                    // Read may return fewer bytes than asked, so this loops until the buffer is
                    // full or the stream ends. A short stream leaves the tail of the buffer zero.
                    while (nSize < gzBuffer.Length && (nRead = zipStream.Read(gzBuffer, nSize, gzBuffer.Length - nSize)) > 0) {
                        nSize += nRead;
                    }
                }
                return gzBuffer;
            }
        }

        public static BinaryStream Decompress(BinaryStream compressed)
        {
            return Decompress(compressed, 0);
        }
        public static BinaryStream Decompress(BinaryStream compressed, int offset)
        {
            byte[] buffer = new byte[BF_SIZE];
            using (Stream compressedStream = compressed.GetStream()) {
                compressedStream.Position = offset;
                // The same 1 KB buffer holds the length prefix first and then serves as the copy
                // buffer.
                compressedStream.Read(buffer, 0, Marshal.SizeOf(typeof(int)));
                // The output is created with the decompressed length as its capacity and filled in
                // 1 KB chunks.
                BinaryStream binStream = BinaryStream.FromCapacity(BitConverter.ToInt32(buffer, 0));
                using (Stream gzBufferStream = binStream.GetStream()) {
                    using (System.IO.Compression.GZipStream zipStream = new System.IO.Compression.GZipStream(compressedStream, System.IO.Compression.CompressionMode.Decompress)) {
                        int nSize;
                        while ((nSize = zipStream.Read(buffer, 0, buffer.Length)) > 0) {
                            gzBufferStream.Write(buffer, 0, nSize);
                        }
                    }
                }
                return binStream;
            }
        }

        // Limit memory consumption since it will use UTF32 encoding at most for each char, so a LOH_LIMIT byte max will be used.
        private static readonly int MAX_STRING_SIZE = Encoding.UTF8.GetMaxCharCount(LOH_LIMIT);

        /// <summary>
        /// Short text is encoded into one byte array. Longer text goes through StringStream, so no
        /// single encoded array of the whole string is built. Both routes give the same layout,
        /// because Compress(Stream) counts the bytes it reads into the prefix.
        /// </summary>
        public static byte[] CompressString(string text){
            if (text.Length <= MAX_STRING_SIZE){
                return Compress(Helpers.Convert.GetBytes(Encoding.UTF8, text));
            }
            using (Stream stringStream = new StringStream(text)) {
                return Compress(stringStream);
            }
        }

        /// <summary>
        /// Read-only, forward-only stream that produces the UTF-8 bytes of a string on demand.
        /// Position reports the bytes produced so far, and seeking is not supported.
        /// </summary>
        private class StringStream : Stream {
            private readonly string m_String;

            private int m_CharPosition;
            private int m_BytePosition;

            private readonly byte[] m_ByteBuffer;
            private readonly char[] m_CharBuffer = new char[1];

            public StringStream(string str) {
                m_String = str;
                // Large enough for the UTF-8 encoding of any single char.
                m_ByteBuffer = new byte[Encoding.UTF8.GetMaxByteCount(1)];
            }

            public override bool CanRead {
                get {
                    return true;
                }
            }

            public override bool CanSeek {
                get {
                    return false;
                }
            }

            public override bool CanWrite {
                get {
                    return false;
                }
            }

            public override void Flush() {
            }

            public override long Length {
                get {
                    throw new NotSupportedException();
                }
            }

            public override long Position {
                get {
                    return m_BytePosition;
                }
                set {
                    throw new NotSupportedException();
                }
            }

            public override int Read(byte[] buffer, int offset, int count) {

                int totalBytes = 0;

                while(count > 0 && m_CharPosition < m_String.Length){
                    m_CharBuffer[0] = m_String[m_CharPosition];

                    // Each char is encoded on its own into the scratch buffer.
                    int nBytes = Encoding.UTF8.GetBytes(m_CharBuffer, 0, 1, m_ByteBuffer, 0);

                    // A char whose bytes don't fit is not consumed: count drops below zero, the
                    // loop ends, and the char is encoded again on the next Read. Example: with 2
                    // bytes left and a 3-byte char, nothing more is copied in this call.
                    if (nBytes <= count) {
                        Buffer.BlockCopy(m_ByteBuffer, 0, buffer, offset + totalBytes, nBytes);
                        m_BytePosition += nBytes;
                        m_CharPosition++;
                        totalBytes += nBytes;
                    }

                    count -= nBytes;
                }

                return totalBytes;
            }

            public override long Seek(long offset, SeekOrigin origin) {
                throw new NotSupportedException();
            }

            public override void SetLength(long value) {
                throw new NotSupportedException();
            }

            public override void Write(byte[] buffer, int offset, int count) {
                throw new NotSupportedException();
            }
        }

        public static string DecompressString(byte[] buffer){
            // Reverses CompressString by inflating the buffer and decoding it as UTF-8.
            return Helpers.Convert.ToString(Encoding.UTF8, Decompress(buffer)); ;
        }
	}

}
