/*
 * Round-trips a DataSet through BinaryFormatter serialization and Deflate compression;
 * DecompressDataSet reverses CompressDataSet.
 */
using System.IO;
using System.IO.Compression;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;


namespace Vallevan.Utils
{
  public class CompressionHelper
  {
    public static byte[] CompressDataSet(DataSet dataSet)
    {
      var ms = new MemoryStream();
      var bf = new BinaryFormatter();
      using (var comp = new DeflateStream(ms, CompressionMode.Compress))
      {
        bf.Serialize(comp, dataSet);
        comp.Flush();
        // Closing the deflate stream flushes its final compressed block into the memory stream
        // before the bytes are copied out.
        comp.Close();
        // MemoryStream.ToArray still works after the stream has been closed.
        return ms.ToArray();
      }
    }

    public static DataSet DecompressDataSet(byte[] bytDs)
    {
      var bf = new BinaryFormatter();
      var memStreamIn = new MemoryStream(bytDs);
      {
        var compressionStreamIn = new DeflateStream(memStreamIn, CompressionMode.Decompress);
        {
          var dataset = (DataSet)bf.Deserialize(compressionStreamIn);
          return dataset;
        }
      }
    }
  }
}
