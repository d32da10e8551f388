/*
 * Compresses a byte array with GZip and prefixes the result with the uncompressed length as a
 * 4-byte integer, and also reverses that format. Decompress reads the prefix first and uses it as
 * the exact count of bytes to pull from the GZip stream, so the two methods work as a pair on the
 * same layout.
 */
using System.IO;
using System.IO.Compression;

namespace Contracts
{
    static class Compression
    {
        public static byte[] Compress(byte[] buffer)
        {
            using (MemoryStream outMemoryStream = new MemoryStream())
            {
                // leaveOpen is true so that disposing the GZip stream flushes its final block and
                // footer while the memory stream stays readable for the copy below.
                using (GZipStream outZStream = new GZipStream(outMemoryStream, CompressionMode.Compress, true))
                {
                    outZStream.Write(buffer, 0, buffer.Length);
                }
                outMemoryStream.Position = 0;

                using (MemoryStream inMemoryStream = new MemoryStream())
                {
                    byte[] compressedBuffer = new byte[outMemoryStream.Length];
                    outMemoryStream.Read(compressedBuffer, 0, compressedBuffer.Length);

                    // The layout is [4-byte length][GZip data]: 1000 input bytes that compress to
                    // 300 give a 304-byte result whose first four bytes hold 1000 in
                    // BitConverter's byte order.
                    byte[] resultBuffer = new byte[compressedBuffer.Length + 4];
                    System.Buffer.BlockCopy(compressedBuffer, 0, resultBuffer, 4, compressedBuffer.Length);
                    System.Buffer.BlockCopy(System.BitConverter.GetBytes(buffer.Length), 0, resultBuffer, 0, 4);
                    return resultBuffer;
                }
            }
        }

        public static byte[] Decompress(byte[] compressedBuffer)
        {
            using (MemoryStream inMemoryStream = new MemoryStream())
            {
                int dataLength = System.BitConverter.ToInt32(compressedBuffer, 0);
                if (dataLength < 0)
                    throw new InvalidDataException("Compressed data has an invalid length prefix.");
                inMemoryStream.Write(compressedBuffer, 4, compressedBuffer.Length - 4);

                inMemoryStream.Position = 0;
                using (MemoryStream outMemoryStream = new MemoryStream())
                {
                    using (GZipStream zipStream = new GZipStream(inMemoryStream, CompressionMode.Decompress))
                    {
                        byte[] chunk = new byte[81920];
                        // Reads at most the prefixed length: a prefix of 200000 takes chunks of
                        // 81920, 81920 and 36160 bytes, and a prefix of 0 returns an empty array.
                        int remaining = dataLength;
                        while (remaining > 0)
                        {
                            int read = zipStream.Read(chunk, 0, System.Math.Min(chunk.Length, remaining));
                            if (read <= 0) break;
                            outMemoryStream.Write(chunk, 0, read);
                            remaining -= read;
                        }
                        if (remaining > 0)
                            throw new InvalidDataException("Compressed data is shorter than its length prefix.");
                    }
                    return outMemoryStream.ToArray();
                }
            }
        }
    }
}
