/*
 * Wraps byte data as a header plus a marker byte followed by Deflate output, and reverses that on
 * read. Decompress inflates only streams longer than six bytes whose byte at position 2 matches
 * the Deflate header. Shorter streams come back unchanged, rewound to the start.
 */
using System;
using System.IO;
using System.IO.Compression;
using Jalnora.Common;
using Jalnora.Common.Collections;

namespace Jalnora.Udm.Framework
{
    internal class StoreCompressionV1 : IStoreCompression
    {
        private static readonly byte[] _DataHeaderDeflate = ArrayUtils.Concat(Entity.DATA_HEADER_V1, 0x01);
        private static readonly byte[] _DataHeaderLZMA = ArrayUtils.Concat(Entity.DATA_HEADER_V1, 0x02);

        public BinaryStream Compress(byte[] data)
        {
            BinaryStream oStream = new BinaryStream();
            oStream.Write(_DataHeaderDeflate);

            // Leaving oStream open lets disposal flush the last compressed block while oStream
            // stays usable for the return.
            using (DeflateStream oDeflateStream = new DeflateStream(oStream, CompressionMode.Compress, true))
                oDeflateStream.Write(data, 0, data.Length);

            return oStream;
        }

        public BinaryStream Decompress(BinaryStream data)
        {
            MemoryStream oOutput = new MemoryStream();

            if (data.Length > 6)
            {
                // After ReadByte the stream sits just past the checked byte, and the Deflate data
                // is read from there.
                data.Position = 2;

                //Deflate stream
                if (data.ReadByte() == _DataHeaderDeflate[2])
                {
                    using (DeflateStream oDeflateStream = new DeflateStream(data, CompressionMode.Decompress, true))
                        oDeflateStream.CopyTo(oOutput);
                }

                return new BinaryStream(oOutput.ToArray());
            }

            // Short input is returned as it is, rewound so readers start at its first byte.
            data.Position = 0;
            return data;
        }
    }
}
