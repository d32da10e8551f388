/*
 * Converts strings and byte arrays to and from GZip-compressed bytes entirely in memory. The
 * string helpers encode and decode UTF-8 around Compress and Decompress, so a string passed to
 * CompressString comes back unchanged from DecompressString.
 */
using System.Text;
using System.IO.Compression;
using System.IO;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Elderen.Debugx.SocketServer
{
    public class GZip
    {
        public static byte[] CompressString(string str)
        {
            return Compress(System.Text.Encoding.UTF8.GetBytes(str));
        }
        public static string DecompressString(byte[] compressed)
        {
            return System.Text.Encoding.UTF8.GetString(Decompress(compressed));
        }
        public static byte[] Compress(byte[] uncompressed)
        {
            using (MemoryStream outStream = new MemoryStream())
            {
                using (GZipStream zipStream = new
                           GZipStream(outStream, CompressionMode.Compress))
                {
                    zipStream.Write(uncompressed, 0, uncompressed.Length);
                    // Closing the GZip stream writes its final block and footer into outStream;
                    // calling ToArray before this would return incomplete data. A closed
                    // MemoryStream still allows ToArray.
                    zipStream.Close();
                    return outStream.ToArray();
                }
            }
        }

        public static byte[] Decompress(byte[] compressed)
        {
            int BUFFER_SIZE = 4096;
            byte[] buffer = new byte[BUFFER_SIZE];
            using (MemoryStream inStream = new MemoryStream(compressed))
            {
                using (GZipStream gZipStream = new GZipStream(inStream, CompressionMode.Decompress))
                {
                    using (MemoryStream outStream = new MemoryStream())
                    {
                        // Starting at -1 lets the loop run once without writing. Each pass writes
                        // the chunk read on the previous pass and then reads the next one. A read
                        // of 0 marks the end of the decompressed data.
                        int bytesRead = -1;
                        while (bytesRead != 0)
                        {
                            if (bytesRead > 0)
                                outStream.Write(buffer, 0, bytesRead);
                            bytesRead = gZipStream.Read(buffer, 0, buffer.Length);
                        }
                        return outStream.ToArray();
                    }
                }
            }
        }
    }
}
